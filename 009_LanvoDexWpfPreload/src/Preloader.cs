/*
 * Creates and discards one object from each of several libraries, so calling Load makes the
 * runtime load their assemblies ahead of first real use.
 */
namespace LanvoDex.Wpf.Preload
{
	public static class Preloader
	{
		public static void Load()
		{
			// Each discard keeps only the constructor's side effects; the objects themselves are
			// unreachable right away.
			_ = new Extensions.WpfStylesPreload();
			_ = new Styles.WpfStylesPreload();
			_ = new Controls.Preload();
			_ = new Common.Preload();
			_ = new Ac.WpfControls.IntegerUpDown();
            _ = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            _ = new HelpWindow.ToolTipModlessWindow.HelpItem();
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
            _ = DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
