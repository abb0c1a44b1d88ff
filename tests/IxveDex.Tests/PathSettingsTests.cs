/*
 * Tests for the controller that stores the configuration path settings and picks the active
 * folder. Each test builds controllers against a settings folder and a personal folder under the
 * temporary root, and a new controller is made for each call, so a read goes through what the
 * settings folder holds rather than through the controller that wrote it. Cases cover saving and
 * loading, which XML file names are read and which wins, the default made when no file exists, the
 * blank-path fallback, folder creation and the dialog that asks for a usable path.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxveDex.CommonControls.Services;
using IxveDex.CommonControls.UI.RepositoriesUI.RepositoryPath.Model;
using IxveDex.Utilities.AppDomainUtils;
using Xunit;

namespace IxveDex.Tests
{
    public class PathSettingsTests : AppDataTest
    {
        private string Settings => Path.Combine(Root, "settings");

        private string Personal => Path.Combine(Root, "personal");

        private ConfigurePathsController Controller()
        {
            return ConfigurePathsController.Create().SetDirectoryPath(Settings).SetInitialPersonalPath(Personal);
        }

        /// <summary>
        /// Writes a settings object as XML under a chosen file name in the settings folder, so each
        /// file name the controller reads can be laid down directly.
        /// </summary>
        private void Write(object settings, string fileName)
        {
            Directory.CreateDirectory(Settings);
            ApplicationData.SerializeXmlWithPath(settings, Path.Combine(Settings, fileName));
        }

        [Fact]
        public void SavedSettingsAreReadBack()
        {
            Controller().SaveSettings(DefaultPathSettingsFactory.Create("/saved"));

            Assert.Equal("/saved", Controller().GetSettings().GetPath());
            Assert.Equal("/saved", Controller().ConstructRepository().Load().GetPath());
        }

        [Fact]
        public void OlderFilesAreReadAndConverted()
        {
            Write(new ConfigurationPathConfig { ConfigurationPath = "/old" }, "PathConfiguration.xml");
            Assert.Equal("/old", Controller().GetSettings().GetPath());
            Assert.Equal("/old", Controller().ConstructRepository().Load().GetPath());

            // PathConfiguration.xml still holds /old here, so the result shows
            // ConfigurationsPathSettings.xml is preferred to it; below, PathConfigurationNew.xml
            // wins over both.
            Write(new ConfigurationPathConfig { ConfigurationPath = "/known-old" }, "ConfigurationsPathSettings.xml");
            Assert.Equal("/known-old", Controller().GetSettings().GetPath());

            Write(DefaultPathSettingsFactory.Create("/known"), "PathConfigurationNew.xml");
            Assert.Equal("/known", Controller().GetSettings().GetPath());
        }

        [Fact]
        public void WithoutAFileTheDefaultIsMadeUnlessTurnedOff()
        {
            // With init off and no file, GetSettings gives null; Load falls back to the personal
            // folder, or to an empty path when ConstructRepository is passed true, and none of
            // these creates the folder.
            Assert.Null(Controller().SetInitIfEmpty(false).GetSettings());
            Assert.Equal(Personal, Controller().ConstructRepository().Load().GetPath());
            Assert.Equal("", Controller().ConstructRepository(true).Load().GetPath());
            Assert.False(Directory.Exists(Personal));

            // With init left on, GetSettings makes the personal folder the path and creates that
            // folder.
            Assert.Equal(Personal, Controller().GetSettings().GetPath());
            Assert.True(Directory.Exists(Personal));
        }

        [Fact]
        public void ABlankPathFallsBackToThePersonalFolder()
        {
            // A path of only whitespace counts as blank, so the active location becomes the
            // personal folder.
            Controller().SaveSettings(DefaultPathSettingsFactory.Create(" "));

            Assert.Equal(Personal, Controller().GetActiveLocation());
        }

        [Fact]
        public void CreateIfNotExistsMakesTheFolder()
        {
            // A null settings object is accepted without throwing.
            ConfigurePathsController.CreateIfNotExists(null);
            ConfigurePathsController.CreateIfNotExists(DefaultPathSettingsFactory.Create(Personal));

            Assert.True(Directory.Exists(Personal));
        }

        [Fact]
        public void AnInvalidPathIsAskedForInTheDialog()
        {
            // /valid is kept although no such folder exists, while the relative path below makes
            // the controller open the dialog.
            Controller().SaveSettings(DefaultPathSettingsFactory.Create("/valid"));
            Controller().CorrectActivePathIfNeeded();
            Assert.Equal("/valid", Controller().GetActiveLocation());

            Controller().SaveSettings(DefaultPathSettingsFactory.Create("relative"));
            string message = null;
            // Three dialogs in order: the path form gets a missing folder and OK, which brings up
            // a message box whose title is kept; once it closes, the path form gets the existing
            // root and OK.
            using (new DialogCloser(
                form => { Find(form, "textBoxPath").Text = Path.Combine(Root, "missing"); ((Button)Find(form, "buttonOK")).PerformClick(); },
                messageBox => { message = messageBox.Text; messageBox.Close(); },
                form => { Find(form, "textBoxPath").Text = Root; ((Button)Find(form, "buttonOK")).PerformClick(); }))
            {
                Controller().CorrectActivePathIfNeeded();
            }

            // The message box is titled with the same localized caption that CommonControlsTests
            // reads.
            Assert.Equal("Configure paths", message);
            Assert.Equal(Root, Controller().GetActiveLocation());
        }

        /// <summary>
        /// Searches nested controls too; Single throws if the name is missing or found more than
        /// once.
        /// </summary>
        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }
    }
}
