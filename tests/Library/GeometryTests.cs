using System;
using System.Collections.Generic;
using Navigator.Brivetia;
using Navigator.Brivetia.Library;
using Xunit;

namespace Tests.Library
{
    public class GeometryTests
    {
        [Fact]
        public void Polygon_InnerAndOuterPoints()
        {
            // a concave L: the notch (15, 15) is outside
            NavigatorPolygon p = new NavigatorPolygon(new List<NavigatorPoint> {
                new NavigatorPoint(0, 0), new NavigatorPoint(20, 0), new NavigatorPoint(20, 10),
                new NavigatorPoint(10, 10), new NavigatorPoint(10, 20), new NavigatorPoint(0, 20) });

            Assert.True(p.IsPointInner(new NavigatorPoint(5, 15)));
            Assert.True(p.IsPointInner(new NavigatorPoint(15, 5)));
            Assert.False(p.IsPointInner(new NavigatorPoint(15, 15)));
            Assert.False(p.IsPointInner(new NavigatorPoint(-1, 5)));
        }

        [Fact]
        public void DistancePointToSegment_BeyondAnEndIsToThatEnd()
        {
            NavigatorSegment s = new NavigatorSegment(new NavigatorPoint(0, 0), new NavigatorPoint(10, 0));

            Assert.Equal(5M, NavigatorUtilities.DistancePointToSegment(new NavigatorPoint(13, 4), s));
            Assert.Equal(5M, NavigatorUtilities.DistancePointToSegment(new NavigatorPoint(-3, -4), s));
            Assert.Equal(4M, NavigatorUtilities.DistancePointToSegment(new NavigatorPoint(6, 4), s));
        }

        [Fact]
        public void SegmentLength_MoscowToSaintPetersburg()
        {
            decimal theKm = NavigatorUtilities.SegmentLength(37.6173M, 55.7558M, 30.3351M, 59.9343M);

            Assert.InRange(theKm, 632M, 636M);
        }
    }
}
