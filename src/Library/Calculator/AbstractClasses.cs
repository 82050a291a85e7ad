/*
 * Holds a two-coordinate decimal point in one base class and exposes it under two sets of names. X
 * and Y serve plane points, and Longitude and Latitude serve angular ones; both sets read and
 * write the same two protected fields.
 */
using Navigator.Brivetia.Library.Calculator;

namespace Navigator.Brivetia.Library.Calculator
{
  public class AbstractPoint
  {
        protected decimal __x ;
        protected decimal __y ;

        public AbstractPoint()
        {
          __x = 0 ;
          __y = 0 ;
        }

        public AbstractPoint( decimal x, decimal y )
        {
          __x = x ;
          __y = y ;
        }
  }

  public class PlainPoint : AbstractPoint
  {
    public decimal X
    {
      get { return __x ; } 
      set { __x = value ; }
    }
   public decimal Y
    {
      get { return __y ; } 
      set { __y = value ; }
    }

    public PlainPoint() : base() 
    {
    }

    public PlainPoint( decimal x, decimal y ) : base(x,y)
        {
        }

    /// <summary>
    /// new decimal(double) throws OverflowException for NaN, infinity or values outside decimal's
    /// range, so such doubles fail here instead of producing a point.
    /// </summary>
    public PlainPoint( double x, double y ) : base(new decimal(x), new decimal(y))
    {
    }
  }

  public class AngularPoint : AbstractPoint
  {
    public decimal Longitude
    {
      get { return __x ; } 
      set { __x = value ; }
    }
    public decimal Latitude
    {
      get { return __y ; } 
      set { __y = value ; }
    }

    public AngularPoint() : base() 
    {
    }

    /// <summary>
    /// Longitude comes first and is stored in the x field, latitude in y; the double overload keeps
    /// that order.
    /// </summary>
    public AngularPoint( decimal longitude, decimal latitude ) : base(longitude,latitude)
    {
    }

    public AngularPoint( double longitude, double latitude ) : base(new decimal(longitude), new decimal(latitude))
    {
    }
  }
}
