using System.IO;
using Autodesk.Revit.DB;
using GalviRa.Utilities.AppDomainUtils;

namespace GalviRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// The unit prefix of the current document and the configuration folders under the metric or
    /// imperial workshop configuration path.
    /// </summary>
    public static class GLOBAL_PARAMETERS
    {
        public static string CONF_PREFIX = "Metric";
        public static string CONF_PREFIX_SHORT = "M";
        public static DisplayUnit DUT = DisplayUnit.METRIC;

        public static string GetSplitPartsConfigPath()
        {
            return Path.Combine(ConfigAppDomain.GetComponentLibaryPathToMetricOrImperial(), "Split Parts Configurations");
        }

        public static string GetSplitSheathingPartsConfigPath()
        {
            return Path.Combine(ConfigAppDomain.GetComponentLibaryPathToMetricOrImperial(), "Split Sheathing Parts Configurations");
        }
    }
}
