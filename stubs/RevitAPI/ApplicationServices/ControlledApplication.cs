// Stand-in for the CAD host's API type Autodesk.Revit.ApplicationServices.ControlledApplication.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private readonly Application _application;

        /// <summary>
        /// Public here; the host's ControlledApplication has no public constructor.
        /// </summary>
        public ControlledApplication(Application application)
        {
            _application = application;
        }

        public IDictionary<string, string> GetLibraryPaths() => _application.GetLibraryPaths();

        public void SetLibraryPaths(IDictionary<string, string> paths) => _application.SetLibraryPaths(paths);
    }
}
