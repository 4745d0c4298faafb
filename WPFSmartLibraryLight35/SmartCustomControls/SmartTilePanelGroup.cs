namespace WeldeDor.WPFSmartLibrary.SmartCustomControls
{
	/// <summary>
	/// One group of tiles; groups stand side by side.
	/// </summary>
	public class SmartTilePanelGroup : SmartTilePanel
	{
	}
}
