/*
 * Checks that ApplicationData.SetLibraryPaths replaces the entries keyed by the given name and by
 * T4R Lib with a single T4B Lib entry holding the latest path, leaving other entries alone, and
 * that RemoveFromLibraryPath takes that entry out again.
 */
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using GalviRa.Utilities.AppDomainUtils;
using Xunit;

namespace GalviRa.Tests.Utilities
{
    public class LibraryPathsTests
    {
        [Fact]
        public void LibraryPathKeepsOnlyTheT4BEntry()
        {
            var host = new Application();
            host.SetLibraryPaths(new Dictionary<string, string> { { "Lib", "a" }, { "T4R Lib", "b" }, { "Other", "c" } });
            var application = new UIControlledApplication(new ControlledApplication(host));

            ApplicationData.SetLibraryPaths(application, "Lib", "/lib");
            // A second call overwrites the path, leaving one entry.
            ApplicationData.SetLibraryPaths(application, "Lib", "/lib2");
            Assert.Equal(new Dictionary<string, string> { { "Other", "c" }, { "T4B Lib", "/lib2" } }, host.GetLibraryPaths());

            ApplicationData.RemoveFromLibraryPath(application, "Lib");
            Assert.Equal(new Dictionary<string, string> { { "Other", "c" } }, host.GetLibraryPaths());
        }
    }
}
