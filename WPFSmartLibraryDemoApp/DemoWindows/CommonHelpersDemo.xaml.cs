using System.Windows;

namespace WPFSmartLibraryDemoApp.DemoWindows
{
	/// <summary>
	/// Interaction logic for CommonHelpersDemo.xaml
	/// </summary>
	public partial class CommonHelpersDemo : Window
	{
		public CommonHelpersDemo()
		{
			this.InitializeComponent();
		}
	}
}
