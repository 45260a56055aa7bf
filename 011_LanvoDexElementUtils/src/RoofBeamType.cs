/*
 * Roof beam kinds as bit flags; the powers of two let one value combine several kinds.
 */
using System;

namespace LanvoDex.ElementUtils
{
    [Flags]
    public enum RoofBeamType
    {
        Undefined = 0,
        Rafter = 1,
        Hip = 2,
        Valley = 4,
        Ridge = 8,
        Trimer = 16,
        Girder = 32,
        Sleeper = 64
    }
}
