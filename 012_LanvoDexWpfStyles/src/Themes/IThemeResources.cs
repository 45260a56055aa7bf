/*
 * An empty theme interface with three empty implementations, and a Light or Dark enum that nothing
 * here ties to them.
 */
namespace LanvoDex.Wpf.Styles
{
    public interface IThemeResources
    {
    }

    public enum ThemeType
    {
        Light,
        Dark
    }

    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }
}
