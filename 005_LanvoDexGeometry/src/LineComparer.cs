/*
 * Lets hash-based collections compare Revit lines through LineUtils, hashing the joined text of
 * both endpoints.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace LanvoDex.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    public int GetHashCode(Line obj)
    {
        try
        {
            return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
        }
        catch
        {
        }

        // Reached only when reading an endpoint throws, so the line object's own hash is used
        // instead.
        return obj.GetHashCode();
    }
}
