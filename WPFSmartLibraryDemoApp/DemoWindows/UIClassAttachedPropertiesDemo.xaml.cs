/*
 * Demo window with two toggles. A button flips three text boxes between white and shades of green,
 * and clicking the info image resizes the window's height and rotates the image half a turn.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using WeldeDor.WPFSmartLibrary.CommonAnimations;
using WeldeDor.WPFSmartLibrary.UIClassExtensions;


namespace WPFSmartLibraryDemoApp.DemoWindows
{
    public partial class UIClassAttachedPropertiesDemo : Window
    {
        public UIClassAttachedPropertiesDemo()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The starting height of 500 matches the collapsed height in the info toggle, so the
            // first image click takes the expanding branch.
            Height = 500;
            Top = 100;
        }


        private void btnChangeBackground_Click(object sender, RoutedEventArgs e)
        {
            // A white SolidColorBrush prints as "#FFFFFFFF", so tbTest1's brush alone decides
            // which branch all three boxes take.
            if (tbTest1.Background.ToString().Equals("#FFFFFFFF"))
            {
                tbTest1.Background = Brushes.MediumSeaGreen;
                tbTest2.Background = Brushes.SeaGreen;
                tbTest3.Background = Brushes.Green;
            }
            else
            {
                tbTest1.Background = Brushes.White;
                tbTest2.Background = Brushes.White;
                tbTest3.Background = Brushes.White;
            }
        }

        private void imgShowMoreInfo_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // 600 lies between the targets 500 and 700, so a 500-high window expands and a
            // 700-high one collapses.
            if (ActualHeight < 600)
            {
                this.SmartHeightResize(700, 350);
                imgShowMoreInfo.SmartRangeRotation(RotationRange.HalfTurnClockwise, 300);
                imgShowMoreInfo.ToolTip = "Show less information ...";
            }
            else
            {
                this.SmartHeightResize(500, 350);
                imgShowMoreInfo.SmartRangeRotation(RotationRange.HalfTurnCounterClockwise, 300);
                imgShowMoreInfo.ToolTip = "Show more information ...";
            }
        }
    }
}
