/*
 * Shows a list of AssetData rows, each a text cell bound to Name and Status, and turns a tap on a
 * row into AssetSelectedEvent carrying that asset. Rows come only from setting AssetList, and
 * ResetSelection clears the highlighted row.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The list of the assets in a tapped map cluster; tapping one raises AssetSelectedEvent.
	/// </summary>
	public class VehicleSelectionContentView : MitevexContentView
	{
		public event EventHandler<AssetSelectedEventArgs> AssetSelectedEvent;

		readonly ListView assetListView;
		List<AssetData> assetList;

		public VehicleSelectionContentView()
		{
			assetListView = new ListView
			{
				HasUnevenRows = true,
				ItemTemplate = new DataTemplate(() =>
				{
					var cell = new TextCell();
					cell.SetBinding(TextCell.TextProperty, nameof(AssetData.Name));
					cell.SetBinding(TextCell.DetailProperty, nameof(AssetData.Status));
					return cell;
				})
			};
			// Tapped items that are not AssetData are ignored and raise nothing.
			assetListView.ItemTapped += (sender, e) =>
			{
				var asset = e.Item as AssetData;
				if (asset != null)
					AssetSelectedEvent?.Invoke(this, new AssetSelectedEventArgs(asset));
			};
			Content = assetListView;
		}

		public List<AssetData> AssetList
		{
			get { return assetList; }
			set
			{
				// The same List reference becomes ItemsSource. A List raises no change
				// notifications, so items added to it later do not appear until the property is
				// set again.
				assetList = value;
				assetListView.ItemsSource = value;
			}
		}

		public void ResetSelection()
		{
			// Clearing SelectedItem removes the highlight; it does not raise AssetSelectedEvent.
			assetListView.SelectedItem = null;
		}
	}
}
