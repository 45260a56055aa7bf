using Ac.Mui;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The text of the code from this assembly's Mui resources, or the default.
        /// </summary>
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, mlCode, defaultValue);
        }
    }
}
