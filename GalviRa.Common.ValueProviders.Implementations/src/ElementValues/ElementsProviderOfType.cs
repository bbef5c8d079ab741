/*
 * Wraps a collector helper as a document-to-element-list provider, passing it the type stored at
 * construction on each call.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GalviRa.Common.ValueProviders.Interfaces;
using GalviRa.ElementUtils;

namespace GalviRa.Common.ValueProviders.Implementations.ElementValues
{
    public class ElementsProviderOfType:
        IValueProvider<Document, List<Element>>
    {
        private System.Type _type;

        public ElementsProviderOfType(System.Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Each call queries the document again, because this class caches no result.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
