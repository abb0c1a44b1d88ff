/*
 * Tests for the app-data file helpers and the app-domain settings. Files land under the temporary
 * root that AppDataTest sets as XDG_CONFIG_HOME, in a product folder and a Tools subfolder, and
 * the product, subproduct and display name keys changed here are cleared when each test ends. The
 * last test uses the host application object to check that library paths are added, replaced and
 * removed.
 */
using System.IO;
using Ac.Products;
using Autodesk.Revit.UI;
using IxveDex.ProgressBar;
using IxveDex.Utilities.AppDomainUtils;
using Xunit;
using static IxveDex.Utilities.AppDomainUtils.ApplicationData;

namespace IxveDex.Tests
{
    public class Sample
    {
        public string Name;
    }

    public class UtilitiesTests : AppDataTest
    {
        /// <summary>
        /// Turns backslashes into slashes so the paths compare equal to those built by Path.Combine
        /// here.
        /// </summary>
        private string Unix(string path) => path.Replace('\\', '/');

        [Fact]
        public void GetFileNameActsOnAnExistingFile()
        {
            // The '?' becomes '_' in the file name; with None and no file present the plain name
            // comes back.
            string path = GetFileName("a?.txt", FileExistsAction.None);
            Assert.Equal(Path.Combine(Root, "IxveDex", "Tools", "a_.txt"), Unix(path));

            File.WriteAllText(path, "x");
            // With the file present, None returns the same name and keeps the file, AddIndex puts
            // 1 before the extension, and Delete removes the file and returns the name.
            Assert.Equal(path, GetFileName("a?.txt", FileExistsAction.None));
            Assert.True(File.Exists(path));
            Assert.Equal(Path.Combine(Root, "IxveDex", "Tools", "a_1.txt"), Unix(GetFileName("a?.txt", FileExistsAction.AddIndex)));
            Assert.True(File.Exists(path));
            Assert.Equal(path, GetFileName("a?.txt", FileExistsAction.Delete));
            Assert.False(File.Exists(path));

            // Setting the product key changes the first folder under the root from IxveDex to
            // Other.
            ConfigAppDomain.SetValue("ApplicationData_ProductE89", "Other");
            Assert.Equal(Path.Combine(Root, "Other", "Tools", "b.txt"), Unix(GetFileName("b.txt", false)));
        }

        [Fact]
        public void XmlFilesRoundTripAndOtherTypesGiveNull()
        {
            // A bare file name resolves inside the app-data folder, as GetFilePath shows below; a
            // missing file reads back as null.
            SerializeXml(new Sample { Name = "one" }, "sample.xml");
            Assert.Equal("one", ((Sample)DeserializeXml(typeof(Sample), "sample.xml")).Name);
            Assert.Null(DeserializeXml(typeof(Sample), "missing.xml"));

            string path = GetFilePath("sample.xml");
            // Reading the Sample file as a Component gives null from both overloads rather than an
            // exception.
            Assert.Null(DeserializeXmlFromPath(typeof(Component), path));
            Assert.Null(DeserializeXmlFromPath(typeof(Component), path, true));
        }

        [Fact]
        public void RenameFileMovesAFileAndKeepsTheTargetWhenThereIsNoSource()
        {
            File.WriteAllText(GetFilePath("old.txt"), "old");
            RenameFile("old.txt", "new.txt");
            // After the move the source is gone; a second call with no source leaves the target
            // and its text unchanged.
            Assert.False(File.Exists(GetFilePath("old.txt")));

            RenameFile("old.txt", "new.txt");
            Assert.Equal("old", File.ReadAllText(GetFilePath("new.txt")));
        }

        [Fact]
        public void InitAppDomainStoresTheSettings()
        {
            // An active function set beforehand is cleared to an empty string by InitAppDomain.
            ConfigAppDomain.SetActiveFunction("old");
            // The arguments land as the language, product, subproduct, help URL and display name;
            // product and subproduct form the data folder, and the progress bar's cancel button
            // ends up hidden.
            ConfigAppDomain.InitAppDomain("de", "Prod", "Sub", "http://help", "Display");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE89.LocalizationLanguage", ""));
            Assert.Equal("http://help", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.Equal(Path.Combine(Root, "Prod", "Sub"), GetApplicationDataAndToolFolder());
            Assert.True(Progress.CancelButtonHidden);
        }

        [Fact]
        public void GetHelpAdressNeedsAnAppGuid()
        {
            // The help URL is read from the key made of the AppGuid parameter's value followed by
            // HelpUrl; a component without that parameter gives an empty string.
            ConfigAppDomain.SetValue("guid1HelpUrl", "http://guid1");
            var component = new Component();
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "guid1" });
            Assert.Equal("http://guid1", ConfigAppDomain.GetHelpAdress(component));
        }

        [Fact]
        public void LibraryPathsAreSetAndRemoved()
        {
            var application = new UIControlledApplication();
            SetLibraryPaths(application, "Lib", "/lib");
            SetLibraryPaths(application, "Lib", "/lib2");
            SetLibraryPaths(application, "Other", "/other");
            // Each name becomes a key prefixed "T4B "; setting the same name again replaces its
            // path, so only two entries remain.
            Assert.Equal("/lib2", application.ControlledApplication.GetLibraryPaths()["T4B Lib"]);
            Assert.Equal(2, application.ControlledApplication.GetLibraryPaths().Count);

            // RemoveFromLibraryPath takes only the name and RemoveLibraryPath the name and path;
            // afterwards no entries remain.
            RemoveFromLibraryPath(application, "Lib");
            RemoveLibraryPath(application, "Other", "/other");
            Assert.Empty(application.ControlledApplication.GetLibraryPaths());
        }
    }
}
