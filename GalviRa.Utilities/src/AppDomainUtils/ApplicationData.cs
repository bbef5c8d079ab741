/*
 * Resolves file and folder paths under the user's roaming or local application data folder,
 * creates missing folders along the way, and reads or writes XML files there through Serializer.
 * The product and sub-product folder names come from ConfigAppDomain.GetValue, with resource
 * defaults, so values stored in the AppDomain earlier (for example by InitAppDomain) redirect the
 * paths built from those keys. The file-name resolvers share one FileExistsAction policy that
 * decides whether an existing file is kept, deleted or bypassed with a numbered name. The XML
 * helpers resolve with Delete before writing and with None before reading. The Revit helpers at
 * the end keep a single library-path entry per display name in the controlled application.
 */
using System;
using System.IO;
using System.Windows.Controls;
using Ac.Products;
using GalviRa.Utilities.Properties;
using GalviRa.Utilities.SerializationUtils;
using Microsoft.Win32;

namespace GalviRa.Utilities.AppDomainUtils
{
    /// <summary>
    /// All members are static and the class keeps no state of its own. Folder names are read from
    /// ConfigAppDomain on each call, so a change to the AppDomain values takes effect on the next
    /// call.
    /// </summary>
    public class ApplicationData
    {
        
        /// <summary>
        /// Policy for a file that already exists at the resolved path. None returns the path and
        /// leaves the file in place. Delete removes the file and returns the same path. AddIndex
        /// returns the first free name with 1, 2, ... appended to the base name. DeleteOrAddIndex
        /// deletes the file when it can and falls back to AddIndex when File.Delete throws. Example
        /// with a.xml present: AddIndex gives a1.xml, or a2.xml if a1.xml exists too.
        /// </summary>
        public enum FileExistsAction { None, Delete, DeleteOrAddIndex, AddIndex }
        /// <summary>
        /// fileExistsAction is set to Delete if DeleteIfExist is true, otherwise to None
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Same bool-to-policy mapping as GetFileName, but the file is resolved in the product
        /// folder without the sub-product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Builds roaming AppData\product\sub-product without creating anything. Example: product
        /// P, sub-product S and no override key give ...\Roaming\P\S.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string sApplicationDataFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productName = ConfigAppDomain.GetValue("ApplicationData_ProductD5", Resources.ApplicationData_ProductD5);
            string subProductName = ConfigAppDomain.GetValue("ApplicationData_SubProductD5", Resources.ApplicationData_SubProductD5);
            // The override key replaces the sub-product only when it is set, because GetValue
            // returns the value read just before as its default.
            subProductName = ConfigAppDomain.GetValue("ApplicationData_SubProductD5_HACK", subProductName);
            string filePath = Path.Combine(productName, subProductName);
            sApplicationDataFolder = Path.Combine(sApplicationDataFolder, filePath);
            return sApplicationDataFolder;
        }

