/*
 * Reads the text of a DescriptionAttribute placed on an enum constant. Because LocalizedAttribute
 * derives from DescriptionAttribute, constants marked with it return its translated Description.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IxveDex.CommonControls.HelperClasses
{
    public static class EnumLocalizationExt
    {
        public static string GetDescription(
            this Enum value
        )
        {
            try
            {
                Type type = value.GetType();
                // GetName gives null when the value matches no single named constant, for example
                // a combination of flags. In that case the method returns null rather than falling
                // back to ToString.
                string name = Enum.GetName(type, value);

                if (name != null)
                {
                    FieldInfo field = type.GetField(name);

                    if (field != null)
                    {
                        if (Attribute.GetCustomAttribute(field,
                            typeof(DescriptionAttribute)) is DescriptionAttribute attr)
                        {
                            return attr.Description;
                        }
                    }
                }
                return null;
            }
            catch
            {

            }

            // This is reached only when the lookup throws.
            return value.ToString();
        }
    }
}
