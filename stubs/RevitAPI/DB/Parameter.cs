// Stand-in for the CAD host's API type Autodesk.Revit.DB.Parameter: a named value held by an element.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private object _value;

        public Parameter(string name, object value = null)
        {
            Definition = new Definition(name);
            _value = value;
        }

        public Definition Definition { get; }

        public string AsString() => _value as string;

        public double AsDouble() => _value is string || _value == null ? 0 : Convert.ToDouble(_value, CultureInfo.InvariantCulture);

        public int AsInteger() => _value is string || _value == null ? 0 : Convert.ToInt32(_value, CultureInfo.InvariantCulture);

        public bool Set(string value) => SetValue(value);

        public bool Set(double value) => SetValue(value);

        public bool Set(int value) => SetValue(value);

        private bool SetValue(object value)
        {
            _value = value;
            return true;
        }
    }
}
