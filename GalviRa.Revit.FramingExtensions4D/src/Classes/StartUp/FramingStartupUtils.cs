/*
 * Prepares process-wide state before a framing command runs and resets it afterwards. The three
 * InitalizeAppDomain overloads all end in the eight-argument one. It clears the global cache, sets
 * static flags and registers the app domain. It then stores library and per-user folder paths as
 * string keys in ConfigAppDomain and picks the metric or imperial prefixes from the document's
 * display units. InitAndStartTransaction opens a transaction group and then a transaction, sharing
 * its failure options through GlobalTransaction.FailOpt, and CommandEndedActions clears the static
 * state once the command ends.
 */
using System;
using System.Runtime.Caching;
using Ac.ProgressBar;
using Ac.Revit.FramingIntegration;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GalviRa.Revit.Extentions.InsertElements;
using GalviRa.Revit.Extentions.Utilities;
using GalviRa.Revit.FramingExtensions4D.Classes;
using GalviRa.Revit.FramingExtensions4D.Classes.Cache;
using GalviRa.Revit.FramingExtensions4D.Classes.Library;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;
using GalviRa.Revit.FramingExtensions4D.Classes.WorkShop;
using GalviRa.Revit.FramingExtensions4D.Properties;
using GalviRa.Revit.WPFStyles.Converters.tmp;
using GalviRa.Utilities;
using GalviRa.Utilities.AppDomainUtils;
using System.IO;

namespace GalviRa.Revit.FramingExtensions4D.Classes.StartUp
{
    public static class FramingStartupUtils
    {
        /// <summary>
        /// Folder names, help link, library location and display name come from the current tool,
        /// while the major version and main-tool display name come from the main tool definition.
        /// </summary>
        public static string InitalizeAppDomain(Document doc, IFramingToolDefinition currentToolDefinition, FramingToolDefinition mainToolDefinition)
        {
            return InitalizeAppDomain(doc,
                                      currentToolDefinition.ParentFolderName,
                                      currentToolDefinition.ToolFolderName,
                                      currentToolDefinition.HelpUrl,
                                      currentToolDefinition.LibraryLocation,
                                      currentToolDefinition.DisplayName,
                                      mainToolDefinition.VersionMajor,
                                      mainToolDefinition.DisplayName);
        }


        /// <summary>
        /// Uses the ApplicationData_ProductD5 resource as the parent folder and passes
        /// componentDisplayName twice, so the component also serves as its own main tool.
        /// </summary>
        public static string InitalizeAppDomain(Document doc, string toolFolderName, string helpUrl, string installedComponentLibraryLocation, string componentDisplayName, int versionMajor)
        {
            return InitalizeAppDomain(doc, Resources.ApplicationData_ProductD5, toolFolderName, helpUrl, installedComponentLibraryLocation, componentDisplayName, versionMajor, componentDisplayName);
        }

        public static string InitalizeAppDomain(Document doc, string parentFolderName, string toolFolderName, string helpUrl, string installedComponentLibraryLocation, string componentDisplayName, int versionMajor, string mainToolDisplayName)
        {
            // The cache is cleared first so that entries cached during an earlier run are not
            // reused for this document.
            GlobalCache.CacheManager.Clear();

            UniqueComparer.IsFramingTool = true;
            GLOBAL_SETTINGS.UseFramingDimensioningSystem = true;

            // Registration and SetComponentName must come before the user-folder steps, because
            // InitUserSpecificFolders reads the component display name set here.
            ConfigAppDomain.InitAppDomain(Ac.Mui.Localization.Language, parentFolderName, toolFolderName, helpUrl, componentDisplayName);
            ConfigAppDomain.SetComponentName(componentDisplayName);

            ConfigAppDomain.SetValue("ApplicationData_SubProductD5_HACK", Path.Combine(ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder(), "Workshop Configurations"));

            // The library location depends on the document's display unit system, and this value
            // is also the method's return value.
            var  workshopConfigPath = LibraryUtilities.GetLibraryLocation(doc.DisplayUnitSystem, installedComponentLibraryLocation, false);

            InitalizeLibraryTypeByMetricImperial(doc);


            // Both paths are stored with a trailing backslash; for example, a location of C:\Lib
            // is stored as C:\Lib\.
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsD5.LibraryPathFull", workshopConfigPath + "\\");
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsD5.LibraryPath", installedComponentLibraryLocation + "\\");

            // The year string is built by concatenation; for example, a versionMajor of 24 gives
            // "2024".
            InitUserSpecificFolders("20" + versionMajor);
            InitUserSpecificFoldersMainTool("20" + versionMajor, mainToolDisplayName);

            new BoolToVisibleOrHidden();

            return workshopConfigPath;
        }