        /// <summary>
        /// Appends folderName to the folder from GetApplicationDataAndToolFolder() and by default
        /// creates it through InputOutputUtilities when it is missing. Pass false to compute the
        /// path only.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string folderPath = GetApplicationDataAndToolFolder();
            folderPath = Path.Combine(folderPath, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(folderPath)) InputOutputUtilities.CreateDirectory(folderPath);
            return folderPath;
        }

        /// <summary>
        /// Like the parameterless overload, but toolName takes the place of the configured
        /// sub-product. Unlike GetFolderInApplicationDataAndToolFolder, the folder is not created
        /// unless createIfNotExist is true.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string appData = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productName = ConfigAppDomain.GetValue("ApplicationData_ProductD5", Resources.ApplicationData_ProductD5);
            string subProductName = toolName;
            string filePath = Path.Combine(productName, subProductName);
            string fullPath = Path.Combine(appData, filePath);
            if (createIfNotExist
                && !InputOutputUtilities.DirectoryExists(fullPath)
            )
                InputOutputUtilities.CreateDirectory(fullPath);
            return fullPath;
        }

        /// <summary>
        /// Combines roaming AppData with the two names directly; no configuration value is read and
        /// nothing is created.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string appData = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(appData, t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Roaming AppData joined with the configured product name only; the folder is not created.
        /// </summary>
        public static string GetApplicationData()
        {
            string sApplicationDataFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productName = ConfigAppDomain.GetValue("ApplicationData_ProductD5", Resources.ApplicationData_ProductD5);
            return Path.Combine(sApplicationDataFolder, productName);
        }

        /// <summary>
        /// Get's a unique filename in e.g. ”C:\Users\username\AppData\Roaming\filenname”
        /// <param name="fileExistsAction">None=nothing happens, delete=file is deleted if exist, deleteOrAddIndex=file is deleted if possible, otherwise a '1' is added to the filename</param>
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            FileName = StringUtils.PrepareFileName(FileName);
            string sApplicationDataFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productName = ConfigAppDomain.GetValue("ApplicationData_ProductD5", Resources.ApplicationData_ProductD5);
            string subProductName = ConfigAppDomain.GetValue("ApplicationData_SubProductD5", Resources.ApplicationData_SubProductD5);
            subProductName = ConfigAppDomain.GetValue("ApplicationData_SubProductD5_HACK", subProductName);
            string filePath = Path.Combine(productName, subProductName);
            // Joining the name to the relative folder and then splitting it again moves any
            // subfolder part of FileName into the folder path. Example: product P, sub-product S
            // and FileName sub\a.xml give folder P\S\sub and name a.xml.
            string filePathAndName = Path.Combine(filePath, FileName);
            FileName = Path.GetFileName(filePathAndName);
            filePath = Path.GetDirectoryName(filePathAndName);
            string newFolder = Path.Combine(sApplicationDataFolder, filePath);

            // Creates each missing level in turn below roaming AppData, following the relative
            // path's parts. An existing target folder skips the loop entirely.
            if (!Directory.Exists(newFolder))
            {
                string[] tokens = filePath.Split(new char[] { '\\' });
                string xFilePath = sApplicationDataFolder;
                foreach (string folder in tokens)
                {
                    xFilePath = Path.Combine(xFilePath, folder);
                    if (!Directory.Exists(xFilePath))
                        Directory.CreateDirectory(xFilePath);
                }
            }

            // The path is built whether or not a file exists; the policy below only runs when one
            // does.
            string fileName = newFolder + "\\" + FileName;

            if (File.Exists(fileName))
            {
                {
                    // None has no case, so an existing file is left in place and its path is
                    // returned.
                    switch (fileExistsAction)
                    {
                        case FileExistsAction.Delete:
                            InputOutputUtilities.DeleteFile(fileName);
                            break;
                        case FileExistsAction.DeleteOrAddIndex:
                            // If the file cannot be deleted, for example because another process
                            // holds it open, the exception is swallowed and the first free indexed
                            // name is returned instead.
                            try
                            {
                                File.Delete(fileName);
                            }
                            catch (Exception)
                            {
                                int i = 1;
                                do
                                {
                                    // The index is built from the original FileName on each pass,
                                    // so names read a1.xml, a2.xml rather than piling up digits.
                                    // The loop stops at the first name with no existing file.
                                    string s = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                    fileName = Path.Combine(newFolder, s);
                                    i++;
                                } while (File.Exists(fileName));
                            }
                            break;
                        case FileExistsAction.AddIndex:
                            {
                                int i = 1;
                                do
                                {
                                    // Same numbering as the fallback above, but no deletion is
                                    // attempted first.
                                    string s = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                    fileName = Path.Combine(newFolder, s);
                                    i++;
                                } while (File.Exists(fileName));
                            }
                            break;
                    }
                }
            }
            return fileName;
        }
        /// <summary>
        /// Get's a filename in e.g. ”C:\Users\username\AppData\Local\Folder\filenname”
        /// <param name="fileExistsAction">None=nothing happens, delete=file is deleted if exist</param>
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            // Uses the local (non-roaming) AppData folder and takes Folder as given, with no
            // configuration lookup and no PrepareFileName step.
            string sApplicationDataFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string newFolder = Path.Combine(sApplicationDataFolder, Folder);

            if (!Directory.Exists(newFolder))
            {
                // Folder is split on backslashes and each missing level is created in turn.
                string[] tokens = Folder.Split(new char[] { '\\' });
                string xFilePath = sApplicationDataFolder;
                for (int i = 0; i <= tokens.Length - 1; i++)
                {
                    xFilePath = xFilePath + "\\" + tokens[i];
                    if (!Directory.Exists(xFilePath))
                        Directory.CreateDirectory(xFilePath);
                }
            }
            string fileName = Path.Combine(newFolder, FileName);

            if (File.Exists(fileName))
            {
                // Only Delete is handled here; None, AddIndex and DeleteOrAddIndex all return the
                // existing path with the file untouched.
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fileName);
                        break;
                }
            }
            return fileName;
        }

        /// <summary>
        /// Get's a unique filename in the given Folder
        /// <param name="fileExistsAction">None=nothing happens, delete=file is deleted if exist, deleteOrAddIndex=file is deleted if possible, otherwise a '1' is added to the filename</param>
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            // Folder is used as given and created in one call if it is missing. Unlike
            // GetFileName, FileName is not passed through PrepareFileName.
            string newFolder = Folder;
            if (!Directory.Exists(newFolder))
            {
                Directory.CreateDirectory(newFolder);
            }

            string fileName = newFolder + "\\" + FileName;

            if (File.Exists(fileName))
            {
                {
                    // Same policy handling as GetFileName, with indexed names placed in Folder.
                    switch (fileExistsAction)
                    {
                        case FileExistsAction.Delete:
                            InputOutputUtilities.DeleteFile(fileName);
                            break;
                        case FileExistsAction.DeleteOrAddIndex:
                            try
                            {
                                File.Delete(fileName);
                            }
                            catch (Exception)
                            {
                                int i = 1;
                                do
                                {
                                    string s = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                    fileName = Path.Combine(newFolder, s);
                                    i++;
                                } while (File.Exists(fileName));
                            }
                            break;
                        case FileExistsAction.AddIndex:
                            {
                                int i = 1;
                                do
                                {
                                    string s = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                    fileName = Path.Combine(newFolder, s);
                                    i++;
                                } while (File.Exists(fileName));
                            }
                            break;
                    }
                }
            }
            return fileName;
        }

        /// <summary>
        /// Get's ProductName from the Resourcefile
        /// </summary>
        public static string GetToolNameFolderName()
        {
            // An AppDomain value under ApplicationData_ProductD5 takes precedence over the
            // resource default.
            return ConfigAppDomain.GetValue("ApplicationData_ProductD5", Resources.ApplicationData_ProductD5);
        }
        ///<summary>
        ///Get's a SubFolderName in Folder, the sub folder is created if it doesn't exist
        ///</summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            // Combines Folder and FolderName and creates each missing level of FolderName in turn.
            // The returned path is the same whether or not anything was created.
            string subFolderName = Path.Combine(Folder, FolderName);

            if (!Directory.Exists(subFolderName))
            {
                string[] tokens = FolderName.Split(new char[] { '\\' });
                string xFilePath = Folder;
                for (int i = 0; i <= tokens.Length - 1; i++)
                {
                    xFilePath = xFilePath + "\\" + tokens[i];
                    if (!Directory.Exists(xFilePath))
                        Directory.CreateDirectory(xFilePath);
                }
            }

            return subFolderName;
        }

        /// <summary>
        /// Get's a unique filename in e.g. ”C:\Users\username\AppData\Roaming\filenname”
        /// <param name="fileExistsAction">None=nothing happens, delete=file is deleted if exist, deleteOrAddIndex=file is deleted if possible, otherwise a '1' is added to the filename</param>
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            // The folder here is roaming AppData plus the product name only, so files land one
            // level above the sub-product folder used by GetFileName. Example: product P gives
            // ...\Roaming\P\name.
            string sApplicationDataFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productName = ConfigAppDomain.GetValue("ApplicationData_ProductD5", Resources.ApplicationData_ProductD5);
            string newFolder = Path.Combine(sApplicationDataFolder, productName);

            if (!Directory.Exists(newFolder))
            {
                // The product name is split on backslashes, so a nested product value creates each
                // level.
                string[] tokens = productName.Split(new char[] { '\\' });
                string xFilePath = sApplicationDataFolder;
                for (int i = 0; i <= tokens.Length - 1; i++)
                {
                    xFilePath = xFilePath + "\\" + tokens[i];
                    if (!Directory.Exists(xFilePath))
                        Directory.CreateDirectory(xFilePath);
                }
            }
            string fileName = newFolder + "\\" + FileName;

            if (File.Exists(fileName))
            {
                {
                    // Policy handling matches GetFileName, with indexed names placed in the
                    // product folder.
                    switch (fileExistsAction)
                    {
                        case FileExistsAction.Delete:
                            InputOutputUtilities.DeleteFile(fileName);
                            break;
                        case FileExistsAction.DeleteOrAddIndex:
                            try
                            {
                                File.Delete(fileName);
                            }
                            catch (Exception)
                            {
                                int i = 1;
                                do
                                {
                                    string s = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                    fileName = Path.Combine(newFolder, s);
                                    i++;
                                } while (File.Exists(fileName));
                            }
                            break;
                        case FileExistsAction.AddIndex:
                            {
                                int i = 1;
                                do
                                {
                                    string s = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                    fileName = Path.Combine(newFolder, s);
                                    i++;
                                } while (File.Exists(fileName));
                            }
                            break;
                    }
                }
            }
            return fileName;
        }
        /// <summary>
        /// Serialize an object to xml file.
        /// </summary>
        /// <param name="sFileName">FileName for the xml</param>
        /// <param name="oSerializationObject">The object that has to be serialized</param>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // Resolving with Delete removes any earlier file and creates the folder chain, so the
            // serializer writes a fresh file under the configured product and sub-product.
            string filePath = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, filePath);
        }

        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            // Folders come from the arguments, not from configuration. Each missing level below
            // roaming AppData is created before the path is resolved with Delete.
            string path = Path.Combine(productFolder, subProductFolder);
            string sApplicationDataFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            sApplicationDataFolder = Path.Combine(sApplicationDataFolder, path);

            if (!Directory.Exists(sApplicationDataFolder))
            {
                string[] tokens = path.Split(new char[] { '\\' });
                string xFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                foreach (string folder in tokens)
                {
                    xFilePath = xFilePath + "\\" + folder;
                    if (!Directory.Exists(xFilePath))
                        Directory.CreateDirectory(xFilePath);
                }
            }
            var filePath = GetFullPath(sApplicationDataFolder, sFileName, FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, filePath);
        }

        /// <summary>
        /// Deletes an Xml-file if it exists.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            // GetFileName with Delete resolves the configured path and creates its folder chain if
            // it is missing; the resulting path is then handed to InputOutputUtilities.DeleteFile.
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }
        /// <summary>
        /// Deserialize an object from xml file.
        /// </summary>
        /// <param name="sFileName">FileName for the xml</param>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // Resolving with None keeps the file but may still create empty folders. A missing
            // file yields null rather than an exception.
            string filePath = GetFileName(sFileName, false);
            if (File.Exists(filePath))
            {
                return Serializer.DeserializeXml(oSerializationClass, filePath, false, false);
            }
            return null;
        }

        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder);
            // No folder is created here; a missing file or folder yields null.
            string xFilePath = GetFullPath(Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), path), sFileName, FileExistsAction.None);
            if (File.Exists(xFilePath))
            {
                return Serializer.DeserializeXml(oSerializationClass, xFilePath, false, false);
            }
            return null;
        }

        /// <summary>
        /// Builds the path from explicit folders with None, so nothing is created or deleted.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder);
            return GetFullPath(Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), path), sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Joins folder and FileName with a backslash and applies the FileExistsAction policy. No
        /// folders are created, so with a missing folder File.Exists is false and the joined path
        /// is returned unchanged.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string fileName = folder + "\\" + FileName;
            if (File.Exists(fileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string s = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                fileName = Path.Combine(folder, s);
                                i++;
                            } while (File.Exists(fileName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                string s = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                fileName = Path.Combine(folder, s);
                                i++;
                            } while (File.Exists(fileName));
                        }
                        break;
                }
            }
            return fileName;
        }

        /// <summary>
        /// Tests writability by creating, writing and deleting a probe file; any exception gives
        /// false. This overload reads the product and sub-product names straight from Resources, so
        /// the AppDomain overrides used elsewhere in this class are not consulted here.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string appData = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string pathNew = Path.Combine(Resources.ApplicationData_ProductD5, Resources.ApplicationData_SubProductD5);
            string sApplicationDataFolder = Path.Combine(appData, pathNew);
            var fileName = sApplicationDataFolder + "\\test_Permissions.txt";

            if (Directory.Exists(sApplicationDataFolder))
            {
                try
                {
                    using (FileStream filestream = new FileStream(fileName, FileMode.Create))
                    {
                        using (TextWriter textWriter = new StreamWriter(filestream)) { textWriter.WriteLine("some text"); }
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException) { return false; }
                catch (Exception) { return false; }
            }
            else
            {
                // When the product folder does not exist yet, the probe is written in the roaming
                // AppData root instead, which is where that folder would be created.
                fileName = appData + "\\test_Permissions.txt";
                try
                {
                    using (FileStream filestream = new FileStream(fileName, FileMode.Create))
                    {
                        using (TextWriter textWriter = new StreamWriter(filestream)) { textWriter.WriteLine("sometext"); }
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException) { return false; }
                catch (Exception) { return false; }
            }
            return true;
        }

        /// <summary>
        /// A missing folder returns true without writing anything; only an existing folder is
        /// probed.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string fileName = folder + "\\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream filestream = new FileStream(fileName, FileMode.Create))
                    {
                        using (TextWriter textWriter = new StreamWriter(filestream)) { textWriter.WriteLine("some text"); }
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException) { return false; }
                catch (Exception) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Deserialize an object from xml file.
        /// </summary>
        /// <param name="sFileName">FileName for the xml</param>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            // The exception filter catches only when catchExceptions is true. Otherwise any
            // failure from path resolution or deserialization reaches the caller.
            try
            {
                string filePath = GetFileName(sFileName, false);
                if (File.Exists(filePath))
                {
                    return Serializer.DeserializeXml(oSerializationClass, filePath, false, false);
                }

                return null;
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads from an exact path with no folder creation; useCanDeserializeToCheck is passed
        /// through to Serializer.DeserializeXml as its last argument.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            return null;
        }

        /// <summary>
        /// Returns the configured path for sFileName with None: missing folders are created, but
        /// any existing file is left untouched.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string oldFilePath = ApplicationData.GetFileName(pathOld, false);
                // The target is resolved with Delete so an existing file there is removed first;
                // File.Copy without overwrite would otherwise throw. Because the copy happens
                // before the delete, the old file stays if the copy fails. Any exception is
                // swallowed, so the caller gets no sign of failure.
                string newFilePath = ApplicationData.GetFileName(pathNew, true);
                System.IO.File.Copy(oldFilePath, newFilePath);
                File.Delete(oldFilePath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hands the path straight to the serializer; no folder is created and no existing file is
        /// removed first.
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Same combination as the folder part of GetFilePath; nothing is created.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), path);
        }

        /// <summary>
        /// Any failure is swallowed, so callers cannot tell whether the file was removed.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies into the configured roaming folder, deleting any file with the destination name
        /// first. Returns the new path, or an empty string when the copy throws.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string filePath = GetFileName(destinationFileName, true);
            try
            {
                System.IO.File.Copy(sourceFullFileName, filePath);
                return filePath;
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Keeps one entry, keyed T4B plus displayName, that points at libraryPath.
        /// RemoveFromLibraryPath runs first and strips the plain, T4B and T4R keys for this name;
        /// the new entry is then added and written back.
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
            var libraryPaths = application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;
            foreach (var kvp in libraryPaths)
            {
                // When a matching key is found, the loop returns right after changing the
                // collection, so enumeration never resumes over a modified dictionary. An equal
                // path leaves the settings unwritten.
                if (kvp.Key.Equals(displayName))
                {
                    if (!kvp.Value.Equals(libraryPath))
                    {
                        libraryPaths.Remove(kvp);
                        libraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                    }
                    return;
                }
            }
            libraryPaths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }
        
        /// <summary>
        /// Removes displayName itself and its T4B and T4R prefixed forms; example: Lib removes the
        /// keys Lib, T4B Lib and T4R Lib. The settings are written back only when at least one key
        /// was present, and any exception is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                var libraryPaths = application.ControlledApplication.GetLibraryPaths();
                string displayNameT4B = "T4B " + displayName;
                bool pathChanged = false;
                if (libraryPaths.ContainsKey(displayName))
                {
                    libraryPaths.Remove(displayName);
                    pathChanged = true;
                }
                if (libraryPaths.ContainsKey(displayNameT4B))
                {
                    libraryPaths.Remove(displayNameT4B);
                    pathChanged = true;
                }
                displayNameT4B = "T4R " + displayName;
                if (libraryPaths.ContainsKey(displayNameT4B))
                {
                    libraryPaths.Remove(displayNameT4B);
                    pathChanged = true;
                }
                if (pathChanged)
                {
                    application.ControlledApplication.SetLibraryPaths(libraryPaths);
                }
            }
            catch
            {
            }
        }
    }
}
