using System.ComponentModel;
using IxveDex.CommonControls.Resources;

namespace IxveDex.CommonControls.HelperClasses
{
    /// <summary>
    /// A DescriptionAttribute whose stored text is a resource key rather than display text.
    /// </summary>
    public class LocalizedAttribute : DescriptionAttribute
    {
        public LocalizedAttribute(string displayNameKey, string defaultValue): base(displayNameKey)
        {
            _defaultValue = defaultValue;
        }

        public override string Description
        {
            get
            {
                // DescriptionValue holds the key passed to the base constructor. The lookup runs
                // on every read and falls back to the given default, so
                // EnumLocalizationExt.GetDescription shows the current translation.
                return Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue);
            }
        }

        private string _defaultValue;
    }
}
