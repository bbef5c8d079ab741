namespace GalviRa.Utilities.Regression
{
    /// <summary>
    /// Selects which curve form a regression is fitted with.
    /// </summary>
    public enum RegressionType
    {
        /// <summary>
        /// Specifies linear regression (y = ax + b).
        /// </summary>
        Linear,

        /// <summary>
        /// Specifies logarithmic regression.
        /// </summary>
        Logarithmic,

        /// <summary>
        /// Specifies power regression.
        /// </summary>
        Power,
    }
}
