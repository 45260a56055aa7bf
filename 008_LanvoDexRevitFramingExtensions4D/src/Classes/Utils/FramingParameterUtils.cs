using Autodesk.Revit.DB;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Sets the named parameter where the element has it; an element without it is left as it
        /// is.
        /// </summary>
        public static void SetParameterValue(Element element, string name, string value)
        {
            element.LookupParameter(name)?.Set(value);
        }
    }
}
