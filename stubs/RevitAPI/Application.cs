// Stand-in for Revit's API (the application at start-up): Revit, the CAD host, cannot run here.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private IDictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);

        public void SetLibraryPaths(IDictionary<string, string> libraryPaths)
        {
            _libraryPaths = new Dictionary<string, string>(libraryPaths);
        }
    }
}
namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public Autodesk.Revit.ApplicationServices.ControlledApplication ControlledApplication { get; } =
            new Autodesk.Revit.ApplicationServices.ControlledApplication();
    }
}
