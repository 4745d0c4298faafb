using System.Windows;
using System.Windows.Controls;

namespace WeldeDor.WPFSmartLibrary.SmartCustomControls
{
	/// <summary>
	/// Lays its tiles out in columns, top to bottom, starting a new column where the height ends.
	/// A tile raises SelectionChanged when it is selected or deselected; the event bubbles up here.
	/// </summary>
	public class SmartTilePanel : WrapPanel
	{
		public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble,
																								   typeof(RoutedEventHandler), typeof(SmartTilePanel));

		public event RoutedEventHandler SelectionChanged
		{
			add { AddHandler(SelectionChangedEvent, value); }
			remove { RemoveHandler(SelectionChangedEvent, value); }
		}

		public SmartTilePanel()
		{
			Orientation = Orientation.Vertical;
		}
	}
}
