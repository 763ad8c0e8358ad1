/*
 * Lists the current field's rain and irrigation events for the crop year, and opens one or starts
 * a new one. GetData reads the field from ViewModelBag and loads its events sorted by date. Bind
 * turns each event into one line of text. A tap or a menu item sets ViewModelBag.FarmEventId and
 * starts FieldIrrigationActivity, which is how the chosen event is passed along.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The rain and irrigation events of the current field and crop year, newest first. A tap
    /// opens the event (FieldIrrigationActivity, ViewModelBag.FarmEventId); the menu adds a rain
    /// or an irrigation event ("DefaultValue" Rain or Irrigation, FarmEventId 0).
    /// </summary>
    [Activity(Label = "@string/irrigationDetails", ParentActivity = typeof(FieldDetailsActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldIrrigationListActivity : MitevexActivity
    {
        private ListView lvEvents;
        private TextView tvEmpty;
        private List<FarmEventViewModel> events = new List<FarmEventViewModel>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldIrrigationList);
            lvEvents = view.FindViewById<ListView>(Resource.Id.lvFieldIrrigationList);
            lvEvents.ItemClick += Event_ItemClick;
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvFieldIrrigationListEmpty);
            listView = lvEvents;
        }

        public override void GetData()
        {
            // The field's own farm is used, falling back to the current farm when FrmId is null.
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            // Events with no date sort after all dated ones, since LINQ orders a null below any
            // value.
            events = FarmEventViewModel.GetAllForFieldIrrigation(ViewModelBag.FieldDetailId, fieldDetails.FrmId.GetValueOrDefault(ViewModelBag.FarmMasterId), ViewModelBag.CropYear)
                .OrderByDescending(x => x.Date).ToList();
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            Title = fieldDetails.Name;
            // Lines are built from events in the same order, so a row position is also an index
            // into events.
            lvEvents.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, events.Select(Describe).ToList());
            tvEmpty.Visibility = events.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        private string Describe(FarmEventViewModel farmEvent)
        {
            var date = farmEvent.Date.HasValue ? farmEvent.Date.Value.ToShortDateString() : string.Empty;
            // "G29" prints the amount without trailing zeros, e.g. 12.50 as 12.5, followed by its
            // unit.
            var amount = farmEvent.Rainfall.HasValue ? farmEvent.Rainfall.Value.ToString("G29") + " " + farmEvent.RainfallUnit : string.Empty;
            // Trim removes the blank left at either end when the date or the amount is empty.
            return (date + " " + farmEvent.DetailString + " " + amount).Trim();
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        private void Event_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Set before the start because the intent carries no id of its own.
            ViewModelBag.FarmEventId = events[e.Position].Id;
            StartActivity(new Intent(this, typeof(FieldIrrigationActivity)));
        }

        private void AddEvent(string type)
        {
            ViewModelBag.FarmEventId = 0;
            var intent = new Intent(this, typeof(FieldIrrigationActivity));
            intent.PutExtra("DefaultValue", type);
            StartActivity(intent);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.field_irrigation_list_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.menu_field_irrigation_add_rain:
                    AddEvent("Rain");
                    return true;
                case Resource.Id.menu_field_irrigation_add_irrigation:
                    AddEvent("Irrigation");
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
