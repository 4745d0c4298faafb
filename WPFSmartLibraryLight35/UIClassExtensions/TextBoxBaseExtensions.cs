using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace WeldeDor.WPFSmartLibrary.UIClassExtensions
{
	public static class TextBoxBaseExtensions
	{
		/// <summary>
		/// From now on the box selects all its text whenever it gets the keyboard focus, by Tab or by
		/// the click that focuses it; with selectAllOnEveryClick on every click as well.
		/// </summary>
		public static void AddAutoSelectAll(this TextBoxBase textBoxBase, bool selectAllOnEveryClick)
		{
			addAutoSelectAll(textBoxBase, textBoxBase.SelectAll, selectAllOnEveryClick);
		}

		/// <summary>
		/// Serves every box that has a SelectAll method, the PasswordBox too.
		/// </summary>
		internal static void addAutoSelectAll(Control box, Action selectAll, bool selectAllOnEveryClick)
		{
			box.GotKeyboardFocus += delegate (object sender, KeyboardFocusChangedEventArgs e)
									{
										selectAll();
									};

			box.PreviewMouseLeftButtonDown += delegate (object sender, MouseButtonEventArgs e)
											  {
												  // Handling the click keeps it from placing the caret, which would undo the selection.
												  if (selectAllOnEveryClick || !box.IsKeyboardFocusWithin)
												  {
													  box.Focus();
													  selectAll();
													  e.Handled = true;
												  }
											  };
		}
	}
}
