/*
 * Loads one asset's sync settings for a farm, binds the page to them, disables the operator toggle
 * under operator login, and on save writes them back and leaves the page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mitevex.Core.ViewModel;

namespace Braverix.CoreUi
{
	public partial class AssetSyncSettingsPage : MitevexContentPage
	{
		public Mitevex.Core.AssetSyncSettingsViewModel SyncSettings { get; set; }

		public AssetSyncSettingsPage(AssetViewModel anAsset, int farmId)
		{
			SyncSettings = new Mitevex.Core.AssetSyncSettingsViewModel { FrmId = farmId };
			SyncSettings.Get(anAsset.Id, farmId);

			InitializeComponent ();
			BindingContext = SyncSettings;
			// Fetches the current farm if none is loaded yet, because the toggle line below reads
			// it.
			if (ViewModelBag.CurrentFarm == null) {
				ViewModelBag.GetCurrentFarm();
			}
			OperatorToggle.IsEnabled = !ViewModelBag.CurrentFarm.OperatorLogin;
		}

		void SaveButton_Clicked (object sender, EventArgs e)
		{
			SyncSettings.UpdateOrInsert();
			Navigation.PopAsync(true);
		}
	}
}
