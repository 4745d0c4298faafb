namespace WeldeDor.WPFSmartLibrary.SmartUserControls.FoundationTypes
{
	// Normal is a square tile, Large a wide one.
	public enum SmartTileSize { Normal, Large };

	public interface ITile
	{
		bool Selected { get; set; }

		SmartTileSize Size { get; set; }
	}
}
