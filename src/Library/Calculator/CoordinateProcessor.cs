/*
 * Converts geodetic longitude and latitude to Gauss-Krüger plane coordinates in 6-degree zones and
 * back, using series whose constants are in metres. The forward conversion comes in a double
 * version and a decimal version. The decimal version and the inverse get every sine and cosine
 * through private helpers that compute in double. The zone is taken from the longitude on the way
 * in, and from the leading digits of the easting on the way out. The meridian chosen at
 * construction is read only by GetL11 and GetBaseMeridian; the conversions never look at it.
 */
using System;

namespace Navigator.Brivetia.Library.Calculator
{

    /// <summary>
    /// Any makes GetL11 and GetBaseMeridian derive the 6-degree zone meridian from the longitude.
    /// Each other value fixes the axial meridian: Ekaterinburg 63, Ufa 57, Orenburg 51, Saratov 45
    /// degrees.
    /// </summary>
    public enum AxisMeridian
    {
        Any = 0,
        Ekaterinburg = 1,
        Ufa = 2,
        Orenburg = 3,
        Saratov = 4,
    }

    public class CoordinateProcessor
    {

        /// <summary>
        /// Any, the parameterless constructor's value, falls to the default branch of both
        /// switches, as does any value outside the named cases.
        /// </summary>
        protected AxisMeridian __Meridian;

        public CoordinateProcessor()
        {
            __Meridian = AxisMeridian.Any;
        }

        public CoordinateProcessor(AxisMeridian theBaseMeridian)
        {
            __Meridian = theBaseMeridian;
        }

        public PlainPoint AngularToPlain(AngularPoint theAngular)
        {
            Double SE = Convert.ToDouble(theAngular.Longitude);
            Double b = Convert.ToDouble(ToRadian(theAngular.Latitude));
            Double L = (Int32)((SE + 6) / 6);     // = (Int32)SE / 6) + 1

            // Offset from the zone's axial meridian 3+6(L-1). For example, longitude 37.6 gives L
            // = 7, meridian 39 and an offset of -1.4 degrees, here in radians.
            Double l2 = Convert.ToDouble(ToRadian(theAngular.Longitude - (3 + 6 * ((Decimal)L - 1))));
            Double l22 = l2 * l2;
            Double sinb = Math.Sin(b);
            Double sinb2 = sinb * sinb;
            Double sinb4 = sinb2 * sinb2;
            Double sinb6 = sinb2 * sinb4;

            // Northing is the meridian arc length for b, corrected by a series in even powers of
            // the longitude offset and of sin b.
            Double x = 6367558.4968E0 * b - Math.Sin(b + b) *
                (16002.89 + 66.9607 * sinb2 + 0.3515 * sinb4 -
                l22 * (1594561.25 + 5336.535 * sinb2 + 26.79 * sinb4 + 0.149 * sinb6 +
                l22 * (672483.4 - 811219.9 * sinb2 + 5420 * sinb4 - 10.6 * sinb6 +
                l22 * (278194 - 830174 * sinb2 + 572434 * sinb4 - 16010 * sinb6 +
                l22 * (109500 - 574700 * sinb2 + 863700 * sinb4 - 398600 * sinb6)))));

            // Easting is the zone number times one million plus a 500 000 m false easting, plus
            // the series term. So zone 7 is centred on 7 500 000, and points west of the axial
            // meridian fall below it.
            Double y = (5 + 10 * L) * 100000 +
                (l2 * Math.Cos(b) * (6378245 + 21346.1415 * sinb2 + 107.159 * sinb4 + 0.5977 * sinb6 +
                l22 * (1070204.16 - 2136826.66 * sinb2 + 17.98 * sinb4 - 11.99 * sinb6 +
                l22 * (270806 - 1523417 * sinb2 + 1327645 * sinb4 - 21701 * sinb6 +
                l22 * (79690 - 866190 * sinb2 + 1730360 * sinb4 - 945460 * sinb6)))));

            // Easting is passed first and northing second; PlainToAngular reads them back in this
            // same order.
            return new PlainPoint(Convert.ToDecimal(y), Convert.ToDecimal(x));
        }


