/*
 * Pairs a Revit element with a KeyValue; both fields are filled from the constructor but stay
 * publicly assignable.
 */
using LanvoDex.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue(Element element, KeyValue keyValue)
{
  public Element Element = element;

  public KeyValue KeyValue = keyValue;
}
