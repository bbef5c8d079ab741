using System;
using System.IO;
using GalviRa.Utilities.AppDomainUtils;

namespace GalviRa.Revit.FramingExtensions4D.ErrorLogUtils
{
    public static class ErrorLogger
    {
        /// <summary>
        /// Appends the time and the exception to ErrorLog.txt in the tool's application-data
        /// folder. Never throws, since it is called from catch blocks.
        /// </summary>
        public static void LogError(Exception exception)
        {
            try
            {
                string folder = ApplicationData.GetApplicationDataAndToolFolder();
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "ErrorLog.txt"), DateTime.Now.ToString("s") + " " + exception + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}
