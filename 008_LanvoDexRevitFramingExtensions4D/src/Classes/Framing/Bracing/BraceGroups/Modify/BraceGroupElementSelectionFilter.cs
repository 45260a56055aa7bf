/*
 * Revit pick filter that accepts an element only when the wrapped stud filter accepts it and the
 * frame found from that stud has a bracing group segment whose beam id matches the element's
 * unique id. Sub-element references are always refused.
 */
using LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses;
using LanvoDex.Revit.FramingExtensions4D.Classes.Selection;
using LanvoDex.Revit.FramingExtensions4D.Classes.Services.Search;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        private readonly ISelectionFilter _studFilter;

        /// <summary>
        /// The wrapped filter decides the first check for every element before any frame lookup
        /// runs.
        /// </summary>
        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem)
        {
            if (_studFilter.AllowElement(elem))
            {
                // Any exception thrown while finding the frame is swallowed, so the element is
                // rejected.
                try
                {

                    var frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem);

                    // The segment search only runs on frames that have common wall frame info.
                    if (frame == null 
                     ||  frame.CommonWallFrameInfo == null) return false;

                    if (frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)  return true;
                }
                catch
                {

                }
            }
         
            
            return false;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // Only whole elements pass, so no edge, face or point can be picked.
            return false;
        }
    }
}
