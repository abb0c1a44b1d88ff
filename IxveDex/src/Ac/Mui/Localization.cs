using IxveDex.CommonControls.Resources.IxveDex.CommonControls;

namespace Ac.Mui
{
    /// <summary>
    /// Texts from the common controls' resources, in the current UI culture.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// A key that the resources lack gives the key itself.
        /// </summary>
        public static string GetString(string key)
        {
            return GetString(key, key);
        }

        public static string GetString(string key, string defaultValue)
        {
            return Ac_CommonControls_MuiResource.ResourceManager.GetString(key) ?? defaultValue;
        }
    }
}
