/*
 * Shows ManagementZoneGeoProperties entries as rows with a colour swatch, code and name, each
 * row's id being the zone's ZoneId. A null list is treated as empty. Rows are rebound on every
 * GetView call, including recycled ones.
 */
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel.ManagementZones;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The zones a new polygon can be added to: a row per zone with its colour, code and name. The
    /// list's item positions index into the list given.
    /// </summary>
    public class DialogMgmtListAdaptor : BaseAdapter<ManagementZoneGeoProperties>
    {
        private readonly Activity context;
        private readonly List<ManagementZoneGeoProperties> items;

        public DialogMgmtListAdaptor(Activity context, List<ManagementZoneGeoProperties> items)
        {
            this.context = context;
            this.items = items ?? new List<ManagementZoneGeoProperties>();
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override ManagementZoneGeoProperties this[int position]
        {
            get { return items[position]; }
        }

        public override long GetItemId(int position)
        {
            // The id comes from the zone, not the position, so callers can map a click straight to
            // ZoneId.
            return items[position].ZoneId;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.dialog_mgmt_list_item, null);
            var item = items[position];

            // An empty ZoneFill falls back to a fixed default colour. Any other value must be a
            // colour string that Color.ParseColor accepts, or the call throws.
            view.FindViewById(Resource.Id.vwZoneFill).SetBackgroundColor(Color.ParseColor(string.IsNullOrEmpty(item.ZoneFill) ? "#8DE6C8" : item.ZoneFill));
            view.FindViewById<TextView>(Resource.Id.txtZoneCode).Text = item.ZoneCode;
            view.FindViewById<TextView>(Resource.Id.txtZoneName).Text = item.ZoneName;

            return view;
        }
    }
}
