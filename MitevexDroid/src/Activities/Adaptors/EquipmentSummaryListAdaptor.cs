/*
 * Binds equipment activity summaries to RecyclerView rows showing name, client-farm-field, area
 * with its unit, local end time and a thumbnail. When an item has no sensor info, its details are
 * fetched in the background with a CloudSynchronizer and stored on the item, then a tile-server
 * thumbnail URL is built and loaded with Picasso on the UI thread. Rows are tagged with the item
 * id so a late download does not land on a recycled row. Row clicks are mapped back to adapter
 * positions and passed to ItemClick.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.TileServer;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using System.Threading.Tasks;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class EquipmentSummaryListAdaptor : RecyclerView.Adapter, View.IOnClickListener
    {
        private readonly RecyclerView _recyclerView;
        private List<EquipmentActivitySummaryViewModel> _items = new List<EquipmentActivitySummaryViewModel>();

        /// <summary>
        /// Creating the adaptor refreshes the ADS token for the current account and farm; the
        /// call's result is not used.
        /// </summary>
        public EquipmentSummaryListAdaptor(RecyclerView recyclerView)
        {
            _recyclerView = recyclerView;
            CloudSynchronizer cloudSynchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
            cloudSynchronizer.RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
        }

        public System.Action<int> ItemClick { get; set; }
        /// <summary>
        /// Assigning a new list redraws every row.
        /// </summary>
        public List<EquipmentActivitySummaryViewModel> Items
        {
            get => _items;
            set
            {
                _items = value;
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Runs as async void; the click listener is attached only after the background thumbnail
        /// work finishes.
        /// </summary>
        public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = _items[position];
            var nameView = holder.ItemView.FindViewById<TextView>(Resource.Id.tv_equipment_activity_name);
            var areaView = holder.ItemView.FindViewById<TextView>(Resource.Id.tv_equipmentActivity_summary);
            var fieldNameView = holder.ItemView.FindViewById<TextView>(Resource.Id.tv_equipmentActivity_imageName);
            var endDateView = holder.ItemView.FindViewById<TextView>(Resource.Id.tv_eq_last_synced);
            var cx = holder.ItemView.Context;
            var image = holder.ItemView.FindViewById<ImageView>(Resource.Id.iv_equipmentActivitySummary);

            nameView.SetTypeface(nameView.Typeface, Android.Graphics.TypefaceStyle.Bold);
            fieldNameView.Text = item.ClientName + " - " + item.FarmName + " - " + item.FieldName;
            areaView.Text = $"{item.ConvertDisplayArea()} {ViewModelBag.GetAreaUnit()}";
            nameView.Text = item.Name ?? "";

            // "g" gives the short local date and time.
            endDateView.Text = (item.EndDateUTC.ToLocalTime().ToString("g")) ?? "";

            // Clears any image left from a recycled row before the new one loads.
            image.SetImageResource(Android.Resource.Color.Transparent);
            // Tag holds the hyphenated "D" form of the id, checked later before applying the
            // image.
            image.Tag = new Java.Lang.String(item.ID.ToString("D"));

            // Loading runs off the UI thread; the row may be recycled before it finishes, so the
            // image is applied only if the view is still bound to this item.
            await Task.Run(async () =>
            {
                var imageUrl = image;
                string imageThumbNailUrl = null;
                // Items without sensor info are fetched once; FillSensorInfo stores the result, so
                // later binds skip the request.
                if (item.Sensor_Info == null)
                {
                    CloudSynchronizer cloudSynchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
                    SyncResult synchronizeEquipmenActivityDetailResult = await cloudSynchronizer.SynchronizeEquipmenActivityDetailsAsyncWithADSToken(ViewModelBag.FarmMasterId, item.ID);
                    if (synchronizeEquipmenActivityDetailResult.IsSuccess)
                    {
                        item.FillSensorInfo(synchronizeEquipmenActivityDetailResult.ResponseMessage);
                    }
                }
                if (item.Sensor_Info != null)
                {
                    // The thumbnail is requested at the pixel size of
                    // equipment_activity_image_size.
                    var iconSizeInPixels = cx.Resources.GetDimensionPixelSize(Resource.Dimension.equipment_activity_image_size);
                    var tileServerConfig = new CFTaskCoverageTileServerConfig(null, null, item.ID.ToString("D"), item.GetDefaultSensorInfo());
                    imageThumbNailUrl = tileServerConfig.ThumbNailImageUrl((uint)iconSizeInPixels);
                }
                ((cx as Activity)).RunOnUiThread(() =>
                {
                    // Skips the download if the row now shows another item; the URL stays null
                    // when no sensor info could be obtained.
                    if (imageUrl.Tag?.ToString() == item.ID.ToString("D"))
                        BitmapUtils.DownloadImageUsingPicasso(cx as Activity, imageThumbNailUrl, imageUrl);
                });
            });

            ((EquipmentSummaryItemViewHolder)holder).ItemView.SetOnClickListener(this);
        }

        public void OnClick(View sender)
        {
            // Maps the clicked row view back to its adapter position before raising ItemClick.
            var itemPosition = _recyclerView.GetChildAdapterPosition(sender);
            ItemClick(itemPosition);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.equipment_data_item, parent, false);
            return new EquipmentSummaryItemViewHolder(itemView);
        }

        public override int ItemCount => _items.Count;

        /// <summary>
        /// The IntPtr constructor lets the Android runtime wrap an existing Java view holder.
        /// </summary>
        private class EquipmentSummaryItemViewHolder : RecyclerView.ViewHolder
        {
            public EquipmentSummaryItemViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public EquipmentSummaryItemViewHolder(View itemView) : base(itemView) { }
        }
    }
}
