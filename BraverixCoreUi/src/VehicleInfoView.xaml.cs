/*
 * Panel for a selected vehicle that passes close and history taps on to subscribers as events,
 * opens driving directions to the asset's reported position, and shares that position. The actions
 * read the AssetViewModel held in BindingContext. The share, directions and history labels are
 * hidden on tablets in landscape.
 */
namespace Braverix.CoreUi
{
	using System;

	using System.Windows.Input;
	using System.Runtime.CompilerServices;

	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	using Xamarin.Forms.Internals;
	using Xamarin.Forms.PlatformConfiguration;

	using Mitevex.Core;
	using Mitevex.Core.ViewModel;

	public partial class VehicleInfoView : MitevexContentView
	{
		public event EventHandler<EventArgs> CloseClicked;

		public event EventHandler<EventArgs> HistoryClicked;


		public VehicleInfoView ()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Portrait always shows the three labels. Landscape hides them on tablets only and leaves
		/// a phone's current visibility unchanged.
		/// </summary>
		public void adjustForOrientation(bool isPortrait)
		{
			if (isPortrait == true) {
				ShowBottomBarIcon (true);
			} else {
				if (Device.Idiom == TargetIdiom.Tablet) {
					ShowBottomBarIcon (false);
				}
			}
		}

		/// <summary>
		/// The event is raised with this view as sender. Nothing happens when no handler is
		/// attached.
		/// </summary>
		public void OnCloseClicked(object sender, EventArgs e)
		{
			if (CloseClicked != null) {
				CloseClicked (this, new EventArgs ());
			}
		}

		public void OnDirectionsClicked(object sender, EventArgs e)
		{
			if (BindingContext != null) {
				AssetStatusViewModel assetStatusVM = (BindingContext as AssetViewModel).AssetStatus;
				if (assetStatusVM != null) {
					IDirectionsService directionsService = DependencyService.Get<IDirectionsService> ();
					// Directions start only when a platform implementation is registered. The
					// analytics event is tracked first, with a null farm org id when no farm is
					// current.
					if (directionsService != null) {
						Mitevex.Core.ServiceLocator.Resolve<Mitevex.Core.IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapDirectionsButtonClick (ViewModelBag.CurrentFarm?.CfOrgId,AnalyticsManager.FarmMapScreen.VehicleInfoScreen,assetStatusVM.Id));
						directionsService.LaunchDrivingDirections (assetStatusVM.Latitude, assetStatusVM.Longitude, (BindingContext as AssetViewModel).Name);
					}
				}
			}
		}

		public void OnShareClicked(object sender, EventArgs e)
		{
			if (BindingContext != null) {
				AssetStatusViewModel assetStatusVM = (BindingContext as AssetViewModel).AssetStatus;
				if (assetStatusVM != null) {
					// Passes the tapped control and the asset's last location timestamp along with
					// its coordinates and name.
					ShareAssetLocation (sender, assetStatusVM.Latitude, assetStatusVM.Longitude, assetStatusVM.LastLocationUTC, (BindingContext as AssetViewModel).Name);
				}
			}
		}

		public void OnHistoryClicked(object sender, EventArgs e)
		{
			if (HistoryClicked != null) {
				HistoryClicked (this, new EventArgs ());
			}
		}

		private void ShowBottomBarIcon(bool isVisible) {
			shareLabel.IsVisible = isVisible;
			DirectionsLabel.IsVisible = isVisible;
			historyLabel.IsVisible = isVisible;
		}
	}
}
