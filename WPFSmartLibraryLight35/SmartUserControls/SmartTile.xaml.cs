/*
 * Keeps a tile's displayed message in step with its message collection, marks selection with a
 * frame, and sets its width from its size. Any change to LiveTileMessages recomputes
 * LiveTileContent and hands it to the content panel as DataContext. Selection changes raise
 * SmartTilePanel's bubbling SelectionChanged event from the tile, so an enclosing panel can react
 * without holding a reference to each tile.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using WeldeDor.WPFSmartLibrary.SmartCustomControls;
using WeldeDor.WPFSmartLibrary.SmartUserControls.FoundationTypes;

namespace WeldeDor.WPFSmartLibrary.SmartUserControls
{
	/// <summary>
	/// A tile that shows its newest live message. A left click raises Click, a right click toggles
	/// Selected, which raises SmartTilePanel.SelectionChanged from the tile.
	/// </summary>
	public partial class SmartTile : UserControl, ITile
	{
		public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble,
																						 typeof(RoutedEventHandler), typeof(SmartTile));

		bool selected;
		SmartTileSize size;

		public SmartTile()
		{
			this.InitializeComponent();

			this.LiveTileMessages = new ObservableCollection<LiveTileMessage>();
			this.LiveTileMessages.CollectionChanged += delegate (object sender, NotifyCollectionChangedEventArgs e)
													   {
														   // The newest message shows, after a removal the last one left, none when the list is empty.
														   this.LiveTileContent = this.LiveTileMessages.LastOrDefault();
														   // Bindings inside that panel resolve against the
														   // current message; a null message clears them.
														   this.spLiveTileContent.DataContext = this.LiveTileContent;
													   };
		}

		public event RoutedEventHandler Click
		{
			add { AddHandler(ClickEvent, value); }
			remove { RemoveHandler(ClickEvent, value); }
		}

		public ObservableCollection<LiveTileMessage> LiveTileMessages { get; private set; }

		public LiveTileMessage LiveTileContent { get; private set; }

		public bool Selected
		{
			get { return this.selected; }
			set
			{
				// Assigning the same value returns here, so no SelectionChanged is raised and the
				// frame is left alone.
				if (this.selected == value) return;

				this.selected = value;
				this.brdSelectionFrame.BorderBrush = value ? Brushes.DimGray : Brushes.Transparent;
				RaiseEvent(new RoutedEventArgs(SmartTilePanel.SelectionChangedEvent, this));
			}
		}

		public SmartTileSize Size
		{
			get { return this.size; }
			set
			{
				this.size = value;
				// Large gives a width of 310 and every other size 150; height is not changed here.
				this.Width = value == SmartTileSize.Large ? 310 : 150;
			}
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonUp(e);
			RaiseEvent(new RoutedEventArgs(ClickEvent, this));
		}

		protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
		{
			base.OnMouseRightButtonUp(e);
			this.Selected = !this.Selected;
			// Marking the event handled stops the right-button release from bubbling past the
			// tile.
			e.Handled = true;
		}
	}
}
