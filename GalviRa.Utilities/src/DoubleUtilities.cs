namespace GalviRa.Utilities
{
    /// <summary>
    /// Comparisons of lengths within a small tolerance, so rounding noise does not decide them.
    /// </summary>
    public static class DoubleUtilities
    {
        public const double Tolerance = 1e-6;

        public static bool IsLessOrEqual(double a, double b)
        {
            return a <= b + Tolerance;
        }

        public static bool IsMoreAndNotEqual(double a, double b)
        {
            return a > b + Tolerance;
        }
    }
}
