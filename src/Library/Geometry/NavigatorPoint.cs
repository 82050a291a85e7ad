using System;

namespace Navigator.Brivetia
{
  /// <summary>
  /// Точка на плоскости (или пара широта/долгота) в decimal.
  /// </summary>
  public class NavigatorPoint
  {
    public decimal X ;
    public decimal Y ;

    public NavigatorPoint()
    {
    }

    public NavigatorPoint( decimal x, decimal y )
    {
      X = x ;
      Y = y ;
    }
  }
}
