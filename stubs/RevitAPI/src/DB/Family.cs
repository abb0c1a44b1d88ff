// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Family : Element
    {
        private readonly HashSet<ElementId> _symbolIds = new HashSet<ElementId>();

        public Family(Document document) : base(document)
        {
        }

        /// <summary>
        /// The ids of the family's types.
        /// </summary>
        public ISet<ElementId> GetFamilySymbolIds()
        {
            return new HashSet<ElementId>(_symbolIds);
        }

        internal void AddSymbol(FamilySymbol symbol)
        {
            _symbolIds.Add(symbol.Id);
        }
    }
}
