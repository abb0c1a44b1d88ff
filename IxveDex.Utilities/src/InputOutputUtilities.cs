using System.IO;
using System.Linq;

namespace IxveDex.Utilities
{
    /// <summary>
    /// File and folder helpers.
    /// </summary>
    public static class InputOutputUtilities
    {
        /// <summary>
        /// Characters that a Windows path forbids, whatever system this runs on.
        /// </summary>
        private static readonly char[] InvalidPathChars =
            new[] { '"', '<', '>', '|', '*', '?' }.Concat(Enumerable.Range(0, 32).Select(i => (char)i)).ToArray();

        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// True for a non-blank path without forbidden characters that is rooted, or relative where
        /// that is allowed.
        /// </summary>
        public static bool IsValidPath(string path, bool allowRelativePaths)
        {
            if (string.IsNullOrWhiteSpace(path) || path.IndexOfAny(InvalidPathChars) >= 0)
            {
                return false;
            }

            return allowRelativePaths || Path.IsPathRooted(path);
        }
    }
}
