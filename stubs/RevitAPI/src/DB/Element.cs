// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An element joins the document it is made on, which gives it the next id.
    /// </summary>
    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            UniqueId = Guid.NewGuid().ToString();
            Id = document.Add(this);
        }

        public ElementId Id { get; }

        public string UniqueId { get; }

        public string Name { get; set; }

        public Document Document { get; }

        /// <summary>
        /// The id of the group that the element belongs to; -1, which no element has, for none.
        /// </summary>
        public ElementId GroupId { get; set; } = new ElementId(-1);
    }
}
