/*
 * Builds the farm map's filter pop-up. FilterPopupPageParameters carries the options,
 * FilterPopupPageViewModel holds one checkable row per choice grouped into sections, and
 * FilterPopUpPage draws those rows as label-and-switch pairs. The view model has to be filled
 * before the page appears, because OnAppearing rebuilds the whole content from its state each
 * time. Pressing OK sends the checked names through CommonExtensionMethods.RaiseFilterSelected and
 * closes the modal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// What the farm map's filter pop-up offers and what is already applied (comma-separated group
	/// and type ids).
	/// </summary>
	public class FilterPopupPageParameters
	{
		/// <summary>The crop years the crop year filter can offer, by year.</summary>
		public static Dictionary<int, string> CropYearFilterItems
		{
			get
			{
				var items = new Dictionary<int, string>();
				// Counts down from next year to 2000, so in 2025 it yields 27 entries, 2026 first.
				// A new dictionary is built on every read.
				for (int year = DateTime.Now.Year + 1; year >= 2000; year--)
					items.Add(year, year.ToString());
				return items;
			}
		}

		public string AppliedFilterValue { get; set; }
		public string AssetFiterValue { get; set; }
		public bool ShowAssets { get; set; }
		public bool ShowPremiumWeatherAlerts { get; set; }
		public bool ShowVoiceAlerts { get; set; }
		public bool ShowMoistureSensors { get; set; }
		public bool ShowAssetTileBoundaries { get; set; }
		public bool ShowContractTypes { get; set; }
		public bool ShowSoilOrganicMatter { get; set; }
		public bool ShowSoilTexture { get; set; }
		public bool ShowSoilTypes { get; set; }
		public bool ShowSoilPh { get; set; }
		public bool ShowSoilPhosphorus { get; set; }
		public bool ShowSoilPotassium { get; set; }
		public bool ShowCropYear { get; set; }
	}

	/// <summary>One checkable row of the filter pop-up.</summary>
	public class FilterPopupItem : INotifyPropertyChanged
	{
		bool isItemChecked;
		bool isGroupChecked;

		public event PropertyChangedEventHandler PropertyChanged;

		public string Name { get; set; }

		public bool IsItemChecked
		{
			get { return isItemChecked; }
			// Raises PropertyChanged on every set, even when the value does not change.
			set { isItemChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsItemChecked))); }
		}

		/// <summary>Set on a type row when its whole group ("all") is checked.</summary>
		public bool IsGroupChecked
		{
			get { return isGroupChecked; }
			set { isGroupChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsGroupChecked))); }
		}
	}

	/// <summary>
	/// The sections of the filter pop-up: asset groups (with an "all" row), asset types, and any
	/// other filter given by name lists (crop year, contract types).
	/// </summary>
	public class FilterPopupPageViewModel
	{
		public bool GroupVisible { get; set; }
		public string Header { get; set; }
		/// <summary>
		/// This row is not part of ItemGroups. OnAppearing shows it first in the group section, and
		/// SelectedValues treats it as checking every group.
		/// </summary>
		public FilterPopupItem AllGroupItem { get; } = new FilterPopupItem { Name = TranslateHelper.Instance.Translate("all") };
		public List<FilterPopupItem> ItemGroups { get; private set; } = new List<FilterPopupItem>();
		public List<FilterPopupItem> ItemTypes { get; private set; } = new List<FilterPopupItem>();
		public Dictionary<FilterType, List<FilterPopupItem>> OtherFilters { get; } = new Dictionary<FilterType, List<FilterPopupItem>>();

		public void InitializeFilterMetadataWithGroups(List<AssetGroupViewModel> groups, List<AssetTypeViewModel> types,
			List<AssetGroupViewModel> checkedGroups, List<AssetTypeViewModel> checkedTypes)
		{
			// Rows keep only the Name. A row starts checked when any checked group has the same
			// Id. Types are matched the same way on the next line.
			ItemGroups = groups.Select(g => new FilterPopupItem { Name = g.Name, IsItemChecked = checkedGroups.Any(c => c.Id == g.Id) }).ToList();
			ItemTypes = types.Select(t => new FilterPopupItem { Name = t.Name, IsItemChecked = checkedTypes.Any(c => c.Id == t.Id) }).ToList();
		}

		public void SetFilterMetadata(FilterType filterType, List<string> names)
		{
			// Replaces any earlier list for the same filter type. The new rows all start
			// unchecked.
			OtherFilters[filterType] = names.Select(n => new FilterPopupItem { Name = n }).ToList();
		}

		/// <summary>The checked names of each section.</summary>
		public Dictionary<FilterType, List<string>> SelectedValues()
		{
			var values = new Dictionary<FilterType, List<string>>();
			// When GroupVisible is false, the result has no Groups or Types keys at all.
			if (GroupVisible)
			{
				// With the "all" row on, every group name is returned. For example, groups A and B
				// with only "all" checked give [A, B]. The type list ignores the "all" row.
				values[FilterType.Groups] = ItemGroups.Where(i => i.IsItemChecked || AllGroupItem.IsItemChecked).Select(i => i.Name).ToList();
				values[FilterType.Types] = ItemTypes.Where(i => i.IsItemChecked).Select(i => i.Name).ToList();
			}
			foreach (var filter in OtherFilters)
				values[filter.Key] = filter.Value.Where(i => i.IsItemChecked).Select(i => i.Name).ToList();
			return values;
		}
	}

	/// <summary>
	/// The farm map's filter pop-up: a list per section with a switch per row; Apply raises
	/// CommonExtensionMethods.FilterSelectedEvent with the checked names and closes the pop-up.
	/// </summary>
	public class FilterPopUpPage : MitevexContentPage
	{
		/// <summary>
		/// Holds the year set by DisableAutoApplyForCropYear. It stays null until that method is
		/// called.
		/// </summary>
		int? fixedCropYear;

		public FilterPopupPageParameters Parameters { get; }
		public FilterPopupPageViewModel ViewModel { get; } = new FilterPopupPageViewModel();

		public FilterPopUpPage(FilterPopupPageParameters parameters)
		{
			Parameters = parameters;
			Title = TranslateHelper.Instance.Translate("action_filter");
			var apply = new MitevexToolbarItem { Text = TranslateHelper.Instance.Translate("ok"), Order = ToolbarItemOrder.Primary, Priority = 1 };
			apply.Clicked += (sender, e) => Apply();
			ToolbarItems.Add(apply);
			var cancel = new MitevexToolbarItem { Text = TranslateHelper.Instance.Translate("action_cancel"), Order = ToolbarItemOrder.Primary, Priority = 2 };
			// Cancel does not undo anything. Each switch has already written its value into its
			// row, so those changes stay in the view model.
			cancel.Clicked += (sender, e) => Navigation.PopModalAsync();
			ToolbarItems.Add(cancel);
		}

		/// <summary>
		/// Keeps the crop year filter at the given year until the user picks another.
		/// </summary>
		public void DisableAutoApplyForCropYear(int cropYear)
		{
			fixedCropYear = cropYear;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// This runs on every appearance. It checks only the row whose name equals the fixed
			// year and unchecks all the others. If no row matches, every crop year row ends up
			// unchecked.
			if (fixedCropYear.HasValue && ViewModel.OtherFilters.ContainsKey(FilterType.CropYear))
			{
				foreach (var item in ViewModel.OtherFilters[FilterType.CropYear])
					item.IsItemChecked = item.Name == fixedCropYear.Value.ToString();
			}
			var sections = new StackLayout { Orientation = StackOrientation.Vertical, Padding = new Thickness(10) };
			if (ViewModel.GroupVisible)
			{
				AddSection(sections, ViewModel.Header, new[] { ViewModel.AllGroupItem }.Concat(ViewModel.ItemGroups));
				AddSection(sections, TranslateHelper.Instance.Translate("asset_filter_by_type"), ViewModel.ItemTypes);
			}
			foreach (var filter in ViewModel.OtherFilters)
				AddSection(sections, TranslateHelper.Instance.Translate(filter.Key.ToString()), filter.Value);
			Content = new ScrollView { Content = sections };
		}

		static void AddSection(StackLayout sections, string header, IEnumerable<FilterPopupItem> items)
		{
			sections.Children.Add(new MitevexLabel { Text = header, FontAttributes = FontAttributes.Bold });
			foreach (var item in items)
			{
				var toggle = new Switch { IsToggled = item.IsItemChecked, HorizontalOptions = LayoutOptions.EndAndExpand };
				// The switch writes into the row but nothing writes back. A later change to the
				// row only shows up when OnAppearing rebuilds the content.
				toggle.Toggled += (sender, e) => item.IsItemChecked = e.Value;
				sections.Children.Add(new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					Children = { new MitevexLabel { Text = item.Name, VerticalOptions = LayoutOptions.Center }, toggle }
				});
			}
		}

		void Apply()
		{
			// The checked names are read at the moment OK is tapped, before the modal is popped.
			CommonExtensionMethods.RaiseFilterSelected(this, new FilterSelectedEventArgs(ViewModel.SelectedValues()));
			Navigation.PopModalAsync();
		}
	}
}
