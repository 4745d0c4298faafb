using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WeldeDor.WPFSmartLibrary;
using WeldeDor.WPFSmartLibrary.CommonAnimations;
using WeldeDor.WPFSmartLibrary.UIClassExtensions;

namespace WPFSmartLibraryDemoApp.DemoWindows
{
	/// <summary>
	/// Interaction logic for UIClassExtensionsDemo.xaml
	/// </summary>
	public partial class UIClassExtensionsDemo : Window
	{
		public UIClassExtensionsDemo()
		{
			this.InitializeComponent();

			// Index 3 is the fourth tab, "Rotation Animations", so the window opens on that page.
			this.RootTabControl.SelectedIndex = 3;

		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Resetting to 500 puts the window below the 600 threshold in the info-image handler,
			// so the first click on it grows the window.
			this.Height = 500;
			this.Top = 100;
		}

		// ******************************** PAGE 1 - UIElementAnimations ********************************

		private void btnStartDemo1_1_Click(object sender, RoutedEventArgs e)
		{
			// The label's opacity stands for the state of the whole group. Any value below 1.0
			// counts as faded out, so a click during a fade starts fading everything back in.
			if (this.lblTest1.Opacity != 1.0)
			{
				// common - smart fade in
				lblTest1.SmartFadeIn(350.0);

				// special check box - smart fade in
				this.cbTest1.SmartFadeIn(350.0);

				// normal button - smart fade in
				this.btnTest1.SmartFadeIn(350.0);

				// normal rectangle - smart fade in
				this.recTest1.SmartFadeIn(350.0);

			}
			else
			{
				// common - smart fade out
				lblTest1.SmartFadeOut(350.0);

				// special check box - smart fade out
				this.cbTest1.SmartFadeOut(true, 350.0);

				// normal button - smart fade out
				this.btnTest1.SmartFadeOut(350.0);

				// normal rectangle - smart fade out
				this.recTest1.SmartFadeOut(350.0);

			}
		}


		private void btnTest1_Click(object sender, RoutedEventArgs e)
		{
			// button to check button only fade out (not @mouse hover animation)

			// common - smart fade out
			this.lblTest1.SmartFadeOut( 350.0);
			
			// special check box - smart fade out
			this.cbTest1.SmartFadeOut(true, 350.0);

			// normal button - smart fade out only!
			this.btnTest1.SmartFadeOut(350.0);

			// normal rectangle - smart fade out
			this.recTest1.SmartFadeOut(sender as Button, 350.0);

		}


		private void btnStartDemo1_2_Click(object sender, RoutedEventArgs e)
		{
			// brdTest1 starts at opacity 1.0 and brdTest2 at 0.0. Whichever border is fully
			// visible fades into the other one.
			if (this.brdTest1.Opacity != 1.0)
			{
				this.brdTest2.SmartCrossFade(this.brdTest1, 850.0);
			}
			else
			{
				this.brdTest1.SmartCrossFade(this.brdTest2, 850);
			}
		}

		// ******************************** PAGE 2 - FrameworkElementAnimations ********************************

		private void btnStartDemo2_1_Click(object sender, RoutedEventArgs e)
		{
			// 35 lies between the two target heights of 30 and 100, so small layout rounding
			// cannot flip the toggle.
			if (this.btnTest2_1.ActualHeight < 35.0)
			{
				this.btnTest2_1.SmartResize(300.0, 100.0, 350.0);
			}
			else
			{
				this.btnTest2_1.SmartResize(150.0, 30.0, 350.0);
			}

		}

		private void btnStartDemo2_2_Click(object sender, RoutedEventArgs e)
		{
			// 155 is the 150 start width plus a 5 tolerance, well below the 300 target. Only
			// btnTest2_2 is checked, so both buttons toggle together.
			if (this.btnTest2_2.ActualWidth < (150.0 + 5.0))
			{
				this.btnTest2_2.SmartWidthResize(300.0, 350.0);
				this.btnTest2_3.SmartWidthResize(300.0, 350.0);
			}
			else
			{
				this.btnTest2_2.SmartWidthResize(150.0, 350.0);
				this.btnTest2_3.SmartWidthResize(150.0, 350.0);
			}
		}

