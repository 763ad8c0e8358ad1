/*
 * Edits a single location entry of the field open in the editor. GetData picks the existing entry
 * by its id, or builds a new one for the current crop year and field. Bind copies the entry into
 * the text boxes. Save checks the GPS values, copies the boxes back into the entry, and appends
 * the entry to the field's list when it is new. Nothing is written to storage here. Leaving
 * through the up arrow returns Canceled without touching the entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Edits one location (legal land description, GPS position, area) of the field being edited
    /// in FieldEditActivity: its location "Index" in ViewModelBag.CurrentField.Locations when
    /// ViewModelBag.FieldLocationId is set, else a new location added to that list. The change
    /// stays in the list; FieldEditActivity saves the locations with the field. "FieldName",
    /// "FarmName" and "Area" are shown in the header. Sets Result.Ok when the location is kept.
    /// </summary>
    [Activity(Label = "@string/fieldEditLocationTitle", ParentActivity = typeof(FieldEditActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class FieldEditLocationActivity : MitevexActivity
    {
        /// <summary>
        /// Either an element of ViewModelBag.CurrentField.Locations or a new object that is not yet
        /// in that list; isNew says which.
        /// </summary>
        private FieldLocationViewModel location;
        private bool isNew;

        private TextView tvHeader;
        private EditText etQuarter, etSection, etTownship, etRange, etMeridian, etLot, etLatitude, etLongitude, etArea;
        private Button btnSave;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldEditLocation);
            tvHeader = view.FindViewById<TextView>(Resource.Id.tvFieldEditLocationHeader);
            etQuarter = view.FindViewById<EditText>(Resource.Id.etFieldLocationQuarter);
            etSection = view.FindViewById<EditText>(Resource.Id.etFieldLocationSection);
            etTownship = view.FindViewById<EditText>(Resource.Id.etFieldLocationTownship);
            etRange = view.FindViewById<EditText>(Resource.Id.etFieldLocationRange);
            etMeridian = view.FindViewById<EditText>(Resource.Id.etFieldLocationMeridian);
            etLot = view.FindViewById<EditText>(Resource.Id.etFieldLocationLot);
            etLatitude = view.FindViewById<EditText>(Resource.Id.etFieldLocationLatitude);
            etLongitude = view.FindViewById<EditText>(Resource.Id.etFieldLocationLongitude);
            etArea = view.FindViewById<EditText>(Resource.Id.etFieldLocationArea);
            btnSave = view.FindViewById<Button>(Resource.Id.btnFieldLocationSave);
            btnSave.Click += (s, e) => Save();
        }

        public override void GetData()
        {
            var field = ViewModelBag.CurrentField;
            var locations = field?.Locations;
            // The list position is tried first and used only when the entry there has the expected
            // id. Otherwise the entry is found by id. For example, with Index 2 and
            // FieldLocationId 57, locations[2] is used only if its Id is 57.
            int index = Intent.GetIntExtra("Index", -1);
            location = null;
            // A FieldLocationId of 0, or a field without a locations list, always means a new
            // location.
            if (ViewModelBag.FieldLocationId != 0 && locations != null)
            {
                location = index >= 0 && index < locations.Count && locations[index].Id == ViewModelBag.FieldLocationId
                    ? locations[index]
                    : locations.FirstOrDefault(x => x.Id == ViewModelBag.FieldLocationId);
            }
            isNew = location == null;
            if (isNew)
            {
                location = new FieldLocationViewModel
                {
                    CropYear = ViewModelBag.CropYear,
                    FldId = field?.Id
                };
            }
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            // Blank or missing extras are dropped, so the header joins only the parts that are
            // present, two spaces apart.
            var header = new[] { Intent.GetStringExtra("FarmName"), Intent.GetStringExtra("FieldName"), Intent.GetStringExtra("Area") }
                .Where(x => !string.IsNullOrWhiteSpace(x));
            tvHeader.Text = string.Join("  ", header);
            etQuarter.Text = location.Quarter;
            etSection.Text = location.Section;
            etTownship.Text = location.Township;
            etRange.Text = location.Range;
            etMeridian.Text = location.Meridian;
            etLot.Text = location.Lot;
            etLatitude.Text = location.GpsLat;
            etLongitude.Text = location.GpsLong;
            // G29 drops trailing zeros, so an area of 12.50 shows as 12.5. A missing area shows as
            // an empty box.
            etArea.Text = location.DisplayArea.HasValue ? location.DisplayArea.Value.ToString("G29") : string.Empty;
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        private void Save()
        {
            double value;
            // A blank latitude is accepted. Otherwise it must parse with the invariant culture and
            // lie from -90 to 90. A decimal comma such as "45,5" fails to parse. Checks run before
            // any field is copied, so a rejected save leaves the entry unchanged.
            if (!string.IsNullOrWhiteSpace(etLatitude.Text) && (!double.TryParse(etLatitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) || value < -90 || value > 90))
            {
                etLatitude.Error = GetString(Resource.String.fieldLocationInvalidLatitude);
                return;
            }
            // Same rule as latitude, with a range of -180 to 180.
            if (!string.IsNullOrWhiteSpace(etLongitude.Text) && (!double.TryParse(etLongitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) || value < -180 || value > 180))
            {
                etLongitude.Error = GetString(Resource.String.fieldLocationInvalidLongitude);
                return;
            }
            location.Quarter = etQuarter.Text;
            location.Section = etSection.Text;
            location.Township = etTownship.Text;
            location.Range = etRange.Text;
            location.Meridian = etMeridian.Text;
            location.Lot = etLot.Text;
            location.GpsLat = etLatitude.Text;
            location.GpsLong = etLongitude.Text;
            // A blank area becomes null.
            location.DisplayArea = string.IsNullOrWhiteSpace(etArea.Text) ? null : MitevexConvert.ToDecimal(etArea.Text);
            // Runs after DisplayArea is set, so it works from the value just entered.
            location.ConvertDbArea();

            // An existing entry is already in the list, so only a new one is added, creating the
            // list if the field has none. With no current field, a new entry is not kept anywhere.
            if (isNew && ViewModelBag.CurrentField != null)
            {
                if (ViewModelBag.CurrentField.Locations == null)
                {
                    ViewModelBag.CurrentField.Locations = new List<FieldLocationViewModel>();
                }
                ViewModelBag.CurrentField.Locations.Add(location);
            }
            SetResult(Result.Ok);
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                // Nothing has been copied into the entry at this point, so cancelling discards the
                // edits in the boxes.
                SetResult(Result.Canceled);
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
