/*
 * Hosts an AsyncMainViewModel in a window that can shrink to a narrow strip and expand again. The
 * first real resize records the natural width, fixes that width while height keeps following
 * content, and applies any collapse requested earlier. The collapse button is wired once the
 * template is applied. It toggles between the recorded width and the collapsed width, swapping its
 * arrow icon and clearing or restoring the title. Once the native handle exists, DWM is asked for
 * unrounded corners and the minimize and maximize buttons are hidden.
 */
using LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using LanvoDex.Wpf.Preload;
using LanvoDex.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
	/// <summary>
	/// Interaction logic for CollapsableAsyncMainView.xaml
	/// </summary>
	public partial class CollapsableAsyncMainView
	{
		public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
		{
			// Kept so that expanding can restore the title, since collapsing sets Title to an
			// empty string.
			_title = title;
			Preloader.Load();
			InitializeComponent();
			DataContext = viewModel;

			SizeChanged += OnWindowSizeChanged;
			SourceInitialized += OnSourceInitialized;
		}

		private void OnSourceInitialized(object sender, EventArgs e)
		{
			var hwnd = new WindowInteropHelper(this).Handle;
			SetWindowSharpCorners(hwnd);
		}

		private void SetWindowSharpCorners(IntPtr hwnd)
		{
			var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
			DwmSetWindowAttribute(hwnd,
				(int) DwmWindowAttribute.DWMWA_WINDOW_CORNER_PREFERENCE,
				ref preference, sizeof(int));
		}

		private void OnCloseClick(object sender, RoutedEventArgs e)
		{
			var window = (Window) ((FrameworkElement)sender).TemplatedParent;
			window.Close();
		}

		protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
		{
			var size = e.NewSize.Width;
			var prevSize = e.PreviousSize.Width;

			// Runs once, because _widthOnStart stays 0 until it is captured here; a zero previous
			// width from the first layout pass is skipped.
			if (_widthOnStart == 0 && prevSize != 0)
			{
				_widthOnStart = size;

				// From here on only the width is fixed, so later Width changes are what collapse
				// and expand the window.
				SizeToContent = SizeToContent.Height;
				Width = size;

				if (_startCollapsed)
				{
					// The collapse is applied after the expanded width has been captured. Clearing
					// the flag keeps it from being applied again.
					SetStartAsCollapsed();
					_startCollapsed = false;
				}
			}
		}

		public override void OnApplyTemplate()
		{
			var collapseButton = GetTemplateChild("btnCollapse");
			if (collapseButton != null)
				((Button) collapseButton).Click += btnCollapseClick;

			base.OnApplyTemplate();
		}

		public void SetStartAsCollapsed()
		{
			_startCollapsed = true;
			var collapseButton = GetTemplateChild("btnCollapse");
			Width = _widthCollapsed;
			if (collapseButton != null)
			{
				var con = ((Button) collapseButton).Content as XamlImage;
				con.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
			}
		}

		public bool IsCollapsed()
		{
			// Any width within one unit of 59 counts as collapsed.
			return Math.Abs(Width - _widthCollapsed) < 1;
		}

		private void btnCollapseClick(object sender, RoutedEventArgs e)
		{
			// Only an exact match with the collapsed width expands the window back to the width
			// captured on the first resize.
			if (Width == _widthCollapsed)
			{
				Width = _widthOnStart;
				var con = ((Button) sender).Content as XamlImage;
				con.SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
				Title = _title;

				return;
			}

			Width = _widthCollapsed;
			var content = ((Button) sender).Content as XamlImage;
			content.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
			Title = "";
		}

		protected override void OnSourceInitialized(EventArgs e)
		{
			base.OnSourceInitialized(e);
			// base.OnSourceInitialized raises SourceInitialized, so the corner preference is set
			// before the buttons are hidden.
			this.HideMinimizeAndMaximizeButtons();
		}

		#region Fields

		private enum DwmWindowAttribute
		{
			DWMWA_WINDOW_CORNER_PREFERENCE = 33,
		}

		private enum DwmWindowCornerPreference
		{
			DWMWCP_DEFAULT = 0,
			DWMWCP_DONOTROUND = 1,
			DWMWCP_ROUND = 2,
			DWMWCP_ROUNDSMALL = 3,
		}

		[DllImport("dwmapi.dll", PreserveSig = true)]
		private static extern int DwmSetWindowAttribute(
			IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

		private double _widthCollapsed = 59;
		private double _widthOnStart;
		private bool _startCollapsed;

		private string _title = string.Empty;

		#endregion
	}
}
