/*
 * Loads one car's record and the areas it may use, then tests positions against those areas. The
 * CarEnvironment constructor reads the car by element ID and builds an AreaEnvironment for each
 * related area returned for the user. GaragesContains walks that list and returns the first
 * matching area name. CarEnvironments repeats the load for a list of garage numbers, skipping any
 * number that resolves to no element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

using Navigator.Brivetia.Services.MoveFunctions; 

namespace Navigator.Brivetia.Services.WSEllaZoReports
{
/***************************************************************************
 * 
 * класс, представляющий окружение объекта
 * - перечень гаражей
 * 
 ****************************************************************************/
  
  public class CarEnvironment
  {
    public Int32 ID ;
    public Int32 Element_ID ;
    public String Code ;
    public String Name ;
    public String StateCode ;
    public String StatusCode ;
    public String Info ;
    public Int32 SourceNumber ;
    public String GarageNumber ;
    public String Marka ;
    public String RegCode ;

    /// <summary>
    /// Created before the lookup, so it is empty rather than null when no car matches.
    /// </summary>
    public List<AreaEnvironment> theGarages ;

    public CarEnvironment(GlobeDataContext GlobeDB,
                          UniversalDataContext UniversalDB,
                          Int32 CarElementID,
                          String UserName
                         )
    {
      // заполняем свойства объекта
      theGarages = new List<AreaEnvironment>() ;

      // Only the first matching car is used, because the loop body ends with break. If none
      // matches, every field keeps its default (0 or null).
      foreach(var theCar in from a in GlobeDB.Cars
                            where a.Element_ID == CarElementID
                            select a
              )
      {
        Element_ID       = theCar.Element_ID ;
        ID               = theCar.Car_ID ;

        Code             = theCar.Element.Element_Code ;
        Name             = theCar.Element.Element_Name ; 
        StateCode        = theCar.Element.ElementState.ElementState_Code ;
        StatusCode       = theCar.Element.ElementStatus.ElementStatus_Code ;
        Info             = theCar.Element.Element_Info ;

        GarageNumber     = theCar.Car_GarageNumber ;
        // A missing source number becomes -1, so callers never see null here.
        SourceNumber     = theCar.Car_SourceNumber != null ? (Int32)theCar.Car_SourceNumber : -1 ;
        Marka            = theCar.Car_Marka ;
        RegCode          = theCar.Car_RegCode ;

        // Relations with no enabled element ID are dropped. Each remaining one becomes an
        // AreaEnvironment built from that ID, in the order the query returns them.
        foreach ( var r in GlobeDB.Access_SelectRelationEntitiesByCode(UserName,"ELEMENT.AREA",Element_ID).Where(r => r.EnableElement_ID != null))
        {
          theGarages.Add(new AreaEnvironment(GlobeDB,(Int32)r.EnableElement_ID)) ;  
        }
        
        break ;
      }
    }

    // проверяем, находится ли объект в гараже
    public String GaragesContains(NavigatorPoint thePosition)
    {
      // An empty string means no area contains the position. The first area in list order that
      // matches wins, so with overlapping areas the order of theGarages decides the name.
      String InGarage = String.Empty ;

      if ( theGarages != null )
      { 
        foreach ( AreaEnvironment g in theGarages )
        {
          if ( g.Contains(thePosition) )
          {
            InGarage = g.Name ;
            break ;
          }
        }
      }   

      return InGarage ;
    }

    /// <summary>
    /// Takes the MoveFunctions point type, copies X and Y into the NavigatorPoint type the other
    /// overload takes, and calls it, so both overloads give the same answer.
    /// </summary>
    public String GaragesContains(Navigator.Brivetia.Services.MoveFunctions.NavigatorPoint thePosition_)
    {
      NavigatorPoint thePosition = new NavigatorPoint(thePosition_.X,thePosition_.Y) ;
      return GaragesContains(thePosition) ;
    }
  }

/***************************************************************************
 * 
 * окружения объектов по списку гаражных номеров
 * (номер без автомобиля пропускается)
 * 
 ****************************************************************************/

  public class CarEnvironments
  {
    public List<CarEnvironment> theCars ;

    public CarEnvironments(GlobeDataContext GlobeDB,
                           UniversalDataContext UniversalDB,
                           String[] GarageNumbers,
                           String UserName
                          )
    {
      theCars = new List<CarEnvironment>() ;

      foreach ( String theGarageNumber in GarageNumbers )
      {
        // Numbers with no element ID are skipped, so theCars can be shorter than GarageNumbers and
        // its positions need not match the input array.
        Int32? theElementID = GlobeDB.Car_GetElementIDByGarageNumber(theGarageNumber) ;
        if ( theElementID.HasValue )
        {
          // Each number gets its own load, so a garage number listed twice yields two entries.
          theCars.Add(new CarEnvironment(GlobeDB, UniversalDB, theElementID.Value, UserName)) ;
        }
      }
    }
  }
}
