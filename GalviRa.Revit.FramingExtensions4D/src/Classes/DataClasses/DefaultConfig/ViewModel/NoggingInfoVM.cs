using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// One nogging row; its number (from 1) tells several rows apart.
    /// </summary>
    public class NoggingInfoVM : RuleParameterProviderBase
    {
        private static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] RomanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        public int Index { get; set; }

        /// <summary>
        /// " IV" for 4; blank for an index below 1.
        /// </summary>
        public string GetRomanNumberFromIndex(int index)
        {
            string res = "";
            for (int i = 0; i < RomanValues.Length; i++)
            {
                while (index >= RomanValues[i])
                {
                    res += RomanDigits[i];
                    index -= RomanValues[i];
                }
            }
            return res.Length == 0 ? "" : " " + res;
        }
    }
}
