using System;
using Navigator.Brivetia.Services.WSEllaZoReports;

namespace Navigator.Brivetia.Services.MoveFunctions
{
  /// <summary>
  /// Состояние шлейфа охранной зоны (линия зажигания двигателя).
  /// </summary>
  public enum LineGuardZoneState
  {
    Off = 0,
    On = 1,
  }

  public class NavigatorPoint : Navigator.Brivetia.NavigatorPoint
  {
  }

  /// <summary>
  /// Позиция истории движения: скорость (км/ч), признак длительной стоянки (StopPoint),
  /// проекция Гаусса-Крюгера и пробег в метрах от первой позиции истории.
  /// </summary>
  public class MoveAreaItemType : CarPositionType
  {
    public Guid Position_GUID ;
    public decimal Distance ;
    public LineGuardZoneState EngineStatus ;

    public DateTime Position_DateTime
    {
      get { return PositionDateTime ; }
    }

    public Navigator.Brivetia.NavigatorPoint GetGaussPoint()
    {
      return new Navigator.Brivetia.NavigatorPoint(Gauss.X, Gauss.Y) ;
    }
  }
}
