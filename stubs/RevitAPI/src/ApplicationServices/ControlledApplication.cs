// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    /// <summary>
    /// Keeps the host's library paths (display name to folder) in memory.
    /// </summary>
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        /// <summary>
        /// A copy: changing it changes nothing until it is handed to SetLibraryPaths.
        /// </summary>
        public IDictionary<string, string> GetLibraryPaths()
        {
            return new Dictionary<string, string>(_libraryPaths);
        }

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            _libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}
