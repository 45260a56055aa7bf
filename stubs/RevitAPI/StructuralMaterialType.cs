// Stand-in for Revit's API (structural material types): Revit, the CAD host, cannot run here.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Steel = 1,
        Concrete = 2,
        Wood = 3,
        Other = 4,
        PrecastConcrete = 5,
        Generic = 7,
        Aluminum = 8
    }
}
