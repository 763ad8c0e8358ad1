/*
 * Supplies the rows of a coverage layer picker, where each string in the list becomes a row with
 * its name and a thumbnail, and tapping a row reports its position through the itemSelected
 * callback. GetView inflates or reuses a row and lets the ViewHolder set the text and build the
 * thumbnail URL from the view model's sensor entry at the same position, then loads that URL into
 * the icon. The constructor also starts an access token refresh and does not wait for it. The
 * string list and viewModel.sensorInfo are indexed by the same position, so both need an entry for
 * every row.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.Misc;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Java.Lang;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Layers
{

    public class CoverageLayerOptionsAdaptor : BaseAdapter<string>, View.IOnClickListener
    {
        private Activity context;
        private string FontToUse;
        private Android.Content.Res.Resources resources;
        /// <summary>
        /// Thumbnail edge in pixels, read from the layer item height dimension; it is also the size
        /// requested in each thumbnail URL.
        /// </summary>
        private int iIConSize;
        private int selectedLayerOption;
        private FieldTaskCoverageViewModel viewModel;
        private Action<int> itemSelected;

        private List<string> items = new List<string>();

        public CoverageLayerOptionsAdaptor(Activity context, Android.Content.Res.Resources resources, List<string> list, FieldTaskCoverageViewModel viewModel, Action<int> itemSelected, int selectedLayerOption)
        {
            this.context = context;
            this.resources = resources;
            this.items = list;
            this.viewModel = viewModel;
            this.itemSelected = itemSelected;
            this.selectedLayerOption = selectedLayerOption;
            iIConSize = resources.GetDimensionPixelSize(Resource.Dimension.layer_item_height);
            FontToUse = "OpenSans-Regular.ttf";
            
            // The refresh task is discarded, so the constructor returns at once and nothing here
            // observes whether the refresh succeeds.
            var synchronizer = new CloudSynchronizer(Core.DataModel.Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
            _ = synchronizer.RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
        }

        public override string this[int position] => items[position];


        public override int Count { get { return items.Count; } }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Each position has its own view type, so a row view is reused only at the same position.
        /// ViewTypeCount follows Count, and is at least one.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            return position;
        }

        public override int ViewTypeCount { get { return System.Math.Max(1, Count); } }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder holder;
            var view = convertView;
            // A new row gets its holder stored in Tag and this adaptor as its click listener; a
            // reused row already carries both, so it only needs binding again.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.field_coverage_thumbnail_item, null);
                holder = new ViewHolder();
                holder.Initialize(view);
                view.Tag = holder;
                view.SetOnClickListener(this);
            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }
            // Clearing the old image before binding keeps a reused row from showing its previous
            // thumbnail while the new one loads.
            holder.ivIcon.SetImageDrawable(null);
            holder.ivIcon.DestroyDrawingCache();
            holder.Bind(item, FontToUse, iIConSize, viewModel, position, context);

            BitmapUtils.DownloadImageUsingPicasso(context, holder.thumbNailUrl, holder.ivIcon);
            return view;
        }

        public void OnClick(View v)
        {
            // The holder's position is rewritten on every bind, so a tap reports the row the view
            // currently shows.
            var vh = (ViewHolder)v.Tag;
            itemSelected.Invoke(vh.position);

        }

        /// <summary>
        /// Caches the row's views and the values from its last bind; it derives from
        /// Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public int position;
            public ImageView ivIcon;
            private TextView tvName;
            public string thumbNailUrl;

            public void Initialize(View view)
            {
                ivIcon = view.FindViewById<ImageView>(Resource.Id.ivProductImage);
                tvName = view.FindViewById<TextView>(Resource.Id.tvName);

            }

            public void Bind(string layerOption, string fontToUse, int iconSize, FieldTaskCoverageViewModel viewModel, int position, Activity context)
            {
                tvName.Text = layerOption;
                this.position = position;
                // The tile server config is built from the task id and the sensor entry at this
                // row's position only, and the thumbnail URL asks it for an image iconSize pixels
                // in size.
                var serverConfig = new Core.TileServer.CFTaskCoverageTileServerConfig(null, null, viewModel.TaskId, viewModel.sensorInfo[position]);
                thumbNailUrl = serverConfig.ThumbNailImageUrl((uint)iconSize);
                ActivityHelper.SetFont(tvName, fontToUse);
            }
        }
    }
}
