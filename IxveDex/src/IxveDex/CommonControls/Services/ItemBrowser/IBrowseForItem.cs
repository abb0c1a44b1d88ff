namespace IxveDex.CommonControls.Services.ItemBrowser
{
    /// <summary>
    /// Lets the user pick an item, such as a folder or a file, and checks that it exists.
    /// </summary>
    public interface IBrowseForItem
    {
        string Browse(string previousPath);

        /// <summary>
        /// An empty string when the item exists, else a message for the user.
        /// </summary>
        string ValidateExists(string path);

        bool Valid(string path);
    }
}
