using System;
using Navigator.Brivetia.Library;

namespace Navigator.Brivetia
{
  /// <summary>
  /// Расстояния и интервалы, общие для расчётов по позициям и гаражам.
  /// </summary>
  public static class NavigatorUtilities
  {
    // средний радиус Земли, км
    private const Double EarthRadius = 6371.0 ;

    /// <summary>
    /// Длина дуги большого круга между двумя точками (градусы), км.
    /// </summary>
    public static decimal SegmentLength( decimal lon1, decimal lat1, decimal lon2, decimal lat2 )
    {
      Double f1 = ToRadian(lat1) ;
      Double f2 = ToRadian(lat2) ;
      Double df = f2 - f1 ;
      Double dl = ToRadian(lon2 - lon1) ;
      Double h = Math.Sin(df / 2) * Math.Sin(df / 2) + Math.Cos(f1) * Math.Cos(f2) * Math.Sin(dl / 2) * Math.Sin(dl / 2) ;
      return Convert.ToDecimal(2 * EarthRadius * Math.Asin(Math.Min(1.0, Math.Sqrt(h)))) ;
    }

    /// <summary>
    /// Расстояние между точками на плоскости.
    /// </summary>
    public static decimal DistancePointToPoint( NavigatorPoint p1, NavigatorPoint p2 )
    {
      Double dx = (Double)(p2.X - p1.X) ;
      Double dy = (Double)(p2.Y - p1.Y) ;
      return Convert.ToDecimal(Math.Sqrt(dx * dx + dy * dy)) ;
    }

    /// <summary>
    /// Кратчайшее расстояние от точки до отрезка (концы отрезка включены).
    /// </summary>
    public static decimal DistancePointToSegment( NavigatorPoint thePoint, NavigatorSegment theSegment )
    {
      NavigatorPoint a = theSegment.theBegin ;
      NavigatorPoint b = theSegment.theEnd ;
      decimal dx = b.X - a.X ;
      decimal dy = b.Y - a.Y ;
      decimal len2 = dx * dx + dy * dy ;
      if ( len2 == 0 )
        return DistancePointToPoint(thePoint, a) ;

      // проекция точки на прямую, ограниченная концами отрезка
      decimal t = ((thePoint.X - a.X) * dx + (thePoint.Y - a.Y) * dy) / len2 ;
      t = Math.Max(0, Math.Min(1, t)) ;
      return DistancePointToPoint(thePoint, new NavigatorPoint(a.X + t * dx, a.Y + t * dy)) ;
    }

    /// <summary>
    /// Модуль разности двух моментов времени в целых секундах.
    /// </summary>
    public static int DateTimeDistanceModule( DateTime t1, DateTime t2 )
    {
      return (int)Math.Abs((t1 - t2).TotalSeconds) ;
    }

    private static Double ToRadian( decimal v )
    {
      return (Double)v * Math.PI / 180 ;
    }
  }
}
