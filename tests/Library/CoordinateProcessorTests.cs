using System;
using Navigator.Brivetia.Library.Calculator;
using Xunit;

namespace Tests.Library
{
    public class CoordinateProcessorTests
    {
        // Moscow, 55.75 N 37.6 E: zone 7, axis meridian 39; reference by Krueger's series on Krassovsky's ellipsoid
        private static readonly AngularPoint theMoscow = new AngularPoint(37.6, 55.75);

        [Fact]
        public void AngularToPlainGOST_GivesZoneFalseEastingAndNorthing()
        {
            PlainPoint p = new CoordinateProcessor().AngularToPlainGOST(theMoscow);

            Assert.InRange(p.X, 7412087.8M, 7412089.8M);
            Assert.InRange(p.Y, 6181723.3M, 6181725.3M);
        }

        [Fact]
        public void AngularToPlain_AgreesWithGOST()
        {
            CoordinateProcessor theProcessor = new CoordinateProcessor();
            PlainPoint g = theProcessor.AngularToPlainGOST(theMoscow);
            PlainPoint p = theProcessor.AngularToPlain(theMoscow);

            Assert.InRange(p.X - g.X, -0.01M, 0.01M);
            Assert.InRange(p.Y - g.Y, -0.01M, 0.01M);
        }

        [Fact]
        public void PlainToAngular_ReturnsThePointWithin1e5Degree()
        {
            CoordinateProcessor theProcessor = new CoordinateProcessor();
            AngularPoint a = theProcessor.PlainToAngular(theProcessor.AngularToPlainGOST(theMoscow));

            Assert.InRange(a.Longitude, 37.6M - 0.00001M, 37.6M + 0.00001M);
            Assert.InRange(a.Latitude, 55.75M - 0.00001M, 55.75M + 0.00001M);
        }

        [Fact]
        public void GetBaseMeridian_FixedAxisOrTheZones()
        {
            Assert.Equal(57M, new CoordinateProcessor(AxisMeridian.Ufa).GetBaseMeridian(37.6M));
            Assert.Equal(39M, new CoordinateProcessor(AxisMeridian.Any).GetBaseMeridian(37.6M));
        }
    }
}
