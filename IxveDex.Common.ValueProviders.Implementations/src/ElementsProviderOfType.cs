/*
 * Supplies a Revit document's elements for a type fixed at construction by handing that type and
 * the document to CollectorUtils on each Provide call.
 */
using System;
using System.Collections.Generic;
using IxveDex.Common.ValueProviders.Interfaces;
using IxveDex.ElementUtils;
using Autodesk.Revit.DB;

namespace IxveDex.Common.ValueProviders.Implementations.ElementValues
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set only by the constructor; null is stored unchecked.
        /// </summary>
        System.Type _type;
        public ElementsProviderOfType(System.Type type)
        {
            _type = type;
        }
        public List<Element> Provide(Document doc)
        {
            // Nothing is cached, so each call queries again.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
