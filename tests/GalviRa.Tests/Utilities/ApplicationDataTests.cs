/*
 * Tests the static ApplicationData helpers that build paths under the user's AppData folder from
 * the product and sub-product values held in ConfigAppDomain, and that read, write, copy, rename
 * and delete files there. The constructor points those values at a fresh product folder and
 * Dispose removes it, so each test starts with an empty folder.
 */
using System;
using System.IO;
using GalviRa.Utilities.AppDomainUtils;
using Xunit;
using static GalviRa.Utilities.AppDomainUtils.ApplicationData;

namespace GalviRa.Tests.Utilities
{
    /// <summary>
    /// Payload for the XML round trips below; Name is the only value checked after reading back.
    /// </summary>
    public class Sample
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Works under a unique product folder in AppData, which is removed afterwards.
    /// </summary>
    [Collection("GlobalState")]
    public class ApplicationDataTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own random product
        /// folder.
        /// </summary>
        private readonly string _product = "GalviRaTests_" + Guid.NewGuid().ToString("N");
        private readonly string _root;
        private readonly string _folder;

        public ApplicationDataTests()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductD5", _product);
            ConfigAppDomain.SetValue("ApplicationData_SubProductD5", "Sub");
            // Clears any hack sub-product left by an earlier test, since it would override the
            // default Sub folder.
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductD5_HACK", null);
            _root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), _product);
            _folder = Path.Combine(_root, "Sub");
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("ApplicationData_ProductD5", null);
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductD5", null);
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductD5_HACK", null);
            if (Directory.Exists(_root)) Directory.Delete(_root, true);
        }

        /// <summary>
        /// Creates the default folder if needed and writes a one-character file into it, returning
        /// the file's full path.
        /// </summary>
        private string Existing(string name)
        {
            Directory.CreateDirectory(_folder);
            File.WriteAllText(Path.Combine(_folder, name), "x");
            return Path.Combine(_folder, name);
        }

        [Fact]
        public void SerializedObjectsReadBack()
        {
            SerializeXml(new Sample { Name = "one" }, "a.xml");
            Assert.True(File.Exists(Path.Combine(_folder, "a.xml")));
            Assert.Equal("one", ((Sample)DeserializeXml(typeof(Sample), "a.xml")).Name);
            Assert.Equal("one", ((Sample)DeserializeXml(typeof(Sample), "a.xml", true)).Name);
            Assert.Null(DeserializeXml(typeof(Sample), "missing.xml"));

            // Product and sub-folder given explicitly write under the product root in Other
            // instead of Sub.
            SerializeXml(new Sample { Name = "two" }, "b.xml", _product, "Other");
            Assert.Equal("two", ((Sample)DeserializeXml(typeof(Sample), "b.xml", _product, "Other")).Name);
            string path = GetFilePath("b.xml", _product, "Other");
            Assert.Equal("two", ((Sample)DeserializeXmlFromPath(typeof(Sample), path, true)).Name);
        }

        [Fact]
        public void EachFileExistsActionTreatsAnExistingFile()
        {
            string a = Existing("a.xml");
            Assert.Equal("a.xml", Path.GetFileName(GetFileName("a.xml", FileExistsAction.None)));
            Assert.True(File.Exists(a));

            // AddIndex picks the first free indexed name without touching the original: a1 while
            // only a.xml exists, a2 once a1.xml exists too.
            Assert.Equal("a1.xml", Path.GetFileName(GetFileName("a.xml", FileExistsAction.AddIndex)));
            Existing("a1.xml");
            Assert.Equal("a2.xml", Path.GetFileName(GetFileName("a.xml", FileExistsAction.AddIndex)));
            Assert.True(File.Exists(a));

            // DeleteOrAddIndex removes the existing file and hands back the plain name.
            Assert.Equal("a.xml", Path.GetFileName(GetFileName("a.xml", FileExistsAction.DeleteOrAddIndex)));
            Assert.False(File.Exists(a));

            Existing("a.xml");
            GetFileName("a.xml", FileExistsAction.Delete);
            Assert.False(File.Exists(a));
        }

        [Fact]
        public void HackSubProductWinsOnlyInTheDefaultFolder()
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductD5_HACK", "Hack");
            // The hack value replaces Sub only when no tool name is passed; an explicit tool name
            // wins, and its folder is created only when the second argument is true.
            Assert.Equal(Path.Combine(_root, "Hack"), GetApplicationDataAndToolFolder());
            Assert.Equal(Path.Combine(_root, "Tool"), GetApplicationDataAndToolFolder("Tool"));
            Assert.False(Directory.Exists(Path.Combine(_root, "Tool")));
            GetApplicationDataAndToolFolder("Tool", true);
            Assert.True(Directory.Exists(Path.Combine(_root, "Tool")));
        }

        [Fact]
        public void FilesAreCopiedRenamedAndDeleted()
        {
            string source = Path.GetTempFileName();
            string copy = CopyFile2IsolatedStorage(source, "c.xml");
            File.Delete(source);
            Assert.True(File.Exists(copy));
            // With the source gone the copy call returns an empty string and the copy made before
            // no longer exists.
            Assert.Equal(string.Empty, CopyFile2IsolatedStorage(source, "c.xml"));
            Assert.False(File.Exists(copy));

            string old = Existing("old.xml");
            RenameFile("old.xml", "new.xml");
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(Path.Combine(_folder, "new.xml")));
            DeleteFile("new.xml");
            Assert.False(File.Exists(Path.Combine(_folder, "new.xml")));

            Assert.True(CheckWritePermissionsInApplicationDataFolder(_folder));
            Assert.False(File.Exists(Path.Combine(_folder, "test_Permissions.txt")));
        }
    }
}
