/*
 * Narrows a farm's bins by crop name, then crop description, then crop variety. Each level's
 * choices come from the bins left by the level above, and an empty field is shown as the localized
 * "none" entry. SetValues keeps only the selections that still exist, returns them per filter type
 * and caches the ids of the bins the data layer reports for them. IsFilterMatched then checks
 * items against that cache, so SetValues has to run first or the cache is empty. The static
 * builders produce the option lists, each headed by the localized select-all entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Interfaces;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    

    public class FarmBinCropFilter
    {
        public List<string> SelectedCrops { get; set; } = new List<string>();
        public List<string> SelectedCropDescriptions { get; set; } = new List<string>();
        public List<string> SelectedCropVarieties { get; set; } = new List<string>();

        /// <summary>
        /// Bin ids cached by the last SetValues call; an item whose Id is listed here passes
        /// IsFilterMatched outright.
        /// </summary>
        private List<int> _filteredBinIds = new List<int>();
        private const string NONE_CODE = "none";
        private const string ALL_CODE = "selectAll";
        

        /// <summary>
        /// True when any of the three selection lists has an entry; with all three empty, every
        /// item matches.
        /// </summary>
        public bool FilterApplied
        {
            get
            {
                return SelectedCrops.Any() || SelectedCropDescriptions.Any() || SelectedCropVarieties.Any();
            }
        }

        /// <summary>
        /// Returns true when no filter is set or the item's id is in the cache. Otherwise the item
        /// passes only if, at each level, nothing is selected, or the none entry is selected and
        /// the item's field is null or empty.
        /// </summary>
        public bool IsFilterMatched(FarmBinDetailViewModel item)
        {
            IResourceResolver resolver = ServiceLocator.Resolve<IResourceResolver>();
            var noneString = resolver.GetString(NONE_CODE);

            if (FilterApplied &&
                !_filteredBinIds.Any(x => x == item.Id))
            {
                // Example: SelectedCrops holds only the none entry and the other lists are empty.
                // An uncached item with no crop code passes and one with a crop code fails,
                // because a non-empty value is never compared against the selections here.
                if (((string.IsNullOrEmpty(item.CropCodeString) && SelectedCrops.Contains(noneString))
                    || !SelectedCrops.Any())
                    && ((string.IsNullOrEmpty(item.CropDesc) && SelectedCropDescriptions.Contains(noneString))
                    || !SelectedCropDescriptions.Any())
                    && ((string.IsNullOrEmpty(item.CropVariety) && SelectedCropVarieties.Contains(noneString))
                    || !SelectedCropVarieties.Any()))
                {
                    return true;
                }
                    

                return false;
            }

            return true;
        }

        /// <summary>
        /// In selected mode the ids come from the transaction query, which is not given
        /// BinFilterTypeId; otherwise they come from the light bin query for that filter type,
        /// projected to fbn_id. Both receive the current selections and the none string so that
        /// empty fields can match.
        /// </summary>
        private List<int> GetFilteredBinIds(int? BinFilterTypeId, bool isSelectedMode)
        {
            IResourceResolver resolver = ServiceLocator.Resolve<IResourceResolver>();
            var noneString = resolver.GetString(NONE_CODE);

            if (isSelectedMode)
            {
                return FarmBinTransaction.GetBinsByTransactionFilter(ViewModelBag.FarmMasterId, SelectedCrops, SelectedCropDescriptions, SelectedCropVarieties, noneString);
            }
            return (from x in FarmBinDetailsLight.GetBinsLightbyFilter(ViewModelBag.FarmMasterId, BinFilterTypeId, SelectedCrops, SelectedCropDescriptions, SelectedCropVarieties, noneString)
                    select x.fbn_id).ToList();
        }

        /// <summary>
        /// Rebuilds the three selections top-down from the farm's bins for the given filter type,
        /// so a description or variety that no longer occurs under the chosen crops is dropped. It
        /// then refreshes the id cache and returns the trimmed selections keyed by filter type.
        /// </summary>
        public Dictionary<FilterType, List<string>> SetValues(List<string> selectedCrops, List<string> selectedCropDescriptions, List<string> selectedCropVarieties, int? BinFilterTypeId, bool isSelectedMode)
        {
            IResourceResolver resolver = ServiceLocator.Resolve<IResourceResolver>();
            var noneString = resolver.GetString(NONE_CODE);
            List<FarmBinDetailsLight> binsByCrops = FarmBinDetailsLight.GetOptimisedBinListForCropFilters(ViewModelBag.FarmMasterId, BinFilterTypeId);
            List<string> crops = CreateFilterForCrops(binsByCrops);

            // Intersect keeps the option list's order and drops duplicates, so a selected crop
            // absent from these bins disappears from SelectedCrops.
            this.SelectedCrops = crops.Intersect(selectedCrops).ToList();
            // When the none entry was picked, bins with an empty crop name stay in the narrowed
            // set alongside the named crops; with nothing picked, all bins are kept.
            bool cropHasNone = selectedCrops.Contains(noneString);

            // Query from binsByCrops -> Filter for Desc
            var QA = selectedCrops.Any()
                ? binsByCrops.Where(x => selectedCrops.Contains(x.fbn_CropName) || (cropHasNone ? string.IsNullOrEmpty(x.fbn_CropName) : false)).ToList()
                : binsByCrops;

            List<string> desc = CreateFilterForCropsDescriptions(QA);
            this.SelectedCropDescriptions = desc.ToList().Intersect(selectedCropDescriptions).ToList();
            bool descHasNone = selectedCropDescriptions.Contains(noneString);

            // Varieties come only from bins still in QA whose description was picked, with the
            // same none handling as for crops. The narrowing here and above uses the passed-in
            // lists, not the trimmed properties.
            List<string> varieties = CreateFilterForCropVarieties(selectedCropDescriptions.Any()
                ? QA.Where(x => selectedCropDescriptions.Contains(x.fbn_CropDesc) || (descHasNone ? string.IsNullOrEmpty(x.fbn_CropDesc) : false)).ToList()
                : QA);

            this.SelectedCropVarieties = varieties.ToList().Intersect(selectedCropVarieties).ToList();
            Dictionary<FilterType, List<string>> outputList = new Dictionary<FilterType, List<string>>();

            outputList[FilterType.BinCrop] = SelectedCrops;
            outputList[FilterType.CropDescription] = SelectedCropDescriptions;
            outputList[FilterType.CropVariety] = SelectedCropVarieties;

            // Runs after the three properties are set because GetFilteredBinIds reads them rather
            // than the parameters.
            _filteredBinIds = GetFilteredBinIds(BinFilterTypeId, isSelectedMode);

            return outputList;
        }

        

        #region static methods

        /// <summary>
        /// Crop options for the current farm and filter type, built by the private overload below.
        /// </summary>
        public static List<string> CreateFilterForCrops(int? BinFilterTypeId)
        {
            return CreateFilterForCrops(FarmBinDetailsLight.GetOptimisedBinListForCropFilters(ViewModelBag.FarmMasterId, BinFilterTypeId));
        }

        /// <summary>
        /// Description options limited to bins matching the crop selection held in ViewModelBag;
        /// the none string lets that query treat an empty crop name as selected.
        /// </summary>
        public static List<string> CreateFilterForCropsDescriptions(int? BinFilterTypeId)
        {
            IResourceResolver resolver = ServiceLocator.Resolve<IResourceResolver>();

            var noneString = resolver.GetString(NONE_CODE);

            return CreateFilterForCropsDescriptions(FarmBinDetailsLight.GetOptimisedBinListForCropDescFilter(ViewModelBag.FarmMasterId, BinFilterTypeId, ViewModelBag.selectedBinCrops, noneString));
        }

        /// <summary>
        /// Variety options limited by both the crop and the description selections held in
        /// ViewModelBag.
        /// </summary>
        public static List<string> CreateFilterForCropVarieties(int? BinFilterTypeId)
        {
            IResourceResolver resolver = ServiceLocator.Resolve<IResourceResolver>();

            var noneString = resolver.GetString(NONE_CODE);

            return CreateFilterForCropVarieties(FarmBinDetailsLight.GetOptimisedBinListForCropVarietiesFilter(ViewModelBag.FarmMasterId, BinFilterTypeId, ViewModelBag.selectedBinCrops, ViewModelBag.selectedCropDescriptions, noneString));
        }

        /// <summary>
        /// Example: crop names Wheat, empty, Barley, Wheat give the select-all entry, then none,
        /// Wheat, Barley. Empty names become the none entry, and OrderByDescending is a stable
        /// sort, so none moves to the front of the added values while the rest keep their
        /// first-seen order.
        /// </summary>
        static List<string> CreateFilterForCrops(List<FarmBinDetailsLight> crops)
        {
            IResourceResolver resolver = ServiceLocator.Resolve<IResourceResolver>();

            List<string> cropNames = new List<string>{ resolver.GetString(ALL_CODE) };
            var noneString = resolver.GetString(NONE_CODE);

            cropNames.AddRange(crops
                .Select(x => string.IsNullOrEmpty(x.fbn_CropName) ? noneString : x.fbn_CropName)
                .Distinct()
                .GroupBy(x => x)
                .Select(x => x.Key)
                .OrderByDescending(x => x == noneString));

            return cropNames;
        }

        /// <summary>
        /// Same construction as CreateFilterForCrops, applied to fbn_CropDesc.
        /// </summary>
        static List<string> CreateFilterForCropsDescriptions(List<FarmBinDetailsLight> crops)
        {
            IResourceResolver resolver = ServiceLocator.Resolve<IResourceResolver>();

            List<string> cropsDesc = new List<string>{ resolver.GetString(ALL_CODE) };
            var noneString = resolver.GetString(NONE_CODE);

            cropsDesc.AddRange(crops
                .Select(x => string.IsNullOrEmpty(x.fbn_CropDesc) ? noneString : x.fbn_CropDesc)
                .Distinct()
                .GroupBy(x => x)
                .Select(x => x.Key)
                .OrderByDescending(x => x == noneString));

            return cropsDesc;
        }

        /// <summary>
        /// Same construction as CreateFilterForCrops, applied to fbn_CropVariety.
        /// </summary>
        static List<string> CreateFilterForCropVarieties(List<FarmBinDetailsLight> crops)
        {
            IResourceResolver resolver = ServiceLocator.Resolve<IResourceResolver>();

            List<string> varieties = new List<string> { resolver.GetString(ALL_CODE) };
            var noneString = resolver.GetString(NONE_CODE);

            varieties.AddRange(crops
                .Select(x => string.IsNullOrEmpty(x.fbn_CropVariety) ? noneString : x.fbn_CropVariety)
                .Distinct()
                .GroupBy(x => x)
                .Select(x => x.Key)
                .OrderByDescending(x => x == noneString));

            return varieties;
        }
        #endregion
    }
}
