/*
 * A folder picker behind IBrowseForItem. Browse opens the dialog at the previous path and returns
 * the chosen folder, or the unchanged previous path when the user cancels. ValidateExists returns
 * a localized message when the directory is missing and an empty string when it exists.
 */
using System.Windows.Forms;
using IxveDex.CommonControls.Resources;
using IxveDex.Utilities;

namespace IxveDex.CommonControls.Services.ItemBrowser
{
    public class BrowseForFolder : IBrowseForItem
    {
        public string Browse(
            string previousPath 
        )
        {
            var dialog = new FolderBrowserDialog();

            if (!string.IsNullOrWhiteSpace(previousPath))
            {
                dialog.SelectedPath = previousPath;
            }

            var dialogResult = dialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                return dialog.SelectedPath;
            }

            // Cancelling keeps the previous value, unlike BrowseForRvtFile, which returns null.
            return previousPath;
        }

        public string ValidateExists(string path)
        {
            if (!Valid(path))
            {
                return TranslationUtils.GetString("labelSelectedDirectoryDoesNotExist");
            }

            return "";
        }

        public bool Valid(string path)
        {
            return InputOutputUtilities.DirectoryExists(path);
        }
    }
}
