using System;
using Navigator.Brivetia.Services.WSEllaZoReports;
using Xunit;

namespace Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void CarEnvironments_BuildTheCarsGaragesFromTheDatabase()
        {
            string theUser = "user-" + Guid.NewGuid();
            string theGarageNumber = "G-" + Guid.NewGuid();
            int theCar = TestDatabase.AddCar(theGarageNumber, theUser);
            TestDatabase.AddGarage(theCar, "Circle", theUser, 1, 200, 55.75M, 37.60M);
            TestDatabase.AddGarage(theCar, "Polyline", theUser, 2, 100, 55.76M, 37.60M, 55.76M, 37.62M);
            TestDatabase.AddGarage(theCar, "Polygon", theUser, 3, 0, 55.77M, 37.60M, 55.77M, 37.62M, 55.78M, 37.62M, 55.78M, 37.60M);
            TestDatabase.AddGarage(theCar, "Hidden", null, 1, 200, 55.80M, 37.70M);

            CarEnvironments theEnvironments = new CarEnvironments(new GlobeDataContext(TestDatabase.Globe), new UniversalDataContext(TestDatabase.Universal),
                                                                  new[] { "no-such-" + Guid.NewGuid(), theGarageNumber }, theUser);

            CarEnvironment e = Assert.Single(theEnvironments.theCars);
            Assert.Equal(theGarageNumber, e.GarageNumber);
            Assert.Equal(new[] { "Circle", "Polyline", "Polygon" }, e.theGarages.ConvertAll(g => g.Name));
            Assert.Equal("Circle", e.GaragesContains(TestDatabase.Gauss(55.7505M, 37.6005M)));
            Assert.Equal("Polyline", e.GaragesContains(TestDatabase.Gauss(55.7603M, 37.61M)));
            Assert.Equal("Polygon", e.GaragesContains(TestDatabase.Gauss(55.775M, 37.61M)));
            Assert.Equal("", e.GaragesContains(TestDatabase.Gauss(55.80M, 37.70M)));
        }
    }
}
