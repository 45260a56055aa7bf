/*
 * Exercises ApplicationData, which builds paths under the user's roaming application-data folder
 * from product values held in the app domain through ConfigAppDomain. Each test gets a fresh
 * GUID-based product name and the sub product "Sub", so expected folders are AppData/<product>/Sub
 * unless a test overrides a value. Dispose clears every key set here and deletes the product
 * folder. Since these values live in the one shared AppDomain, the tests depend on the
 * assembly-wide attribute in ConfigAppDomainTests that turns off parallel runs.
 */
using System;
using System.IO;
using Autodesk.Revit.UI;
using LanvoDex.Utilities.AppDomainUtils;
using Xunit;

namespace LanvoDex.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the constructor and Dispose wrap every test
    /// and each test gets its own product folder.
    /// </summary>
    public class ApplicationDataTests : IDisposable
    {
        /// <summary>
        /// Payload for the XML round trip; only Name is compared after reading back.
        /// </summary>
        public class Sample
        {
            public string Name { get; set; }
        }

        private static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so runs never share a folder or see
        /// each other's files.
        /// </summary>
        private readonly string _product = "LanvoDexTests-" + Guid.NewGuid().ToString("N");

        public ApplicationDataTests()
        {
            // Stored before each test so every ApplicationData call resolves into this test's
            // product folder; Folder() assumes the sub product stays "Sub".
            ConfigAppDomain.SetValue("ApplicationData_ProductE32", _product);
            ConfigAppDomain.SetValue("ApplicationData_SubProductE32", "Sub");
        }

        public void Dispose()
        {
            // Includes the hack and static-folder keys that only the override test sets, so they
            // can't leak into later tests; a null value reads as absent, as the default-folder
            // check relies on.
            foreach (var key in new[] { "ApplicationData_ProductE32", "ApplicationData_SubProductE32", "ApplicationData_SubProductE32_HACK", "ApplicationData_SubProductE32StaticFolder" })
                ConfigAppDomain.SetValue(key, null);
            // Recursive, so Sub, Base, Tool, Static, Hack and every file written under them go
            // too.
            if (Directory.Exists(Path.Combine(AppData, _product)))
                Directory.Delete(Path.Combine(AppData, _product), true);
        }

        /// <summary>
        /// Expected folder for a sub product, e.g. Folder("Tool") is AppData/&lt;product&gt;/Tool.
        /// </summary>
        private string Folder(string sub = "Sub") => Path.Combine(AppData, _product, sub);

        [Fact]
        public void FileNameFollowsTheFileExistsAction()
        {
            // With None the folder is created on demand and a path is returned before any file
            // exists; the "\\" joins assume Windows paths.
            var path = ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.None);
            Assert.True(Directory.Exists(Folder()));
            Assert.Equal(Folder() + "\\a.xml", path);

            // With None an existing file is neither deleted nor renamed: the same path comes back
            // and the file stays.
            File.WriteAllText(path, "kept");
            Assert.Equal(path, ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.None));
            Assert.True(File.Exists(path));
            // AddIndex puts a number before the extension: a.xml exists so a1.xml is given; once
            // a1.xml is written the next call gives a2.xml.
            Assert.Equal(Path.Combine(Folder(), "a1.xml"), ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.AddIndex));
            File.WriteAllText(Path.Combine(Folder(), "a1.xml"), "taken");
            Assert.Equal(Path.Combine(Folder(), "a2.xml"), ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.AddIndex));

            // DeleteOrAddIndex deletes the existing file and returns its own path; the bool
            // overload with true does the same.
            Assert.Equal(path, ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(path));
            File.WriteAllText(path, "again");
            Assert.Equal(path, ApplicationData.GetFileName("a.xml", true));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void FileNameInFolderMakesItsSubfolderAndIndexesThere()
        {
            var folder = Folder("Base");
            Directory.CreateDirectory(folder);
            var name = Path.Combine("Inner", "a.xml");

            // WriteAllText throws if the folder is missing, so this write also proves
            // GetFileNameInFolder created Base/Inner.
            File.WriteAllText(ApplicationData.GetFileNameInFolder(name, folder, ApplicationData.FileExistsAction.AddIndex), "kept");
            // Indexing happens inside the subfolder named in the file name: Inner/a.xml is taken,
            // so Inner/a1.xml comes back.
            Assert.Equal(Path.Combine(folder, "Inner", "a1.xml"), ApplicationData.GetFileNameInFolder(name, folder, ApplicationData.FileExistsAction.AddIndex));
            // GetFullPath takes the folder first and the name second, the reverse of
            // GetFileNameInFolder, and gives the same result.
            Assert.Equal(Path.Combine(folder, "Inner", "a1.xml"), ApplicationData.GetFullPath(folder, name, ApplicationData.FileExistsAction.AddIndex));
        }

        [Fact]
        public void ProductSubProductAndHackOverridesChooseTheFolder()
        {
            // With no product stored the folder falls back to AppData/LanvoDex.
            ConfigAppDomain.SetValue("ApplicationData_ProductE32", null);
            Assert.Equal(Path.Combine(AppData, "LanvoDex"), ApplicationData.GetApplicationData());
            ConfigAppDomain.SetValue("ApplicationData_ProductE32", _product);
            Assert.Equal(Folder(), ApplicationData.GetApplicationDataAndToolFolder());

            // Once the sub product is CLT and a static folder is named, files go under Static
            // rather than the sub product folder.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE32", "CLT");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE32StaticFolder", "Static");
            Assert.Equal(Folder("Static") + "\\b.xml", ApplicationData.GetFileName("b.xml", false));

            // The hack value overrides both the sub product and the static folder, for the tool
            // folder and for file names.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE32_HACK", "Hack");
            Assert.Equal(Folder("Hack"), ApplicationData.GetApplicationDataAndToolFolder());
            Assert.Equal(Folder("Hack") + "\\b.xml", ApplicationData.GetFileName("b.xml", false));
        }

        [Fact]
        public void FoldersAreMadeOnDemand()
        {
            // Without the second argument the path is only computed; passing true creates the
            // folder.
            Assert.Equal(Folder("Tool"), ApplicationData.GetApplicationDataAndToolFolder("Tool"));
            Assert.False(Directory.Exists(Folder("Tool")));
            ApplicationData.GetApplicationDataAndToolFolder("Tool", true);
            Assert.True(Directory.Exists(Folder("Tool")));

            // This call creates the folder it returns, under the current sub product.
            var inner = ApplicationData.GetFolderInApplicationDataAndToolFolder("Inner");
            Assert.Equal(Path.Combine(Folder(), "Inner"), inner);
            Assert.True(Directory.Exists(inner));
        }

        [Fact]
        public void XmlIsSavedAndReadBack()
        {
            // Written by file name into the application-data folder and read back with and without
            // the flag.
            ApplicationData.SerializeXml(new Sample { Name = "wall" }, "sample.xml");

            Assert.Equal("wall", ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "sample.xml")).Name);
            Assert.Equal("wall", ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "sample.xml", true)).Name);
            // A file that doesn't exist gives null rather than an exception.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "missing.xml"));

            // GetFilePath gives the full path for a file name, so the path-based methods below
            // overwrite the same file.
            var fullPath = ApplicationData.GetFilePath("sample.xml");
            ApplicationData.SerializeXmlWithPreservedDates(new Sample { Name = "roof" }, fullPath);
            Assert.Equal("roof", ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), fullPath, true)).Name);

            // A root element that doesn't match the type, and a missing path, both give null.
            File.WriteAllText(fullPath, "<Other />");
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(Sample), fullPath, true));
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(Sample), fullPath + ".missing"));
        }

        [Fact]
        public void RenameFileMovesTheFile()
        {
            // The target already exists, so the rename must replace it.
            File.WriteAllText(ApplicationData.GetFilePath("old.txt"), "content");
            File.WriteAllText(ApplicationData.GetFilePath("new.txt"), "replaced");

            ApplicationData.RenameFile("old.txt", "new.txt");

            Assert.False(File.Exists(ApplicationData.GetFilePath("old.txt")));
            Assert.Equal("content", File.ReadAllText(ApplicationData.GetFilePath("new.txt")));
        }

        [Fact]
        public void WritePermissionIsCheckedByWritingAFile()
        {
            // The folder is made first so the check runs on an existing, empty folder.
            Directory.CreateDirectory(Folder());

            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(Folder()));
            // After a true result the folder holds no files, so any probe file is removed again.
            Assert.Empty(Directory.GetFiles(Folder()));
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
        }

        [Fact]
        public void LibraryPathsAreSetReplacedAndRemoved()
        {
            // Library paths are read and written through the host application's
            // ControlledApplication.
            var application = new UIControlledApplication();
            var paths = application.ControlledApplication;
            paths.SetLibraryPaths(new System.Collections.Generic.Dictionary<string, string> { ["Walls"] = "old", ["T4R Walls"] = "older", ["Other"] = "kept" });

            // Setting Walls twice leaves one entry keyed "T4B Walls" with the later path; the
            // plain "Walls" and "T4R Walls" entries are dropped and Other is kept.
            ApplicationData.SetLibraryPaths(application, "Walls", "/lib/walls");
            ApplicationData.SetLibraryPaths(application, "Walls", "/lib/walls2");

            // SortedSet orders the keys so the check doesn't depend on dictionary order.
            Assert.Equal(new[] { "Other", "T4B Walls" }, new System.Collections.Generic.SortedSet<string>(paths.GetLibraryPaths().Keys));
            Assert.Equal("/lib/walls2", paths.GetLibraryPaths()["T4B Walls"]);

            // Removing Walls removes its "T4B Walls" entry, leaving only Other.
            ApplicationData.RemoveFromLibraryPath(application, "Walls");
            Assert.Equal(new[] { "Other" }, paths.GetLibraryPaths().Keys);
        }
    }
}
