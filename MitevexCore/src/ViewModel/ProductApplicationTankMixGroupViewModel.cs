/*
 * Loads recent pesticide applications, groups them into distinct tank mixes and wraps each mix in
 * a group that can be offered for reuse. GetTankMixes turns the current field's grower, crop and
 * sub-crop into SQL join fragments. GetPesticideTankMixes loads the visible application rows,
 * newest first, and folds them into one PesticideApplicationDetailgroup per application.
 * GroupByProductCombination then merges applications that share materials, spray volume, units and
 * application type. Because rows arrive newest first, the first entry of each group's Groups is
 * its most recent application, and the single-value properties read from that entry. Hide and
 * HideGroupWithRate set the hide flag on ProductApplicationDetail records, so later queries skip
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The constructor keeps the passed list itself, so AddToGroup also changes the caller's list.
    /// </summary>
    public class ProductApplicationTankMixGroupViewModel :  ITankMixGroup<ProductApplicationTankMixViewModel, PesticideApplicationViewModel>
    {
        /// <summary>
        /// In groups built by GroupByProductCombination, the first entry is the newest application
        /// of the mix; an empty Groups gives 0.
        /// </summary>
        public int ApplicationId
        {
            get
            {
                if (Groups.Count > 0)
                {
                    return Groups.FirstOrDefault().ApplicationId;
                }
                return 0;
            }
        }

        
        /// <summary>
        /// ToList returns a copy, so changing the result leaves the first entry's Materials
        /// untouched.
        /// </summary>
        public List<PesticideApplicationViewModel> AppliedMaterials
        {
            get
            {
                if (Groups.Count > 0)
                {
                    return Groups.FirstOrDefault().Materials.ToList();
                }

                return new List<PesticideApplicationViewModel>();
            }
        }

        public decimal? SprayVolume
        {
            get
            {
                if (Groups.Count > 0)
                {
                    return Groups.FirstOrDefault().SprayVolume;
                }
                return null;
            }
        }

        public string SprayVolumeUnits
        {
            get
            {
                if (Groups.Count > 0)
                {
                    return Groups.FirstOrDefault().SprayVolumeUnits;
                }
                return null;
            }
        }

        public string DisplayApplicationType
        {
            get
            {
                if (Groups.Count > 0)
                {
                    return Groups.FirstOrDefault().DisplayValue1;
                }

                return null;
            }
        }

        /// <summary>
        /// Entries placed together by GroupByProductCombination always share one GetUniqueString
        /// key, so such a group counts 1; the count is higher only if AddToGroup adds entries with
        /// other keys.
        /// </summary>
        public int DistinctGroupsCount
        {
            get { return Groups.Select(x => x.GetUniqueString()).Distinct().Count(); }
        }

        public List<ProductApplicationTankMixViewModel> Groups { get; private set; }

        public ProductApplicationTankMixGroupViewModel(List<ProductApplicationTankMixViewModel> groups)
        {
            Groups = groups;
        
        }

        public void AddToGroup(ProductApplicationTankMixViewModel model)
        {
            Groups?.Add(model);
        }

        public string DisplayValue1
        {
            get
            {
                if (Groups.Count > 0)
                {
                    return Groups.FirstOrDefault().DisplayValue1;
                }
                return null;
            }
        }

        public string DisplayValue2
        {
            get
            {
                var group = Groups.FirstOrDefault();
                return @group?.DisplayValue2;
            }
        }

        /// <summary>
        /// Keeps one entry per GetUniqueString key. The most used keys come first; on a tie,
        /// entries with a non-blank application type sort before blank ones (false sorts before
        /// true), then by type text. For keys A, A, B, the result is the first A entry and then the
        /// first B entry.
        /// </summary>
        public List<ProductApplicationTankMixViewModel> GroupsOrderedByFrequencyAndApplication => Groups
                .GroupBy(x => x.GetUniqueString())
                .OrderByDescending(x => x.Count())
                .ThenBy(x => string.IsNullOrWhiteSpace(x.FirstOrDefault().DisplayApplicationType))
                .ThenBy(x => x.FirstOrDefault().DisplayApplicationType)
                .Select(x => x.FirstOrDefault())
                .ToList();

        /// <summary>
        /// Ids with no detail record are skipped, and Groups itself is left unchanged.
        /// </summary>
        public void Hide()
        {
            if (Groups != null)
            {
                foreach (ProductApplicationTankMixViewModel value in Groups)
                {
                    ProductApplicationDetail productApplicationDetail =
                        ProductApplicationDetail.GetById(value.ApplicationId);
                    if (productApplicationDetail != null)
                    {
                        productApplicationDetail.pad_hide_from_product_selection = true;
                        productApplicationDetail.Update();
                    }
                }
            }
        }

        /// <summary>
        /// The sub-crop filter applies only when the crop filter is also on, because isAllSubcrops
        /// is checked inside the !isAllCrops branch. Each fragment is appended to the FieldDetail
        /// join, so it has to start with "and".
        /// </summary>
        public static List<ProductApplicationTankMixGroupViewModel> GetTankMixes(int padIdOmission, bool isAllGrower = true, bool isAllCrops = true, int days= 400,bool isAllSubcrops = true)
        {
            string growertJoinCodition = string.Empty;
            string cropJoinCondition = string.Empty;
            if (!isAllGrower)
            {
                // When FrmId is null, no grower filter is added even though isAllGrower is false.
                if (ViewModelBag.CurrentField.FrmId != null) growertJoinCodition = string.Format("and fld_frm_id = {0}", ViewModelBag.CurrentField.FrmId ?? 0);
            }
            if (!isAllCrops)
            {
                if (ViewModelBag.CurrentField?.FoundCropId != null)
                {
                    // A FoundCropId of 0 selects fields with neither an actual nor an intended
                    // crop. Any other id is compared with the actual crop, falling back to the
                    // intended crop through ifnull.
                    if (ViewModelBag.CurrentField.FoundCropId.Equals(0))
                    {
                        cropJoinCondition = "\nand (fld_actual_crop_id is null and fld_intended_crop_id is null)";
                        
                    }
                    else
                    {
                        cropJoinCondition = string.Format("\nand ifnull(fld_actual_crop_id,fld_intended_crop_id) = {0}", ViewModelBag.CurrentField?.FoundCropId.Value);
                    }
                }
                if (!isAllSubcrops)
                {
                    cropJoinCondition += ViewModelBag.CurrentField.GetSubCropQuery();
                }
            }
           return  GetPesticideTankMixes(growertJoinCodition, cropJoinCondition,days, padIdOmission);
        }

        private static List<ProductApplicationTankMixGroupViewModel> GetPesticideTankMixes(string growerJoinCondition, string cropJoinCondition, int days, int padIdOmission)
        {
            IDatabase db = DataModel.Database.Instance;
            // Each row is one material of one application. Hidden applications and those starting
            // before now minus days (local time, written as yyyy-MM-dd HH:mm:ss) are excluded. The
            // newest-first, then mix-order sort is what the grouping below relies on.
            List<ProductApplicationInfo> apps = db.Query<ProductApplicationInfo>(@"select c.*,b.*,b.sys_row_version as pta_sys_row_version,b.sys_row_version as pta_sys_row_version,
 c.sys_row_id as pest_sys_row_id,c.sys_row_version as pest_sys_row_version,pad_application_type, pad_spray_volume,pad_spray_volume_units from ProductApplicationDetail a 
	 inner join PesticideApplication b on pta_pad_id = a.pad_id 
	  inner join Pesticide c on pta_pst_id = pst_id 
	  left join SessionMaterial d on  pta_snm_id = d.snm_id
	 inner join FieldDetail fd on a.pad_fld_id = fd.fld_id and a.pad_crop_year = fd.fld_crop_year " +
                                                                               growerJoinCondition + " " +
                                                                               cropJoinCondition +
                                                                               @"
 where (a.pad_hide_from_product_selection is null or a.pad_hide_from_product_selection = 0) and pad_datetime_start >= '"
                                                                               +
                                                                               (DateTime.Now.AddDays(-days))
                                                                                   .ToString("yyyy-MM-dd HH:mm:ss") +
                                                                               @"'
 order by a.pad_datetime_start DESC, d.snm_mix_order");

                if (apps != null && apps.Count > 0)
            {
                // GroupBy keeps first-seen order, so groups stay newest first and Pesticides
                // follow the mix order. The application-level fields are taken from the first row
                // of each application, and a null pta_pad_id becomes PadId 0.
                IEnumerable<PesticideApplicationDetailgroup> detailgroups =
                    apps.GroupBy(x => x.pta_pad_id)
                        .Select(grp => new PesticideApplicationDetailgroup()
                        {
                            Pesticides = grp
                                .Select(pest =>
                                {
                                    ProductApplicationDetailContainer detailContainer = new
                                        ProductApplicationDetailContainer(pest);
                                    return new PesticideApplicationViewModel(detailContainer.DetailModel,
                                        new PesticideViewModel(detailContainer.PesticideModel));
                                })
                                .ToList(),

                            PadId = grp.FirstOrDefault().pta_pad_id ?? 0,
                            ApplicationType = grp.FirstOrDefault().pad_application_type,
                            SprayVolume = grp.FirstOrDefault().pad_spray_volume,
                            SprayVolumeUnits = grp.FirstOrDefault().pad_spray_volume_units
                        });

                ProductApplicationTankMixViewModel currentTankmix = null;
                // detailgroups is a deferred query, so this lookup and the ToList below each build
                // their own objects. If padIdOmission is not among the loaded rows, nothing is
                // excluded.
                PesticideApplicationDetailgroup byPesticideApplicationDetail = detailgroups.FirstOrDefault(x => x.PadId == padIdOmission);
                if (byPesticideApplicationDetail != null)
                {
                    currentTankmix = new ProductApplicationTankMixViewModel(byPesticideApplicationDetail.ApplicationType)
                    {
                        ApplicationId = byPesticideApplicationDetail.PadId,
                        Materials = byPesticideApplicationDetail.Pesticides,
                        SprayVolume = byPesticideApplicationDetail.SprayVolume,
                        SprayVolumeUnits = byPesticideApplicationDetail.SprayVolumeUnits
                    };
                }

                List<ProductApplicationTankMixGroupViewModel> viewModels = GroupByProductCombination(detailgroups.ToList(), currentTankmix);
                // Only the default 400-day window sorts groups by the first material name of their
                // newest application; other windows keep newest-first order.
                if (days == 400)
                {  viewModels = viewModels
                    .OrderBy(x => x.AppliedMaterials.FirstOrDefault().MaterialName)
                    .ToList();
                }

                return viewModels;
            }
            return new List<ProductApplicationTankMixGroupViewModel>();
        }

        /// <summary>
        /// Takes applications in list order and adds each to the first group holding an entry with
        /// the same match key, creating a new group the first time a key is seen. An application
        /// whose GetUniqueString equals that of itemToIgnore is dropped entirely.
        /// </summary>
        private static List<ProductApplicationTankMixGroupViewModel> GroupByProductCombination(List<PesticideApplicationDetailgroup> pesticideApplicationDetailgroups, ProductApplicationTankMixViewModel itemToIgnore)
        {
            List<ProductApplicationTankMixGroupViewModel> viewModels = new List<ProductApplicationTankMixGroupViewModel>();
            foreach (PesticideApplicationDetailgroup grp in pesticideApplicationDetailgroups)
            {
                // The match key joins the material keys with commas, then adds volume, units and
                // type after underscores, e.g. "m1,m2_10_L_X". A null volume is an empty segment
                // here but 0 in GetUniqueString, so null and 0 volumes form separate groups yet
                // are both skipped by itemToIgnore.
                var tankmixgroup = viewModels.FirstOrDefault(x => x.Groups.Any(y => (
                                                                                       string.Join(",", y.Materials.Select(p => p.GetUniqueString())) + "_" + y.SprayVolume + "_" + (y.SprayVolumeUnits ?? string.Empty) + "_" + y.GetDBApplicationType()) == grp.GetUniqueString() + "_" + grp.SprayVolume + "_" + (grp.SprayVolumeUnits ?? string.Empty) + "_" + (grp.ApplicationType ?? string.Empty)));

                ProductApplicationTankMixViewModel tankmix = new ProductApplicationTankMixViewModel(grp.ApplicationType)
                {
                    ApplicationId = grp.PadId,
                    Materials = grp.Pesticides,
                    SprayVolume = grp.SprayVolume,
                    SprayVolumeUnits = grp.SprayVolumeUnits,

                };
                if (itemToIgnore == null ||
                    !string.Equals(itemToIgnore.GetUniqueString(), tankmix.GetUniqueString()))
                {
                    if (tankmixgroup == null)
                    {
                        tankmixgroup = new ProductApplicationTankMixGroupViewModel(new List<ProductApplicationTankMixViewModel>()
                    {
                        tankmix
                    });
                        viewModels.Add(tankmixgroup);
                    }
                    else
                    {
                        tankmixgroup.AddToGroup(tankmix);
                    }
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Matches against the material names of each group's first entry only, ignoring case. The
        /// search text is escaped, so "." or "(" match literally. A null list gives an empty list,
        /// and an empty search gives a shallow copy.
        /// </summary>
        public static List<ProductApplicationTankMixGroupViewModel> FilterByText(string searchText, List<ProductApplicationTankMixGroupViewModel> tankMixes
            )
        {
            if (tankMixes == null)
            {
                return new List<ProductApplicationTankMixGroupViewModel>();
            }
            if (string.IsNullOrEmpty(searchText))
            {
                return tankMixes.ToList();
            }
            return
                tankMixes.Where(x => x.AppliedMaterials != null && x.AppliedMaterials.Count > 0 &&  x.AppliedMaterials.Any(pest => System.Text.RegularExpressions.Regex.IsMatch(pest.MaterialName,
                    System.Text.RegularExpressions.Regex.Escape(searchText), System.Text.RegularExpressions.RegexOptions.IgnoreCase)))
                    .ToList();
   
        }

        /// <summary>
        /// Every entry whose GetUniqueString equals that of rate has its detail record flagged and
        /// saved. Groups is then replaced by a new list without those entries, so the list passed
        /// to the constructor keeps them.
        /// </summary>
        public void HideGroupWithRate(ProductApplicationTankMixViewModel rate)
        {
            string serialized = rate.GetUniqueString();

            if (Groups != null)
            {
                // toRemove is deferred; Except enumerates it before Groups is reassigned, so it
                // still reads the old list.
                IEnumerable<ProductApplicationTankMixViewModel> toRemove =
                    Groups.Where(x => string.Equals(x.GetUniqueString(), serialized));
                if (toRemove.Any())
                {
                    foreach (ProductApplicationTankMixViewModel removable in toRemove)
                    {
                        ProductApplicationDetail productApplicationDetail =
                            ProductApplicationDetail.GetById(removable.ApplicationId);
                        if (productApplicationDetail != null)
                        {
                            productApplicationDetail.pad_hide_from_product_selection = true;
                            productApplicationDetail.Update();
                        }
                    }
                    Groups = Groups.Except(toRemove).ToList();

                  
                }
            }
        }




    }

    public class PesticideApplicationDetailgroup
    {

        public int PadId { get; set; }
        public DateTime PadDate { get; set; }
        public decimal? SprayVolume { get; set; }
        public string SprayVolumeUnits { get; set; }
        public string ApplicationType { get; set; }
        public List<PesticideApplicationViewModel> Pesticides;


        /// <summary>
        /// Forms the materials part of the match key in GroupByProductCombination.
        /// </summary>
        public string GetUniqueString()
        {
            return string.Join(",", Pesticides.Select(p => p.GetUniqueString()));
        }
    }

}
