using System;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The map of one asset's location history: the renderer draws the track of UpdateAssetId for
	/// the hours FleetLocationHistoryDuration from FleetLocationHistoryDate; the calendar button opens
	/// FleetCustomRangePage to change them.
	/// </summary>
	public class LocationHistoryMapView : MitevexContentPage
	{
		/// <summary>The start of the history shown; null until one is chosen.</summary>
		public static DateTime? FleetLocationHistoryDate { get; set; }

		/// <summary>The length of the history shown, in hours.</summary>
		public static int FleetLocationHistoryDuration { get; set; }

		readonly MitevexMapView mapView;
		AssetViewModel currentAsset;

		/// <summary>Set while the page is on screen, so it is pushed only once.</summary>
		public bool IsLoading { get; set; }

		public LocationHistoryMapView(AssetViewModel asset)
		{
			mapView = new MitevexMapView
			{
				MapType = MapType.Hybrid,
				AnalyticsMapType = AnalyticsManager.FarmMapScreen.FleetHistory,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			Content = mapView;
			// The renderer draws the track when the id changes on a ready map: the id set below, before
			// there is a renderer, is set again once the map is ready.
			mapView.MapReady += RefreshHistory;

			var rangeButton = new MitevexToolbarItem
			{
				Order = ToolbarItemOrder.Primary,
				Priority = 1,
				UsesFontIcon = true,
				TintColor = AppTheme.Instance.NavigationBarIconTextColor,
				Text = ((char)TabsFontIconSymbols.Calendar).ToString()
			};
			rangeButton.Clicked += OnRangeClicked;
			ToolbarItems.Add(rangeButton);

			SetCurrentAsset(asset);
		}

		/// <summary>
		/// Shows the history of another asset, centred on its last position.
		/// </summary>
		public void SetCurrentAsset(AssetViewModel asset)
		{
			currentAsset = asset;
			Title = asset?.Name;
			if (asset?.AssetStatus != null)
			{
				mapView.MoveToRegion(MapSpan.FromCenterAndRadius(
					new Position((double)asset.AssetStatus.Latitude, (double)asset.AssetStatus.Longitude), Distance.FromMiles(0.5)));
			}
			RefreshHistory();
		}

		void RefreshHistory()
		{
			// Set to 0 first so the renderer sees a change even for the same asset.
			mapView.UpdateAssetId = 0;
			mapView.UpdateAssetId = currentAsset?.Id ?? 0;
		}

		void OnRangeClicked(object sender, EventArgs e)
		{
			var rangePage = new FleetCustomRangePage();
			rangePage.PageClosed += (s, args) => RefreshHistory();
			PushFormsPage(rangePage);
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			// Pushing the range page also hides this page; only leaving the stack ends the load.
			if (!Navigation.NavigationStack.Contains(this))
				IsLoading = false;
		}
	}
}
