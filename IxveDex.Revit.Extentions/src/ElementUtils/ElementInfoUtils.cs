/*
 * Looks up a family's types in the family's own document.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace IxveDex.ElementUtils
{
    public static class ElementInfoUtils
    {
        /// <summary>
        /// The family's types.
        /// </summary>
        public static List<FamilySymbol> Symbols(Family family)
        {
            // An id the document lacks gives a null entry, since null casts without error.
            return family.GetFamilySymbolIds()
                .Select(id => (FamilySymbol)family.Document.GetElement(id))
                .ToList();
        }
    }
}
