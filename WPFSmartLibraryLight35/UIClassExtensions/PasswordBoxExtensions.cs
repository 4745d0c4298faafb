using System.Windows.Controls;

namespace WeldeDor.WPFSmartLibrary.UIClassExtensions
{
	public static class PasswordBoxExtensions
	{
		/// <summary>
		/// From now on the box selects all its password whenever it gets the keyboard focus, by Tab or
		/// by the click that focuses it; with selectAllOnEveryClick on every click as well.
		/// </summary>
		public static void AddAutoSelectAll(this PasswordBox passwordBox, bool selectAllOnEveryClick)
		{
			TextBoxBaseExtensions.addAutoSelectAll(passwordBox, passwordBox.SelectAll, selectAllOnEveryClick);
		}
	}
}
