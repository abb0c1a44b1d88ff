// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A model held in memory: the elements made on it, in the order they were made.
    /// </summary>
    public class Document
    {
        internal List<Element> Elements { get; } = new List<Element>();

        internal ElementId Add(Element element)
        {
            Elements.Add(element);
            return new ElementId(Elements.Count);
        }

        /// <summary>
        /// Null for an id that no element of this document has.
        /// </summary>
        public Element GetElement(ElementId id)
        {
            return Elements.FirstOrDefault(element => element.Id.Equals(id));
        }
    }
}
