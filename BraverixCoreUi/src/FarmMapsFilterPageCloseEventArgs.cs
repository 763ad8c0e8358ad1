/*
 * Carries a filter page's chosen asset groups, asset types, contract types and two map display
 * flags to close-event handlers.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Xamarin.Forms.Maps;

namespace Braverix.CoreUi
{
	public class FarmMapsFilterPageCloseEventArgs : EventArgs
	{
		public List<AssetGroupViewModel> SelectedAssetGroups { get; set; }
		public List<AssetTypeViewModel> SelectedAssetTypes { get; set; }
		public List<FarmContractTypeViewModel> SelectedContractTypes { get; set; }
		public bool ShowAssetsOnMap { get; set; }
		public bool ShowTileBoundariesOnMap { get; set; }
        /// <summary>
        /// Lists are kept by reference and not checked for null; arg1 becomes the groups and arg2
        /// the types.
        /// </summary>
        public FarmMapsFilterPageCloseEventArgs(List<AssetGroupViewModel> arg1, List<AssetTypeViewModel> arg2, List<FarmContractTypeViewModel> selectedContractTypes ,bool showAssets,bool showTileBoundaries)
		{
			ShowAssetsOnMap=showAssets;
			SelectedAssetGroups = arg1;
			SelectedAssetTypes = arg2;
			SelectedContractTypes = selectedContractTypes;
			ShowTileBoundariesOnMap = showTileBoundaries;
		}
	}
}
