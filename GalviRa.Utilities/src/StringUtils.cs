namespace GalviRa.Utilities
{
    public static class StringUtils
    {
        private const string InvalidFileNameChars = "<>:\"|?*";

        /// <summary>
        /// Replaces the characters that a file name may not hold with '_'. Folder separators stay, so a
        /// name may still carry its own sub-folders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            foreach (char c in InvalidFileNameChars)
                fileName = fileName.Replace(c, '_');
            return fileName;
        }
    }
}
