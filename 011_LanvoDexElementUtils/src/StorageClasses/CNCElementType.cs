/*
 * Element kinds; none is zero, so an unset field reads as none.
 */
namespace LanvoDex.ElementUtils.StorageClasses
{

    public enum CNCElementType
    {
        none,
        chord,
        web,
        plate,
        hole,
        stud,
        log,
        frameBeam,
        detail,
        panel,
        sheathing
    }

}
