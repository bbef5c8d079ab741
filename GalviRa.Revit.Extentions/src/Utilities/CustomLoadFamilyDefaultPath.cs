using Autodesk.Revit.ApplicationServices;
using GalviRa.Utilities.AppDomainUtils;

namespace GalviRa.Revit.Extentions.Utilities
{
    /// <summary>
    /// The library path that a tool registers in the host application under its display name, so
    /// that the load-family dialog opens in the tool's library.
    /// </summary>
    public class CustomLoadFamilyDefaultPath
    {
        private readonly Application _application;

        public CustomLoadFamilyDefaultPath(Application application)
        {
            _application = application;
        }

        /// <summary>
        /// Drops the current component's entry, bare or with the "T4B " or "T4R " prefix, that
        /// ApplicationData.SetLibraryPaths writes. The map is written back only when something was
        /// removed, and any error is swallowed.
        /// </summary>
        public void Remove()
        {
            try
            {
                var displayName = ConfigAppDomain.GetComponentDisplayName();
                var libraryPaths = _application.GetLibraryPaths();
                bool pathChanged = false;
                foreach (var key in new[] { displayName, "T4B " + displayName, "T4R " + displayName })
                {
                    pathChanged |= libraryPaths.Remove(key);
                }
                if (pathChanged)
                {
                    _application.SetLibraryPaths(libraryPaths);
                }
            }
            catch
            {
            }
        }
    }
}
