using System;
using System.Configuration;
using System.Linq;
using Navigator.Brivetia;
using Navigator.Brivetia.Library.Calculator;
using Npgsql;

namespace Tests
{
    /// <summary>
    /// Rows that a test puts into the local Globe and Universal databases (scripts/database.sh).
    /// </summary>
    static class TestDatabase
    {
        public static readonly string Globe = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
        public static readonly string Universal = ConfigurationManager.ConnectionStrings["MainUniversalConnectionString"].ConnectionString;
        public static readonly DateTime theStart = new DateTime(2026, 1, 10, 8, 0, 0);

        public static object Execute(string theConnection, string theSql, params object[] theValues)
        {
            using (NpgsqlConnection c = new NpgsqlConnection(theConnection))
            using (NpgsqlCommand cmd = new NpgsqlCommand(theSql, c))
            {
                for (int i = 0; i < theValues.Length; i++) cmd.Parameters.AddWithValue("p" + i, theValues[i] ?? DBNull.Value);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static int AddElement(string theCode, string theName)
        {
            Execute(Globe, "INSERT INTO dbo.\"ElementStates\" VALUES (1, 'Active', 'ACTIVE', NULL, NULL) ON CONFLICT DO NOTHING;" +
                           "INSERT INTO dbo.\"ElementStatuses\" VALUES (1, 'Normal', 'NORMAL', NULL) ON CONFLICT DO NOTHING;" +
                           "INSERT INTO dbo.\"SystemCoordinates\" (\"SystemCoordinate_ID\", \"SystemCoordinate_Code\") VALUES (1, 'WGS84') ON CONFLICT DO NOTHING");
            return (int)Execute(Globe, "INSERT INTO dbo.\"Elements\" (\"Element_Code\", \"Element_Name\", \"ElementState_ID\", \"ElementStatus_ID\") VALUES (@p0, @p1, 1, 1) RETURNING \"Element_ID\"", theCode, theName);
        }

        public static void Allow(string theUser, int theElementID)
        {
            Execute(Globe, "INSERT INTO dbo.\"AccessRights\" VALUES (@p0, @p1) ON CONFLICT DO NOTHING", theUser, theElementID);
        }

        /// <summary>A car the user may read; its source number is its Element_ID, which is returned.</summary>
        public static int AddCar(string theGarageNumber, string theUser, int theSpeedLimit = 90)
        {
            int theElementID = AddElement("CAR." + theGarageNumber, "Car " + theGarageNumber);
            Execute(Globe, "INSERT INTO dbo.\"Cars\" (\"Element_ID\", \"Car_GarageNumber\", \"Car_SourceNumber\", \"Car_SpeedLimit\") VALUES (@p0, @p1, @p0, @p2)", theElementID, theGarageNumber, theSpeedLimit);
            Allow(theUser, theElementID);
            return theElementID;
        }

        /// <summary>A garage of the car (geometry 1 circle, 2 polyline, 3 polygon) from latitude, longitude pairs.</summary>
        public static void AddGarage(int theCarElementID, string theName, string theReader, int theGeometry, decimal theWidth, params decimal[] theLatLon)
        {
            int theElementID = AddElement("AREA." + Guid.NewGuid(), theName);
            int theAreaID = (int)Execute(Globe, "INSERT INTO dbo.\"Areas\" (\"Area_Geometry\", \"Area_Width\", \"Element_ID\", \"SystemCoordinate_ID\") VALUES (@p0, @p1, @p2, 1) RETURNING \"Area_ID\"", theGeometry, theWidth, theElementID);
            for (int i = 0; i < theLatLon.Length; i += 2)
                Execute(Globe, "INSERT INTO dbo.\"BorderPoints\" (\"BorderPoint_X\", \"BorderPoint_Y\", \"BorderPoint_Order\", \"Area_ID\", \"Element_ID\") VALUES (@p0, @p1, @p2, @p3, @p4)", theLatLon[i], theLatLon[i + 1], i / 2, theAreaID, theElementID);
            Execute(Globe, "INSERT INTO dbo.\"ElementRelations\" VALUES ('ELEMENT.AREA', @p0, @p1)", theCarElementID, theElementID);
            if (theReader != null) Allow(theReader, theElementID);
        }

        /// <summary>A position of the source, minutes after theStart, speed in knots.</summary>
        public static void AddPosition(int theSource, double theMinutes, decimal theLatitude, decimal theLongitude, decimal theKnots, int theEngine = 1, int theGPSStatus = 3)
        {
            Execute(Universal, "INSERT INTO dbo.\"Positions\" VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 0, @p6, @p7)",
                    Guid.NewGuid(), theSource, theStart.AddMinutes(theMinutes), theLatitude, theLongitude, theKnots, theGPSStatus, theEngine);
        }

        /// <summary>Positions a minute apart from theStart along the meridian 37.6; the engine is on but at the minutes given.</summary>
        public static void AddTrack(int theSource, decimal[] theLatitudes, decimal[] theKnots, params int[] theEngineOff)
        {
            for (int i = 0; i < theLatitudes.Length; i++) AddPosition(theSource, i, theLatitudes[i], 37.6M, theKnots[i], theEngineOff.Contains(i) ? 0 : 1);
        }

        public static NavigatorPoint Gauss(decimal theLatitude, decimal theLongitude)
        {
            PlainPoint p = new CoordinateProcessor().AngularToPlainGOST(new AngularPoint(theLongitude, theLatitude));
            return new NavigatorPoint(p.X, p.Y);
        }
    }
}
