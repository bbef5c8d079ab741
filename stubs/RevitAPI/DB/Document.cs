// Stand-in for the CAD host's API type Autodesk.Revit.DB.Document: a model holding its elements in a list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private int _nextId = 1;

        public string Title { get; set; } = string.Empty;

        public DisplayUnit DisplayUnitSystem { get; set; } = DisplayUnit.METRIC;

        public Settings Settings { get; } = new Settings();

        public Autodesk.Revit.Creation.Document Create => new Autodesk.Revit.Creation.Document(this);

        internal IEnumerable<Element> Elements => _elements;

        /// <summary>
        /// Puts the element into the model, giving it a new id, a unique id and this document.
        /// </summary>
        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.UniqueId = Guid.NewGuid().ToString();
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id == id);
    }
}
