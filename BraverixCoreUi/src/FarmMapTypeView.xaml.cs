/*
 * Shows the farm map settings: map type, layers and premium weather overlays. Assigning ViewModel
 * builds a page model from the settings' selected map type and ShowAssets flag, then binds the
 * view to it. The selection handlers write choices back to the settings model or to ViewModelBag,
 * or send an analytics event. The constructor sets which sections are visible from access checks
 * on the current farm.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

using Extensions;

namespace Braverix.CoreUi
{
	public partial class FarmMapTypeView : MitevexContentView
	{
		ViewModel.FarmMapTypePageViewModel model;

		AssetSettingsViewModel _viewModel;

		public bool CRMMapSettings
		{
			set
			{
				// Only true changes anything: it collapses grid row 1, and false leaves the row as
				// it is.
				if (value)
				{
					ContainerGrid.RowDefinitions[1].Height = new GridLength (0);
				}
			}
		}

        public AnalyticsManager.FarmMapScreen AnalyticsMapType { get; set; }

		public AssetSettingsViewModel ViewModel
		{
			get { return _viewModel; }
			set
			{
				_viewModel = value;
				// Clearing model first means a null settings model also clears the binding
				// context.
				model = null;
				if (_viewModel != null)
				{
					// AnalyticsMapType is copied when the page model is created, so it must be set
					// before ViewModel.
					model = new ViewModel.FarmMapTypePageViewModel(_viewModel.SelectedMapType.MapTypeValue(), this.ViewModel.ShowAssets) { AnalyticsMapType = AnalyticsMapType };
				}

				BindingContext = model;
			
			}
		}

		public FarmMapTypeView ()
		{
			InitializeComponent ();

            InitializeUI();
		}

		private void InitializeUI()
		{
            if (ViewModelBag.CurrentFarm != null)
            {
                // A farm with no CmpId is checked with 0, through GetValueOrDefault.
                if (!FarmMasterViewModel.HasPremiumWeatherAccess(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault ()))
                {
                    weatherOverlaysStack.IsVisible = false;
                }
                else
                {
                    weatherOverlaysStack.IsVisible = true;
                }
            }
            else
            {
                weatherOverlaysStack.IsVisible = false;
            }

            layersTitle.IsVisible = AccessCheckHelper.FleetComponentsEnabled(ViewModelBag.GetCurrentFarm().Id, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault ());
		}

		void OnPageSizeChanged(object sender, EventArgs args)
		{
		}

		void OnLayersSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var selectedItem = e.SelectedItem as CheckedItem<string>;

			if (selectedItem != null)
			{
                // The event records the layer name and the negation of its IsSelected flag.
                ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapSettingsSelect(ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), this.AnalyticsMapType, "layers", selectedItem.Item, !selectedItem.IsSelected));
            }

            (sender as ListView).SelectedItem = null;
		}

		void OnLayersItemTapped(object sender, ItemTappedEventArgs e)
		{
		}

		protected void OnMapTypeSelected(object sender, SelectedItemChangedEventArgs e)
		{
            // Writes the page model's current choice back as a string, then Update applies it.
            this.ViewModel.SelectedMapType = model.CurrentSelectedMapType.StringValue();

			this.ViewModel.Update();
		}

        protected void OnWeatherOverlaySelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Stored in the shared ViewModelBag, not in the settings view model.
            ViewModelBag.CurrentPremiumWeatherOverlay = model.CurrentSelectedWeatherOverlay;
        }
    }
}
