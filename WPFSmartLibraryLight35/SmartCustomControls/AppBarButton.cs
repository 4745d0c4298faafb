using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WeldeDor.WPFSmartLibrary.SmartCustomControls
{
	/// <summary>
	/// A button for an app bar: its VisualSource, an icon, is drawn above its Content (Themes/Generic.xaml).
	/// </summary>
	public class AppBarButton : Button
	{
		public static readonly DependencyProperty VisualSourceProperty = DependencyProperty.Register("VisualSource", typeof(Visual), typeof(AppBarButton));

		public Visual VisualSource
		{
			get { return (Visual)GetValue(VisualSourceProperty); }
			set { SetValue(VisualSourceProperty, value); }
		}

		static AppBarButton()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(AppBarButton), new FrameworkPropertyMetadata(typeof(AppBarButton)));
		}
	}
}