        public PlainPoint AngularToPlainGOST(AngularPoint theAngular)
        {
            // Null input returns null here, while the double version has no such check.
            if (theAngular == null)
                return null;

            Decimal b = ToRadian(theAngular.Latitude);
            // Same zone number as the double version; Decimal.Truncate rounds toward zero, as the
            // Int32 cast does.
            Decimal bl = Decimal.Truncate(Decimal.Divide((Decimal.Add(theAngular.Longitude, 6)), 6));
            Decimal l2 = ToRadian((theAngular.Longitude - (3 + 6 * (bl - 1))));
            Decimal l22 = Power2(l2);
            Decimal sinb = Sin(b);
            Decimal sinb2 = Power2(sinb);
            Decimal sinb4 = Power4(sinb);
            Decimal sinb6 = Power6(sinb);

            Decimal x = 6367558.4968M * b - Sin2(b) *
                (16002.8900M + 66.9607M * sinb2 + 0.3515M * sinb4 -
                l22 * (1594561.25M + 5336.535M * sinb2 + 26.790M * sinb4 + 0.149M * sinb6 +
                l22 * (672483.4M - 811219.9M * sinb2 + 5420.0M * sinb4 - 10.6M * sinb6 +
                l22 * (278194M - 830174M * sinb2 + 572434M * sinb4 - 16010M * sinb6 +
                l22 * (109500M - 574700M * sinb2 + 863700M * sinb4 - 398600M * sinb6)))));

            Decimal y = (5 + 10 * bl) * 100000 + l2 * Cos(b) *
                (6378245 + 21346.1415M * sinb2 + 107.1590M * sinb4 + 0.5977M * sinb6 +
                l22 * (1070204.16M - 2136826.66M * sinb2 + 17.98M * sinb4 - 11.99M * sinb6 +
                l22 * (270806M - 1523417M * sinb2 + 1327645M * sinb4 - 21701M * sinb6 +
                l22 * (79690M - 866190M * sinb2 + 1730360M * sinb4 - 945460M * sinb6))));

            return new PlainPoint(y, x);
        }


        public AngularPoint PlainToAngular(PlainPoint thePlain)
        {
            // Y carries the northing and X the easting, matching the order the forward conversions
            // build them in.
            Decimal x = thePlain.Y;
            Decimal y = thePlain.X;
            // Zone from the leading digits: easting 7 512 345 gives 7.512345, truncated to 7, so
            // al = 75 and 7 500 000 is subtracted below.
            Decimal l = Decimal.Truncate(y * 0.000001M);
            Decimal al = 10 * l + 5M;
            // First estimate of the footpoint latitude, dividing by the same arc constant used for
            // the forward northing.
            Decimal bf = x / 6367558.4968M;
            Decimal sinbf = Sin(bf);

            Decimal b = bf + Sin2(bf) * (0.00252588685M - 0.00001491860M * Power2(sinbf) + 0.00000011904M * Power4(sinbf));
            Decimal l2 = (y - al * 100000) / (6378245M * Cos(b));
            Decimal sinb = Sin(b);
            Decimal sinb2 = Power2(sinb);
            Decimal sinb4 = Power4(sinb);
            Decimal sinb6 = Power6(sinb);
            Decimal l22 = Power2(l2);
		
		    Decimal bu = 0;

            // This series yields the longitude offset from the axial meridian in radians, not a
            // latitude. The next statement adds it to 6(l-0.5) degrees, which is 39 for zone 7.
            Decimal lat = l2 * (1 - 0.0033467108M * sinb2 - 0.0000056002M * sinb4 - 0.0000000187M * sinb6 - l22 *
                (0.16778975M + 0.16273586M * sinb2 - 0.00052490M * sinb4 - 0.00000846M * sinb6 - l22 *
                (0.0420025M + 0.1487407M * sinb2 + 0.0059420M * sinb4 - 0.0000150M * sinb6  - l22 *
                (0.01225M + 0.09477M * sinb2 + 0.03282M * sinb4 - 0.00034M * sinb6 - l22 *
                (0.0038M + 0.0524M * sinb2 + 0.0482M * sinb4 + 0.0032M * sinb6)))));

            Decimal lon = ToRadian(6 * (l - 0.5M)) + lat;

            int i = 1;

            // Runs exactly once. bu becomes b plus the latitude correction series, and bu is the
            // latitude returned.
            while (i < 2)
            {
                bu = Negate(l22) * Sin2(b) * (0.251684631M - 0.003369263M * sinb2 + 0.000011276M * sinb4 - l22 *
                    (0.10500614M - 0.04559916M * sinb2 + 0.00228901M * sinb4 - 0.00002987M * sinb6 - l22 *
                    (0.042858M - 0.025318M * sinb2 + 0.014346M * sinb4 - 0.001264M * sinb6 - l22 *
                    (0.01672M - 0.00630M * sinb2 + 0.01188M * sinb4 - 0.00328M * sinb6))));
                bu = b + bu;
                b = bu;
                l2 = (y - al * 100000) / 6378245M * Cos(b);
                sinb = Sin(b);
                sinb2 = Power2(sinb);
                sinb4 = Power4(sinb);
                sinb6 = Power6(sinb);
                l22 = Power2(l2);
                i += 1;
            }
            // Both values are turned from radians into degrees and then into Double; longitude is
            // passed first, latitude second.
            AngularPoint p = new AngularPoint((Double)ToGraduate(lon), (Double)ToGraduate(bu));

            return p;


        }

