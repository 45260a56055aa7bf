using Autodesk.Revit.DB;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkParameters
    {
        public string Mark { get; set; }
        public string WoodGrade { get; set; }

        /// <summary>
        /// Writes the mark to the element's "Mark" parameter and, when asked, the wood grade to its
        /// "FM Wood Grade" parameter.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
                FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", WoodGrade);
        }
    }
}
