using System;
using System.Collections.Generic;
using Navigator.Brivetia.Services.MoveFunctions;
using Xunit;

namespace Tests
{
    public class MoveHistoryTests
    {
        [Fact]
        public void StopOfTheMinimumDurationIsShort_LongerIsLong()
        {
            string theUser = "user-" + Guid.NewGuid();
            string theGarageNumber = "MH-" + Guid.NewGuid();
            // stopped 5 minutes (to minute 6), then 6 minutes (to minute 13)
            TestDatabase.AddTrack(TestDatabase.AddCar(theGarageNumber, theUser),
                new[] { 55.70M, 55.71M, 55.71M, 55.71M, 55.71M, 55.71M, 55.71M, 55.72M, 55.72M, 55.72M, 55.72M, 55.72M, 55.72M, 55.72M, 55.73M, 55.74M, 55.74M },
                new[] { 0M, 20, 0, 0, 0, 0, 0, 20, 0, 0, 0, 0, 0, 0, 20, 20, 0 });
            MoveHistory theHistory = new MoveHistory();
            theHistory.ConnectToDataBases(TestDatabase.Globe, TestDatabase.Universal);

            List<MoveAreaItemType> list = theHistory.GetMoveHistory(theGarageNumber, TestDatabase.theStart, TestDatabase.theStart.AddHours(1), 5, 5, theUser);

            Assert.Equal(17, list.Count);
            Assert.Equal(360, theHistory.GetLongStopDuration(list));
            Assert.Equal(360, theHistory.GetShortStopDuration(list, 5));
            Assert.Equal(new[] { false, true, true, false }, new[] { list[6].StopPoint, list[8].StopPoint, list[13].StopPoint, list[14].StopPoint });
            Assert.Empty(theHistory.GetMoveHistory(theGarageNumber, TestDatabase.theStart, TestDatabase.theStart.AddHours(1), 5, 5, "someone else"));
        }
    }
}
