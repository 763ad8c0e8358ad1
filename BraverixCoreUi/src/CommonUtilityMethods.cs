/*
 * Decides whether any asset filter is active and maps guidance type strings to tab font icon
 * symbols.
 */
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using Mitevex.Core;

namespace Braverix.CoreUi
{
	public static class CommonUtilityMethods
	{
		public static bool IsFilterEnabled (this Dictionary<FilterType,List<string>> selectedValues)
		{

			var isFilterEnabled = false;

			if (selectedValues == null) {
				return false;
			}
			// Season entries never count: {Season: ["a"], Type: []} gives false, while adding
			// Type: ["x"] gives true.
			foreach (var dict in selectedValues) {
				if (dict.Key != FilterType.Season && dict.Value != null)
					if (dict.Value.Count > 0)
						isFilterEnabled = true;
				
			
			}
			return isFilterEnabled;
		}

		public static bool IsFilterEnabled (AssetSettingsViewModel assetSetting)
		{
			if (assetSetting == null) {
				return false;
			}
			var isFilterSet = false;

			// Any non-empty group or type string, or at least one contract type, counts as an
			// active filter.
			if (!string.IsNullOrEmpty (assetSetting.SelectedGroups)) {
				return true;
			}
			if (!string.IsNullOrEmpty (assetSetting.SelectedTypes)) {
				return true;
			}
			if (assetSetting.SelectedContractTypes != null)
				if (assetSetting.SelectedContractTypes.Count > 0) {
					return true;
				}
			

			return isFilterSet;
		}
		public static TabsFontIconSymbols IconForGuidanceType(string guidanceType)
		{
			// Matching is case-sensitive; an unknown or null type falls to the default, ABLine.
			switch (guidanceType) 
			{
				case "AB":
					return TabsFontIconSymbols.ABLine;
				case "Curve":
					return TabsFontIconSymbols.CurveLine;
				case "A+":
					return TabsFontIconSymbols.ABPlusLine;
				case "Headland":
					return TabsFontIconSymbols.HeadlandLine;
				case "Spiral":
					return TabsFontIconSymbols.SpiralLine;
				case "Pivot":
					return TabsFontIconSymbols.PivotLine;
				default:
					return TabsFontIconSymbols.ABLine;
			}
		}
	}
}
