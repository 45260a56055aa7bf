/*
 * Holds a shared resource set plus a lookup from theme type to its own set, filled at construction
 * with light and dark entries.
 */
namespace LanvoDex.Wpf.Styles
{
    using System.Collections.Generic;

    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }

        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            this.CommonResources = new CommonTheme();

            // Dictionary.Add throws on a repeated key, so each theme type gets only one set.
            this.ThemesResources.Add(ThemeType.Light, new LightTheme());
            this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
