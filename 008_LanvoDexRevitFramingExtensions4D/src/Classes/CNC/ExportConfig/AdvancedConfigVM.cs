/*
 * An empty class with no properties, commands or behavior.
 */
namespace LanvoDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class AdvancedConfigVM
    {
    }
}