        private Decimal ToGraduate(Decimal p)
        {
            return p * 180M / (Decimal)Math.PI;
        }

        private Decimal Negate(Decimal p)
        {
            return 0 - p;
        }

        private Decimal Cos(Decimal p)
        {
            // Computed in double and cast back, so every trig term in the decimal formulas has
            // only double precision.
            return (Decimal)Math.Cos((Double)p);
        }

        private Decimal Power2(Decimal p)
        {
            return p * p;
        }

        private Decimal Power4(Decimal p)
        {
            Decimal i2 = p * p;
            return i2 * i2;
        }

        private Decimal Power6(Decimal p)
        {
            // Sixth power as the square times the fourth power.
            Decimal i2 = Power2(p);
            Decimal i4 = Power4(p);
            return i2 * i4;
        }

        private Decimal Sin2(Decimal beta)
        {
            // sin 2β, the Sin(b + b) factor of the double version's series.
            return Sin(beta + beta);
        }

        private Decimal Sin(Decimal p)
        {
            return (Decimal)Math.Sin((Double)p);
        }

        /// <summary>
        /// Returns the absolute offset of the longitude from the axial meridian and sets theWest
        /// when the offset is negative. With Any and longitude 37.6, the meridian is 3 + 6*6 = 39
        /// and L11 = -1.4, so theWest is true and 1.4 is returned.
        /// </summary>
        protected Decimal GetL11(Decimal Longitude, ref Boolean theWest)
        {
            Decimal L11 = 0;
            switch (__Meridian)
            {
                case AxisMeridian.Ekaterinburg:
                    L11 = Longitude - 63;
                    break;
                case AxisMeridian.Orenburg:
                    L11 = Longitude - 51;
                    break;
                case AxisMeridian.Saratov:
                    L11 = Longitude - 45;
                    break;
                case AxisMeridian.Ufa:
                    L11 = Longitude - 57;
                    break;
                default:
                    L11 = Longitude - (3 + 6 * Decimal.Truncate((6 + Longitude)/6 - 1));
                    break;
            }
            if (L11.CompareTo(0) < 0)
            {
                theWest = true;
                L11 = Math.Abs(L11);
            }
            else
            {
                theWest = false;
            }
            return L11;
        }

        public Decimal GetBaseMeridian(Decimal Longitude)
        {
            Decimal BaseMeridian = 0;

            switch (__Meridian)
            {
                case AxisMeridian.Ekaterinburg:
                    BaseMeridian = 63;
                    break;
                case AxisMeridian.Orenburg:
                    BaseMeridian = 51;
                    break;
                case AxisMeridian.Saratov:
                    BaseMeridian = 45;
                    break;
                case AxisMeridian.Ufa:
                    BaseMeridian = 57;
                    break;
                default:
                    // (6+Longitude)/6 - 1, truncated, is the zero-based zone index, so each
                    // 6-degree zone maps to its middle meridian.
                    BaseMeridian = (3 + 6 * Decimal.Truncate((6 + Longitude)/6 - 1));
                    break;
            }
            return BaseMeridian;
        }

        static public Decimal CalcBaseMeridian(Decimal Longitude)
        {
            // Static form of the default branch; it ignores any meridian chosen at construction.
            Decimal BaseMeridian = (3 + 6 * Decimal.Truncate((6 + Longitude) / 6 - 1));
            return BaseMeridian;
        }

        static public Int32 CalcBaseMeridianInt(Decimal Longitude)
        {
            // The value is truncated before Decimal.ToInt32, so the result equals CalcBaseMeridian
            // as an integer.
            Int32 BaseMeridian = (3 + 6 * Decimal.ToInt32(Decimal.Truncate((6 + Longitude) / 6 - 1)));
            return BaseMeridian;
        }

        protected Decimal ToRadian(Decimal v)
        {
            // Math.PI is cast to decimal, so only double's digits of π enter the result.
            return v * (Decimal)Math.PI / 180M;
        }

        static public Decimal FromDUToGratuate(int theDU)
        {
            // 36000 of these units make one degree: 1 350 000 gives 37.5. The overloads differ
            // only in the input type.
            Decimal theResult = new Decimal(theDU) / new Decimal(36000);
            return theResult;
        }

        static public Decimal FromDUToGratuate(Decimal theDU)
        {
            Decimal theResult = theDU / new Decimal(36000);
            return theResult;
        }
    }
}
