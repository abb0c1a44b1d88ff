/*
 * Forwards a resource key to Ac.Mui.Localization.GetString. NoInlining keeps the JIT from folding
 * this wrapper into its callers, so it stays a separate call frame.
 */
using System.Runtime.CompilerServices;

namespace IxveDex.CommonControls.Resources
{
    public static class TranslationUtils
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return Ac.Mui.Localization.GetString(key);
        }
    }
}
