-- Globe: elements, cars, garage areas and access rights (PostgreSQL).
-- Names are quoted in their exact case, as the entity classes map them.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE IF NOT EXISTS dbo."ElementStates" (
  "ElementState_ID" integer PRIMARY KEY,
  "ElementState_Name" varchar(250),
  "ElementState_Code" varchar(250),
  "ElementState_Info" varchar(2000),
  "Entity_ID" integer
);

CREATE TABLE IF NOT EXISTS dbo."ElementStatuses" (
  "ElementStatus_ID" integer PRIMARY KEY,
  "ElementStatus_Name" varchar(250),
  "ElementStatus_Code" varchar(250),
  "ElementStatus_Info" varchar(2000)
);

CREATE TABLE IF NOT EXISTS dbo."Elements" (
  "Element_ID" serial PRIMARY KEY,
  "Element_Name" varchar(250),
  "Element_Code" varchar(250),
  "Element_GUID" uuid,
  "Element_TimeCreation" timestamp,
  "Element_TimeChange" timestamp,
  "Entity_ID" integer,
  "ElementState_ID" integer REFERENCES dbo."ElementStates",
  "ElementStatus_ID" integer REFERENCES dbo."ElementStatuses",
  "Element_Info" varchar(2000)
);

-- Car_SourceNumber names the car's positions in Universal; Car_SpeedLimit is in km/h.
CREATE TABLE IF NOT EXISTS dbo."Cars" (
  "Car_ID" serial PRIMARY KEY,
  "Element_ID" integer NOT NULL REFERENCES dbo."Elements",
  "Car_GarageNumber" varchar(250),
  "Car_SourceNumber" integer,
  "Car_Marka" varchar(250),
  "Car_RegCode" varchar(250),
  "Car_SpeedLimit" integer NOT NULL
);

CREATE TABLE IF NOT EXISTS dbo."SystemCoordinates" (
  "SystemCoordinate_ID" serial PRIMARY KEY,
  "SystemCoordinate_Code" varchar(250),
  "SystemCoordinate_Name" varchar(250),
  "SystemCoordinate_Info" varchar(2000),
  "SystemCoordinate_Enable" integer,
  "SystemCoordinate_Standart" varchar(2000),
  "SystemCoordinate_Unit" varchar(250),
  "SystemCoordinate_WorkUnit" varchar(250)
);

-- Area_Geometry: 1 circle (Width is its diameter), 2 polyline (corridor Width wide), 3 polygon.
CREATE TABLE IF NOT EXISTS dbo."Areas" (
  "Area_ID" serial,
  "Area_Geometry" integer,
  "Area_Width" numeric(22,10),
  "Element_ID" integer NOT NULL REFERENCES dbo."Elements",
  "SystemCoordinate_ID" integer REFERENCES dbo."SystemCoordinates",
  PRIMARY KEY ("Area_ID", "Element_ID")
);

-- BorderPoint_X is the latitude and BorderPoint_Y the longitude, in degrees.
CREATE TABLE IF NOT EXISTS dbo."BorderPoints" (
  "BorderPoint_ID" serial PRIMARY KEY,
  "BorderPoint_X" numeric(22,10),
  "BorderPoint_Y" numeric(22,10),
  "BorderPoint_Order" integer,
  "Area_ID" integer,
  "Element_ID" integer,
  FOREIGN KEY ("Area_ID", "Element_ID") REFERENCES dbo."Areas"
);

-- The user may read the element.
CREATE TABLE IF NOT EXISTS dbo."AccessRights" (
  "Access_UserName" varchar(250) NOT NULL,
  "Element_ID" integer NOT NULL REFERENCES dbo."Elements",
  PRIMARY KEY ("Access_UserName", "Element_ID")
);

-- The element Element_ID is related to RelatedElement_ID under Relation_Code ("ELEMENT.AREA": a car's garage).
CREATE TABLE IF NOT EXISTS dbo."ElementRelations" (
  "Relation_Code" varchar(250) NOT NULL,
  "Element_ID" integer NOT NULL REFERENCES dbo."Elements",
  "RelatedElement_ID" integer NOT NULL REFERENCES dbo."Elements",
  PRIMARY KEY ("Relation_Code", "Element_ID", "RelatedElement_ID")
);

CREATE OR REPLACE FUNCTION dbo."Access_IsElementAvailableExt"(p_ElementID integer, p_UserName text)
RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN EXISTS (SELECT 1 FROM dbo."AccessRights" r
                           WHERE r."Element_ID" = p_ElementID AND r."Access_UserName" = p_UserName)
         THEN 1 ELSE 0 END
$$;

-- The car's source number when the user may read the car, else null.
CREATE OR REPLACE FUNCTION dbo."Car_GetSourceByGarageNumberExt"(p_GarageNumber text, p_UserName text)
RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT (SELECT c."Car_SourceNumber" FROM dbo."Cars" c
          WHERE c."Car_GarageNumber" = p_GarageNumber
            AND dbo."Access_IsElementAvailableExt"(c."Element_ID", p_UserName) = 1
          ORDER BY c."Car_ID" LIMIT 1)
$$;

CREATE OR REPLACE FUNCTION dbo."Car_GetElementIDByGarageNumber"(p_GarageNumber text)
RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT (SELECT c."Element_ID" FROM dbo."Cars" c
          WHERE c."Car_GarageNumber" = p_GarageNumber ORDER BY c."Car_ID" LIMIT 1)
$$;

-- The elements related to p_ElementID under p_RelationCode that the user may read.
CREATE OR REPLACE FUNCTION dbo."Access_SelectRelationEntitiesByCode"(p_UserName text, p_RelationCode text, p_ElementID integer)
RETURNS TABLE ("EnableElement_ID" integer, "EnableElementState_ID" integer, "EnableElementStatus_ID" integer)
LANGUAGE sql STABLE AS $$
  SELECT e."Element_ID", e."ElementState_ID", e."ElementStatus_ID"
  FROM dbo."ElementRelations" r JOIN dbo."Elements" e ON e."Element_ID" = r."RelatedElement_ID"
  WHERE r."Relation_Code" = p_RelationCode AND r."Element_ID" = p_ElementID
    AND dbo."Access_IsElementAvailableExt"(e."Element_ID", p_UserName) = 1
  ORDER BY e."Element_ID"
$$;