        private static void InitUserSpecificFolders(string toolsRevitVersionYears)
        {
            // For example, a display name of "Wall" with year "2024" gives "Wall 2024 User
            // Settings", with a "Window Settings" subfolder inside it.
            var newFolderName = GalviRa.Utilities.AppDomainUtils.ConfigAppDomain.GetComponentDisplayName() + " " + toolsRevitVersionYears + " User Settings";
            var folderToolWindowOptions = System.IO.Path.Combine(newFolderName,
                           "Window Settings");


            var folderUserSpecificFilesWindow = GalviRa.Utilities.AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder(
                folderToolWindowOptions, false);

            var folderUserSpecificFiles = GalviRa.Utilities.AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder(
                newFolderName, false);


            // When the versioned folder is missing but the unversioned "<name> User Settings"
            // folder exists, the old folder is copied in full into the new one, so settings carry
            // over to the new version.
            if (!GalviRa.Utilities.InputOutputUtilities.DirectoryExists(folderUserSpecificFiles))
            {
                var oldFolder = GalviRa.Utilities.AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder(GalviRa.Utilities.AppDomainUtils.ConfigAppDomain.GetComponentDisplayName() + " User Settings", false);
                if (GalviRa.Utilities.InputOutputUtilities.DirectoryExists(oldFolder))
                {
                    InputOutputUtilities.CreateDirectory(folderUserSpecificFiles);
                    InputOutputUtilities.CopyDirectoryAndSubDirectories(oldFolder, folderUserSpecificFiles, true, "*.*");
                }
            }

            // The same folders are requested again with true, and only after the migration step
            // above.
            GalviRa.Utilities.AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder(folderToolWindowOptions, true);
            GalviRa.Utilities.AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder(newFolderName, true);

            GalviRa.Utilities.AppDomainUtils.ConfigAppDomain.SetValue(
                "PelreLiaRevitBidExtentionsD5.SpecialFolderForUserSpecificFiles", folderUserSpecificFiles);

            GalviRa.Utilities.AppDomainUtils.ConfigAppDomain.SetValue(
                "PelreLiaRevitBidExtentionsD5.SpecialFolderForUserSpecificFiles.Window", folderUserSpecificFilesWindow);

        }


        /// <summary>
        /// Handles only the main tool's versioned folder, with no window subfolder and no migration
        /// from an unversioned folder.
        /// </summary>
        private static void InitUserSpecificFoldersMainTool(string toolsRevitVersionYears,
            string mainToolComponentDisplayName)
        {
            var newFolderName = mainToolComponentDisplayName + " " + toolsRevitVersionYears + " User Settings";

            var folderUserSpecificFiles = ApplicationData.GetApplicationDataAndToolFolder(
                newFolderName, false);

            ApplicationData.GetApplicationDataAndToolFolder(newFolderName, true);

            ConfigAppDomain.SetValue(
                "PelreLiaRevitBidExtentionsD5.MainTool.SpecialFolderForUserSpecificFiles",
                folderUserSpecificFiles);
        }

        public static void InitalizeLibraryTypeByMetricImperial(Document doc)
        {
            if (doc == null)
                return;

            // Only IMPERIAL selects the imperial prefixes; every other display unit system falls
            // through to the metric prefixes.
            if (doc.DisplayUnitSystem == DisplayUnit.IMPERIAL)
            {
                GLOBAL_PARAMETERS.CONF_PREFIX = "Imperial";
                GLOBAL_PARAMETERS.CONF_PREFIX_SHORT = "I";
                GLOBAL_PARAMETERS.DUT = doc.DisplayUnitSystem;
                ConfigAppDomain.SetComponentLibraryUnitType("Imperial");
            }
            else
            {
                GLOBAL_PARAMETERS.CONF_PREFIX = "Metric";
                GLOBAL_PARAMETERS.CONF_PREFIX_SHORT = "M";
                GLOBAL_PARAMETERS.DUT = doc.DisplayUnitSystem;
                ConfigAppDomain.SetComponentLibraryUnitType("Metric");
            }
        }

