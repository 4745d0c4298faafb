using System.Windows;
using System.Windows.Media;

namespace WeldeDor.WPFSmartLibrary.CommonHelpers
{
	public static class SmartVisualTreeHelper
	{
		/// <summary>
		/// Walks up the visual tree and returns its topmost element.
		/// </summary>
		public static DependencyObject FindVisualTreeRoot(DependencyObject dependencyObject)
		{
			DependencyObject parent = dependencyObject == null ? null : VisualTreeHelper.GetParent(dependencyObject);
			return parent == null ? dependencyObject : FindVisualTreeRoot(parent);
		}
	}
}
