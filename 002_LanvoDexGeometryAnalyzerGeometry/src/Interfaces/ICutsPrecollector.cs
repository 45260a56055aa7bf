/*
 * Declares one method that takes a parsed element and its current faces and returns a list of
 * possible cuts.
 */
using System.Collections.Generic;
using LanvoDex.GeometryAnalyzer.Models;

namespace LanvoDex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
