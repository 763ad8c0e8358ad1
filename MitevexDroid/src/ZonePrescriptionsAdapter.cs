/*
 * Binds an array of field zones to list rows that show each zone's code on its colour, a
 * prescribed rate and a shared rate unit. Rows are recycled through a ViewHolder kept in the
 * view's Tag, so the child views are looked up once per inflated row. The rate dictionary is read
 * by row position, not by zone id, so it needs an entry for every index from 0 to Count - 1.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Mitevex.Core.DataModel;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;

namespace Mitevex.Droid
{
    public class ZonePrescriptionsAdapter : BaseAdapter<FieldZoneDetail>
    {
        public FieldZoneDetail[] fieldZoneDetail;
        public Dictionary<int, decimal?> rate;
        public string rateUnit;

        private Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        bool isReadOnly;

        public ZonePrescriptionsAdapter(Activity context, FieldZoneDetail[] fieldZoneDetail, Dictionary<int, decimal?> rate, string rateUnit, AccessType accessType)
        {
            this.context = context;
            this.fieldZoneDetail = fieldZoneDetail;
            this.rate = rate;
            this.rateUnit = rateUnit;

            // Any AccessType other than ReadOnly counts as writable.
            if (accessType == AccessType.ReadOnly)
                isReadOnly = true;
            else
                isReadOnly = false;
        }

        public override FieldZoneDetail this[int position]
        {
            get { return fieldZoneDetail[position]; }
        }

        public override int Count
        {
            get { return fieldZoneDetail.Length; }
        }

        public override long GetItemId(int position)
        {
            // The row id is the zone's zon_id, not its position.
            return fieldZoneDetail[position].zon_id;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {            
            FieldZoneDetail adapter = fieldZoneDetail[position];
            ViewHolder holder;
            View view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.item_zone_prescriptions, null);

                holder = new ViewHolder();
                holder.Initialize(view);
                view.Tag = holder;

                // Read-only styling is applied only when a row is inflated; recycled rows keep it,
                // which holds because the mode is fixed for the adapter's lifetime.
                if (isReadOnly)
                {
                    var lay = view.FindViewById<LinearLayout>(Resource.Id.layer);
                    ActivityHelper.SetViewForReadOnly(lay);
                }
            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }
            
            // A missing position in rate throws KeyNotFoundException.
            holder.Bind(adapter, rate[position], rateUnit);
            return view;
        }

        class ViewHolder : Java.Lang.Object
        {
            TextView txtZone;
            TextView txtRate;
            TextView txtRateUnit;

            public void Initialize(View view)
            {
                txtZone = view.FindViewById<TextView>(Resource.Id.zon_code);
                txtRate = view.FindViewById<TextView>(Resource.Id.txtRate);
                txtRateUnit = view.FindViewById<TextView>(Resource.Id.txtRateUnit);
            }

            public void Bind(FieldZoneDetail fieldZoneDetail, decimal? rate, string rateUnit)
            {
                txtZone.Text = fieldZoneDetail.zon_code;
                if (!string.IsNullOrEmpty(fieldZoneDetail.zon_color))
                {
                    // Color.ParseColor expects a form such as #RRGGBB or #AARRGGBB and throws on
                    // text it cannot parse; an empty colour falls back to white.
                    txtZone.SetBackgroundColor(Color.ParseColor(fieldZoneDetail.zon_color));
                }
                else
                {
                    txtZone.SetBackgroundColor(Color.White);
                }


                // A null rate shows as an empty string, since Nullable ToString returns empty when
                // there is no value.
                txtRate.Text = rate.ToString();
                txtRateUnit.Text = rateUnit;
            }
        }
    }
}
