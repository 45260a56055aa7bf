/*
 * Adds "Framing" and "Framing Layer" values to mark parameters and writes them onto a Revit
 * element before the base mark parameters are applied.
 */
using LanvoDex.Common;
using LanvoDex.Revit.FramingExtensions4D.Classes.Mark;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

// ReSharper disable once CheckNamespace
public class MarkParametersWithFramingLayer:MarkParameters
{
    public string Framing { get; set; }
    /// <summary>
    /// Unlike Framing, which starts as null, this starts as an empty string.
    /// </summary>
    public string FramingLayer { get; set; } = "";

    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element,"Framing",Framing);
        FramingParameterUtils.SetParameterValue(element,"Framing Layer",FramingLayer);
        // The base parameters are written after the two framing parameters.
        base.Apply(element,applyFmWoodGrade);
    }
}
