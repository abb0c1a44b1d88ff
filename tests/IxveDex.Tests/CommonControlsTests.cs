/*
 * Tests for the shared controls: localized texts and enum descriptions, JSON read from strings,
 * files and file URIs, and the folder and model-file browsers, both their existence checks and
 * what they return when cancelled. Each test writes its files under its own temporary root from
 * AppDataTest, and the dialog test depends on DialogCloser to close the browsers' windows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IxveDex.CommonControls.HelperClasses;
using IxveDex.CommonControls.Resources;
using IxveDex.CommonControls.Services.ItemBrowser;
using Xunit;

namespace IxveDex.Tests
{
    /// <summary>
    /// Three members for GetDescription: one whose key the resources hold, one whose key they lack,
    /// and one with no attribute, which gives null.
    /// </summary>
    public enum Sorting
    {
        [Localized("globalCaptionAscending", "Up")]
        Ascending,

        [Localized("noSuchKey", "Down")]
        Descending,

        None
    }

    public class CommonControlsTests : AppDataTest
    {
        [Fact]
        public void TextsComeFromTheResources()
        {
            Assert.Equal("Configure paths", TranslationUtils.GetString("globalCaptionConfigurePaths"));
            // A missing key comes back as the key itself, whereas GetDescription below falls back
            // to the attribute's second argument instead.
            Assert.Equal("noSuchKey", TranslationUtils.GetString("noSuchKey"));
            Assert.Equal("Ascending", Sorting.Ascending.GetDescription());
            Assert.Equal("Down", Sorting.Descending.GetDescription());
            Assert.Null(Sorting.None.GetDescription());
        }

        [Fact]
        public void JsonIsReadFromTextFilesAndUrls()
        {
            Assert.Equal("a", JsonDeserializer<Sample>.DeserializeJson("{\"Name\":\"a\"}").Name);
            // A cut-off document gives null rather than throwing.
            Assert.Null(JsonDeserializer<Sample>.DeserializeJson("{\"Name\":"));

            string path = Path.Combine(Root, "one.json");
            File.WriteAllText(path, "{\"Name\":\"b\"}");
            Assert.Equal("b", JsonDeserializer<Sample>.DeserializeJsonFromPath(path).Name);
            // The path is turned into a file URI, so the URL reader is exercised without a
            // network.
            Assert.Equal("b", JsonDeserializer<Sample>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);

            File.WriteAllText(path, "[{\"Name\":\"c\"},{\"Name\":\"d\"}]");
            // The list reader takes a top-level JSON array; index 1 is the second object, whose
            // name is "d".
            Assert.Equal("d", JsonDeserializer<Sample>.DeserializeJsonFromPathList(path)[1].Name);
        }

        [Fact]
        public void ItemBrowsersCheckTheItemExists()
        {
            string file = Path.Combine(Root, "model.rvt");
            File.WriteAllText(file, "");

            // An empty string means the item is valid; a file given to the folder check, or a
            // folder to the file check, gets the fixed English error text.
            Assert.Equal("", new BrowseForFolder().ValidateExists(Root));
            Assert.Equal("Select directory does not exists", new BrowseForFolder().ValidateExists(file));
            Assert.Equal("", new BrowseForRvtFile().ValidateExists(file));
            Assert.Equal("Select file does not exists", new BrowseForRvtFile().ValidateExists(Root));
        }

        [Fact]
        public void CancelledBrowsersGivePreviousPathOrNull()
        {
            // Counts the dialogs the closer reached; the final count of 2 shows each Browse call
            // opened exactly one dialog.
            int shown = 0;
            Action<Form> cancel = form => { shown++; form.Close(); };
            using (new DialogCloser(cancel, cancel))
            {
                // Cancelling the folder dialog returns the start path, while cancelling the file
                // dialog returns null even though a start path was given.
                Assert.Equal(Root, new BrowseForFolder().Browse(Root));
                Assert.Null(new BrowseForRvtFile().Browse(Path.Combine(Root, "model.rvt")));
            }

            Assert.Equal(2, shown);
        }
    }
}
