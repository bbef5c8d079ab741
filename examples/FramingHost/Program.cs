/*
 * Runs a console walk-through of a framing command's lifecycle. It builds a document holding one
 * wall, gives the framing tool its definition and activates it, then calls the startup helpers
 * that a command calls first. It reports the folders and file locations those helpers set up,
 * marking which folders existed beforehand. It then opens the command's transaction group and
 * transaction, commits both and runs the end-of-command actions. Order matters: the folder
 * snapshot is taken before startup, and the transaction commits before its group.
 */
using System;
using System.IO;
using System.Linq;
using Ac.Revit.FramingIntegration;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GalviRa.Revit.FramingExtensions4D;
using GalviRa.Revit.FramingExtensions4D.Classes.StartUp;
using GalviRa.Utilities.AppDomainUtils;

namespace FramingHost
{
    /// <summary>
    /// Plays the host: activates the framing tool, then runs what a framing command runs at its
    /// start and end on a stand-in model. Arguments: [--imperial] [library folder].
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            bool imperial = args.Contains("--imperial");
            // The first argument other than "--imperial" is the library folder, and later ones are
            // ignored; for example, {"--imperial", "Lib"} gives imperial units and library "Lib",
            // while no arguments give metric units and a "FramingHost Library" folder under the
            // temp path.
            string libraryLocation = args.FirstOrDefault(a => a != "--imperial")
                                     ?? Path.Combine(Path.GetTempPath(), "FramingHost Library");

            var application = new Application();
            var doc = new Document
            {
                Title = imperial ? "Imperial wall" : "Metric wall",
                DisplayUnitSystem = imperial ? DisplayUnit.IMPERIAL : DisplayUnit.METRIC
            };
            // The wall runs from the origin to (20, 0, 0), so its location curve is 20 document
            // units long along X.
            doc.Add(new Element
            {
                Name = "Wall",
                Location = new LocationCurve(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(20, 0, 0)))
            });
            var uiDoc = new UIDocument(doc, new UIApplication(application));

            var definition = new FramingToolDefinition
            {
                ToolFolderName = "Wall Framing",
                HelpUrl = "https://www.example.com/wall-framing/help",
                LibraryLocation = libraryLocation,
                DisplayName = "Wall Framing",
                VersionMajor = 24
            };
            IFramingTool tool = new FramingTool();
            // The definition is set before Activate, so the tool is given its folders and names
            // when it is activated.
            tool.Definition = definition;
            Print("Document", doc.Title + " (" + doc.DisplayUnitSystem + ")");
            Print("Tool activated", tool.Activate().ToString());

            var settingsRoot = ApplicationData.GetApplicationData();
            // Lists every nested folder under the settings root before startup runs, so
            // PrintFolder can tell folders created by startup from older ones; a missing root
            // gives an empty list, and then every folder counts as new.
            var foldersBefore = Directory.Exists(settingsRoot)
                ? Directory.GetDirectories(settingsRoot, "*", SearchOption.AllDirectories)
                : new string[0];

            string workshopConfigPath = FramingStartupUtils.InitalizeAppDomain(doc, definition, definition);
            FramingStartupUtils.SetOptimizationFlags();

            Print("Workshop configuration", workshopConfigPath);
            PrintFolder("User settings", "PelreLiaRevitBidExtentionsD5.SpecialFolderForUserSpecificFiles", foldersBefore);
            PrintFolder("Window settings", "PelreLiaRevitBidExtentionsD5.SpecialFolderForUserSpecificFiles.Window", foldersBefore);
            PrintFolder("Main tool user settings", "PelreLiaRevitBidExtentionsD5.MainTool.SpecialFolderForUserSpecificFiles", foldersBefore);
            Print("Unit prefix", GLOBAL_PARAMETERS.CONF_PREFIX + " (" + GLOBAL_PARAMETERS.CONF_PREFIX_SHORT + ")");
            Print("Main library files", FramingStartupUtils.GetMainLibraryFilesLocation());
            Print("Grid and gravity point files", FramingStartupUtils.GetWorkshopGridAndGravityPointMainLibraryFilesLocation());

            TransactionGroup group = null;
            Transaction transaction = null;
            // The group and transaction start out null and are filled through the ref arguments.
            var failureOptions = FramingStartupUtils.InitAndStartTransaction(uiDoc, ref group, ref transaction, "Frame wall", "Frame", definition.DisplayName);
            Print("Transaction group", group.GetName() + ", " + group.GetStatus());
            Print("Transaction", transaction.GetName() + ", " + transaction.GetStatus()
                              + ", failures preprocessor " + failureOptions.GetFailuresPreprocessor().GetType().Name);
            // The transaction is committed before the group that holds it, so the group is closed
            // with nothing left open inside it.
            transaction.Commit();
            group.Commit();
            Print("After commit", "transaction " + transaction.GetStatus() + ", group " + group.GetStatus());

            FramingStartupUtils.CommandEndedActions();
            Print("Command ended", "done");
            return 0;
        }

        /// <summary>
        /// Reads a folder path stored under the key during startup and prints it with whether it
        /// existed before startup and how many files it holds.
        /// </summary>
        private static void PrintFolder(string caption, string key, string[] foldersBefore)
        {
            string folder = ConfigAppDomain.GetValue(key, "");
            // Compares exact path strings, so the same folder written differently from the
            // snapshot entry reads as "new".
            string state = foldersBefore.Contains(folder) ? "already there" : "new";
            // Counts only the files directly in the folder, not those in sub-folders; a folder
            // that does not exist counts 0.
            int files = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
            Print(caption, folder + " (" + state + ", " + files + " files)");
        }

        private static void Print(string caption, string value)
        {
            // Pads the caption and colon to 31 characters so values line up, e.g. "Grid and
            // gravity point files:" (29 characters) gets 2 spaces; a longer caption is not cut.
            Console.WriteLine((caption + ":").PadRight(31) + value);
        }
    }
}
