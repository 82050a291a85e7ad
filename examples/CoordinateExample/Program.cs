/*
 * Parses a latitude and a longitude in degrees from the two command-line arguments and prints what
 * CoordinateProcessor gives for them. It prints the plane coordinates from both projection
 * methods, the GOST point converted back to latitude and longitude, and the base meridian. It also
 * prints one sample conversion that does not use the input.
 */
using System;
using System.Globalization;
using Navigator.Brivetia.Library.Calculator;

// Пример: координаты Гаусса-Крюгера для точки, заданной широтой и долготой (градусы).
// mono CoordinateExample.exe 55.75 37.6
class Program
{
    static int Main(string[] args)
    {
        // Any other argument count prints the usage line and ends with exit code 1 without
        // parsing.
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: CoordinateExample <latitude> <longitude>");
            return 1;
        }
        // The invariant culture makes "55.75" parse with a dot on any system locale. Text that is
        // not a number throws here, and nothing is printed.
        decimal theLatitude = decimal.Parse(args[0], CultureInfo.InvariantCulture);
        decimal theLongitude = decimal.Parse(args[1], CultureInfo.InvariantCulture);
        // The point is built with longitude before latitude, the reverse of the argument order.
        AngularPoint theAngular = new AngularPoint(theLongitude, theLatitude);

        CoordinateProcessor theProcessor = new CoordinateProcessor();
        PlainPoint theGOST = theProcessor.AngularToPlainGOST(theAngular);
        PlainPoint thePlain = theProcessor.AngularToPlain(theAngular);
        // This converts the GOST result back, so the printed latitude and longitude can be checked
        // against the input.
        AngularPoint theBack = theProcessor.PlainToAngular(theGOST);

        Console.WriteLine("AngularToPlainGOST: X (easting) = {0:F3}, Y (northing) = {1:F3}", theGOST.X, theGOST.Y);
        Console.WriteLine("AngularToPlain:     X (easting) = {0:F3}, Y (northing) = {1:F3}", thePlain.X, thePlain.Y);
        Console.WriteLine("PlainToAngular:     latitude = {0:F6}, longitude = {1:F6}", theBack.Latitude, theBack.Longitude);
        Console.WriteLine("CalcBaseMeridian:   {0}", CoordinateProcessor.CalcBaseMeridian(theLongitude));
        Console.WriteLine("GetBaseMeridian (AxisMeridian.Ufa): {0}", new CoordinateProcessor(AxisMeridian.Ufa).GetBaseMeridian(theLongitude));
        Console.WriteLine("FromDUToGratuate(18000): {0}", CoordinateProcessor.FromDUToGratuate(18000));
        return 0;
    }
}
