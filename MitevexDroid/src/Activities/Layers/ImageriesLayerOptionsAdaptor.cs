/*
 * Adapts a list of imagery orders into list rows, each showing a name and a thumbnail loaded from
 * the tile server. The constructor requests an ADS token refresh for the account and farm and then
 * reads the saved token. Every bind builds the thumbnail URL with that token before BitmapUtils
 * loads it into the row's image view. Row clicks go through the adapter itself: the holder stored
 * in the view's Tag keeps the last bound position, and OnClick passes it to the itemSelected
 * callback.
 */
using Android.Text;
using Android.Views;
using AndroidX.Core.Content;
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Core.TileServer;
using Android.Net;
using Mitevex.Sync;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Layers
{
    public class ImageriesLayerOptionsAdaptor : BaseAdapter<FieldImageryOrderViewModel>, View.IOnClickListener
    {
        private Activity context;
        private string FontToUse;
        List<FieldImageryOrderViewModel> items = new List<FieldImageryOrderViewModel>();
        private Action<int> itemSelected;
        /// <summary>
        /// Read once in the constructor and reused for every bind; nothing here refreshes it later.
        /// </summary>
        public string savedToken;

        public ImageriesLayerOptionsAdaptor(Activity context, List<FieldImageryOrderViewModel> itemsList, Action<int> itemSelected)
        {
            this.context = context;
            items = itemsList;
            this.itemSelected = itemSelected;
            FontToUse = "OpenSans-Regular.ttf";


            var _authSynchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration,
                                            Convert.ToDecimal(ViewModelBag.Latitude),
                                            Convert.ToDecimal(ViewModelBag.Longitude));
            // Called before GetSavedToken, so the token read on the next line is taken after the
            // refresh request for the same farm.
            _authSynchronizer.RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
            savedToken = TileServerHelper.GetSavedToken(ViewModelBag.FarmMasterId);
        }

        public override FieldImageryOrderViewModel this[int position]
        {
            get
            {
                return items[position];
            }
        }

        public override int Count
        {
            get
            {
                return items.Count;
            }
        }

        /// <summary>
        /// Each position is its own type, so ListView only passes back a convertView that was built
        /// for this same position.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            return position;
        }

        /// <summary>
        /// Must be at least the largest value GetItemViewType returns; an empty list still reports
        /// one type.
        /// </summary>
        public override int ViewTypeCount
        {
            get
            {
                return Math.Max(1, Count);
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder vh;
            View view = convertView;

            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.layout_imageries_layer_title_edittext, null);
                vh = new ViewHolder();
                vh.Initialize(view);
                view.Tag = vh;
                // The listener is attached only when the view is first inflated; a recycled view
                // keeps it, and OnClick finds the current row through the holder's position.
                view.SetOnClickListener(this);
            }
            else
            {
                vh = (ViewHolder)view.Tag;
            }

            //Recycle bitmap to prevent out of memory error
            vh.ivIcon.SetImageDrawable(null);
            vh.ivIcon.DestroyDrawingCache();

            // Must be set on every bind, recycled or not, because OnClick reads it to report which
            // row was tapped.
            vh.position = position;
            vh.Bind(item, FontToUse, savedToken);

            // Runs after Bind, which has just filled thumbNailUrl for this item.
            BitmapUtils.DownloadImageUsingPicasso(this.context, vh.thumbNailUrl, vh.ivIcon);

            return view;
        }

        public void OnClick(View v)
        {
            // The Tag is the ViewHolder set in GetView, so this cast holds for any row view this
            // adapter inflated.
            var vh = (ViewHolder)v.Tag;
            itemSelected(vh.position);
        }

        class ViewHolder : Java.Lang.Object
        {
            public int position;
            public ImageView ivIcon { get; set; }
            private TextView tvName;
            public string thumbNailUrl { get; set; }
            public string legendName; 

            public void Initialize(View view)
            {
                this.ivIcon = view.FindViewById<ImageView>(Resource.Id.ivImageryThumbnail);
                this.tvName = view.FindViewById<TextView>(Resource.Id.tvImageryTitle);
            }

            public void Bind(FieldImageryOrderViewModel viewModel, string fontToUse, string savedToken)
            {
                tvName.Text = viewModel.NameInLayerOptions;

                //  get imagery
                var tileServerConfig = CFImageryTileServerConfig.ForThumbnail(SysAppSettings.GetSettings().CFTileUrl, savedToken);
                // The URL combines the configured CF tile URL, the saved token and the item's own
                // ThumbnailUrl.
                thumbNailUrl = tileServerConfig.ThumbNailImageUrl(viewModel.ThumbnailUrl);

                ActivityHelper.SetFont(tvName, fontToUse);
            }
        }
    }
}
