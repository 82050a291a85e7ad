using System;
using System.Collections.Generic;
using System.Linq;
using Navigator.Brivetia.Library;
using Navigator.Brivetia.Library.Calculator;

namespace Navigator.Brivetia.Services.WSEllaZoReports
{
    /// <summary>
    /// Класс для хранения информации о геометрии одного полигона
    /// </summary>
    public class AreaEnvironment
    {
		/// <summary>
		/// ID элемента зоны
		/// </summary>
		public Int32 Element_ID;
		/// <summary>
		/// ID зоны
		/// </summary>
		public Int32 ID;
		/// <summary>
		/// Код зоны
		/// </summary>
		public string Code;
		/// <summary>
		/// Имя зоны
		/// </summary>
		public string Name;
		/// <summary>
		/// Статус зоны
		/// </summary>
		public string StateCode;
		/// <summary>
		/// Состояние элемента
		/// </summary>
		public string StatusCode;
		/// <summary>
		/// Информация об элементе
		/// </summary>
		public string Info;
		/// <summary>
		/// Код системы координат
		/// </summary>
		public string SCCode;
		/// <summary>
		/// ширина полигоны
		/// </summary>
		public decimal Width;
		/// <summary>
		/// тип геометрии.  1-окружность, 2-полилиния, 3-полигон
		/// </summary>
		public Int32 Geometry;
		/// <summary>
		/// Список географических координат
		/// </summary>
		public List<NavigatorPoint> thePoints;
		/// <summary>
		/// Список координат в проекции ГАУСАа-КРУГЕРА
		/// </summary>
		public List<NavigatorPoint> theGaussPoints;

		/// <summary>
		/// Конструктор, который запрашивает данные в БД
		/// </summary>
		/// <param name="db">БД</param>
		/// <param name="AreaElementID">элемент зоны</param>
		public AreaEnvironment(GlobeDataContext db, Int32 AreaElementID)
		{
			// Only the first matching row is used because of the break below. If no row matches,
			// every field keeps its default and both point lists stay null.
			foreach (var Area in (from a in db.Areas where a.Element_ID == AreaElementID select a))
			{
				Element_ID = Area.Element_ID;
				ID = Area.Area_ID;
				Code = Area.Element.Element_Code;
				Name = Area.Element.Element_Name;
				StateCode = Area.Element.ElementState.ElementState_Code;
				StatusCode = Area.Element.ElementStatus.ElementStatus_Code;
				Info = Area.Element.Element_Info;
				SCCode = Area.SystemCoordinate.SystemCoordinate_Code;
				// A missing width becomes 10 and a missing geometry becomes 1, so such a zone is
				// treated as a circle of diameter 10.
				Width = (Area.Area_Width ?? 10);
				Geometry = (Area.Area_Geometry ?? 1);
				thePoints = new List<NavigatorPoint>();
				theGaussPoints = new List<NavigatorPoint>();
				CoordinateProcessor Processor = new CoordinateProcessor();
				// Vertices are taken in BorderPoint_Order, so segments and polygon edges join
				// points in their stored sequence. thePoints and theGaussPoints stay
				// index-aligned.
				foreach (BorderPoint p in Area.BorderPoints.OrderBy(p => p.BorderPoint_Order))
				{
					// A null coordinate becomes 0. Y is passed to AngularPoint first and X second.
					NavigatorPoint p1 = new NavigatorPoint { X = (p.BorderPoint_X ?? 0), Y = (p.BorderPoint_Y ?? 0) };
					thePoints.Add(p1);
					PlainPoint PN1 = Processor.AngularToPlainGOST(new AngularPoint(p1.Y, p1.X));
					theGaussPoints.Add(new NavigatorPoint(PN1.X, PN1.Y));
				}
				break;
			}
		}

		/// <summary>
		/// Проверка на попадание точки thePoint в область с геометрией Geometry и координатами вершин theGaussPoints
		/// </summary>
		/// <param name="thePoint">координаты точки</param>
		/// <returns>попала или не попала</returns>
		internal Boolean Contains(NavigatorPoint thePoint) {
			Boolean theResult = false;
			switch (Geometry)
			{
			// For a circle the centre is the first projected point and the radius is Width / 2.
			// With Width 10, a point counts as inside when it is within 5 of the centre.
			case 1:
				// окружность. Width - диаметр.
				if (thePoints.Count > 0)
				{
					NavigatorPoint p = theGaussPoints[0];
					if (p != null)
					{
						if (NavigatorUtilities.DistancePointToPoint(p, thePoint) <= Width / 2)
						{
							theResult = true;
						}
					}
				}
				break;
			case 2:
					// For a polyline the zone is a corridor of half-width Width / 2 around each
					// pair of consecutive vertices. With fewer than two points the loop does not
					// run and the result stays false.
					for (Int32 i = 1; i < theGaussPoints.Count ; i++)
					{
						NavigatorSegment theSegment = new NavigatorSegment(theGaussPoints[i-1], theGaussPoints[i]);
						if (NavigatorUtilities.DistancePointToSegment(thePoint, theSegment) <= Width / 2)
						{
							theResult = true;
							break;
						}
					}
				break;
			case 3:
				{
					NavigatorPolygon p = new NavigatorPolygon(theGaussPoints);
					if (p.IsPointInner(thePoint))
					{
						theResult = true;
					}
					break;
				}
			}
			// Any geometry code other than 1, 2 or 3 gives false.
			return theResult;
		}

		/// <summary>
		/// Интерполяция точек со Status=1(PositionState=L) согласно
		/// указанной области
		/// </summary>
		/// <param name="listPositions">Список необработанных координат, оборудования, отчета</param>
		internal void Interpolation(List<ASKA_SelectPeriodResult> listPositions)
		{
			// FlagOut records whether the previously checked position was inside the zone. A
			// change of state is detected only on a transition.
			bool FlagOut = false;
			if (listPositions.Count == 0) return;

			NavigatorPoint plainPoint = new NavigatorPoint();
			CoordinateProcessor Processor = new CoordinateProcessor();

			for (int i = 0; i < listPositions.Count; ++i)
			{
				// позиция в проекции Гаусса-Крюгера, как и вершины зоны (theGaussPoints)
				PlainPoint PN1 = Processor.AngularToPlainGOST(new AngularPoint(listPositions[i].Position_Longitude, listPositions[i].Position_Latitude));
				plainPoint = new NavigatorPoint
				{
					X = PN1.X,
					Y = PN1.Y
				};

				if (Contains(plainPoint))
				{
					// точка внутри полигона
					if (!FlagOut)
					{
						FlagOut = true;
						switch (Geometry)
						{
							case 1:
								break;
							case 2:
								break;
							case 3:
								break;
						}

					}
				}
				else
				{
					// точка за полигоном
					if (FlagOut)
					{
						FlagOut = false;
						switch (Geometry)
						{
							case 1:
								break;
							case 2:
								break;
							case 3:
								break;
						}
					}
				}
			}
		}
    }
}
