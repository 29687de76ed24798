namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// Allows the conversion of common measuring units to either PDF points, inches or millimeters.
    /// This class cannot be inherited.
    /// </summary>
    public class UnitConverter
    {
        #region Public Methods

        /// <summary>
        /// Converts a value from PDF points to inches.
        /// </summary>
        /// <param name="size">The custom unit value to convert to inches.</param>
        /// <returns>Returns the specified value in inches.</returns>
        public static double PointsToInches(double size)
        {
            return size / 72;
        }

        /// <summary>
        /// Converts a value from PDF points to millimeters.
        /// </summary>
        /// <param name="size">The custom unit value to convert to millimeters.</param>
        /// <returns>Returns the specified value in millimeters.</returns>
        public static double PointsToMillimeters(double size)
        {
            return size / 2.8346456692913385826771653543307;
        }

        /// <summary>
        /// Converts a value from inches to PDF points.
        /// </summary>
        /// <param name="size">The custom unit value to convert to PDF points.</param>
        /// <returns>Returns the specified value in PDF points.</returns>
        public static double InchesToPoints(double size)
        {
            return size * 72;
        }

        /// <summary>
        /// Converts a value from millimeters to PDF points.
        /// </summary>
        /// <param name="size">The custom unit value to convert to PDF points.</param>
        /// <returns>Returns the specified value in PDF points.</returns>
        public static double MillimetersToPoints(double size)
        {
            return size * 2.8346456692913385826771653543307;
        }

        #endregion
        private UnitConverter()
        {
        }
    }
}
