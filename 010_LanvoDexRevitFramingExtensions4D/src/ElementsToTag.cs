/*
 * Bundles a Revit view, a list of element entries and a tagging configuration into one object
 * without logic.
 */
using LanvoDex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using LanvoDex.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using System.Collections.Generic;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.WorkShop.FieldShop.ClassificationViews
{
  class ElementsToTag
  {
    public Autodesk.Revit.DB.View View { set; get; }
    /// <summary>
    /// No initializer, so this stays null until a caller assigns a list.
    /// </summary>
    public List<ElementOrLinkedElement> ElementsComb { set; get; }
    public TaggingConfiguration TagConfig
    {
      get;
      set;
    }
  }
}
