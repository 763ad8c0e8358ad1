/*
 * Keeps a view holder in each row's Tag. A new row has its views looked up and one check box
 * handler attached once; every later draw only rebinds the holder to a zone. The holder remembers
 * the zone it was last bound to, so the handler always acts on that zone. A binding flag keeps the
 * programmatic Checked set from counting as a user change. Changes flow from the holder to
 * SelectionChanged, which writes Selected on the zone and notifies the owner.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The zones of one management zone layer: a row per zone with its colour, code, name and area,
    /// and a checkbox that marks it for deletion. Checking or unchecking a row sets the zone's
    /// Selected flag and calls selectedChanged.
    /// </summary>
    public class ZoneDetailsAdapter : BaseAdapter<MgmtZoneDetailedGeoProperties>
    {
        /// <summary>
        /// Public list that the rows read directly by position.
        /// </summary>
        public List<MgmtZoneDetailedGeoProperties> Items;
        private readonly Activity context;
        private readonly Action selectedChanged;

        public ZoneDetailsAdapter(List<MgmtZoneDetailedGeoProperties> items, Activity context, Action selectedChanged)
        {
            Items = items;
            this.context = context;
            this.selectedChanged = selectedChanged;
        }

        public override int Count
        {
            get { return Items.Count; }
        }

        public override MgmtZoneDetailedGeoProperties this[int position]
        {
            get { return Items[position]; }
        }

        public override long GetItemId(int position)
        {
            // A row's id is its zone's ZoneId.
            return Items[position].ZoneId;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            ViewHolder holder;
            // Only a new row creates a holder and subscribes. A reused row takes its holder from
            // Tag, so each check box keeps one handler.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.zone_details_item, null);
                holder = new ViewHolder();
                holder.Initialize(view, SelectionChanged);
                view.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }

            holder.Bind(Items[position]);
            return view;
        }

        private void SelectionChanged(MgmtZoneDetailedGeoProperties zone, bool isChecked)
        {
            // The selection lives on the zone object, so it survives scrolling and view reuse.
            zone.Selected = isChecked;
            selectedChanged?.Invoke();
        }

        private class ViewHolder : Java.Lang.Object
        {
            private CheckBox cbZoneSelected;
            private View vwZoneFill;
            private TextView txtZoneCode;
            private TextView txtZoneName;
            private TextView txtZoneArea;
            private MgmtZoneDetailedGeoProperties zone;
            /// <summary>
            /// True while Bind sets Checked, so that set is not treated as a user change.
            /// </summary>
            private bool binding;

            public void Initialize(View view, Action<MgmtZoneDetailedGeoProperties, bool> checkChanged)
            {
                cbZoneSelected = view.FindViewById<CheckBox>(Resource.Id.cbZoneSelected);
                vwZoneFill = view.FindViewById(Resource.Id.vwZoneFill);
                txtZoneCode = view.FindViewById<TextView>(Resource.Id.txtZoneCode);
                txtZoneName = view.FindViewById<TextView>(Resource.Id.txtZoneName);
                txtZoneArea = view.FindViewById<TextView>(Resource.Id.txtZoneArea);

                // The row's own zone is the one changed, even after the view is reused.
                cbZoneSelected.CheckedChange += (s, e) =>
                {
                    if (!binding && zone != null)
                    {
                        checkChanged(zone, e.IsChecked);
                    }
                };
            }

            public void Bind(MgmtZoneDetailedGeoProperties item)
            {
                zone = item;
                // Guarding the Checked set stops a reused row from copying its previous zone's
                // state into the new zone.
                binding = true;
                cbZoneSelected.Checked = item.Selected;
                binding = false;

                // An empty fill uses a fixed default colour. Any other value goes to
                // Color.ParseColor as a colour string.
                vwZoneFill.SetBackgroundColor(Color.ParseColor(string.IsNullOrEmpty(item.ZoneFill) ? "#8DE6C8" : item.ZoneFill));
                txtZoneCode.Text = item.ZoneCode;
                txtZoneName.Text = item.ZoneName;

                // Area is kept in the attributes as the map computed it; it is shown in the
                // account's area unit.
                var areaUnit = ViewModelBag.GetAreaUnit();
                // The area is converted to the account's unit and shown with two decimals and
                // group separators. For example, 1234.5 shows "1,234.50" in an English culture.
                txtZoneArea.Text = Unit.ConvertToDisplayArea(areaUnit, (decimal)item.Area).ToString("N2") + " " + areaUnit;
            }
        }
    }
}
