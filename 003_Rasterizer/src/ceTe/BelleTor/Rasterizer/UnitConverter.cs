/*
 * Static conversions between points, inches and millimeters at 72 points per inch; the private
 * constructor keeps the class from being instantiated.
 */
namespace ceTe.BelleTor.Rasterizer
{
    public class UnitConverter
    {
        private UnitConverter()
        {
        }

        static public double PointsToInches(double size)
        {
            return size / 72;
        }

        /// <summary>
        /// Uses 72 / 25.4 points per millimeter, so 72 points gives 25.4 mm.
        /// </summary>
        static public double PointsToMillimeters(double size)
        {
            return size / 2.8346456692913384;
        }

        static public double InchesToPoints(double size)
        {
            return size * 72;
        }

        static public double MillimetersToPoints(double size)
        {
            return size * 2.8346456692913384;
        }
    }
}
