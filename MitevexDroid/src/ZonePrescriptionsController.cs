/*
 * Fills and edits the zone-rate list of a fertilizer record. The constructor finds the list view,
 * which may be absent, and hooks row taps. The caller sets currentSoilPlacementLight and then
 * calls BindData. BindData resets every public result, finds the record's zone set and keeps that
 * set's zones for the record's crop year. It then fetches one prescribed rate per zone, keyed by
 * row index. Bind rebuilds the adapter and sizes the list. A tap with edit access opens a dialog
 * whose OK writes the parsed rate back into displayRate at that index.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid
{
    /// <summary>
    /// The variable-rate part of a fertilizer record: the zones of the management zone set that
    /// the record's zone (currentSoilPlacementLight.ZonId) belongs to, each with its prescribed
    /// rate (SoilPlacementActualViewModel.GetSoilPlacementPrescription for the record's field,
    /// crop year, tank and pass). With edit access a row's rate can be changed; the fertilizer
    /// screen reads displayRate (by row), fieldZoneDetailList, rateUnitId and rateUnit when it
    /// saves the zones.
    /// </summary>
    public class ZonePrescriptionsController
    {
        private readonly Activity activity;
        private readonly View view;
        private readonly AccessType accessType;
        private readonly ScrollView scrollView;
        private ListView lvZones;
        private ZonePrescriptionsAdapter adapter;

        public SoilPlacementActualLightViewModel currentSoilPlacementLight;
        public List<FieldZoneDetail> fieldZoneDetailList = new List<FieldZoneDetail>();
        /// <summary>
        /// Keyed by row index into fieldZoneDetailList, not by zone id; BindData fills keys 0 to
        /// Count - 1.
        /// </summary>
        public Dictionary<int, decimal?> displayRate = new Dictionary<int, decimal?>();
        public int? rateUnitId;
        public string rateUnit;

        public ZonePrescriptionsController(Activity activity, View view, AccessType accessType, ScrollView scrollView)
        {
            this.activity = activity;
            this.view = view;
            this.accessType = accessType;
            this.scrollView = scrollView;
            // With no view or no list in it, Bind does nothing, but BindData still fills the
            // public results.
            lvZones = view?.FindViewById<ListView>(Resource.Id.lvZonePrescriptions);
            if (lvZones != null)
                lvZones.ItemClick += Zone_ItemClick;
        }

        /// <summary>
        /// Reads the zones and their rates for currentSoilPlacementLight and shows them; without a
        /// zone on the record the lists are empty.
        /// </summary>
        public void BindData()
        {
            // Reset first, so a record without a zone or crop year leaves empty lists and no unit
            // rather than the previous record's values.
            fieldZoneDetailList = new List<FieldZoneDetail>();
            displayRate = new Dictionary<int, decimal?>();
            rateUnitId = null;
            rateUnit = null;

            var placement = currentSoilPlacementLight;
            // A zone and a crop year are both required; FldId only decides whether rates can be
            // looked up.
            if (placement != null && placement.ZonId != null && placement.CropYear != null)
            {
                rateUnitId = placement.ActualUnitOfMeasureId;
                rateUnit = placement.AcutalUnitOfMeasureString;
                var zone = FieldZoneDetail.GetByIdAndCropYear(placement.ZonId.Value, placement.CropYear.Value);
                if (zone != null)
                {
                    // Zones of the same set (zon_fzn_id) are narrowed to the record's crop year; a
                    // set with zones stored for two years keeps only this year's.
                    fieldZoneDetailList = FieldZoneDetail.GetByFieldZone(zone.zon_fzn_id)
                        .Where(x => x.zon_crop_year == placement.CropYear.Value).ToList();
                }
                for (int i = 0; i < fieldZoneDetailList.Count; i++)
                {
                    decimal? rate = null;
                    if (placement.FldId != null)
                    {
                        // Uses the first prescription found for the zone; when there is none, or
                        // the record has no field, the rate stays null.
                        var prescription = SoilPlacementActualViewModel.GetSoilPlacementPrescription(placement.FldId.Value, placement.CropYear.Value, placement.TankNum, placement.PassNum, fieldZoneDetailList[i].zon_id).FirstOrDefault();
                        rate = prescription?.ConvertedRate;
                    }
                    displayRate[i] = rate;
                }
            }

            Bind();
        }

        private void Bind()
        {
            if (lvZones == null)
                return;
            adapter = new ZonePrescriptionsAdapter(activity, fieldZoneDetailList.ToArray(), displayRate, rateUnit, accessType);
            lvZones.Adapter = adapter;
            // Sizes the list to all of its rows so that it shows in full inside the outer scroll
            // view.
            ActivityHelper.SetListViewHeightBasedOnChildren(lvZones);
        }

        private void Zone_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Read-only access ignores taps, as does a position past the zone rows.
            if (accessType == AccessType.ReadOnly || e.Position >= fieldZoneDetailList.Count)
                return;
            // Copied to a local so that the dialog's OK handler updates the row that was tapped.
            int position = e.Position;
            var input = new EditText(activity) { InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal };
            // Shown with the current culture, matching the parse when OK is pressed; the input
            // allows decimals but no sign.
            input.Text = displayRate[position]?.ToString(CultureInfo.CurrentCulture) ?? string.Empty;
            new AlertDialog.Builder(activity)
                .SetTitle(fieldZoneDetailList[position].zon_code + " " + (rateUnit ?? string.Empty))
                .SetView(input)
                .SetPositiveButton(Android.Resource.String.Ok, (s, args) =>
                {
                    decimal rate;
                    // Text that does not parse, including empty text, clears the rate to null
                    // instead of keeping the old one.
                    displayRate[position] = decimal.TryParse(input.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out rate) ? rate : (decimal?)null;
                    adapter.NotifyDataSetChanged();
                    // Asks the outer scroll view to lay out again after the row's rate text
                    // changes.
                    scrollView?.RequestLayout();
                })
                .SetNegativeButton(Android.Resource.String.Cancel, (s, args) => { })
                .Show();
        }
    }
}
