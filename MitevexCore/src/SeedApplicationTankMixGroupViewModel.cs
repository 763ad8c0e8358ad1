/*
 * Builds seed tank-mix groups from recent seed applications. GetTankMixes turns the current field
 * into optional grower and crop SQL conditions. GetSeedApplications then queries seed details
 * inside a day window, groups them by session, and passes them to GroupByProductCombination. That
 * method merges sessions with the same material names into one group and drops sessions that match
 * an omitted session's combination. Each group wraps a list of SeedTankMixViewModel, and its
 * properties derive the newest materials, a frequency ordering and the last use date from that
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using System.Text.RegularExpressions;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core
{
	public class SeedApplicationTankMixGroupViewModel : ITankMixGroup<SeedTankMixViewModel, SeedDetailLightViewModel>
    {
		/// <summary>
		/// Holds the list passed to the constructor itself, so AddToGroup changes the caller's list
		/// too.
		/// </summary>
		List<SeedTankMixViewModel> Groups { get; set; }

		public SeedApplicationTankMixGroupViewModel(List<SeedTankMixViewModel> grps)
        {
            Groups = grps;
        }

		public List<SeedDetailLightViewModel> AppliedMaterials
		{
			get
			{
				if (Groups.Count > 0)
				{
					// Returns the materials of the most recently used member. A null LastTimeUsed
					// sorts below any date under OrderByDescending.
					return Groups.OrderByDescending(x => x.LastTimeUsed).FirstOrDefault().Materials.ToList();
				}
				return new List<SeedDetailLightViewModel>();
			}
		}

		public int ApplicationId
		{
			get
			{
				// An empty group reports 0; otherwise the first member's ID.
				if (Groups.Count > 0)
				{
					return Groups.FirstOrDefault().ApplicationId;
				}
				return 0;
			}
		}

		public List<SeedTankMixViewModel> GroupsOrderedByFrequencyAndApplication
		{
			get
			{
				// Groups members by material combination string, largest group first, and keeps
				// one representative per combination. For example, strings A, B, A give [first A,
				// B].
				return Groups.GroupBy(x => x.GetUniqueString()).OrderByDescending(x => x.Count()).Select(x => x.FirstOrDefault()).ToList();
			}
		}

		public int DistinctGroupsCount
		{
			get
			{
				return Groups.Select(x => x.GetUniqueString()).Distinct().Count();
			}
		}

		public DateTime LastUsedMaxDate
		{
			get
			{
				// Null dates count as DateTime.MinValue. Max throws on an empty Groups, but groups
				// built by GroupByProductCombination always start with one member.
				return Groups.Max(x => x.LastTimeUsed.GetValueOrDefault(DateTime.MinValue));
			}
		}

		public string DisplayValue1
		{
			get
			{
				return string.Empty;
			}
		}

		public string DisplayValue2
		{
			get
			{
				return string.Empty;
			}
		}

		public void Hide() { }

		public void HideGroupWithRate(SeedTankMixViewModel rate) { }

		public void AddToGroup(SeedTankMixViewModel model)
		{
			Groups.Add(model);
		}

		/// <summary>
		/// The grower and crop conditions are appended to the FieldDetail inner join. The cutoff is
		/// now minus days, formatted as text. "group by sed_id" keeps one row per seed detail
		/// despite the joins.
		/// </summary>
		public static List<SeedApplicationTankMixGroupViewModel> GetSeedApplications(string growerJoinCondition, string cropJoinCondition, int days,
			long? sessionIdOmission)
		{
			IDatabase db = Database.Instance;
			var seeds = db.Query<SeedDetailLightViewModel>($@"Select *,yum.yum_abbreviation as UnitString,cct_name as CropName,ssn_start_utc as LastUsedDate from SeedDetail sed
	 left join Session on sed_ssn_id = ssn_id
	 left join SessionTask on ssn_tsk_id = tsk_id
	 left join YieldUnitsOfMeasure yum on yum_id = sed.sed_units and yum_cmp_id = -1
	 join CodeCropType cct on cct.cct_id = sed.sed_product_id and cct.cct_cmp_id = -1
	 inner join FieldDetail fd on sed.sed_fld_id = fd.fld_id and sed.sed_crop_year = fd.fld_crop_year {growerJoinCondition} {cropJoinCondition}
	 where sed_date >= '{DateTime.Now.AddDays(-days).ToString("yyyy-MM-dd HH:mm:ss")}'
	 group by sed_id");
			if (seeds != null && seeds.Count > 0)
			{
				// One application per session. PadId is the session id, with null becoming 0, and
				// SedDate is the first row's session start, or MinValue if that is missing.
				var applicationGroups = seeds.GroupBy(x => x.sed_ssn_id).Select(grp => new SessionSeedApplication()
				{
					seeds = grp.ToList(),
					PadId = (int)grp.FirstOrDefault().sed_ssn_id.GetValueOrDefault(),
					SedDate = grp.FirstOrDefault().LastUsedDate.GetValueOrDefault(DateTime.MinValue)
				});
				SeedTankMixViewModel itemToIgnoreMix = null;
				// With no session to omit (null or 0), no application is looked up or dropped.
				var sessionToIgnore = sessionIdOmission.GetValueOrDefault() != 0
					? applicationGroups.FirstOrDefault(x => x.PadId == sessionIdOmission.Value)
					: null;

				// Builds a tank mix for the omitted session so its combination string can be
				// compared against each session's string.
				if (sessionToIgnore != null)
				{
					itemToIgnoreMix = new SeedTankMixViewModel(sessionToIgnore.PadId, sessionToIgnore.SedDate)
					{
                        ApplicationId = sessionToIgnore.PadId,
						Materials = sessionToIgnore.seeds.OrderBy(x => x.MaterialName).ToList()
					};
				}
				var combinations = GroupByProductCombination(applicationGroups.ToList(), itemToIgnoreMix);
				// A window of 400 days, the GetTankMixes default, sorts alphabetically by the
				// first material name of each group. Any other window sorts by most recent use
				// first.
				if (days == 400)
				{
					combinations = combinations.OrderBy(x => x.AppliedMaterials.FirstOrDefault().MaterialName).ToList();
				}
				else
				{
					combinations = combinations.OrderByDescending(x => x.LastUsedMaxDate).ToList();
				}
				return combinations;
			}
			return new List<SeedApplicationTankMixGroupViewModel>();

		}

		/// <summary>
		/// Matching checks only the material count and that each of the group's material names
		/// occurs among the session's seeds. For example, sessions {A,B}, {B,A} and {C} give two
		/// groups, the first with two members.
		/// </summary>
		static List<SeedApplicationTankMixGroupViewModel> GroupByProductCombination(List<SessionSeedApplication> pesticideApplicationDetailgroups,
			SeedTankMixViewModel itemToIgnore)
		{
			var combinations = new List<SeedApplicationTankMixGroupViewModel>();
			foreach (var grp in pesticideApplicationDetailgroups)
			{
				var matchedGroup = combinations
						.FirstOrDefault(x => x.AppliedMaterials.Count == grp.seeds.Count
									   && x.AppliedMaterials.All(arg => grp.seeds.Any(arg2 => string.Equals(arg.MaterialName, arg2.MaterialName))));

				var newTankMixItem = new SeedTankMixViewModel(grp.PadId, grp.SedDate)
				{
                    ApplicationId = grp.PadId,
					Materials = grp.seeds.OrderBy(x => x.MaterialName).ToList()
				};
				// Every session whose combination string equals the omitted one is skipped, not
				// only the omitted session itself.
				if (itemToIgnore == null || !string.Equals(itemToIgnore.GetUniqueString(), newTankMixItem.GetUniqueString()))
				{
					if (matchedGroup == null)
					{
						matchedGroup = new SeedApplicationTankMixGroupViewModel(new List<SeedTankMixViewModel>() { newTankMixItem });
						combinations.Add(matchedGroup);
					}
					else
					{
						matchedGroup.AddToGroup(newTankMixItem);
					}
				}
			}
			return combinations;
		}

		/// <summary>
		/// A null list gives an empty list, and empty text returns a copy of the list. Otherwise a
		/// group is kept when any material name contains the text, matched literally and ignoring
		/// case, because Regex.Escape is applied.
		/// </summary>
		public static List<SeedApplicationTankMixGroupViewModel> FilterByText(string searchText,
					List<SeedApplicationTankMixGroupViewModel> tankMixes)
		{
			if (tankMixes == null)
			{
				return new List<SeedApplicationTankMixGroupViewModel>();
			}
			if (string.IsNullOrEmpty(searchText))
			{
				return tankMixes.ToList();
			}
			return tankMixes.Where(x => x.AppliedMaterials != null && x.AppliedMaterials.Count != 0
				&& x.AppliedMaterials.Any(pest => Regex.IsMatch(pest.MaterialName, Regex.Escape(searchText), RegexOptions.IgnoreCase))).ToList();
		}

        public static List<SeedApplicationTankMixGroupViewModel> GetTankMixes(int? sessionIdOmission, bool isAllGrower = true,
			bool isAllCrops = true, int days = 400, bool isAllSubCrops = true)
		{
			var growerCondition = string.Empty;
			var cropCondition = string.Empty;

			// The grower restriction applies only when not all growers are wanted and the current
			// field has a farm id.
			if (!isAllGrower && ViewModelBag.CurrentField.FrmId != null)
			{
				growerCondition = string.Format("and fld_frm_id = {0}", ViewModelBag.CurrentField.FrmId ?? 0);
			}
			if (!isAllCrops)
			{
				if (ViewModelBag.CurrentField?.FoundCropId != null)
				{
					// A crop id of 0 selects fields with neither an actual nor an intended crop.
					// Any other id matches the actual crop, or the intended crop when the actual
					// one is null.
					if (ViewModelBag.CurrentField?.FoundCropId.Equals(0) == true)
					{
						cropCondition = "\nand (fld_actual_crop_id is null and fld_intended_crop_id is null)";
					}
					else
					{
						cropCondition = string.Format("\nand ifnull(fld_actual_crop_id,fld_intended_crop_id) = {0}", ViewModelBag.CurrentField.FoundCropId.Value);
					}
				}
				// The sub-crop filter is appended only when crops are also restricted.
				if (!isAllSubCrops)
				{
					cropCondition += ViewModelBag.CurrentField.GetSubCropQuery();
				}
			}
			return GetSeedApplications(growerCondition, cropCondition, days, sessionIdOmission);
		}

		/// <summary>
		/// Keeps the given rows whose product is retired for the organisation under the APPLICATION
		/// object type.
		/// </summary>
		public static List<SeedDetailLightViewModel> GetRetiredApplicationsWithMaterials(long? orgId, List<SeedDetailLightViewModel> pesticideApplicationViewModels)
		{
            int objId = (int)ApplicationObjectTypes.APPLICATION;
			var retired = pesticideApplicationViewModels.Where(x =>
				MaterialViewModel.IsMaterialRetired(orgId, objId, x.sed_product_id)).ToList();
			return retired;
		}
	}
}
