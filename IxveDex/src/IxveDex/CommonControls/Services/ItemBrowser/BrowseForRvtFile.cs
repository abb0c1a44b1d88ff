/*
 * An .rvt file picker behind IBrowseForItem. Browse opens the dialog in the previous file's folder
 * with that file preselected and returns the chosen path. It returns null on cancel or on any
 * error. ValidateExists returns a localized message when the file is missing and an empty string
 * when it exists.
 */
using System.IO;
using System.Windows.Forms;
using IxveDex.CommonControls.Resources;
using IxveDex.Utilities;

namespace IxveDex.CommonControls.Services.ItemBrowser
{
    public class BrowseForRvtFile : IBrowseForItem
    {
        public string Browse(
            string previousPath
        )
        {
            try
            {
                var dialog = new OpenFileDialog()
                {
                    Filter = "Revit files |*.rvt"
                };

                // Splitting a malformed previous path can throw. The inner catch lets the dialog
                // open without the preset instead of returning null.
                try
                {
                    if (!string.IsNullOrWhiteSpace(previousPath))
                    {
                        dialog.InitialDirectory = Path.GetDirectoryName(previousPath);
                        dialog.FileName = Path.GetFileName(previousPath);
                    }
                }
                catch
                {

                }

                var dialogResult = dialog.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    return dialog.FileName;
                }
            }
            catch
            {
                //Ignore error
            }
            
            // Reached when the dialog was cancelled or threw, so the caller loses the previous
            // path and must handle null.
            return null;
        }

        public string ValidateExists(string path)
        {
            if (!Valid(path))
            {
                return TranslationUtils.GetString("labelSelectedFileDoesNotExist");
            }

            return "";
        }

        public bool Valid(string path)
        {
            return InputOutputUtilities.FileExists(path);
        }
    }
}
