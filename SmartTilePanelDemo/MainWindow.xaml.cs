/*
 * Runs a tile-panel demo window. After the window content renders, the mail tile gets one fixed
 * message, and a dispatcher timer then adds a numbered message every ten seconds until it stops
 * itself. Selection events from the tile panels keep selectedTiles up to date. That list decides
 * whether the app bar slides in or out and what the size button shows, and the size and deselect
 * buttons act on it. Right-clicking a label writes the root of its visual tree into the label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using WeldeDor.WPFSmartLibrary.CommonHelpers;
using WeldeDor.WPFSmartLibrary.SmartCustomControls;
using WeldeDor.WPFSmartLibrary.SmartUserControls.FoundationTypes;

namespace SmartTilePanelDemo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// Created in startMailClientService; MailTile_OnClick reads its IsEnabled state to tell
        /// whether messages are still arriving.
        /// </summary>
        private DispatcherTimer timer;
        public List<LiveTileMessage> MailTileMessages;

        public MainWindow()
        {
            InitializeComponent();

            // Set after InitializeComponent, so these sizes replace any set in the markup.
            Height = 810;
            Width = 1250;
        }

        private void MainWindow_OnLoaded(object sender, RoutedEventArgs e) { }
        private void MainWindow_OnContentRendered(object sender, EventArgs e)
        {
            // The message feed starts here, after the first render, rather than in the
            // constructor.
            startMailClientService();
        }

        private void startMailClientService()
        {
            // Numbers the messages. The fixed message uses 1, then ticks add 2, 3 and 4; after the
            // third tick the counter reaches 5 and the timer stops, so the tile ends with four
            // messages about thirty seconds in.
            int counter = 1;

            MailTile.LiveTileMessages.Add(new HeaderedLiveTileMessage
            {
                Header = "Lena Berger",
                Subject = "AW: Heute Abend essen gehen ?",
                Message = "Klingt gut! Kennst Du das neue Restaurant mit der Terrasse ?"
            });

            counter++;

            timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(10) };
            timer.Tick += (o, args) =>
            {
                MailTile.LiveTileMessages.Add(new HeaderedLiveTileMessage
                {
                    Header = "Mail Header " + counter,
                    Subject = "Mail Subject " + counter,
                    Message = "Lorem ipsum dolor sit amet, consetetur sadipscing elitr, sed diam nonumy eirmod tempor invidunt ut labore et dolore magna aliquyam erat, sed diam voluptua."
                });

                counter++;

                if (counter > 4) timer.Stop();
            };

            timer.Start();
        }

        private void MailTile_OnClick(object sender, RoutedEventArgs e)
        {
            // A message is removed only once the timer has stopped, so clicks during the feed do
            // nothing. Each click removes the message the tile is currently showing.
            if (!timer.IsEnabled && MailTile.LiveTileMessages.Count > 0)
            {
                MailTile.LiveTileMessages.Remove(MailTile.LiveTileContent);
            }
        }

        private List<ITile> selectedTiles = new List<ITile>();
        private bool fullDeselectionInProgress = false;

        private void SmartTilePanelGroup_OnSelectionChanged(object sender, RoutedEventArgs e)
        {
            // Skips events that arrive while btnDeselectAll_OnClick clears tiles, so that loop's
            // list is not edited mid-iteration and the bar is not animated twice.
            if (fullDeselectionInProgress) return;

            var panelOfTile = sender as SmartTilePanel;
            var tile = e.OriginalSource as ITile;

            if (panelOfTile != null && tile != null)
            {
                // A tile reported as deselected is removed. A tile reported as selected is added,
                // unless it is already listed, in which case it is removed. The list therefore
                // holds each tile at most once.
                if ((tile.Selected && selectedTiles.Any(x => x.Equals(tile))) || !tile.Selected)
                    selectedTiles.Remove(tile);
                else
                    selectedTiles.Add(tile);
            }

            // The bar's Y offset slides to 0 (shown) or 80 (hidden) over 200 ms; the button text
            // is refreshed before the bar appears.
            if (selectedTiles.Count > 0)
            {
                evaluateAppBarButtons();

                var showAppBarAnimation = new DoubleAnimation
                {
                    To = 0,
                    Duration = TimeSpan.FromMilliseconds(200)
                };
                AppBarTranslateTransform.BeginAnimation(TranslateTransform.YProperty, showAppBarAnimation);
            }
            else
            {
                var hideAppBarAnimation = new DoubleAnimation
                {
                    To = 80,
                    Duration = TimeSpan.FromMilliseconds(200)
                };
                AppBarTranslateTransform.BeginAnimation(TranslateTransform.YProperty, hideAppBarAnimation);
            }
        }

        private void btnChangeTileSize_OnClick(object sender, RoutedEventArgs e)
        {
            if (selectedTiles != null && selectedTiles.Count > 0)
            {
                foreach (var tile in selectedTiles)
                {
                    // Each selected tile flips its own size, so with one Normal and one Large tile
                    // selected, the two swap sizes.
                    tile.Size = tile.Size == SmartTileSize.Normal ? SmartTileSize.Large : SmartTileSize.Normal;
                }

                // Refreshed because a single selected tile's button label depends on its new size.
                evaluateAppBarButtons();
            }
        }

        private void evaluateAppBarButtons()
        {
            // With exactly one tile, the label offers the opposite of its size. With several, a
            // neutral label with the expand icon is shown. A missing or non-Visual resource leaves
            // VisualSource null.
            if (selectedTiles.Count == 1)
            {
                var tile = selectedTiles[0];

                if (tile.Size == SmartTileSize.Normal)
                {
                    btnChangeTileSize.Content = "Bigger";
                    btnChangeTileSize.VisualSource = AppBar.TryFindResource("ExpandTile") as Visual;
                }
                else
                {
                    btnChangeTileSize.Content = "Smaller";
                    btnChangeTileSize.VisualSource = AppBar.TryFindResource("ShrinkTile") as Visual;
                }
            }
            else
            {
                btnChangeTileSize.Content = "Change Size";
                btnChangeTileSize.VisualSource = AppBar.TryFindResource("ExpandTile") as Visual;
            }
        }

        private void btnDeselectAll_OnClick(object sender, RoutedEventArgs e)
        {
            if (selectedTiles != null && selectedTiles.Count > 0)
            {
                fullDeselectionInProgress = true;

                foreach (var tile in selectedTiles)
                {
                    tile.Selected = false;
                }

                // The list is replaced only after the loop, because changing a List during foreach
                // throws.
                selectedTiles = new List<ITile>();

                var hideAppBarAnimation = new DoubleAnimation
                {
                    To = 80,
                    Duration = TimeSpan.FromMilliseconds(200)
                };
                AppBarTranslateTransform.BeginAnimation(TranslateTransform.YProperty, hideAppBarAnimation);

                fullDeselectionInProgress = false;
            }
        }

        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
        }

        private void TestUIElement_OnMouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The sender is cast to DependencyObject. The result is shown only if the sender is a
            // Label.
            var result = SmartVisualTreeHelper.FindVisualTreeRoot(sender as DependencyObject);

            if (result != null && sender as System.Windows.Controls.Label != null)
            {
                (sender as System.Windows.Controls.Label).Content = result.ToString();
            }
        }

        private void MainWindow_OnMouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) { }
    }
}
