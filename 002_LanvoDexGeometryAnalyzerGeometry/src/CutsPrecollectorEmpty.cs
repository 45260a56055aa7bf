/*
 * Implements ICutsPrecollector without analysis: the inputs are ignored and the stored Cuts list
 * is returned, which is empty unless a caller sets it.
 */
using System.Collections.Generic;
using LanvoDex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using LanvoDex.GeometryAnalyzer.Models;

namespace LanvoDex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
        /// <summary>
        /// Returns the same list instance on each call, so changes to the result alter Cuts.
        /// </summary>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            return Cuts;
        }
    }
}
