/*
 * Stores and reads named string settings in data slots of the current AppDomain, so values set
 * once, for example by InitAppDomain at startup, are visible to any code in the same domain,
 * including the path builders in ApplicationData. SetValue and GetValue are the only access
 * points, and most other members wrap one fixed key. Failures are swallowed on both sides: a
 * failed write leaves the slot unchanged, and a failed or empty read returns the caller's default.
 */
using System;
using Ac.Gui.Controls;
using Ac.Products;

namespace GalviRa.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// Key for the desired language. The field is public, not readonly and read at each call,
        /// so reassigning it changes which slot SetDesiredLanguage and GetDesiredLanguage use.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsD5.LibraryPathFull", "").ToString();
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsD5.LibraryPath", path);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shares its key with SetComponentLibaryPath; an unset slot gives an empty string.
        /// </summary>
        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsD5.LibraryPath", "").ToString();
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("GalviRa.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("GalviRa.Domain.LibraryPath", "").ToString();
            }
            catch
            {
            }
            return "";
        }


        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "").ToString();
            }
            catch
            {
            }
            return "";
        }



        /// <summary>
        /// Stores value under code for the whole AppDomain. A later call with the same code
        /// overwrites it, and errors are swallowed.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the slot's value as a string when it is set; a null slot or any exception yields
        /// defaulValue. Callers rely on this to chain lookups, as ApplicationData does for its
        /// sub-product override key.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object value = AppDomain.CurrentDomain.GetData(code);
                if (value != null) return value.ToString();
                return defaulValue;
            }
            catch
            {
            }
            return defaulValue;
        }

        /// <summary>
        /// Stores the language, the help URL and the product and sub-product names that
        /// ApplicationData builds its folders from, calls Ac.ProgressBar.Progress.HideCancelButton,
        /// then clears the active function. An exception silently stops the remaining steps, so a
        /// throw from HideCancelButton leaves the active function as it was.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductD5, string ApplicationData_SubProductD5, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsD5.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsD5.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductD5", ApplicationData_ProductD5);
                SetValue("ApplicationData_SubProductD5", ApplicationData_SubProductD5);
                Ac.ProgressBar.Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsD5.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the four-value setup, then stores the display name; the name is stored even if the
        /// setup swallowed an error.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductD5, string ApplicationData_SubProductD5, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductD5, ApplicationData_SubProductD5, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsD5.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsD5.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsD5.ComponentDisplayName", "").ToString();
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsD5.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsD5.ActiveFunction", "").ToString();
        }

        /// <summary>
        /// Falls back to its literal default when the slot is unset.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsD5.ComponentName", "tools4revit").ToString();
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsD5.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsD5.DisplayVersion", "").ToString();
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsD5.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsD5.ProgramDataForlder", "").ToString();
        }
  
        /// <summary>
        /// Keys read by GetPanelNameBySmartDock and GetDockVendorDomainValue; both fields are
        /// mutable and read at call time.
        /// </summary>
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Opens the configured help URL through HttpLinkLauncher; any exception from the lookup or
        /// the launch is swallowed.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string helpUrl = GetHelpUrl();
                if (helpUrl != null)
                {
                    HttpLinkLauncher.OpenLink(helpUrl);
                }
            }
            catch (Exception)
            {

            }
            
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsD5.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }
            return "";
        }

        public static string GetHelpAdress(Component component)
        {
            try
            {
                // Looks up the component's AppGuid parameter and reads the slot named by its value
                // followed by HelpUrl; example: AppGuid abc reads the key abcHelpUrl. Empty or
                // missing values and any exception give an empty string.
                Parameter appGuild = component.Parameters.Find(x => x.Key == "AppGuid");
                if (appGuild != null && !string.IsNullOrWhiteSpace(appGuild.Value))
                {
                    string url = GetValue(appGuild.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(url)) return url;
                }
            }
            catch
            {
                
            }
            return string.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // Blank or null input is stored as en, so this setter never writes an empty language.
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage)) twoLetterIsoLanguage = "en";
            SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(ConfigAppDomain.DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
