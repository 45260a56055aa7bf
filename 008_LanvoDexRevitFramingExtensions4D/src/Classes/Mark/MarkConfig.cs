/*
 * Holds a list of stud mark parameters that starts empty, so callers may add to it at once.
 */
using System.Collections.Generic;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkConfig
    {
        public List<MarkParametersWithFramingLayer> StudsMarkParameters { get; set; } = new List<MarkParametersWithFramingLayer>();
    }
}
