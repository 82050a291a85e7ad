/*
 * Holds a segment as references to its two end points. The distance methods in NavigatorUtilities
 * treat both ends as part of the segment.
 */
using System;

namespace Navigator.Brivetia.Library
{
  /// <summary>
  /// Отрезок между двумя точками.
  /// </summary>
  public class NavigatorSegment
  {
    public NavigatorPoint theBegin ;
    public NavigatorPoint theEnd ;

    public NavigatorSegment( NavigatorPoint theBegin, NavigatorPoint theEnd )
    {
      this.theBegin = theBegin ;
      this.theEnd = theEnd ;
    }
  }
}
