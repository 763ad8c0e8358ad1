using Xamarin.Forms.Maps;

namespace Braverix.CoreUi
{
	/// <summary>
	/// One asset as the map shows it: its pin (position and label) and what its marker and info
	/// need.
	/// </summary>
	public class AssetData
	{
		public Pin Pin { get; set; }
		/// <summary>The asset's serial number.</summary>
		public string Id { get; set; }
		public int AssetId { get; set; }
		public string Name { get; set; }
		public string Status { get; set; }
		public string Type { get; set; }
		public string ImageLocalPath { get; set; }
	}
}
