// Stand-in for Revit's API (elements, parameters, documents): Revit, the CAD host, cannot run here.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        private readonly int _value;

        public ElementId(int value)
        {
            _value = value;
        }

        public override string ToString() => _value.ToString();
    }

    public class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        /// <summary>
        /// The element holds one empty parameter for each name given.
        /// </summary>
        public Element(ElementId id, params string[] parameterNames)
        {
            Id = id;
            foreach (var name in parameterNames)
                _parameters[name] = new Parameter();
        }

        public ElementId Id { get; }

        public Parameter LookupParameter(string name)
        {
            return _parameters.TryGetValue(name, out var parameter) ? parameter : null;
        }
    }

    public class Parameter
    {
        private string _value;

        /// <summary>
        /// This stub stores any string and always returns true, with no check of storage type,
        /// read-only state or open transaction, all of which Revit's Set enforces.
        /// </summary>
        public bool Set(string value)
        {
            _value = value;
            return true;
        }

        public string AsString() => _value;
    }

    public class ElementType : Element
    {
        public ElementType(ElementId id, params string[] parameterNames) : base(id, parameterNames) { }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(ElementId id, params string[] parameterNames) : base(id, parameterNames) { }
    }

    public class View : Element
    {
        public View(ElementId id, params string[] parameterNames) : base(id, parameterNames) { }
    }

    public class Dimension : Element
    {
        public Dimension(ElementId id, params string[] parameterNames) : base(id, parameterNames) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(ElementId id, params string[] parameterNames) : base(id, parameterNames) { }
    }

    public class Document
    {
    }

    public class Transform
    {
    }
}
