using System.Collections;
using System.Collections.Generic;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// One group of the vehicle list: its title, its assets and the ones the search leaves shown.
    /// As a list group it enumerates the shown assets.
    /// </summary>
    public class AssetListViewModel : IEnumerable<AssetViewModel>
    {
        public string Title { get; set; }
        public List<AssetViewModel> AssetModels { get; set; } = new List<AssetViewModel>();
        public List<AssetViewModel> DisplayAssetModels { get; set; } = new List<AssetViewModel>();
        public bool IsSelected { get; set; }

        public IEnumerator<AssetViewModel> GetEnumerator()
        {
            return (DisplayAssetModels ?? new List<AssetViewModel>()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
