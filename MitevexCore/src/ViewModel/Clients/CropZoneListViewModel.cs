using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Properties;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel.Clients
{
    /// <summary>
    /// The crop zones of one field (the FieldDetail rows of a Field, one per crop and year),
    /// grouped by crop year, newest first, and filtered by a search text.
    /// </summary>
    public class CropZoneListViewModel
    {
        private readonly int farmId;
        private readonly int cfFieldId;
        private List<CropZoneHeaderItemViewModel> allItems = new List<CropZoneHeaderItemViewModel>();
        private string searchText = string.Empty;

        public string Title { get; private set; }
        public List<CropZoneHeaderItemViewModel> DisplayItems { get; private set; } = new List<CropZoneHeaderItemViewModel>();

        public CropZoneListViewModel(int farmId, int cfFieldId)
        {
            this.farmId = farmId;
            this.cfFieldId = cfFieldId;
        }

        /// <summary>
        /// Reads the field's name and its crop zones, and applies the current search.
        /// </summary>
        public void Initialize()
        {
            Title = CropZoneLight.GetNameByCFFieldId(cfFieldId) ?? string.Empty;
            var areaUnit = ViewModelBag.GetAreaUnit();
            allItems = (CropZoneLight.GetByCFFieldId(cfFieldId) ?? new List<CropZoneLight>())
                .Select(x => new CropZoneItemViewModel(x, farmId, areaUnit))
                .GroupBy(x => x.CropYear)
                .OrderByDescending(x => x.Key)
                .Select(x => new CropZoneHeaderItemViewModel
                {
                    CropYear = x.Key,
                    Items = x.OrderBy(i => i.Name).ToList()
                })
                .ToList();
            InvokeSearch(searchText);
        }

        /// <summary>
        /// Keeps the zones whose name, crop or grade contains the text (any case); empty text
        /// shows all. Years left without zones are dropped.
        /// </summary>
        public void InvokeSearch(string text)
        {
            searchText = text ?? string.Empty;
            if (string.IsNullOrWhiteSpace(searchText))
            {
                DisplayItems = allItems.ToList();
                return;
            }
            var search = searchText.Trim();
            DisplayItems = allItems
                .Select(x => new CropZoneHeaderItemViewModel
                {
                    CropYear = x.CropYear,
                    Items = x.Items.Where(i => Contains(i.Name, search) || Contains(i.DisplayCrop, search) || Contains(i.DisplayGrade, search)).ToList()
                })
                .Where(x => x.Items.Count > 0)
                .ToList();
        }

        private static bool Contains(string value, string search)
        {
            return value != null && value.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The group and child position of the zone among the displayed items, or (-1, -1).
        /// </summary>
        public Tuple<int, int> GetMatchedRowSection(int fieldId, int cropYear)
        {
            for (var group = 0; group < DisplayItems.Count; group++)
            {
                if (DisplayItems[group].CropYear != cropYear)
                {
                    continue;
                }
                var child = DisplayItems[group].Items.FindIndex(x => x.Id == fieldId);
                if (child != -1)
                {
                    return Tuple.Create(group, child);
                }
            }
            return Tuple.Create(-1, -1);
        }
    }

    /// <summary>
    /// The crop zones of one crop year.
    /// </summary>
    public class CropZoneHeaderItemViewModel
    {
        public int CropYear { get; set; }
        public List<CropZoneItemViewModel> Items { get; set; } = new List<CropZoneItemViewModel>();
    }

    /// <summary>
    /// One crop zone (a FieldDetail of a crop year): its crop (the seeded crop if any, else the
    /// intended one), grade, seeding date and area. A zone with only an intended crop, not seeded,
    /// is a plan.
    /// </summary>
    public class CropZoneItemViewModel
    {
        /// <summary>
        /// The area unit the zone's area shows in.
        /// </summary>
        public string _areaUnit;

        public int Id { get; set; }
        public int FarmId { get; set; }
        public int CropYear { get; set; }
        public string Name { get; set; }
        public decimal Area { get; set; }
        public string ImageSourcePath { get; set; }
        public DateTime? SeededDate { get; set; }
        public string DisplayCrop { get; set; }
        public string DisplayGrade { get; set; }
        public bool IsPerennialCrop { get; set; }
        public int? SeasonNumber { get; set; }
        public bool IsPlan { get; set; }

        public CropZoneItemViewModel()
        {
        }

        public CropZoneItemViewModel(CropZoneLight model, int farmId, string areaUnit)
        {
            _areaUnit = areaUnit;
            Id = model.fld_id;
            FarmId = farmId;
            CropYear = model.fld_crop_year;
            Name = model.fld_name;
            Area = model.fld_area;
            ImageSourcePath = ThumbnailUtil.GetThumbnailPath(model.gly_filename, farmId, model.fld_id, model.fld_crop_year);
            SeededDate = model.fld_seeded_date;
            IsPerennialCrop = model.fld_perennial_crop ?? false;
            SeasonNumber = model.fld_season_number;

            var hasActualCrop = model.fld_actual_crop_id.HasValue && model.fld_actual_crop_id.Value != 0;
            var crop = hasActualCrop ? (model.actual_crop_name ?? model.fld_actual_crop_desc) : (model.intended_crop_name ?? model.fld_crop_desc);
            var variety = hasActualCrop ? model.fld_actual_variety : model.fld_variety;
            DisplayCrop = string.IsNullOrEmpty(variety) ? (crop ?? string.Empty) : (crop + " - " + variety);
            DisplayGrade = (hasActualCrop ? model.fld_actual_grade : model.fld_grade) ?? string.Empty;
            IsPlan = !hasActualCrop && !IsSeeded && model.fld_intended_crop_id.HasValue && model.fld_intended_crop_id.Value != 0;
        }

        private bool IsSeeded
        {
            get { return SeededDate != null && SeededDate.Value.Year > 1500; }
        }

        public string SeededDateString
        {
            get { return IsSeeded ? SeededDate.Value.ToString("ddd, MMM. dd") : Resources.notSeeded; }
        }

        public string DisplayArea
        {
            get { return Unit.ConvertToDisplayArea(_areaUnit, Area).ToString("G29"); }
        }

        /// <summary>
        /// "P-" and the season number for a perennial crop, else empty.
        /// </summary>
        public string PerennialCropDisplayValue
        {
            get { return IsPerennialCrop ? "P-" + SeasonNumber : string.Empty; }
        }

        /// <summary>
        /// True when the farm approves fields and the zone has the field manager's approval.
        /// </summary>
        public bool FieldManagerApproval(int farmId, int accountId, string accountName)
        {
            if (ViewModelBag.CurrentFarm == null || !ViewModelBag.CurrentFarm.HasFieldApprovalAccess)
            {
                return false;
            }
            return FieldAuditViewModel.HasApproval(Id, CropYear, accountId, farmId, accountName);
        }
    }
}
