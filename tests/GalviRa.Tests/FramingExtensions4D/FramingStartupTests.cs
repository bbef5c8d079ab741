/*
 * Exercises framing startup on metric and imperial documents. InitalizeAppDomain picks the unit
 * library folder, sets the configuration prefixes and prepares the versioned user settings
 * folders. InitAndStartTransaction then opens a named transaction group and a transaction that
 * uses the framing failures preprocessor. The tests write static state such as GLOBAL_STATE, so
 * they sit in the GlobalState collection and restore the host type where they change it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using GalviRa.Revit.FramingExtensions4D;
using GalviRa.Revit.FramingExtensions4D.Classes;
using GalviRa.Revit.FramingExtensions4D.Classes.StartUp;
using GalviRa.Utilities.AppDomainUtils;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    /// <summary>
    /// xUnit does not run tests of one collection in parallel, so the static settings written here
    /// do not race with the other GlobalState tests.
    /// </summary>
    [Collection("GlobalState")]
    public class FramingStartupTests : IDisposable
    {
        /// <summary>
        /// A fresh name per test instance gives each test its own folder under roaming application
        /// data, which Dispose deletes.
        /// </summary>
        private readonly string _product = "GalviRa Tests " + Guid.NewGuid().ToString("N");
        private readonly string _library = Path.Combine(Path.GetTempPath(), "FramingStartupTests");

        private string ProductFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), _product);

        /// <summary>
        /// With VersionMajor 24, the user settings folder is named "Wall Framing 2024 User
        /// Settings", as the assertions below expect.
        /// </summary>
        private FramingToolDefinition Definition() => new FramingToolDefinition
        {
            ParentFolderName = _product, ToolFolderName = "Wall Framing", HelpUrl = "help", LibraryLocation = _library, DisplayName = "Wall Framing", VersionMajor = 24
        };

        public void Dispose()
        {
            if (Directory.Exists(ProductFolder)) Directory.Delete(ProductFolder, true);
        }

        [Fact]
        public void StartsACommandOnAMetricWall()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Wall_Frame;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            var app = new Application();
            // By the time the transaction has started, only the "T4B Wall Framing" entry is gone
            // from the application's library paths and "Other" remains.
            app.SetLibraryPaths(new Dictionary<string, string> { { "T4B Wall Framing", _library }, { "Other", "x" } });
            var doc = new Document();
            var definition = Definition();
            Assert.True(new FramingTool { Definition = definition }.Activate());

            // A new document counts as metric, so the returned library is the "Metric" subfolder
            // and the short prefix is "M".
            Assert.Equal(Path.Combine(_library, "Metric"), FramingStartupUtils.InitalizeAppDomain(doc, definition, definition));
            Assert.Equal("M", GLOBAL_PARAMETERS.CONF_PREFIX_SHORT);
            Assert.True(Directory.Exists(Path.Combine(ProductFolder, "Wall Framing 2024 User Settings", "Window Settings")));
            Assert.Equal(Path.Combine(_library, "Metric\\", "Library", "Gravity Point and Grid Families"),
                FramingStartupUtils.GetWorkshopGridAndGravityPointMainLibraryFilesLocation());

            TransactionGroup group = null;
            Transaction transaction = null;
            var options = FramingStartupUtils.InitAndStartTransaction(new UIDocument(doc, new UIApplication(app)), ref group, ref transaction, "Frame", "Frame", "Wall Framing");
            Assert.Equal(TransactionStatus.Started, transaction.GetStatus());
            Assert.Equal("Wall Framing", group.GetName());
            Assert.IsType<FramingFailuresPreprocessor>(transaction.GetFailureHandlingOptions().GetFailuresPreprocessor());
            // The failure handling options returned are the same object that is stored in
            // GlobalTransaction.FailOpt.
            Assert.Same(options, GlobalTransaction.FailOpt);
            Assert.Equal(new[] { "Other" }, app.GetLibraryPaths().Keys);
            // Called last, after the command's transaction group and transaction were started.
            FramingStartupUtils.CommandEndedActions();
        }

        [Fact]
        public void ImperialDocumentSelectsTheImperialLibraryWhichANullDocumentKeeps()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Floor_Frame;
            var definition = Definition();

            var path = FramingStartupUtils.InitalizeAppDomain(new Document { DisplayUnitSystem = DisplayUnit.IMPERIAL }, definition, definition);
            // Called with a null document after the imperial run, the library type stays imperial,
            // as the prefix and unit type checks show.
            FramingStartupUtils.InitalizeLibraryTypeByMetricImperial(null);

            Assert.Equal(Path.Combine(_library, "Imperial"), path);
            Assert.Equal("Imperial", GLOBAL_PARAMETERS.CONF_PREFIX);
            Assert.Equal("Imperial", ConfigAppDomain.GetComponentLibraryUnitType());
            // For a floor host, the grid and gravity point library location is the main library
            // location itself.
            Assert.Equal(FramingStartupUtils.GetMainLibraryFilesLocation(), FramingStartupUtils.GetWorkshopGridAndGravityPointMainLibraryFilesLocation());
            // Sets the host type back to walls for the other tests in the collection.
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Wall_Frame;
        }

        [Fact]
        public void UnversionedUserSettingsMoveOnlyIntoAMissingVersionedFolder()
        {
            var oldWindowFolder = Path.Combine(ProductFolder, "Wall Framing User Settings", "Window Settings");
            // An older, unversioned settings folder holds a file whose content shows which copy
            // ends up in the versioned folder.
            Directory.CreateDirectory(oldWindowFolder);
            File.WriteAllText(Path.Combine(oldWindowFolder, "w.xml"), "old");
            var definition = Definition();
            var copied = Path.Combine(ProductFolder, "Wall Framing 2024 User Settings", "Window Settings", "w.xml");

            FramingStartupUtils.InitalizeAppDomain(new Document(), definition, definition);
            Assert.Equal("old", File.ReadAllText(copied));

            File.WriteAllText(Path.Combine(oldWindowFolder, "w.xml"), "newer");
            // The versioned folder already exists now, so this second start does not copy again
            // and the newer content is not carried over.
            FramingStartupUtils.InitalizeAppDomain(new Document(), definition, definition);
            Assert.Equal("old", File.ReadAllText(copied));
        }

        [Fact]
        public void FailuresPreprocessorDeletesWarningsOnly()
        {
            var error = new FailureMessageAccessor(FailureSeverity.Error);
            var accessor = new FailuresAccessor(new[] { new FailureMessageAccessor(FailureSeverity.Warning), error });

            // The warning is deleted, the error is left in place, and processing continues.
            Assert.Equal(FailureProcessingResult.Continue, new FramingFailuresPreprocessor().PreprocessFailures(accessor));
            Assert.Equal(new[] { error }, accessor.GetFailureMessages());
        }
    }
}
