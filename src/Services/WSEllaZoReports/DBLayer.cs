using System;

namespace Navigator.Brivetia.DBLayer
{
  /// <summary>
  /// Биты состояния GPS в позиции терминала АСКА (Position_GPSStatus), под маской 131:
  /// 1 - приёмник включён, 2 - координаты достоверны, 128 - позиция повторена из памяти.
  /// </summary>
  public enum ASKA_GPS_Status
  {
    Off = 0,
    On = 3,
  }
}
