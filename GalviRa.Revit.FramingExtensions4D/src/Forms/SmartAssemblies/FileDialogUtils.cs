using System.IO;
using System.Windows.Forms;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public static class FileDialogUtils
    {
        /// <summary>
        /// Opens a file dialog at the folder and file of currentPath; null when the user cancels.
        /// </summary>
        public static string BrowseForFile(string currentPath)
        {
            using (var dialog = new OpenFileDialog())
            {
                if (!string.IsNullOrWhiteSpace(currentPath))
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(currentPath);
                    dialog.FileName = Path.GetFileName(currentPath);
                }
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
