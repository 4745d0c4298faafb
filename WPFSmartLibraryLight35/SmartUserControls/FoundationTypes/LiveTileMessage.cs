/*
 * Plain text payloads for live tiles; the headered kind adds a header and subject.
 */
namespace WeldeDor.WPFSmartLibrary.SmartUserControls.FoundationTypes
{
	public class LiveTileMessage
	{
		public string Message { get; set; }
	}

	public class HeaderedLiveTileMessage : LiveTileMessage
	{
		public string Header { get; set; }

		public string Subject { get; set; }
	}
}
