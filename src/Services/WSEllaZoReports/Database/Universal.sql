-- Universal: the terminals' positions (PostgreSQL).
CREATE SCHEMA IF NOT EXISTS dbo;

-- Source_ID is the car's Car_SourceNumber in Globe. Latitude and longitude in degrees, speed in knots.
-- Position_GPSStatus bits (ASKA_GPS_Status, mask 131): 1 receiver on, 2 position valid,
-- 128 position repeated from memory; a good position has exactly 1 and 2 of them (3).
-- Position_EngineLine: 1 the engine line is on, 0 off.
CREATE TABLE IF NOT EXISTS dbo."Positions" (
  "Position_GUID" uuid PRIMARY KEY,
  "Source_ID" integer NOT NULL,
  "Position_EventTime" timestamp NOT NULL,
  "Position_Latitude" numeric(22,10) NOT NULL,
  "Position_Longitude" numeric(22,10) NOT NULL,
  "Position_Speed" numeric(22,10) NOT NULL,
  "Position_Direction" integer NOT NULL,
  "Position_GPSStatus" integer NOT NULL,
  "Position_EngineLine" integer NOT NULL
);
CREATE INDEX IF NOT EXISTS "IX_Positions_Source_Time" ON dbo."Positions" ("Source_ID", "Position_EventTime");

CREATE OR REPLACE FUNCTION dbo."ASKA_SelectPeriod"(p_SourceID integer, p_BeginPeriod timestamp, p_EndPeriod timestamp)
RETURNS TABLE ("Position_GUID" uuid, "Position_EventTime" timestamp, "Position_Latitude" numeric,
               "Position_Longitude" numeric, "Position_Speed" numeric, "Position_Direction" integer,
               "Position_GPSStatus" integer, "Position_EngineLine" integer)
LANGUAGE sql STABLE AS $$
  SELECT p."Position_GUID", p."Position_EventTime", p."Position_Latitude", p."Position_Longitude",
         p."Position_Speed", p."Position_Direction", p."Position_GPSStatus", p."Position_EngineLine"
  FROM dbo."Positions" p
  WHERE p."Source_ID" = p_SourceID AND p."Position_EventTime" BETWEEN p_BeginPeriod AND p_EndPeriod
  ORDER BY p."Position_EventTime"
$$;