		private void btnStartDemo2_3_Click(object sender, RoutedEventArgs e)
		{
			// 35 lies between the heights of 30 and 80. btnTest2_5 follows whatever state
			// btnTest2_4 is in.
			if (btnTest2_4.ActualHeight < 35.0)
			{
				this.btnTest2_4.SmartHeightResize(80.0, 350.0);
				this.btnTest2_5.SmartHeightResize(80.0, 350.0);
			}
			else
			{
				this.btnTest2_4.SmartHeightResize(30.0, 350.0);
				this.btnTest2_5.SmartHeightResize(30.0, 350.0);
			}

		}

		// ******************************** PAGE 3 - TextBoxBaseExtensions + PasswordBoxExtensions *******************************

		private void btnStartDemo3_Click(object sender, RoutedEventArgs e)
		{
			this.lblAutoSelectHeader.Content = "TextBoxes / PasswordBoxes INCLUDING the AddAutoSelectAll() behavior";

			// auto select all magic here!!!
			//      (through special plugin classes)
			this.tbTest3_1.AddAutoSelectAll(false);
			// true gives tbTest3_2 select-all on every click, as the info labels state. The other
			// boxes select all on focus only.
			this.tbTest3_2.AddAutoSelectAll(true);
			this.pbTest3_1.AddAutoSelectAll(false);
			this.pbTest3_2.AddAutoSelectAll(false);

			// initital set focus to very first text box...
			tbTest3_1.Focus();

			(sender as Button).IsEnabled = false;

			// The button is disabled above, so the behaviour is added only once.
			this.lblTextBox2Info1.Visibility = System.Windows.Visibility.Visible;
			this.lblTextBox2Info2.Visibility = System.Windows.Visibility.Visible;
		}

		// ******************************** PAGE 4 - FrameworkElement rotation animations ********************************

		private void btnStartDemo4_1_Click(object sender, RoutedEventArgs e)
		{
			this.imgTest1.SmartRotation(360.0, 1000.0);
			this.imgTest2.SmartRotation(90.0, 300.0);
			this.imgTest3.SmartRotation(0.0, 360.0, 1000.0);
			this.imgTest4.SmartRangeRotation(RotationRange.FullTurnCounterClockwise, 500.0);
		}

		private void btnStartDemo4_2_Click(object sender, RoutedEventArgs e)
		{
			double tmpSpeed = 0.0;
			// TryParse leaves 0 on failure. Empty text, non-numeric text and "0" all fall back to
			// 500.
			Double.TryParse(this.tbRotationSpeed.Text, out tmpSpeed);
			if (tmpSpeed == 0.0) tmpSpeed = 500.0;

			this.btnRotateTest.SmartRotation(360.0, tmpSpeed);
			this.chkRotateTest.SmartRotation(360.0, tmpSpeed);
			this.prbRotateTest.SmartRotation(360.0, tmpSpeed);
			this.sliRotateTest.SmartRotation(360.0, tmpSpeed);
		}


		private void imgShowMoreInfo_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			// 600 lies between the 500 and 700 target heights.
			if (this.ActualHeight < 600)
			{
				this.SmartHeightResize(700.0, 350.0);

				// The 180-degree turn marks the expanded state. The counterclockwise turn below
				// undoes it.
				this.imgShowMoreInfo.SmartRangeRotation(RotationRange.HalfTurnClockwise, 300.0);
				this.imgShowMoreInfo.ToolTip = "Click here for less information ...";
			}
			else
			{
				this.SmartHeightResize(500.0, 350.0);

				this.imgShowMoreInfo.SmartRangeRotation(RotationRange.HalfTurnCounterClockwise, 300.0);

				this.imgShowMoreInfo.ToolTip = "Click here for more information ...";
			}
		}
	}
}
