using System;
using System.ComponentModel;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        /// <summary>
        /// The member's Description text, or its name when it has none.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null
                ? null
                : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description?.Description ?? value.ToString();
        }
    }
}
