/*
 * Validates proposed family type names: one check rejects empty names or names with listed
 * punctuation, optionally showing a message box; the other rejects names already used by a type in
 * the family.
 */
using System.Windows.Forms;
using IxveDex.Utilities.AppDomainUtils;
using IxveDex.ElementUtils;
using Autodesk.Revit.DB;

namespace IxveDex.Revit.Extentions.Utilities
{
    public static class FamilySymbolUtilities
    {
        /// <summary>
        /// Null counts as empty; showMessage only decides whether the caller's text is shown,
        /// titled with the component display name.
        /// </summary>
        public static bool CheckForValidName(string name, bool showMessage, string messageEmpty, string messageInvalidSymbols)
        {
            if (string.IsNullOrEmpty(name))
            {
                if (showMessage)
                {
                    MessageBox.Show(
                        messageEmpty,
                        ConfigAppDomain.GetComponentDisplayName(),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                return false;
            }
            
            var invalids = new [] { '\\', ':', ';', '{', '}', '[', ']', '|', '<', '>', '?', '`', '~' };
            
            // IndexOfAny returns -1 when no listed character occurs, so "Door:A" fails at index 4.
            if (name.IndexOfAny(invalids) >= 0)
            {
                if (showMessage)
                {
                    MessageBox.Show(
                        messageInvalidSymbols,
                        ConfigAppDomain.GetComponentDisplayName(),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                return false;
            }
            
            return true;
        }
        
        public static bool IsFamilyTypeNameValid(string name, Family assemblyF)
        {
            // Uses ordinal, case-sensitive ==, so an existing "Type A" does not block "type a".
            foreach (FamilySymbol symbol in ElementInfoUtils.Symbols(assemblyF))
                if (symbol.Name == name) return false;

            return true;
        }
    }
}
