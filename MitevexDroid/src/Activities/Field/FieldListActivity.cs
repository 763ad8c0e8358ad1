/*
 * Lists the farm's fields for a crop year in an expandable list grouped by grower, with a search
 * box, and serves three callers that differ only in what a tap and the menu do. GetData reads the
 * mode flags and the year, loads the fields and, for a work order, copies the ids already chosen.
 * BindFields builds a new adapter over whatever list is shown, always sharing selectedFieldIds so
 * checks survive searching. Taps and check boxes edit that list, and FieldsChosen copies it back
 * to ViewModelBag only on Done. Browsing opens a field's details and clears
 * ViewModelBag.CurrentField when they return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The farm's fields (crop zones) of the crop year, grouped by grower. Three uses:
    /// - browsing (the dashboard's Fields tile): a tap opens the field's details; the menu adds a
    ///   field;
    /// - "IsWorkOrder" (work orders, other expenses): several fields are checked and Done leaves
    ///   them in ViewModelBag.workOrderFieldIds (the first is the current field), result Ok;
    /// - "Selection" (a transaction's origin, "SourcePageBin"; "ContractYear" gives the year):
    ///   a tap returns the field id as "Id" with "Direction" Origin, result Ok.
    /// </summary>
    [Activity(Label = "@string/fields", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class FieldListActivity : MitevexActivity
    {
        /// <summary>
        /// Extra names shared with the screens that start this one.
        /// </summary>
        public const string IsWorkOrderExtra = "IsWorkOrder";
        public const string IsCloneWOExtra = "isCloneWO";
        public const string SelectionExtra = "Selection";
        public const string SourcePageBinExtra = "SourcePageBin";
        public const string ContractYearExtra = "ContractYear";
        /// <summary>
        /// Marks the details screen's return in OnActivityResult.
        /// </summary>
        private const int FieldDetailsRequestCode = 2007;

        private bool isWorkOrder;
        private bool isSelection;
        /// <summary>
        /// Year the fields are loaded for; also used to load the field picked by a tap or by Done.
        /// </summary>
        private int cropYear;

        private ExpandableListView elvFields;
        private EditText etSearch;
        private TextView tvNoFields;
        private WorkOrderFieldFilterAdapter adaptor;
        private List<FieldDetailLightViewModel> fields = new List<FieldDetailLightViewModel>();
        /// <summary>
        /// Ids of the checked fields in work-order mode, in the order they were added; the adapter
        /// reads it for its check marks.
        /// </summary>
        private List<int> selectedFieldIds = new List<int>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldList);
            elvFields = view.FindViewById<ExpandableListView>(Resource.Id.elvFieldList);
            elvFields.ChildClick += Field_ChildClick;
            tvNoFields = view.FindViewById<TextView>(Resource.Id.tvFieldListEmpty);
            etSearch = view.FindViewById<EditText>(Resource.Id.etFieldListSearch);
            etSearch.TextChanged += Search_TextChanged;
            expandableListView = elvFields;
        }

        public override void GetData()
        {
            isWorkOrder = Intent.GetBooleanExtra(IsWorkOrderExtra, false);
            isSelection = Intent.GetBooleanExtra(SelectionExtra, false);
            cropYear = Intent.GetIntExtra(ContractYearExtra, 0);
            // A missing or zero "ContractYear" falls back to the bag's crop year.
            if (cropYear == 0)
            {
                cropYear = ViewModelBag.CropYear;
            }

            // Sorted by grower, then by name within a grower.
            fields = FieldDetailLightViewModel.GetAllByFarmIdAndYearLight(ViewModelBag.FarmMasterId, cropYear)
                .OrderBy(x => x.GrowerName).ThenBy(x => x.Name).ToList();

            // The ids are copied with ToList, so unchecking here leaves the bag untouched until
            // Done, and FieldsChosen clearing the bag list cannot empty this one.
            if (isWorkOrder)
            {
                // The fields already on the work order start checked.
                selectedFieldIds = (ViewModelBag.workOrderFieldIds ?? new List<int>()).ToList();
            }
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            Title = isWorkOrder || isSelection ? GetString(Resource.String.fieldListSelectTitle) : GetString(Resource.String.fields);
            BindFields(fields);
        }

        private void BindFields(List<FieldDetailLightViewModel> shown)
        {
            // A fresh adapter on each search; the same selectedFieldIds list is passed every time,
            // so checks made before filtering still show.
            adaptor = new WorkOrderFieldFilterAdapter(this, shown, 16, selectedFieldIds, Field_Checked);
            elvFields.SetAdapter(adaptor);
            // Groups are expanded again after every bind, so matches show without a tap.
            ActivityHelper.ExpandExpandableListViewGroups(elvFields);
            tvNoFields.Visibility = shown.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
            // Repeats the current search rather than showing the full list, so a filter already
            // typed stays applied.
            Search(etSearch.Text);
        }

        public override void Refresh()
        {
        }

        private void Search_TextChanged(object sender, TextChangedEventArgs e)
        {
            Search(etSearch.Text);
        }

        private void Search(string text)
        {
            // Empty text shows every field.
            if (string.IsNullOrEmpty(text))
            {
                BindFields(fields);
                return;
            }
            // Case-insensitive substring match on the field or grower name, with nulls read as
            // empty; "nor" matches a field "North 40" and a grower "Norris".
            BindFields(fields.Where(x => (x.Name ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                                         || (x.GrowerName ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList());
        }

        private void Field_Checked(CheckBox sender, ISearchable item)
        {
            if (sender.Checked)
            {
                // Guards against adding an id twice when a box is checked again.
                if (!selectedFieldIds.Contains(item.Id))
                {
                    selectedFieldIds.Add(item.Id);
                }
            }
            else
            {
                selectedFieldIds.Remove(item.Id);
            }
        }

        private void Field_ChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            // Positions index the current adapter's groups, which hold only the filtered fields,
            // so the item is looked up there and not in fields.
            var item = adaptor.ItemGroups[e.GroupPosition].Items[e.ChildPosition];
            if (isWorkOrder)
            {
                // A tap on the row toggles it, as its check box does.
                if (selectedFieldIds.Contains(item.Id))
                {
                    selectedFieldIds.Remove(item.Id);
                }
                else
                {
                    selectedFieldIds.Add(item.Id);
                }
                // Redraws so the row's check box follows the toggle.
                adaptor.NotifyDataSetChanged();
                return;
            }

            if (isSelection)
            {
                var result = new Intent(this, typeof(FieldListActivity));
                result.PutExtra("Direction", "Origin");
                result.PutExtra("Id", item.Id);
                SetResult(Result.Ok, result);
                Finish();
                return;
            }

            // A field that cannot be loaded for the year leaves the screen as it is.
            var field = FieldDetailViewModel.GetByIdAndYear(item.Id, cropYear);
            if (field == null)
            {
                return;
            }
            ViewModelBag.CurrentField = field;
            ViewModelBag.FieldDetailId = field.Id;
            // The bag takes the field's own crop year.
            ViewModelBag.CropYear = field.CropYear;
            StartActivityForResult(new Intent(this, typeof(FieldDetailsActivity)), FieldDetailsRequestCode);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == FieldDetailsRequestCode)
            {
                // Cleared when the details screen returns, whatever its result.
                ViewModelBag.CurrentField = null;
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            // A work order gets only OK, browsing gets the add menu, and selection gets no items.
            if (isWorkOrder)
            {
                MenuInflater.Inflate(Resource.Menu.ok_menu, menu);
            }
            else if (!isSelection)
            {
                MenuInflater.Inflate(Resource.Menu.field_list_menu, menu);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.ok:
                    FieldsChosen();
                    return true;
                case Resource.Id.menu_field_list_add:
                    // A field id of 0 makes the edit screen start a new crop zone.
                    ViewModelBag.FieldDetailId = 0;
                    ViewModelBag.CurrentField = null;
                    StartActivity(new Intent(this, typeof(FieldEditActivity)));
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Hands the checked fields to the work order.
        /// </summary>
        private void FieldsChosen()
        {
            // Done with nothing checked only warns and stays open.
            if (selectedFieldIds.Count == 0)
            {
                Toast.MakeText(this, GetString(Resource.String.fieldListSelectOne), ToastLength.Short).Show();
                return;
            }
            ViewModelBag.workOrderFieldIds.Clear();
            ViewModelBag.workOrderFieldIds.AddRange(selectedFieldIds);
            // The first id in the list becomes the current field; with field 5 checked and then
            // field 3, field 5 is current.
            ViewModelBag.FieldDetailId = selectedFieldIds.First();
            ViewModelBag.CurrentField = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, cropYear);
            SetResult(Result.Ok, new Intent(this, typeof(FieldListActivity)));
            Finish();
        }
    }
}
