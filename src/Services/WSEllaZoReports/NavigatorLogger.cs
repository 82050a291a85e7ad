using System;

namespace Navigator.Brivetia.Services.WSEllaZoReports
{
  /// <summary>
  /// Журнал работы сервиса: стандартный поток ошибок, который сохраняет хост.
  /// </summary>
  public static class NavigatorLogger
  {
    public static void MethodError(Exception e, String theMethod)
    {
      Console.Error.WriteLine("{0:s} {1}: {2}{3}{4}", DateTime.Now, theMethod, MessageLibrary.GetMessage(0), Environment.NewLine, e) ;
    }
  }
}
