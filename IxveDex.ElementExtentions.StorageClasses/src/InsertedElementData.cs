/*
 * Keeps a list of pairs, each linking a related Revit element to an element inserted for it, which
 * can be built up and then pruned by the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace IxveDex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        /// <summary>
        /// Public and assignable from outside, so it may be null; AddItem recreates it and Delete
        /// treats null as empty.
        /// </summary>
        public List<InsertedElementDataItem> Items;

        // +++++++++++++++++++++++++++++++++++++++++++++ Constructors +++++++++++++++++++++++++++++++++++++++++++++
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        // +++++++++++++++++++++++++++++++++++++++++++++ Public Methods +++++++++++++++++++++++++++++++++++++++++++++
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;

            // Goes through the other overload so the null-list recovery applies here too.
            this.AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }
        public void Delete(Element Inserted)
        {
            if (Items == null)
            {
                return;
            }
            foreach (InsertedElementDataItem r in Items)
            {
                // Compares UniqueId rather than references, so a different Element object for the
                // same element still matches.
                if (r.InsertedElement.UniqueId == Inserted.UniqueId)
                {
                    Items.Remove(r);
                    // Stops after the first match, so duplicates stay, and leaves the foreach
                    // before it would continue over the list it just changed, which would throw.
                    return;
                }
            }
        }
    }
}
