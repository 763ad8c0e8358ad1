/*
 * Turns flat PermanentCropLight query rows into one map marker per vine, and holds the selection,
 * splitting and border logic that works on lists of those markers. Each static loader converts the
 * observation type id, fetches rows that repeat a vine once per joined option or answer, groups
 * them by pcr_id and builds one view model per group, so Options and HarvestDatas come from
 * several rows. The pick loaders then overlay bin transaction fields onto markers that are already
 * built. The range, split and unpicked helpers work only on lists already loaded, matching vines
 * by Id, Row, VineNum and FarmBinTransactionId, and ShouldShowBorder reads HarvestDatas to set
 * BorderColor.
 */
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class PermanentCropLightViewModel
    {
        /// <summary>
        /// Color and OptionId both read the first entry, so the order of this list decides which
        /// option a marker shows.
        /// </summary>
        public List<TypeOption> Options { get; set; } = new List<TypeOption>();

        public int VineStatus;
        public const string BorderDarkColor = "#343841";
        public const string BorderLightColor = "#A3A6A9";

        /// <summary>
        /// Each tuple holds cfa_id, cfa_answer_date and cfo_cft_id, in that order. The two- and
        /// one-argument constructors leave this as the empty list from the initializer, so
        /// ShouldShowBorder returns false for markers built by them.
        /// </summary>
        public List<Tuple<int, DateTime, int>> HarvestDatas = new List<Tuple<int, DateTime, int>>();

        private PermanentCropLight model { get; set; }

        public long Id { get; set; }
        public int FrmId { get; set; }
        public long CfFldId { get; set; }
        public int YearPlanted { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public double? Elevation { get; set; }

        public PermanentCropLightViewModel() { }

        public PermanentCropLightViewModel(PermanentCropLight model) 
        {
            this.model = model;
            ToViewModel(model);
        }

        public PermanentCropLightViewModel(PermanentCropLight model, List<TypeOption> options)
        {
            this.model = model;
            ToViewModel(model, options);
        }

        public PermanentCropLightViewModel(PermanentCropLight model, List<TypeOption> options, List<Tuple<int, DateTime, int>> harvestData)
        {
            this.model = model;
            this.HarvestDatas = harvestData;
            ToViewModel(model, options);
        }

        /// <summary>
        /// Nothing is copied when model is null, so the instance keeps its defaults. With no
        /// options given, Options becomes a single entry built from the model's own obo_id and
        /// obo_color.
        /// </summary>
        public void ToViewModel(PermanentCropLight model, List<TypeOption> options = null)
        {
            if (model != null)
            {
                this.Id = model.pcr_id;
                this.FrmId = model.pcr_frm_id;
                this.CfFldId = model.pcr_cf_fld_id;
                this.YearPlanted = model.pcr_year_planted;
                this.Latitude = model.pcr_latitude;
                this.Longitude = model.pcr_longitude;
                this.Elevation = model.pcr_elevation;
                // Options must be set before the PickColor fallback below, because Color is
                // computed from the first entry of Options.
                this.Options = options ?? new List<TypeOption>() { new TypeOption { OptionId = model.obo_id, Color = model.obo_color } };
                this.PickColor = model.fbt_map_color;
                this.Row = model.pcr_row;
                this.FarmBinTransactionId = model.fbt_id;
                this.PickName = model.fbt_ticket_number;
                this.VineNum = model.pcr_vine_number;
                this.RetiredDate = model.pct_retired_date;
                // Markers with no pick map color fall back to the first option's color, which may
                // itself be null.
                if (String.IsNullOrEmpty(PickColor))
                {
                    PickColor = this.Color;
                }
            }
        }

        /// <summary>
        /// Each vine's scalar fields come from the first row of its group, and each row adds one
        /// TypeOption. Only rows with a cfa_id add a harvest tuple; a missing date becomes
        /// DateTime.MinValue and a missing cfo_cft_id becomes 0.
        /// </summary>
        public static List<PermanentCropLightViewModel> GetByFldId(int fldId, int typeId)
        {
            typeId = ObservationTypeViewModel.ObservationTypeConversionForMapStatus(typeId);
            return PermanentCropLight.GetByFldId(fldId, typeId).GroupBy(x => x.pcr_id).Select(x => new PermanentCropLightViewModel(
                x.First(),
                x.Select(op => new TypeOption
                {
                    OptionId = op.obo_id,
                    Color = op.obo_color,
                }).ToList(),
                x.Where(y => y.cfa_id.HasValue).Select(y => new Tuple<int, DateTime, int>(y.cfa_id.GetValueOrDefault(), y.cfa_answer_date.GetValueOrDefault(), y.cfo_cft_id.GetValueOrDefault())).ToList())
            ).ToList();
        }

        public static List<PermanentCropLightViewModel> GetByFldIdAndCropYear(int fldId, int typeId, int year)
        {
            typeId = ObservationTypeViewModel.ObservationTypeConversionForMapStatus(typeId);
            var rawData = PermanentCropLight.GetByFldIdAndCropYear(fldId, typeId, year);
            // Options whose expiry falls before 1 January of the requested year lose their color.
            // For example, with year 2024, a row expiring on 2023-12-31 gets a null obo_color,
            // while one expiring on 2024-01-01 keeps it.
            foreach (var item in rawData.Where(x => x.obr_expiry_date.HasValue && x.obr_expiry_date.Value < new DateTime(year, 1, 1)))
            {
                item.obo_color = null;
            }

            // Rows are sorted by expiry, latest first, before grouping; GroupBy keeps that order
            // inside each group. Rows with no expiry date sort last. The latest-expiring row
            // therefore supplies the scalar fields and the first TypeOption, and so it decides
            // Color.
            return rawData.OrderByDescending(x => x.obr_expiry_date).GroupBy(x => x.pcr_id)
                    .Select(x => new PermanentCropLightViewModel(x.OrderByDescending(z => z.obr_expiry_date).FirstOrDefault(), 
                        x.Select(op => new TypeOption {
                            OptionId = op.obo_id,
                            Color = op.obo_color,
                        }).ToList(),
                        x.Where(y => y.cfa_id.HasValue).Select(y => new Tuple<int, DateTime, int>(y.cfa_id.GetValueOrDefault(), y.cfa_answer_date.GetValueOrDefault(), y.cfo_cft_id.GetValueOrDefault())).ToList()))
                    .ToList();
        }

        public static List<PermanentCropLightViewModel> GetLast14DaysStatusByFldId(int fldId, int typeId, DateTime mapEditModeTimeStamp)
        {
            typeId = ObservationTypeViewModel.ObservationTypeConversionForMapStatus(typeId);
            var result = PermanentCropLight.GetLast14DaysStatusByFldId(fldId, typeId, mapEditModeTimeStamp);
            // Unlike the other loaders, this one passes no harvest data, so these markers always
            // have an empty HarvestDatas.
            return result.GroupBy(x => x.pcr_id).Select(x => new PermanentCropLightViewModel(
                x.First(),
                x.Select(op => new TypeOption
                {
                    OptionId = op.obo_id,
                    Color = op.obo_color,
                }).ToList())
            ).ToList();
        }

        public static List<PermanentCropLightViewModel> GetByVineIds(int fieldDetailId, int typeId, List<long> vineIds, DateTime? mapEditModeTimeStamp = null)
        {
            typeId = ObservationTypeViewModel.ObservationTypeConversionForMapStatus(typeId);
            var result = PermanentCropLight.GetByVineIds(fieldDetailId, typeId, vineIds, mapEditModeTimeStamp);
            return result.GroupBy(x => x.pcr_id).Select(x => new PermanentCropLightViewModel(
                x.First(),
                x.Select(op => new TypeOption
                {
                    OptionId = op.obo_id,
                    Color = op.obo_color,
                }).ToList(), x.Where(y => y.cfa_id.HasValue).Select(y => new Tuple<int, DateTime, int>(y.cfa_id.GetValueOrDefault(), y.cfa_answer_date.GetValueOrDefault(), y.cfo_cft_id.GetValueOrDefault())).ToList())
            ).ToList();
        }

        /// <summary>
        /// A typeId of 0 is replaced by the first observation type for the current farm and field
        /// held in ViewModelBag. That lookup uses the actual crop when set and the intended crop
        /// otherwise, and the result is then passed on to GetByVineIds.
        /// </summary>
        public static List<PermanentCropLightViewModel> GetPickByVineIds(int fieldDetailId, int typeId, List<long> vineIds, int year)
        {
            if (typeId == 0) //get primary observation type 
            {
                typeId = ObservationTypeViewModel.GetFirstByCmpIdandCropId(
                    ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                    ViewModelBag.CurrentField.ActualCropId.HasValue ? ViewModelBag.CurrentField.ActualCropId.Value : ViewModelBag.CurrentField.IntendedCropId.GetValueOrDefault(),
                    ViewModelBag.CurrentFarm.Id,
                    ViewModelBag.AccountId,
                    ViewModelBag.CurrentField.CfFieldId.GetValueOrDefault()
                ).Id;
            }

            var result = GetByVineIds(fieldDetailId, typeId, vineIds);
            var picks = PermanentCropLight.GetPickByVineIds(fieldDetailId, vineIds, year);
            // Picks for vines missing from result are ignored. If one vine has several picks, the
            // last one enumerated wins.
            foreach (var pick in picks)
            {
                var marker = result.FirstOrDefault(x => x.Id == pick.pcr_id);
                if (marker != null)
                {
                    marker.PickColor = pick.fbt_map_color;
                    marker.FarmBinTransactionId = pick.fbt_id;
                    marker.PickName = pick.fbt_ticket_number;
                }
            }

            return result;
        }

        /// <summary>
        /// Does the same work as GetPickByVineIds, but for a whole field through GetByFldId.
        /// cropYear applies only to the pick query, not to the status rows.
        /// </summary>
        public static List<PermanentCropLightViewModel> GetPickByFldId(int fldId, int cropYear, int typeId = 0) 
        {
            if (typeId == 0) //get primary observation type 
            {
                typeId = ObservationTypeViewModel.GetFirstByCmpIdandCropId(
                    ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                    ViewModelBag.CurrentField.ActualCropId.HasValue ? ViewModelBag.CurrentField.ActualCropId.Value : ViewModelBag.CurrentField.IntendedCropId.GetValueOrDefault(),
                    ViewModelBag.CurrentFarm.Id,
                    ViewModelBag.AccountId,
                    ViewModelBag.CurrentField.CfFieldId.GetValueOrDefault()
                ).Id;
            }

            var result = GetByFldId(fldId, typeId);
            var picks = PermanentCropLight.GetPickByFldId(fldId, cropYear);
            foreach (var pick in picks)
            {
                var marker = result.FirstOrDefault(x => x.Id == pick.pcr_id);
                if (marker != null)
                {
                    marker.PickColor = pick.fbt_map_color;
                    marker.FarmBinTransactionId = pick.fbt_id;
                    marker.PickName = pick.fbt_ticket_number;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the ids of the two end vines plus every vine of their shared row that lies
        /// strictly between them by VineNum, in either direction. For example, with first at
        /// VineNum 7 and last at 3 in the same row, vines 4, 5 and 6 are added after the two ends.
        /// An empty list comes back if either id is not found or the rows differ. When the two
        /// VineNums are equal, only the two ends are returned.
        /// </summary>
        public static List<long> GetByFirstAndLastId(long firstId, long lastId, List<PermanentCropLightViewModel> Vines)
        {
            var firstPoint = Vines.Where(x => x.Id == firstId).FirstOrDefault();
            var lastPoint = Vines.Where(x => x.Id == lastId).FirstOrDefault();
            List<long> points = new List<long>();
            if (firstPoint != null && lastPoint != null && firstPoint.Row == lastPoint.Row)
            {
                var rwVines = Vines.Where(x => x.Row == firstPoint.Row).Select(x => x).ToList();
                if (rwVines.Any())
                {
                    points.Add(firstPoint.Id);
                    points.Add(lastPoint.Id);
                }
                if (firstPoint.VineNum < lastPoint.VineNum)
                {
                    foreach (var item in rwVines)
                    {
                        if (item.VineNum > firstPoint.VineNum && item.VineNum < lastPoint.VineNum)
                        {
                            points.Add(item.Id);
                        }
                    }
                }
                else
                {
                    foreach (var item in rwVines)
                    {
                        if (item.VineNum > lastPoint.VineNum && item.VineNum < firstPoint.VineNum)
                        {
                            points.Add(item.Id);
                        }
                    }
                }
            }
            return points;
        }

        /// <summary>
        /// Only vines in the row with FarmBinTransactionId 0 are considered, and lastPoint sets
        /// only the direction, not a limit. For example, with first at VineNum 5 and last at 8,
        /// every such vine above 5 is added, including any beyond 8. The two ends are added only
        /// when at least one vine in the row passes that filter, whether or not the ends pass it
        /// themselves.
        /// </summary>
        public static List<long> GetRestByFirstAndLastId(long firstId, long lastId, List<PermanentCropLightViewModel> Vines)
        {
            var firstPoint = Vines.Where(x => x.Id == firstId).FirstOrDefault();
            var lastPoint = Vines.Where(x => x.Id == lastId).FirstOrDefault();
            List<long> points = new List<long>();
            if (firstPoint != null && lastPoint != null && firstPoint.Row == lastPoint.Row)
            {
                var rwVines = Vines.Where(x => x.Row == firstPoint.Row
                                             && x.FarmBinTransactionId.Equals(0))
                                        .Select(x => x).ToList();
                if (rwVines.Any())
                {
                    points.Add(firstPoint.Id);
                    points.Add(lastPoint.Id);
                }
                if (firstPoint.VineNum < lastPoint.VineNum)
                {
                    foreach (var item in rwVines)
                    {
                        if (item.VineNum > firstPoint.VineNum)
                        {
                            points.Add(item.Id);
                        }
                    }
                }
                else
                {
                    foreach (var item in rwVines)
                    {
                        if (item.VineNum < firstPoint.VineNum)
                        {
                            points.Add(item.Id);
                        }
                    }
                }
            }
            return points;
        }

        /// <summary>
        /// Splits the target's row at permanentCrop.VineNumber. firstPick gets the vines up to and
        /// including that number, and secondPick gets those above it.
        /// </summary>
        public static void SplitRows(PermanentCropViewModel permanentCrop, List<PermanentCropLightViewModel> Vines, out List<PermanentCropLightViewModel> firstPick, out List<PermanentCropLightViewModel> secondPick)
        {
            var rwVines = Vines.Where(x => x.Row == permanentCrop.Row).OrderBy(x => x.VineNum).ToList();
            // When the target is in Vines, the row, sorted by VineNum, is cut into runs of
            // consecutive vines that share a FarmBinTransactionId. Only the run holding the target
            // is then split. For example, ids [0,0,5,5,5,0] for vines 1 to 6 with the target at
            // vine 4 narrow the row to vines 3 to 5, giving firstPick 3,4 and secondPick 5. If the
            // target is absent, the whole row is split.
            if (Vines.Where(x => x.Id == permanentCrop.ID).Select(x => x).FirstOrDefault() != null)
            {
                int? previousId = null;
                List<List<PermanentCropLightViewModel>> list = new List<List<PermanentCropLightViewModel>>();
                List<PermanentCropLightViewModel> subList = new List<PermanentCropLightViewModel>();
                for (int i = 0; i < rwVines.Count; i++)
                {
                    // previousId is null only on the first pass. It seeds the first run, so the
                    // first vine is always added to subList.
                    if (previousId == null)
                    {
                        previousId = rwVines[i].FarmBinTransactionId;
                    }
                    if (previousId == rwVines[i].FarmBinTransactionId)
                    {
                        subList.Add(rwVines[i]);
                    }
                    else
                    {
                        list.Add(subList);
                        subList = new List<PermanentCropLightViewModel> { rwVines[i] };
                        previousId = rwVines[i].FarmBinTransactionId;
                    }
                }
                // The last run is never closed inside the loop, so it is added here.
                list.Add(subList);
                foreach (var item in list)
                {
                    if(item.Select(x => x.Id).ToList().Contains(permanentCrop.ID))
                    {
                        rwVines = item;
                        break;
                    }
                }
            }
            firstPick = rwVines.Where(x => x.VineNum <= permanentCrop.VineNumber).Select(x => x).ToList();
            secondPick = rwVines.Where(x => x.VineNum > permanentCrop.VineNumber).Select(x => x).ToList();
        }

        /// <summary>
        /// Keeps vines whose FarmBinTransactionId is 0, ordered by VineNum.
        /// </summary>
        public static List<PermanentCropLightViewModel> GetUnpickedVines(List<PermanentCropLightViewModel> vines)
        {
            return vines.Where(x => x.FarmBinTransactionId == 0).OrderBy(x => x.VineNum).ToList();
        }

        /// <summary>
        /// Builds a new link between this vine and a bin transaction. It uses transactionId when
        /// given and the vine's own FarmBinTransactionId otherwise. The id is the next negative
        /// value from Database.
        /// </summary>
        public PermanentCropBinTransaction GetPermanentCropBinTransaction(int? transactionId = null)
        {
            int transactionIntId = transactionId.HasValue ? transactionId.Value : this.FarmBinTransactionId;
            return new PermanentCropBinTransaction
            {
                pct_id = Database.Instance.GetNextNegativeId(nameof(PermanentCropBinTransaction), nameof(PermanentCropBinTransaction.pct_id)),
                pct_pcr_id = this.Id,
                pct_fbt_id = transactionIntId,
                pct_insert_utc = DateTime.UtcNow,
                pct_update_utc = DateTime.UtcNow,
            };
        }

        /// <summary>
        /// Looks up the field by CfFldId and returns its name, or an empty string when no field is
        /// found.
        /// </summary>
        public string GetBlockName()
        {
            var cfField = Field.GetById(this.CfFldId);
            if (cfField != null)
            {
                return cfField.Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds a confirmation text. Vines with a null Color are the targets, and colored vines
        /// whose ids are in updateVineIdsInTheSession are added to them. The combined set is
        /// grouped by OptionId, and each nonzero option gets one line with its count, singular or
        /// plural wording and its description. A final line gives the target count and the selected
        /// option. For example, 3 uncolored vines with OptionId 0 and 2 updated vines with option 5
        /// give one line for the 2, then a line saying the remaining 3 will be marked.
        /// </summary>
        public static string GetDialogMessage(List<PermanentCropLightViewModel> AllVines, ObservationTypeOptionViewModel selectedOption, List<long> updateVineIdsInTheSession)
        {
            var targetVineByIds = AllVines.Where(x => x.Color == null).ToList();
            var updatedVines = AllVines.Where(x => x.Color != null && updateVineIdsInTheSession.Contains(x.Id)).ToList();
            var updatedAndTargetedVines = new List<PermanentCropLightViewModel>();
            updatedAndTargetedVines.AddRange(targetVineByIds);
            updatedAndTargetedVines.AddRange(updatedVines);
            var prevOptions = updatedAndTargetedVines.GroupBy(x => x.OptionId).ToDictionary(x => x.Key, x => x.ToList());
            string message = string.Empty;
            foreach (KeyValuePair<int, List<PermanentCropLightViewModel>> item in prevOptions)
            {
                if (item.Key != 0)
                {
                    // Option 0 is skipped above because it is the OptionId of a vine with no
                    // options. Only nonzero keys reach this lookup.
                    var previousOption = (ObservationTypeOption)new ObservationTypeOption().Get(item.Key);
                    if (item.Value.Count > 1)
                    {
                        message += string.Format("{0} {1} {2} {3} \n", item.Value.Count, "vines".CoreTranslate(), "areMarkedAs".CoreTranslate(), previousOption.obo_description);
                    }
                    else
                    {
                        message += string.Format("{0} {1} {2} {3} \n", item.Value.Count, "vineTitle".CoreTranslate(), "isMarkedAs".CoreTranslate(), previousOption.obo_description);
                    }
                }
            }

            // The remaining count includes every null-color vine, even one whose OptionId was
            // already reported in a line above.
            var targetedVinesCount = targetVineByIds.Count();
            message += string.Format("{0} {1} {2} {3} \n ", "theRemaining".CoreTranslate(), targetedVinesCount, "willBeMarkedAs".CoreTranslate(), selectedOption.Description);
            message += "continueConfirmQuestion".CoreTranslate();
            return message;
        }

        /// <summary>
        /// Returns true for type 7 whenever any tuple has Item3 3, even if SetBorderColor clears
        /// BorderColor to empty. For type 6 it returns true and sets the dark color when a tuple
        /// with Item3 2 has an answer date between 0 and 183 days before now, inclusive; future
        /// dates give negative days and do not count. In every other case it returns false and
        /// leaves BorderColor unchanged.
        /// </summary>
        public bool ShouldShowBorder(int observationTypeId, int year)
        {
            //Pruning
            if (observationTypeId == 7)
            {
                if (HarvestDatas.Any(x => x.Item3 == 3 /* wood observation */ ))
                {
                    SetBorderColor(year);
                    return true;
                }
            }

            //Training
            if (observationTypeId == 6)
            {
                if (HarvestDatas.Any(x => 
                            x.Item3 == 2 /* shoot observation */  
                            && (DateTime.Now - x.Item2).TotalDays <= 183
                            && (DateTime.Now - x.Item2).TotalDays >= 0)
                    )
                {
                    BorderColor = BorderDarkColor;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Looks only at the years of tuples with Item3 3. A date in the given year gives the dark
        /// color; otherwise a date in any earlier year gives the light color; otherwise the color
        /// is empty. For example, with year 2024, dates only in 2022 give the light color, and
        /// dates only in 2025 give an empty color.
        /// </summary>
        private void SetBorderColor(int year)
        {
            if (HarvestDatas.Any())
            {
                if (HarvestDatas.Where(x => x.Item3 == 3).Select(x => x.Item2.Year).Contains(year))
                {
                    BorderColor = BorderDarkColor;
                }
                else if (HarvestDatas.Where(x => x.Item3 == 3).Select(x => x.Item2.Year).Any(x => x < year))
                {
                    BorderColor = BorderLightColor;
                }
                else
                    BorderColor = string.Empty;
            }
            else
                BorderColor = string.Empty;
        }

        public string BorderColor { get; set; }

        public class TypeOption
        {
            public string Color { get; set; }
            public int OptionId { get; set; }
        }

        /// <summary>
        /// Both read the first option only, and OptionId is 0 when there is none.
        /// </summary>
        public string Color => Options?.FirstOrDefault()?.Color;
        public int OptionId => Options?.FirstOrDefault()?.OptionId ?? 0;
        public string PickColor { get; set; }
        public int Row { get; set; }
        public int FarmBinTransactionId { get; set; }
        public string PickName { get; set; }
        public int VineNum { get; set; }
        public string GeoHashCode { get; set; }

        public DateTime? RetiredDate { get; set; }
    }
}
