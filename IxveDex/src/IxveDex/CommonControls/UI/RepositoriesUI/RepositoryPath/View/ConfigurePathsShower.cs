/*
 * Builds a fixed-size dialog in code that edits the folder held in path settings loaded from a
 * repository. SetRepository has to be called before the dialog is shown, because OK writes into
 * the settings it loaded and saves them back through that repository. Browsing and the existence
 * check both go through the item browser, which is a folder browser unless SetItemBrowser gives
 * another.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxveDex.CommonControls.DTO;
using IxveDex.CommonControls.Resources;
using IxveDex.CommonControls.Services.ItemBrowser;
using IxveDex.Repository.Repositories.Interfaces;

namespace IxveDex.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
    /// <summary>
    /// Asks where the configuration files are stored; OK saves a folder that exists through the
    /// repository, Cancel saves nothing.
    /// </summary>
    public class ConfigurePathsShower : Form
    {
        private readonly TextBox textBoxPath;
        private IRepository<ConfigPaths> _repository;
        private ConfigPaths _config;
        private IBrowseForItem _itemBrowser = new BrowseForFolder();

        public ConfigurePathsShower()
        {
            var label = new Label
            {
                Text = TranslationUtils.GetString("globalCaptionSelectWhereToStoreConfigurationFiles"),
                Location = new Point(12, 12),
                AutoSize = true
            };
            textBoxPath = new TextBox { Name = "textBoxPath", Location = new Point(12, 36), Width = 360 };
            var buttonBrowse = new Button { Name = "buttonBrowse", Text = TranslationUtils.GetString("buttonBrowse"), Location = new Point(380, 34) };
            var buttonOK = new Button { Name = "buttonOK", Text = TranslationUtils.GetString("buttonOK"), Location = new Point(218, 72) };
            var buttonCancel = new Button
            {
                Name = "buttonCancel",
                Text = TranslationUtils.GetString("buttonCancel"),
                Location = new Point(300, 72),
                DialogResult = DialogResult.Cancel
            };

            buttonBrowse.Click += ButtonBrowseClick;
            buttonOK.Click += ButtonOKClick;

            Text = TranslationUtils.GetString("globalCaptionConfigurePaths");
            ClientSize = new Size(470, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            // Enter runs OK with its check, and Escape runs Cancel, whose DialogResult closes a
            // modal dialog without saving.
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { label, textBoxPath, buttonBrowse, buttonOK, buttonCancel });
        }

        /// <summary>
        /// Loads the settings and shows their folder.
        /// </summary>
        public ConfigurePathsShower SetRepository(IRepository<ConfigPaths> repository)
        {
            _repository = repository;
            _config = repository.Load();
            // GetPath gives null when the settings have no active path, and a TextBox shows a null
            // text as empty.
            textBoxPath.Text = _config.GetPath();
            // Returns the form so that setup calls can be chained, as in new
            // ConfigurePathsShower().SetRepository(repo).SetItemBrowser(browser).
            return this;
        }

        /// <summary>
        /// Without an item browser, folders are browsed for.
        /// </summary>
        public ConfigurePathsShower SetItemBrowser(IBrowseForItem itemBrowser)
        {
            _itemBrowser = itemBrowser ?? new BrowseForFolder();
            return this;
        }

        private void ButtonBrowseClick(object sender, EventArgs e)
        {
            // The current text is the browser's starting point, and whatever the browser returns
            // replaces the text, so the browser decides what a cancelled browse leaves.
            textBoxPath.Text = _itemBrowser.Browse(textBoxPath.Text);
        }

        /// <summary>
        /// A folder that does not exist is told in a message box, and the dialog stays open.
        /// </summary>
        private void ButtonOKClick(object sender, EventArgs e)
        {
            // A null or empty message means the path is accepted, and the browser's own rule
            // decides what counts as existing.
            string message = _itemBrowser.ValidateExists(textBoxPath.Text);

            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // GetConfigPath returns the ActivePath object itself, so this edits the loaded
            // settings in place before they are saved.
            _config.GetConfigPath().PathText = textBoxPath.Text;
            _repository.Save(_config);
            // Setting DialogResult before Close lets a ShowDialog caller see OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
