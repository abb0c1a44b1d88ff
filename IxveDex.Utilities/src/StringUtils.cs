using System.Linq;

namespace IxveDex.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Replaces each character that a Windows file name forbids with '_'; '\' and '/' stay, so a
        /// sub-folder inside the name survives.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            char[] chars = fileName
                .Select(c => c < 32 || "<>:\"|?*".IndexOf(c) >= 0 ? '_' : c)
                .ToArray();

            return new string(chars);
        }
    }
}
