namespace LanvoDex.Wpf.Styles
{
    /// <summary>
    /// Created by the preloader so that this assembly loads early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
