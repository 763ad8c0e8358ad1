using System;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// Base of the app's Forms views (parts of a MitevexContentPage).
	/// </summary>
	public class MitevexContentView : ContentView
	{
		/// <summary>
		/// Shares an asset's position through the page that holds this view.
		/// </summary>
		public void ShareAssetLocation(object sender, double latitude, double longitude, DateTime lastUpdatedUTC, string name)
		{
			Element parent = Parent;
			while (parent != null && !(parent is MitevexContentPage))
				parent = parent.Parent;
			var page = parent as MitevexContentPage ?? new MitevexContentPage();
			page.ShareAssetLocation(latitude, longitude, lastUpdatedUTC, name, sender);
		}
	}
}
