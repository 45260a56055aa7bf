/*
 * Enumerates three property-copy modes; PropertyName is first, so it is the default value.
 */
namespace LanvoDex.Utilities {
    public enum CopyPropertiesMode {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute,
    }

}
