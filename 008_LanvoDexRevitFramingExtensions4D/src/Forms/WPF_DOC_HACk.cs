/*
 * Wraps a Revit Document in a settable property, set either at construction or afterwards.
 */
using Autodesk.Revit.DB;

namespace LanvoDex.Revit.FramingExtensions4D.Forms
{
    public class WPF_DOC_HACk
    {
        public Document ProjectDocument { get; set; }

        public WPF_DOC_HACk() { }

        public WPF_DOC_HACk(Document projectDocument)
        {
            ProjectDocument = projectDocument;
        }
    }
}
