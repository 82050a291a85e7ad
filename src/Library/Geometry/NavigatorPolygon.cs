using System;
using System.Collections.Generic;

namespace Navigator.Brivetia.Library
{
  /// <summary>
  /// Многоугольник, заданный вершинами по порядку обхода.
  /// </summary>
  public class NavigatorPolygon
  {
    public List<NavigatorPoint> thePoints ;

    public NavigatorPolygon( List<NavigatorPoint> thePoints )
    {
      this.thePoints = thePoints ;
    }

    // проверяем, лежит ли точка внутри многоугольника (луч вдоль оси X)
    public Boolean IsPointInner( NavigatorPoint thePoint )
    {
      Boolean theResult = false ;
      for ( Int32 i = 0, j = thePoints.Count - 1 ; i < thePoints.Count ; j = i++ )
      {
        NavigatorPoint a = thePoints[i] ;
        NavigatorPoint b = thePoints[j] ;
        if ( (a.Y > thePoint.Y) != (b.Y > thePoint.Y) &&
             thePoint.X < (b.X - a.X) * (thePoint.Y - a.Y) / (b.Y - a.Y) + a.X )
        {
          theResult = !theResult ;
        }
      }
      return theResult ;
    }
  }
}
