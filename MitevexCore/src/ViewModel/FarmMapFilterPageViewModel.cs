using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The filter page of the farm map settings: the farm's asset groups and asset types (the
    /// ones given checked) and the fast-map tile boundary layer.
    /// </summary>
    public class FarmMapFilterPageViewModel
    {
        /// <summary>
        /// The tile boundary layer row; the page asks before it is turned off.
        /// </summary>
        public CheckedItem<string> showTileServerBoundary { get; private set; }

        public List<CheckedItem<string>> Layers { get; private set; }
        public List<CheckedItem<AssetGroupViewModel>> AssetGroups { get; private set; }
        public List<CheckedItem<AssetTypeViewModel>> AssetTypes { get; private set; }

        public bool ShowAssets { get; set; }

        /// <summary>
        /// Choosing a layer row turns it on or off.
        /// </summary>
        public CheckedItem<string> SelectedListItem
        {
            get { return null; }
            set
            {
                if (value != null)
                {
                    value.IsSelected = !value.IsSelected;
                }
            }
        }

        public List<AssetGroupViewModel> SelectedGroups
        {
            get { return AssetGroups.Where(x => x.IsSelected).Select(x => x.Item).ToList(); }
        }

        public List<AssetTypeViewModel> SelectedTypes
        {
            get { return AssetTypes.Where(x => x.IsSelected).Select(x => x.Item).ToList(); }
        }

        public bool ShowTileBoundaryOnMap
        {
            get { return showTileServerBoundary.IsSelected; }
        }

        public FarmMapFilterPageViewModel(List<AssetGroupViewModel> selectedGroups, List<AssetTypeViewModel> selectedTypes, bool showAssets, bool showTileBoundaries)
        {
            ShowAssets = showAssets;
            var groupIds = new HashSet<int>((selectedGroups ?? new List<AssetGroupViewModel>()).Select(x => x.Id));
            var typeIds = new HashSet<int>((selectedTypes ?? new List<AssetTypeViewModel>()).Select(x => x.Id));
            AssetGroups = AssetGroupViewModel.GetAll(ViewModelBag.FarmMasterId)
                .Select(x => new CheckedItem<AssetGroupViewModel>(x, groupIds.Contains(x.Id))).ToList();
            AssetTypes = AssetTypeViewModel.GetAll()
                .Select(x => new CheckedItem<AssetTypeViewModel>(x, typeIds.Contains(x.Id))).ToList();
            showTileServerBoundary = new CheckedItem<string>(CommonExtensions.CoreTranslate("fastMapBoundaries"), showTileBoundaries);
            Layers = new List<CheckedItem<string>> { showTileServerBoundary };
        }
    }
}