        public static FailureHandlingOptions InitAndStartTransaction(UIDocument uiDoc, ref TransactionGroup transGroup,
            ref Transaction tr, string transactionName, string action, string toolDisplayName)
        {
            // Removes the custom default family-load path before any transaction opens.
            new CustomLoadFamilyDefaultPath(uiDoc.Application.Application).Remove();

            // The group is started under the tool name and the transaction under transactionName;
            // both are handed back through ref for the caller to finish.
            transGroup = new TransactionGroup(uiDoc.Document);
            transGroup.Start(toolDisplayName);

            tr = new Transaction(uiDoc.Document);

            var failOpt = GetFailureHandlingOptions(tr);
            // The failure options are attached before Start, and the same object is published to
            // GlobalTransaction.FailOpt for other code to reuse.
            tr.SetFailureHandlingOptions(failOpt);

            tr.Start(transactionName);

            GlobalTransaction.FailOpt = failOpt;

            return failOpt;
        }

        public static FailureHandlingOptions GetFailureHandlingOptions(Transaction tr)
        {
            return InitFailureHandlingOptions(tr.GetFailureHandlingOptions());
        }

        public static FailureHandlingOptions InitFailureHandlingOptions(FailureHandlingOptions failOpt)
        {
            // Every transaction set up through this method gets a new FramingFailuresPreprocessor,
            // and failures are cleared when the transaction is rolled back instead of being kept.
            failOpt.SetFailuresPreprocessor(new FramingFailuresPreprocessor());
            failOpt.SetClearAfterRollback(true);
            return failOpt;
        }

        public static void SetFailureHandlingOptions(Transaction tr, FailureHandlingOptions failOpt)
        {
            // Any exception from setting the options is swallowed, so the caller continues with
            // the transaction's current options.
            try
            {
                tr.SetFailureHandlingOptions(failOpt);
            }
            catch
            {
            }
        }


        public static void SetOptimizationFlags()
        {
            // Turns off refreshing and replaces regeneration with rollback in two classes, while
            // keeping set-extended, join handling, center and section-rotation parameters and
            // commits enabled.
            GLOBAL_SETTINGS.TRY_TO_REFRESH_AFTER_ASSIGNING_CURVE = false;

            GLOBAL_SETTINGS.ENABLE_PARAMETER_CACHE = true;


            GLOBAL_SETTINGS.OPTIMIZATION_DISABLE_REFRESH = true;
            GLOBAL_SETTINGS.OPTIMIZATION_DISABLE_SET_EXTENDED = false;
            GLOBAL_SETTINGS.OPTIMIZATION_DISABLE_DISSALLOW_JOINS = false;
            OpeningProfilesUtilities.OPTIMIZATION_REPLACE_REGENERATE_WITH_ROLLBACK = true;
            GeometryAnalyzer.Analyzers.BaseProfileManager.OPTIMIZATION_REPLACE_REGENERATE_WITH_ROLLBACK = true;
            GLOBAL_SETTINGS.OPTIMIZATION_DISABLE_CENTER_PARAMETRS = false;
            GLOBAL_SETTINGS.OPTIMIZATION_DISABLE_SECTION_ROTATION_PARAMETER = false;
            GlobalTransaction.OPTIMIZATION_DISABLE_COMMIT = false;

        }

        public static string GetMainLibraryFilesLocation()
        {
            // Resolves to <unit-specific library path>\Library\<MainFamilies>.
            return Path.Combine(ConfigAppDomain.GetComponentLibaryPathToMetricOrImperial(), "Library", LoadFramingTypesFromLibraryService.MainFamilies);
        }

        public static string GetWorkshopGridAndGravityPointMainLibraryFilesLocation()
        {
            // Only wood walls use the separate grid and gravity-point family folder; every other
            // case shares the main library folder.
            if (GLOBAL_STATE.IsWoodWall())
            {
                return Path.Combine(ConfigAppDomain.GetComponentLibaryPathToMetricOrImperial(), "Library", LoadFramingTypesFromLibraryService.GravityPointAndGridFamilies);
            }
            else
            {
                return GetMainLibraryFilesLocation();
            }
        }

        public static void CommandEndedActions()
        {
            // Clears the static document, caches, parameter persistor and assembly callback, then
            // hides the progress bar. An exception stops the remaining steps without being
            // reported.
            try
            {
                GLOBAL_SETTINGS.SetStaticDocument(null);
                GLOBAL_SETTINGS.GlobalBeamsCache = null;
                GLOBAL_SETTINGS.GlobalDetailsStatic = null;
                GLOBAL_STATE.ResetParameterPersistor();
                GLOBAL_STATE.CreateAssemblyCalback = null;

                if (Progress.IsShown)
                    Progress.Hide(true);
            }
            catch
            {

            }

        }

    }
}
