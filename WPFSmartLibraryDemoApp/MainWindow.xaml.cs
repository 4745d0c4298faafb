/*
 * Opens the demo windows as non-modal windows and keeps one instance per demo type in a list. On
 * load it creates three demo instances and shows the third. Each button click maps the button's
 * name to a demo type and shows that demo. Closing this window shuts down the whole application.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using WPFSmartLibraryDemoApp.DemoWindows;

namespace WPFSmartLibraryDemoApp
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		List<Window> demoWindows = new List<Window>();
		
		
		
		public MainWindow()
		{
			this.InitializeComponent();
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.demoWindows.Add(new CommonHelpersDemo());
			this.demoWindows.Add(new UIClassAttachedPropertiesDemo());
			this.demoWindows.Add(new UIClassExtensionsDemo());

			// trigger window loaded event to start animations automatically
			demoWindows[2] = showDemoWindow(demoWindows[2]);

			this.Left = SystemParameters.PrimaryScreenWidth/2 - 272 - this.Width - 20;
			this.Top = 100;
		}

		private void Window_Closed(object sender, EventArgs e)
		{
			Application.Current.Shutdown();
		}

		private void btnShowDemoWindow_Click(object sender, RoutedEventArgs e)
		{
			showDemoWindow(sender as Button);
		}

		private void showDemoWindow(Button pressedButton)
		{
			// The first three characters of the button name are dropped, so a button named
			// "btnCommonHelpers" maps to the type name "CommonHelpersDemo".
			string tmpDemoWindowName = pressedButton.Name.Substring(3) + "Demo";

			for (int i = 0; i < demoWindows.Count; i++)
			{
				if (demoWindows[i].GetType().Name.Equals(tmpDemoWindowName))
				{
					demoWindows[i] = showDemoWindow(demoWindows[i]);
				}
			}
		}

		// remember: we operate with reference types, so loaded instances comes automatically back (tmpWindow)...
		// .. which is also "registered" in the demo window list automatically
		private Window showDemoWindow(Window windowToShow) 
		{
			bool tmpWindowWasAlreadyLoaded = false;
			// A demo counts as open if any window of the same type is in the application's window
			// list.
			foreach (Window tmpWindow in Application.Current.Windows)
			{
				if (tmpWindow.GetType() == windowToShow.GetType())
				{
					tmpWindowWasAlreadyLoaded = true;
					break;
				}
			}

			if (tmpWindowWasAlreadyLoaded)
			{
				windowToShow.Activate();
			}
			else
			{
				// A WPF window cannot be shown again once closed, so a new instance of the same
				// type is created; callers store the return value back into the list.
				windowToShow = Activator.CreateInstance(windowToShow.GetType()) as Window;
			}
			
			if (windowToShow.IsVisible == false)
			{
				windowToShow.Show();
			}

			return windowToShow;
		}
	}
}
