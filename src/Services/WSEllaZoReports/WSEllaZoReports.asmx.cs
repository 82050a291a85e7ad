/*
 * Exposes SOAP report operations that turn stored vehicle telemetry into per-car statistics. Each
 * operation reads two connection strings from configuration, opens the Globe and Universal data
 * contexts, and narrows the requested garage numbers to those the caller may read via
 * GetAvailableCars. It then walks each remaining car and collects items and status entries into a
 * response bracketed by PrepareResponse and FinishResponse. CarStatistics computes its figures
 * itself from positions filtered by ReadCarPosition and marked by StopPoints. RunStatistics
 * delegates most figures to MoveHistory and splits the track into trips by garage geometry.
 * CarPositionType is the shared position record, and it derives plane coordinates whenever WGS84
 * is assigned.
 */
#region Using

using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Configuration;
using System.Linq;
using System.Linq.Expressions;
using Navigator.Brivetia.Library.Calculator;
using Navigator.Brivetia.Services.MoveFunctions;
using Navigator.Brivetia.DBLayer;

#endregion

namespace Navigator.Brivetia.Services.WSEllaZoReports
{
    /// <summary>
    /// SOAP service whose public methods implement IWSEllaZoReportsSOAPBinding; configuration
    /// failures and exceptions inside the per-car work are reported as QueryResult entries with
    /// code 2104 rather than thrown, except in RunStatistics, whose outer block rethrows.
    /// </summary>
    [WebService(Namespace = "urn:Navigator:Brivetia:Interface:Web:Report:Movements:1.0")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class WSEllaZoReports : WSBaseNavigator, IWSEllaZoReportsSOAPBinding
    {


        #region Service methods

        /// <summary>
        /// Builds one CarStatisticsItemType per readable car that has a source ID and at least one
        /// usable position in the period; a car failing either check gets no item.
        /// MinimumMovingSpeed separates moving from slow points, and MinimumStopDuration, compared
        /// in minutes inside StopPoints, decides which slow runs count as stops.
        /// </summary>
        public CarStatisticsResultType CarStatistics(CarStatisticsQueryType CarStatisticsQuery)
        {
            string functionACT = "CarStatistic";
            CarStatisticsQueryType theQuery = CarStatisticsQuery;
            CarStatisticsResultType theResult = new CarStatisticsResultType();
            // Runs before any return, so every response, including the configuration-error one
            // below, has passed through it.
            PrepareResponse(theQuery, theResult);
            List<QueryResult> listResult = new List<QueryResult>();
            string MainGlobeConnectionString = "";
            string MainUniversalConnectionString = "";

            try
            {
                // A missing entry makes the ConnectionStrings indexer return null, so reading
                // ConnectionString throws and the catch turns it into a 2104 status response.
                MainGlobeConnectionString = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
                MainUniversalConnectionString = ConfigurationManager.ConnectionStrings["MainUniversalConnectionString"].ConnectionString;
            }
            catch
            {
                AddQueryResult(listResult, 2104, "Не заданы строки подключения MainGlobeConnectionString или MainUniversalConnectionString!", functionACT);
                FinishResponse(theResult, listResult);
                return theResult;
            }

            GlobeDataContext GlobeDB = new GlobeDataContext(MainGlobeConnectionString);
            UniversalDataContext UniversalDB = new UniversalDataContext(MainUniversalConnectionString);
            // CommandTimeout is in seconds, so a position query may run up to 20 minutes before
            // the command fails.
            UniversalDB.CommandTimeout = 1200;

            //чтение из параметров запроса списка машин, времени стоянки и скорости

            string[] carscollection = theQuery.Cars.ToArray();
            int MinimumStopDuration = theQuery.MinimumStopDuration;
            int MinimumMovingSpeed = theQuery.MinimumMovingSpeed;

            try
            {

                //проверка доступа на чтение машин пользователю

                List<string> avaliableCarsList = new List<string>();

                try
                {
                    // If the access check throws, the list stays empty and a status entry is
                    // added; the car loop then does nothing and the response still finishes
                    // normally with no items.
                    avaliableCarsList = GetAvailableCars(theQuery.Credential.UserName, theQuery.Cars, GlobeDB);
                }
                catch (Exception e)
                {
                    NavigatorLogger.MethodError(e, functionACT);
                    AddQueryResult(listResult, 2104, string.Format("Ошибка проверки прав доступа пользователя [{0}]", theQuery.Credential.UserName));
                }

                List<CarStatisticsItemType> listCarStatisticsItem = new List<CarStatisticsItemType>();

                List<CarPositionType> listCarPosition = new List<CarPositionType>();

                foreach (var theGarageNumber in avaliableCarsList)
                {

                    // The same list is reused for every car; clearing it keeps one car's positions
                    // out of the next car's figures.
                    listCarPosition.Clear();

                    // A null source ID skips the car without adding an item or a status entry.
                    int? SourceID = GlobeDB.Car_GetSourceByGarageNumberExt(theGarageNumber, theQuery.Credential.UserName);
                    if (SourceID.HasValue)
                    {

                        CarStatisticsItemType item = new CarStatisticsItemType();

                        // Sorted by event time because every later step compares neighbouring
                        // points and treats list order as time order.
                        foreach (ASKA_SelectPeriodResult thePosition in UniversalDB.ASKA_SelectPeriod(SourceID, theQuery.Period.BeginPeriod, theQuery.Period.EndPeriod).OrderBy(r => r.Position_EventTime))
                        {

                            CarPositionType cp = ReadCarPosition<CarPositionType>(thePosition);
                            if (cp == null) continue;

                            listCarPosition.Add(cp);

                        } //  endof - foreach (ASKA_SelectPeriodResult thePosition in UniversalDB.ASKA_SelectPeriod(SourceID, theQuery.Period.BeginPeriod, theQuery.Period.EndPeriod).OrderBy(r => r.Position_EventTime))

                        // Guarantees a non-empty list, which FirstOrDefault, the last-element
                        // index and Max below rely on.
                        if (listCarPosition.Count == 0) continue;

                        // Sets StopPoint in place on the list's elements; the returned list is the
                        // same instance, so the return value is not needed.
                        StopPoints(listCarPosition, MinimumStopDuration, MinimumMovingSpeed);

                        item.GarageNumber = theGarageNumber;

                        // Strictly greater than the threshold: a point exactly at
                        // MinimumMovingSpeed does not start movement.
                        CarPositionType carStartMoving = listCarPosition.FirstOrDefault(s => s.Speed > MinimumMovingSpeed);
                        if (carStartMoving != null)
                        {
                            item.StartMoving = carStartMoving.PositionDateTime;

                        }
                        else
                        {
                            // A car that never exceeds the threshold still gets an item, with zero
                            // figures and DateTime's default value for both times.
                            item.WorkDuration = 0;
                            item.StartMoving = new DateTime();
                            item.StopMoving = new DateTime();
                            item.CarAverageSpeed = 0;
                            item.CarMaxSpeed = 0;
                            item.StopDuration = 0;
                            item.FuelConsumption = 0;
                            listCarStatisticsItem.Add(item);
                            continue;
                        }

                        // Stop is the last slow point (at or below the threshold) after the start,
                        // not the first; for speeds 0,40,0,40,0 at minutes 0 to 4 with threshold 5
                        // it is minute 4.
                        CarPositionType carStopMoving = listCarPosition.LastOrDefault(s => s.Speed <= MinimumMovingSpeed && s.PositionDateTime > item.StartMoving);
                        if (carStopMoving != null)
                        {
                            item.StopMoving = carStopMoving.PositionDateTime;
                        }
                        else
                        {
                            // No slow point after the start means the car was still moving at its
                            // last position, so that position's time closes the window.
                            item.StopMoving = listCarPosition[listCarPosition.Count() - 1].PositionDateTime;
                        }


                        // Taken from NavigatorUtilities as the gap between StopMoving and
                        // StartMoving; StopDuration below uses the same helper, so both are in the
                        // same units.
                        item.WorkDuration = NavigatorUtilities.DateTimeDistanceModule(item.StopMoving, item.StartMoving);


                        //получение простоя автомобиля
                        int StopDuration = 0;

                        // Starts at 1 because each stop point contributes the gap from its
                        // predecessor; with a moving point at minute 2 and stop points at minutes
                        // 3 and 4, the gaps 2 to 3 and 3 to 4 are added.
                        for (int i = 1; i <= listCarPosition.Count - 1; i++)
                        {
                            // Points outside the StartMoving..StopMoving window are ignored, so
                            // idle time before the first movement and after the final stop is not
                            // counted.
                            if (listCarPosition[i].PositionDateTime < item.StartMoving || listCarPosition[i].PositionDateTime > item.StopMoving) continue;
                            if (!listCarPosition[i].StopPoint) continue;
                            StopDuration = StopDuration + NavigatorUtilities.DateTimeDistanceModule(listCarPosition[i].PositionDateTime, listCarPosition[i - 1].PositionDateTime);
                        }
                        item.StopDuration = StopDuration;


                        // расчет средней и максимальной скоростей за исключением времени "стоянок"
                        int AvarageSum = 0;
                        int AvarageCount = 0;

                        for (int i = 0; i <= listCarPosition.Count - 1; i++)
                        {
                            if (listCarPosition[i].PositionDateTime < item.StartMoving || listCarPosition[i].PositionDateTime > item.StopMoving) continue;
                            // Points slower than the threshold are excluded, but points exactly at
                            // it are averaged, unlike the strict test used for the start.
                            if (listCarPosition[i].Speed < MinimumMovingSpeed) continue;
                            AvarageSum += (int)listCarPosition[i].Speed;
                            AvarageCount++;
                        }

                        // Integer division truncates: speeds 30 and 31 give 61 / 2 = 30; a window
                        // with no qualifying point yields 0 instead of dividing by zero.
                        if (AvarageCount > 0)
                            item.CarAverageSpeed = AvarageSum / AvarageCount;
                        else item.CarAverageSpeed = 0;
                        // Taken over every position in the list, including those outside the
                        // moving window, and truncated to int.
                        item.CarMaxSpeed = (int)listCarPosition.Max(s => s.Speed);

                        // инициализация пробега автомобиля
                        item.CarDistanse = 0;

                        double CarDistanseCount = 0;

                        // Sums the lengths of consecutive segments, each scaled by 1000, while
                        // discarding jumps: a segment whose implied speed exceeds 250 / 3.6 (about
                        // 69.44 of Dist's units per second) is not added, and later points are
                        // tried instead.
                        for (int i = 1; i <= listCarPosition.Count - 1; i++)
                        {
                            double Dist = (double)NavigatorUtilities.SegmentLength(listCarPosition[i - 1].WGS84.Longitude, listCarPosition[i - 1].WGS84.Latitude, listCarPosition[i].WGS84.Longitude, listCarPosition[i].WGS84.Latitude) * 1000;
                            double Time = (listCarPosition[i].PositionDateTime - listCarPosition[i - 1].PositionDateTime).TotalSeconds;
                            double Speed = 0;
                            // Two points with the same timestamp give Time 0 and leave Speed at 0,
                            // so their distance is always accepted.
                            if (Time > 0)
                            {
                                Speed = Dist / Time;
                            }
                            if (Speed > 250 / 3.6)
                            {
                                // Scans forward from the same anchor i - 1: with anchor A and a
                                // jump to B, if some later point C is reachable from A below the
                                // threshold, the A-to-C distance is added and i becomes C's index,
                                // so the outer i++ continues with the segment after C; if none
                                // qualifies, nothing is added and the outer loop goes on with the
                                // segment starting at B.
                                for (int k = i; k < listCarPosition.Count; k++)
                                {
                                    Dist = (double)NavigatorUtilities.SegmentLength(listCarPosition[i - 1].WGS84.Longitude, listCarPosition[i - 1].WGS84.Latitude, listCarPosition[k].WGS84.Longitude, listCarPosition[k].WGS84.Latitude) * 1000;
                                    Time = (listCarPosition[k].PositionDateTime - listCarPosition[i - 1].PositionDateTime).TotalSeconds;
                                    Speed = 0;
                                    if (Time > 0)
                                    {
                                        Speed = Dist / Time;
                                    }
                                    if (Speed <= 250 / 3.6)
                                    {
                                        CarDistanseCount = CarDistanseCount + Dist;
                                        i = k;
                                        break;
                                    }
                                }

                            }
                            else
                            {
                                CarDistanseCount = CarDistanseCount + Dist;
                            }
                        }

                        // Summed in double and truncated only once, so fractional parts of
                        // individual segments still count.
                        item.CarDistanse = (int)CarDistanseCount;


                        listCarStatisticsItem.Add(item);



                    }

                } // endof - foreach (var theGarageNumber in avaliableCarsList)


                // Reached only when every car was processed; an exception in any car skips this
                // assignment and reports the exception text instead.
                theResult.CarStatisticsItems = listCarStatisticsItem.ToArray();

            }
            catch (Exception e)
            {
                NavigatorLogger.MethodError(e, functionACT);
                // The status entry carries the full exception text, including its stack trace.
                AddQueryResult(listResult, 2104, e.ToString(), functionACT);
            }


            FinishResponse(theResult, listResult);
            return theResult;
        }  // endof - CarStatistics

        /// <summary>
        /// Builds one RunStatisticsItemType per car in CarEnvironments for the readable garage
        /// numbers, with whole-period figures from MoveHistory and a list of trips, each trip being
        /// a run of consecutive positions outside all of the car's garages.
        /// </summary>
        public RunStatisticsResultType RunStatistics(RunStatisticsQueryType RunStatisticsQuery)
        {
            string functionACT = "RunStatistics";

            // This outer try only logs and rethrows, so failures not caught by the inner blocks
            // reach the SOAP caller as faults rather than status entries.
            try
            {
                RunStatisticsQueryType theQuery = RunStatisticsQuery;
                RunStatisticsResultType theResult = new RunStatisticsResultType();
                PrepareResponse(theQuery, theResult);
                List<QueryResult> listResult = new List<QueryResult>();

                string MainGlobeConnectionString = "";
                string MainUniversalConnectionString = "";
                try
                {
                    MainGlobeConnectionString = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
                    MainUniversalConnectionString = ConfigurationManager.ConnectionStrings["MainUniversalConnectionString"].ConnectionString;
                }
                catch
                {
                    AddQueryResult(listResult, 2104, "Не заданы строки подключения MainGlobeConnectionString или MainUniversalConnectionString!", functionACT);
                    FinishResponse(theResult, listResult);
                    return theResult;
                }

                GlobeDataContext GlobeDB = new GlobeDataContext(MainGlobeConnectionString);
                UniversalDataContext UniversalDB = new UniversalDataContext(MainUniversalConnectionString);
                UniversalDB.CommandTimeout = 1200;

                // A positive return from IncomeFilter ends the call early with only the status
                // entries gathered so far; this path sets Results directly instead of calling
                // FinishResponse.
                if (IncomeFilter(GlobeDB, listResult, theQuery, "OPERATION.REPORT.RUNSTATISTICS") > 0)
                {
                    theResult.Results = listResult.ToArray();
                    return theResult;
                }


                List<TripStatisticsType> theTripStatistics = new List<TripStatisticsType>();

                MoveHistory theMoveHistory = new MoveHistory();

                // MoveHistory connects with the same connection strings on its own rather than
                // reusing GlobeDB and UniversalDB.
                theMoveHistory.ConnectToDataBases(MainGlobeConnectionString, MainUniversalConnectionString);

                try
                {
                    List<RunStatisticsItemType> list = new List<RunStatisticsItemType>();

                    //проверка доступа на чтение машин пользователю
                    List<string> avaliableCarsList = new List<string>();

                    try
                    {
                        avaliableCarsList = GetAvailableCars(theQuery.Credential.UserName, theQuery.Cars, GlobeDB);
                    }
                    catch (Exception e)
                    {
                        NavigatorLogger.MethodError(e, functionACT);
                        AddQueryResult(listResult, 2104, string.Format("Ошибка проверки прав доступа пользователя [{0}]", theQuery.Credential.UserName));
                    }

                    // An empty list, from no readable car or a failed access check, leaves
                    // Statistics as an empty array.
                    if (avaliableCarsList.Count > 0)
                    {
                        CarEnvironments theCarEnvironments = new CarEnvironments(GlobeDB, UniversalDB, avaliableCarsList.ToArray(), theQuery.Credential.UserName);

                        if (theCarEnvironments != null && theCarEnvironments.theCars != null)
                        {

                            foreach (CarEnvironment theCar in theCarEnvironments.theCars)
                            {

                                // This track is the single input for every MoveHistory getter and
                                // for the trip splitting below; its Distance values are used as
                                // running totals, since engine distance is taken from differences
                                // between neighbours.
                                List<MoveAreaItemType> listMoveAreaItem = theMoveHistory.GetMoveHistory(
                                    theCar.GarageNumber,
                                    theQuery.Period.BeginPeriod,
                                    theQuery.Period.EndPeriod,
                                    theQuery.MinimumStopDuration,
                                    theQuery.MinimumMovingSpeed,
                                    theQuery.Credential.UserName
                                    );

                                // Reset per car so one car's trips never appear in another car's
                                // item.
                                theTripStatistics = new List<TripStatisticsType>();

                                RunStatisticsItemType item = new RunStatisticsItemType();

                                item.GarageNumber = theCar.GarageNumber;
                                // Garages defaults to an empty array so the field is filled even
                                // when the car has no garage list.
                                item.Garages = new List<string>().ToArray();
                                if (theCar.theGarages != null) item.Garages = theCar.theGarages.Select(a => a.Name).ToArray();

                                item.StartWorking = theMoveHistory.GetStartWorking(listMoveAreaItem);
                                item.StopWorking = theMoveHistory.GetStopWorking(listMoveAreaItem);
                                item.StartMoving = theMoveHistory.GetStartMoving(listMoveAreaItem, theQuery.MinimumMovingSpeed);
                                item.StopMoving = theMoveHistory.GetStopMoving(listMoveAreaItem, theQuery.MinimumMovingSpeed);
                                item.FullDistance = theMoveHistory.GetFullDistance(listMoveAreaItem);
                                item.ShortStopDuration = theMoveHistory.GetShortStopDuration(listMoveAreaItem, theQuery.MinimumMovingSpeed);
                                item.LongStopDuration = theMoveHistory.GetLongStopDuration(listMoveAreaItem);
                                item.MoveDuration = theMoveHistory.GetMoveDuration(listMoveAreaItem, theQuery.MinimumMovingSpeed);
                                // Speed excess is measured against the car's own limit from
                                // GetCarSpeedLimit, not a request parameter.
                                item.SpeedExcessDistance = theMoveHistory.GetSpeedExcessDistance(listMoveAreaItem, theMoveHistory.GetCarSpeedLimit(theCar.GarageNumber));
                                item.SpeedStatistics = new SpeedStatisticType();
                                item.SpeedStatistics.MaxSpeed = theMoveHistory.GetMaxSpeed(listMoveAreaItem);
                                item.SpeedStatistics.OperationSpeed = theMoveHistory.GetOperationSpeed(listMoveAreaItem);
                                item.SpeedStatistics.SheduleSpeed = theMoveHistory.GetSheduleSpeed(listMoveAreaItem, theQuery.MinimumMovingSpeed);

                                int inGarageDistance = 0;

                                // Tracks with zero or one point get no engine distance and no
                                // trips, and InGarageDistance then equals FullDistance, clamped at
                                // 0.
                                if (listMoveAreaItem.Count > 1)
                                {

                                    #region Calculate EngineDistance

                                    for (int n = 1; n <= listMoveAreaItem.Count - 1; n++)
                                    {
                                        // Adds the Distance increase since the previous point
                                        // whenever the engine is On at the later point; running
                                        // totals 100 then 130 with the engine On at the second add
                                        // 30.
                                        if (listMoveAreaItem[n].EngineStatus == LineGuardZoneState.On) //двигается?
                                        {
                                            item.EngineDistance += (int)(listMoveAreaItem[n].Distance - listMoveAreaItem[n - 1].Distance);
                                        }
                                    }

                                    #endregion
                                    #region List<List<MoveAreaItemType>> - для формирования выездов из гаражей

                                    List<List<MoveAreaItemType>> listListMoveAreaItemType =
                                        new List<List<MoveAreaItemType>>();

                                    // Splits the track into maximal runs of points outside every
                                    // garage of the car; for inside/outside flags I,O,O,I,O the
                                    // runs are indices [1,2] and [4], and the for loop's own n++
                                    // steps past the inside point that ended a run.
                                    for (int n = 0; n < listMoveAreaItem.Count; n++)
                                    {
                                        NavigatorPoint gp = listMoveAreaItem[n].GetGaussPoint();
                                        // GaragesContains returns a string that is later stored as
                                        // a garage name; a non-empty result means the point lies
                                        // in a garage and is skipped.
                                        if (theCar.GaragesContains(new NavigatorPoint { X = gp.X, Y = gp.Y }).Length > 0) continue;

                                        List<MoveAreaItemType> tmplistMoveAreaItem = new List<MoveAreaItemType>();

                                        while (theCar.GaragesContains(listMoveAreaItem[n].GetGaussPoint()).Length == 0)
                                        {
                                            tmplistMoveAreaItem.Add(listMoveAreaItem[n]);
                                            n++;

                                            // Stops at the last index so listMoveAreaItem[n] is
                                            // never read past the end; the outer for ends as well.
                                            if (n > listMoveAreaItem.Count - 1) break;
                                        }

                                        listListMoveAreaItemType.Add(tmplistMoveAreaItem);
                                    }

                                    #endregion

                                    foreach (List<MoveAreaItemType> trace in listListMoveAreaItemType)
                                    {
                                        if (trace.Count > 0)
                                        {
                                            //в выезд вложим выходы из гаражей
                                            TripStatisticsType theTrip = new TripStatisticsType();

                                            theTrip.GarageDeparture = new GarageEventType();
                                            // Departure and arrival times are taken before the
                                            // preceding garage point is prepended, so the
                                            // departure time is that of the first point outside a
                                            // garage.
                                            theTrip.GarageDeparture.EventDateTime = trace[0].Position_DateTime;
                                            theTrip.GarageDeparture.GarageName = "";

                                            theTrip.GarageArrival = new GarageEventType();
                                            theTrip.GarageArrival.EventDateTime = trace[trace.Count - 1].Position_DateTime;

                                            #region вырезаем со смещением один элемент назад для более правильного выгода из гаража => первая координата начала поездки попадает в гараж
                                            // Finds the trace's first point in the full track by
                                            // timestamp and prepends its predecessor, which lies
                                            // in a garage, so distance and duration include
                                            // leaving the garage and the departure garage gets a
                                            // name; a trace starting at index 0 keeps an empty
                                            // name and no extra point.
                                            MoveAreaItemType theMoveAreaItem = listMoveAreaItem.FirstOrDefault(p => p.Position_DateTime == trace[0].Position_DateTime);
                                            if (theMoveAreaItem != null)
                                            {
                                                int i = listMoveAreaItem.IndexOf(theMoveAreaItem);
                                                if (i > 0)
                                                {
                                                    trace.Insert(0, listMoveAreaItem[i - 1]);

                                                    theTrip.GarageDeparture.GarageName = theCar.GaragesContains(listMoveAreaItem[i - 1].GetGaussPoint());
                                                }
                                            }
                                            #endregion

                                            // Computed after the prepend, so it includes the step
                                            // out of the garage.
                                            theTrip.Distance = theMoveHistory.GetFullDistance(trace);

                                            // Running sum of trip distances, subtracted from
                                            // FullDistance at the end of the car.
                                            inGarageDistance += theTrip.Distance;

                                            // Spans from the prepended garage point, when there is
                                            // one, to the last outside point.
                                            theTrip.Duration = NavigatorUtilities.DateTimeDistanceModule(trace[trace.Count - 1].Position_DateTime, trace[0].Position_DateTime);

                                            theTrip.SpeedStatistics = new SpeedStatisticType();
                                            theTrip.SpeedStatistics.MaxSpeed = theMoveHistory.GetMaxSpeed(trace);
                                            theTrip.SpeedStatistics.OperationSpeed = theMoveHistory.GetOperationSpeed(trace);
                                            theTrip.SpeedStatistics.SheduleSpeed = theMoveHistory.GetSheduleSpeed(trace, theQuery.MinimumMovingSpeed);

                                            #region проверяем, зашел ли автомобиль в гараж (последняя координата не попала в гараж)

                                            // The point after the trace's last point is the garage
                                            // point that ended the run, and its garage becomes the
                                            // arrival name; a trace reaching the end of the track
                                            // has no such point, so GarageArrival.GarageName stays
                                            // unset. This lookup matches by Position_GUID, while
                                            // the departure lookup matches by timestamp.
                                            theMoveAreaItem = listMoveAreaItem.FirstOrDefault(p => p.Position_GUID == trace[trace.Count - 1].Position_GUID);
                                            if (theMoveAreaItem != null)
                                            {
                                                int i = listMoveAreaItem.IndexOf(theMoveAreaItem);

                                                if (i < listMoveAreaItem.Count - 1)
                                                {
                                                    i++;

                                                    theTrip.GarageArrival.GarageName = theCar.GaragesContains(listMoveAreaItem[i].GetGaussPoint());
                                                }
                                            }

                                            #endregion

                                            theTripStatistics.Add(theTrip);
                                        }   //if (trace.Count > 0)

                                    }  // endof - foreach (List<MoveAreaItemType> trace in listListMoveAreaItemType)

                                }   //if (listMoveAreaItem.Count > 1)

                                // Distance not covered by any trip: FullDistance 120 with trips
                                // totalling 100 gives 20, and a negative difference is clamped to
                                // 0.
                                item.InGarageDistance = Math.Max(item.FullDistance - inGarageDistance, 0);

                                item.Trips = theTripStatistics.ToArray();

                                list.Add(item);


                            } //foreach (CarEnvironment theCar in theCarEnvironments.theCars)


                        }  //if (theCarEnvironments != null && theCarEnvironments.theCars != null)

                    }

                    theResult.Statistics = list.ToArray();

                }
                catch (Exception e)
                {
                    NavigatorLogger.MethodError(e, functionACT);
                    AddQueryResult(listResult, 2104, e.ToString(), functionACT);
                }


                FinishResponse(theResult, listResult);

                return theResult;


            }
            catch (Exception e)
            {
                NavigatorLogger.MethodError(e, functionACT);
                throw;
            }
        } // RunStatistics


        /// <summary>
        /// Uses the same setup and access check as CarStatistics, then reads each readable car's
        /// positions for the period into listCarPosition, applying the zero-coordinate and
        /// GPS-status filters inline instead of through ReadCarPosition.
        /// </summary>
        public FuelStatisticsResultType FuelStatistics(FuelStatisticsQueryType FuelStatisticsQuery)
        {
            string functionACT = "FuelStatistic";
            FuelStatisticsQueryType theQuery = FuelStatisticsQuery;
            FuelStatisticsResultType theResult = new FuelStatisticsResultType();
            PrepareResponse(theQuery, theResult);
            List<QueryResult> listResult = new List<QueryResult>();
            string MainGlobeConnectionString = "";
            string MainUniversalConnectionString = "";

            try
            {
                MainGlobeConnectionString = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
                MainUniversalConnectionString = ConfigurationManager.ConnectionStrings["MainUniversalConnectionString"].ConnectionString;
            }
            catch
            {
                AddQueryResult(listResult, 2104, "Не заданы строки подключения MainGlobeConnectionString или MainUniversalConnectionString!", functionACT);
                FinishResponse(theResult, listResult);
                return theResult;
            }

            GlobeDataContext GlobeDB = new GlobeDataContext(MainGlobeConnectionString);
            UniversalDataContext UniversalDB = new UniversalDataContext(MainUniversalConnectionString);
            UniversalDB.CommandTimeout = 1200;

            //чтение из параметров запроса списка машин

            string[] carscollection = theQuery.Cars.ToArray();

            try
            {

                //проверка доступа на чтение машин пользователю

                List<string> avaliableCarsList = new List<string>();

                try
                {
                    avaliableCarsList = GetAvailableCars(theQuery.Credential.UserName, theQuery.Cars, GlobeDB);
                }
                catch (Exception e)
                {
                    NavigatorLogger.MethodError(e, functionACT);
                    AddQueryResult(listResult, 2104, string.Format("Ошибка проверки прав доступа пользователя [{0}]", theQuery.Credential.UserName));
                }

                CoordinateProcessor theCoordinateProcessor = new CoordinateProcessor();

                List<CarStatisticsItemType> listCarStatisticsItem = new List<CarStatisticsItemType>();

                List<CarPositionType> listCarPosition = new List<CarPositionType>();

                foreach (var theGarageNumber in avaliableCarsList)
                {

                    // Cleared per car so each car starts from an empty position list.
                    listCarPosition.Clear();

                    int? SourceID = GlobeDB.Car_GetSourceByGarageNumberExt(theGarageNumber, theQuery.Credential.UserName);
                    if (SourceID.HasValue)
                    {

                        CarStatisticsItemType item = new CarStatisticsItemType();

                        foreach (ASKA_SelectPeriodResult thePosition in UniversalDB.ASKA_SelectPeriod(SourceID, theQuery.Period.BeginPeriod, theQuery.Period.EndPeriod).OrderBy(r => r.Position_EventTime))
                        {

                            // Drops positions with a zero latitude or longitude, or whose masked
                            // GPS status is not On, matching the tests in ReadCarPosition.
                            if (thePosition.Position_Latitude == (decimal)0 || thePosition.Position_Longitude == (decimal)0) continue;
                            bool GoodGPS = ((ASKA_GPS_Status)(thePosition.Position_GPSStatus & 131)) == ASKA_GPS_Status.On;
                            if (!GoodGPS) continue;

                            AngularPoint theWGS84 = new AngularPoint();
                            theWGS84.Latitude = thePosition.Position_Latitude;
                            theWGS84.Longitude = thePosition.Position_Longitude;

                            CarPositionType cp = new CarPositionType();

                            cp.PositionDateTime = thePosition.Position_EventTime;
                            cp.WGS84 = new AngularPoint();
                            cp.WGS84.Latitude = thePosition.Position_Latitude;
                            cp.WGS84.Longitude = thePosition.Position_Longitude;

                            // Same 1.853 speed scaling as ReadCarPosition.
                            cp.Speed = (decimal)thePosition.Position_Speed * (decimal)1.853;
                            cp.Direction = (decimal)thePosition.Position_Direction;

                            cp.CountedPoint = false;
                            cp.StopPoint = false;
                            cp.PointInAreas = null;

                            listCarPosition.Add(cp);

                        } //  endof - foreach (ASKA_SelectPeriodResult thePosition in UniversalDB.ASKA_SelectPeriod(SourceID, theQuery.Period.BeginPeriod, theQuery.Period.EndPeriod).OrderBy(r => r.Position_EventTime))

                        if (listCarPosition.Count == 0) continue;
                    }

                } // endof - foreach (var theGarageNumber in avaliableCarsList)


            }
            catch (Exception e)
            {
                NavigatorLogger.MethodError(e, functionACT);
                AddQueryResult(listResult, 2104, e.ToString(), functionACT);
            }


            FinishResponse(theResult, listResult);
            return theResult;
        }  // endof - FuelStatistics


        #endregion

        #region Service methods helper

        /// <summary>
        /// Returns the garage numbers from Cars that exist in the Cars table, resolve to a positive
        /// element ID, and for which Access_IsElementAvailableExt returns exactly 1 for UserName.
        /// An exception in either lookup excludes only that car; results follow the order of the
        /// database query, with one entry per matching Car row rather than per repetition in the
        /// request.
        /// </summary>
        private List<string> GetAvailableCars(string UserName, string[] Cars, GlobeDataContext GlobeDB)
        {
            List<string> result = new List<string>();
            foreach (Car car in GlobeDB.Cars.Where(c => Cars.Contains(c.Car_GarageNumber)))
            {
                // Starts at -1 so a failed lookup counts as no element; a null result is rejected
                // by the check below as well.
                int? ElementID = -1;
                try
                {
                    ElementID = GlobeDB.Car_GetElementIDByGarageNumber(car.Car_GarageNumber);
                }
                catch (Exception e)
                {
                    NavigatorLogger.MethodError(e, "GetAvailableCars");
                }
                if (ElementID.HasValue && ElementID.Value > 0)
                {
                    try
                    {
                        int? hasAccess = GlobeDB.Access_IsElementAvailableExt(ElementID, UserName);
                        // Null or any value other than 1 denies access by resetting ElementID to
                        // -1, which the check below rejects.
                        if (!hasAccess.HasValue || hasAccess.Value != 1) ElementID = -1;
                    }
                    catch
                    {
                        ElementID = -1;
                    }
                    if (ElementID > 0) result.Add(car.Car_GarageNumber);
                }
            }

            return result;
        }

        // позиция из БД телеметрии для расчётов; null - координаты нулевые или GPS не в порядке
        internal static T ReadCarPosition<T>(ASKA_SelectPeriodResult thePosition) where T : CarPositionType, new()
        {
            // Either coordinate being zero is enough to drop the position; the GPS status is
            // masked with 131 before it is compared with ASKA_GPS_Status.On.
            if (thePosition.Position_Latitude == 0 || thePosition.Position_Longitude == 0) return null;
            bool GoodGPS = ((ASKA_GPS_Status)(thePosition.Position_GPSStatus & 131)) == ASKA_GPS_Status.On;
            if (!GoodGPS) return null;

            AngularPoint theWGS84 = new AngularPoint();
            theWGS84.Latitude = thePosition.Position_Latitude;
            theWGS84.Longitude = thePosition.Position_Longitude;

            // The new() constraint lets callers receive any subclass of CarPositionType built
            // here.
            T cp = new T();

            cp.PositionDateTime = thePosition.Position_EventTime;
            // Assigning WGS84 also computes Gauss through the property setter, so the plane
            // coordinates match this point.
            cp.WGS84 = theWGS84;

            // The stored value is scaled by 1.853, and every speed threshold in this file is
            // compared against the scaled value.
            cp.Speed = thePosition.Position_Speed * 1.853M;
            cp.Direction = thePosition.Position_Direction;

            cp.CountedPoint = false;
            cp.StopPoint = false;
            cp.PointInAreas = null;
            return cp;
        }

        /// <summary>
        /// Marks StopPoint on each run of consecutive points slower than MinimumMovingSpeed whose
        /// span, measured from the point before the run to the last point scanned, exceeds
        /// MinimumStopDuration minutes. Only indices 1 to Count - 2 can start a run, so lists with
        /// fewer than three points come back unchanged; the list is modified in place and returned.
        /// </summary>
        internal static List<CarPositionType> StopPoints(List<CarPositionType> listCarPosition, int MinimumStopDuration, int MinimumMovingSpeed)
        {
            int startpointST;

            //-- определение остановок
            for (int i = 1; i <= listCarPosition.Count - 2; i++)
            {
                if (listCarPosition[i].Speed < MinimumMovingSpeed)
                {
                    TimeSpan dt = listCarPosition[i].PositionDateTime - listCarPosition[i - 1].PositionDateTime;

                    // Worked example: points at minutes 0 to 5 with speeds 20,0,0,0,20,20,
                    // MinimumMovingSpeed 5 and MinimumStopDuration 2; at i = 1, dt is 1, the loop
                    // adds gaps 1 to 2 and 2 to 3 for dt = 3 and reaches startpointST = 4, where
                    // the bound check breaks; 3 > 2, so indices 1 to 3 are marked.
                    startpointST = i + 1;
                    // определение максимального количества точек за периоды стоянок автомобилей
                    while (listCarPosition[startpointST].Speed < MinimumMovingSpeed)
                    {
                        dt += (listCarPosition[startpointST].PositionDateTime - listCarPosition[startpointST - 1].PositionDateTime);
                        startpointST++;

                        // Keeps startpointST inside the list; once it reaches Count - 2 the scan
                        // ends without testing that point's speed.
                        if (startpointST >= listCarPosition.Count() - 2)
                        {
                            break;
                        }

                    }

                    // Strictly greater: a run spanning exactly MinimumStopDuration minutes is not
                    // marked.
                    if (dt.TotalMinutes > MinimumStopDuration)
                    {
                        for (int j = i; j <= startpointST - 1; j++)
                        {
                            listCarPosition[j].StopPoint = true;
                        }
                    }

                    // Jumps past the scanned run so its points are not rescanned; the for loop's
                    // i++ continues at startpointST.
                    i = startpointST - 1;
                }
            }
            return listCarPosition;
        }

        /// <summary>
        /// Euclidean distance between (x1, y1) and (x2, y2), computed in double and converted back
        /// to decimal; (0,0) to (3,4) gives 5.
        /// </summary>
        private decimal CalcDistanse(decimal x1, decimal y1, decimal x2, decimal y2)
        {
            double ddx1 = Convert.ToDouble(x1);
            double ddy1 = Convert.ToDouble(y1);

            double ddx2 = Convert.ToDouble(x2);
            double ddy2 = Convert.ToDouble(y2);

            return Convert.ToDecimal(Math.Sqrt(Math.Pow(ddx2 - ddx1, 2) + Math.Pow(ddy2 - ddy1, 2)));
        }

        #endregion

    }

    /// <summary>
    /// Position record used by the calculations: a timestamp, angular WGS84 coordinates with
    /// derived plane Gauss coordinates, speed, direction and flags; StopPoint is set by StopPoints,
    /// and the readers in this file reset CountedPoint and PointInAreas.
    /// </summary>
    public class CarPositionType
    {
        public DateTime PositionDateTime { get; set; }

        private AngularPoint _WGS84;

        public AngularPoint WGS84
        {
            get
            {
                return _WGS84;
            }

            set
            {
                _WGS84 = value;
                // Each assignment reprojects through AngularToPlainGOST, passing longitude before
                // latitude to the AngularPoint constructor; a null value throws here because it is
                // dereferenced, and later changes to Latitude or Longitude on the stored object do
                // not update Gauss.
                Gauss = theGauss.AngularToPlainGOST(new AngularPoint(value.Longitude, value.Latitude));
            }
        }

        private PlainPoint _Gauss;
        public PlainPoint Gauss { get { return _Gauss; } set { _Gauss = value; } }
        /// <summary>
        /// One static CoordinateProcessor serves every instance for the projection.
        /// </summary>
        private static CoordinateProcessor theGauss = new CoordinateProcessor();

        public decimal Speed { get; set; }
        public decimal Direction { get; set; }

        public int[] PointInAreas;

        /// <summary>
        /// Set true by StopPoints for points in a qualifying stop run; CarStatistics reads it when
        /// summing stop time.
        /// </summary>
        public bool StopPoint;

        public bool CountedPoint;
    }
}
