/*
 * Builds a car's position history for a period and computes trip figures from it.
 * ConnectToDataBases must run first, because every query goes through the two contexts it stores.
 * GetMoveHistory turns the garage number into a source, loads that source's positions in time
 * order and sets a running distance in metres on each. It then passes the list to the long-stop
 * rule. The other methods work only on such a list, apart from GetCarSpeedLimit, which queries the
 * Globe database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Navigator.Brivetia.Services.WSEllaZoReports;

namespace Navigator.Brivetia.Services.MoveFunctions
{
/***************************************************************************
 * 
 * история движения автомобиля за период и её показатели
 * (списки и их части - поездки)
 * 
 ****************************************************************************/

  public class MoveHistory
  {
    protected GlobeDataContext __GlobeDB ;
    protected UniversalDataContext __UniversalDB ;

    public void ConnectToDataBases(String theGlobeConnectionString, String theUniversalConnectionString)
    {
      __GlobeDB = new GlobeDataContext(theGlobeConnectionString) ;
      __UniversalDB = new UniversalDataContext(theUniversalConnectionString) ;
      // DataContext.CommandTimeout is in seconds, so position queries may run up to 20 minutes.
      // The Globe context keeps its default.
      __UniversalDB.CommandTimeout = 1200 ;
    }

    public List<MoveAreaItemType> GetMoveHistory(String GarageNumber, DateTime BeginPeriod, DateTime EndPeriod,
                                                 Int32 MinimumStopDuration, Int32 MinimumMovingSpeed, String UserName)
    {
      List<MoveAreaItemType> theResult = new List<MoveAreaItemType>() ;

      // The source lookup also takes the user name. A null result returns the empty list, and no
      // positions are queried.
      int? SourceID = __GlobeDB.Car_GetSourceByGarageNumberExt(GarageNumber, UserName) ;
      if (!SourceID.HasValue) return theResult ;

      // The sort is done here in memory because the running distance and every interval below
      // assume the positions are in chronological order.
      foreach (ASKA_SelectPeriodResult thePosition in __UniversalDB.ASKA_SelectPeriod(SourceID, BeginPeriod, EndPeriod).OrderBy(r => r.Position_EventTime))
      {
        MoveAreaItemType theItem = WSEllaZoReports.WSEllaZoReports.ReadCarPosition<MoveAreaItemType>(thePosition) ;
        // Positions that ReadCarPosition returns as null are dropped. The next distance is then
        // measured from the last kept item.
        if (theItem == null) continue ;

        theItem.Position_GUID = thePosition.Position_GUID ;
        theItem.EngineStatus = (LineGuardZoneState)thePosition.Position_EngineLine ;
        if (theResult.Count > 0)
        {
          MoveAreaItemType thePrevious = theResult[theResult.Count - 1] ;
          // Distance is cumulative and in metres: the great-circle kilometres are multiplied by
          // 1000. Example: steps of 0.25 km and then 0.1 km give 0, 250 and 350.
          theItem.Distance = thePrevious.Distance + NavigatorUtilities.SegmentLength(thePrevious.WGS84.Longitude, thePrevious.WGS84.Latitude, theItem.WGS84.Longitude, theItem.WGS84.Latitude) * 1000 ;
        }
        theResult.Add(theItem) ;
      }

      // длительные стоянки - по тому же правилу, что и в CarStatistics
      WSEllaZoReports.WSEllaZoReports.StopPoints(theResult.ConvertAll(p => (CarPositionType)p), MinimumStopDuration, MinimumMovingSpeed) ;

      return theResult ;
    }

    public DateTime GetStartWorking(List<MoveAreaItemType> list)
    {
      // A list with fewer than two positions gives default(DateTime), as do the other start and
      // stop methods.
      return list.Count > 1 ? list[0].Position_DateTime : new DateTime() ;
    }

    public DateTime GetStopWorking(List<MoveAreaItemType> list)
    {
      return list.Count > 1 ? list[list.Count - 1].Position_DateTime : new DateTime() ;
    }

    public DateTime GetStartMoving(List<MoveAreaItemType> list, Int32 MinimumMovingSpeed)
    {
      // A position counts only when its speed is strictly above the minimum. GetMoveDuration also
      // counts intervals whose speed equals it.
      MoveAreaItemType theItem = list.Count > 1 ? list.FirstOrDefault(p => p.Speed > MinimumMovingSpeed) : null ;
      return theItem != null ? theItem.Position_DateTime : new DateTime() ;
    }

    public DateTime GetStopMoving(List<MoveAreaItemType> list, Int32 MinimumMovingSpeed)
    {
      MoveAreaItemType theItem = list.Count > 1 ? list.LastOrDefault(p => p.Speed > MinimumMovingSpeed) : null ;
      return theItem != null ? theItem.Position_DateTime : new DateTime() ;
    }

    // пробег (м) между первой и последней позициями
    public Int32 GetFullDistance(List<MoveAreaItemType> list)
    {
      // Because Distance is cumulative, this is last minus first, cast to Int32. Example: 1234.7 m
      // gives 1234.
      return list.Count > 1 ? (Int32)(list[list.Count - 1].Distance - list[0].Distance) : 0 ;
    }

    // время движения (с): интервалы, в конце которых скорость не ниже минимальной
    public Int32 GetMoveDuration(List<MoveAreaItemType> list, Int32 MinimumMovingSpeed)
    {
      // SumDuration assigns each interval to the position at its end.
      return SumDuration(list, p => p.Speed >= MinimumMovingSpeed) ;
    }

    // кратковременные остановки (с): скорость ниже минимальной вне длительных стоянок
    public Int32 GetShortStopDuration(List<MoveAreaItemType> list, Int32 MinimumMovingSpeed)
    {
      return SumDuration(list, p => p.Speed < MinimumMovingSpeed && !p.StopPoint) ;
    }

    // длительные стоянки (с)
    public Int32 GetLongStopDuration(List<MoveAreaItemType> list)
    {
      return SumDuration(list, p => p.StopPoint) ;
    }

    // пробег (м) со скоростью выше допустимой
    public Int32 GetSpeedExcessDistance(List<MoveAreaItemType> list, Int32 SpeedLimit)
    {
      decimal theResult = 0 ;
      for (Int32 i = 1; i < list.Count; i++)
      {
        // The step from i-1 to i counts when the speed at i exceeds the limit.
        if (list[i].Speed > SpeedLimit) theResult += list[i].Distance - list[i - 1].Distance ;
      }
      return (Int32)theResult ;
    }

    // допустимая скорость автомобиля (км/ч)
    public Int32 GetCarSpeedLimit(String GarageNumber)
    {
      // This returns the limit of the first row the query yields, or 0 when no car has that garage
      // number.
      foreach (Car theCar in __GlobeDB.Cars.Where(c => c.Car_GarageNumber == GarageNumber))
      {
        return theCar.Car_SpeedLimit ;
      }
      return 0 ;
    }

    public Int32 GetMaxSpeed(List<MoveAreaItemType> list)
    {
      return list.Count > 1 ? (Int32)list.Max(p => p.Speed) : 0 ;
    }

    // эксплуатационная скорость (км/ч): пробег за всё время работы
    public Int32 GetOperationSpeed(List<MoveAreaItemType> list)
    {
      // The duration is the whole seconds between the first and last positions. Example: 10000 m
      // over 3600 s gives 10 km/h.
      return GetSpeed(GetFullDistance(list), NavigatorUtilities.DateTimeDistanceModule(GetStopWorking(list), GetStartWorking(list))) ;
    }

    // техническая скорость (км/ч): пробег за время движения и кратковременных остановок
    public Int32 GetSheduleSpeed(List<MoveAreaItemType> list, Int32 MinimumMovingSpeed)
    {
      // Long stops are left out of the time. Only moving and short-stop intervals count.
      return GetSpeed(GetFullDistance(list), GetMoveDuration(list, MinimumMovingSpeed) + GetShortStopDuration(list, MinimumMovingSpeed)) ;
    }

    private Int32 SumDuration(List<MoveAreaItemType> list, Func<MoveAreaItemType, Boolean> theCondition)
    {
      Int32 theResult = 0 ;
      for (Int32 i = 1; i < list.Count; i++)
      {
        // Each interval adds its absolute length in whole seconds, with any fraction of a second
        // cut off.
        if (theCondition(list[i])) theResult += NavigatorUtilities.DateTimeDistanceModule(list[i].Position_DateTime, list[i - 1].Position_DateTime) ;
      }
      return theResult ;
    }

    private Int32 GetSpeed(Int32 theDistance, Int32 theDuration)
    {
      // Metres per second times 3.6 gives km/h. A zero duration gives 0 instead of a division by
      // zero. Example: 500 m over 120 s gives 15.
      return theDuration > 0 ? (Int32)(theDistance * 3.6 / theDuration) : 0 ;
    }
  }
}
