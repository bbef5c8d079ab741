using System.IO;

namespace GalviRa.Utilities
{
    /// <summary>
    /// File and folder helpers shared by the tools.
    /// </summary>
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path) => Directory.Exists(path);

        public static void CreateDirectory(string path) => Directory.CreateDirectory(path);

        /// <summary>
        /// Deletes the file when it exists.
        /// </summary>
        public static void DeleteFile(string path)
        {
            if (File.Exists(path)) File.Delete(path);
        }

        /// <summary>
        /// Copies the files that match the pattern, in the folder and all its sub-folders, into the same
        /// structure below the destination.
        /// </summary>
        public static void CopyDirectoryAndSubDirectories(string sourceFolder, string destinationFolder, bool overwrite, string searchPattern)
        {
            Directory.CreateDirectory(destinationFolder);
            foreach (string file in Directory.GetFiles(sourceFolder, searchPattern))
                File.Copy(file, Path.Combine(destinationFolder, Path.GetFileName(file)), overwrite);
            foreach (string folder in Directory.GetDirectories(sourceFolder))
                CopyDirectoryAndSubDirectories(folder, Path.Combine(destinationFolder, Path.GetFileName(folder)), overwrite, searchPattern);
        }
    }
}
