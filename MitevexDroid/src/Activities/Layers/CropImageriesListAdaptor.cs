/*
 * Supplies the rows of an imagery picker, one per FieldImageryOrderViewModel, and each row shows a
 * name, an optional acquired date, a thumbnail and a check mark. The constructor renders a check
 * glyph drawable once, starts an access token refresh and reads the saved token right away. When
 * the refresh finishes, it reads the token again on the UI thread and calls NotifyDataSetChanged
 * so the rows bind again with it. GetView binds a row through its ViewHolder, which builds the
 * thumbnail URL from the shared token, then checks the row whose position equals selectedImageryId
 * and hands the URL to the image loader.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.TileServer;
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
using Xamarin.Forms.Maps;

namespace Mitevex.Droid.Activities.Layers
{
    public class CropImageriesListAdaptor : BaseAdapter<FieldImageryOrderViewModel>
    {
        private Activity context;
        private string FontToUse;
        private Android.Content.Res.Resources resources;
        private int iIConSize;
        /// <summary>
        /// GetView compares this with the row position, so it holds a list index; a later change
        /// shows only after the rows bind again.
        /// </summary>
        public int selectedImageryId;
        private Drawable SelectedImage;
        private string savedToken;

        public override int Count { get { return items.Count; } }
        public override FieldImageryOrderViewModel this[int position] { get { return items[position]; } }

        public override long GetItemId(int position)
        {
            // Row ids come from the view model Id, while the selection uses positions.
            return items[position].Id;
        }

        private List<FieldImageryOrderViewModel> items = new List<FieldImageryOrderViewModel>();

        public CropImageriesListAdaptor(Activity context, Android.Content.Res.Resources resources, List<FieldImageryOrderViewModel> items, int selectedImageryId)
        {
            FontToUse = "OpenSans-Regular.ttf";
            this.context = context;
            this.resources = resources;
            this.items = items;
            this.iIConSize = resources.GetDimensionPixelSize(Resource.Dimension.layer_item_height);
            this.selectedImageryId = selectedImageryId;

            //create selected image for use on each viewholder 
            var tf = Typeface.CreateFromAsset(context.Assets, "fonts/" + TabsFontIcons.FontFileName);
            // One glyph from the tabs icon font is drawn into a 20 dp square at a 20 dp font size,
            // on a transparent background and in the action bar color.
            var actionchars = new string[1] { '\uE70F'.ToString() };
            int actionwidth = AndroidUtility.ConvertDpToPixels(context.Resources, 20);
            int actionheight = AndroidUtility.ConvertDpToPixels(context.Resources, 20);
            int[] fontsizes = new[] { AndroidUtility.ConvertDpToPixels(context.Resources, 20) };
            int[] baselineoffsets = new int[] { 2 };
            SelectedImage = BitmapUtils.GetDrawable(actionchars, context, actionwidth, actionheight, fontsizes, tf, baselineoffsets, null, Android.Graphics.Color.Transparent, new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.actionbarcolor)));

            var synchronizer = new CloudSynchronizer(Core.DataModel.Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
            // The refresh is not awaited, so the saved token read next may be the one from before
            // this refresh; it is read again and the rows rebound once the refresh finishes.
            _ = synchronizer.RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId).ContinueWith(t => context.RunOnUiThread(() =>
            {
                savedToken = TileServerHelper.GetSavedToken(ViewModelBag.FarmMasterId);
                NotifyDataSetChanged();
            }));
            savedToken = TileServerHelper.GetSavedToken(ViewModelBag.FarmMasterId);

        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder holder;
            var view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.field_imagery_thumbnail_item, null);
                holder = new ViewHolder();
                holder.Initialize(view);
                view.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }
            holder.ctvSelected.Tag = position;
            holder.ivIcon.SetImageDrawable(null);
            holder.ivIcon.DestroyDrawingCache();
            // Bind clears the check mark, so the selection test below must run after it; rows at
            // any other position stay unchecked.
            holder.Bind(context, item, FontToUse, iIConSize, SelectedImage, savedToken: savedToken);

            if (position == selectedImageryId)
            {
                holder.ctvSelected.Checked = true;
            }

            BitmapUtils.DownloadImageUsingPicasso(context, holder.thumbNailUrl, holder.ivIcon);

            return view;
        }

        /// <summary>
        /// Each position gets its own view type, so a recycled view only returns to the position it
        /// was built for; ViewTypeCount equals Count.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            return position;
        }

        public override int ViewTypeCount { get { return Count; } }

        /// <summary>
        /// Holds the row's views and the thumbnail URL from its last bind; the adaptor keeps it in
        /// the row's Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public ImageView ivIcon;
            public CheckedTextView ctvSelected;
            private TextView tvName;
            private TextView tvDate;
            public string thumbNailUrl;

            public void Initialize(View view)
            {
                ivIcon = view.FindViewById<ImageView>(Resource.Id.ivIcon);
                tvName = view.FindViewById<TextView>(Resource.Id.tvName);
                tvDate = view.FindViewById<TextView>(Resource.Id.tvDate);
                ctvSelected = view.FindViewById<CheckedTextView>(Resource.Id.ctvSelected);
            }

            public void Bind(Activity context, FieldImageryOrderViewModel viewModel, string fontToUse, int iconSize, Drawable selectedImage, string savedToken)
            {
                // An acquired date in 1970 marks the entry for no imagery, which shows the
                // layers_none text with no date and no thumbnail URL.
                if (viewModel.AcquiredDate.Year == 1970)
                {
                    tvDate.Visibility = ViewStates.Gone;
                    tvName.Text = context.GetString(Resource.String.layers_none);
                    thumbNailUrl = null;
                }
                else
                {
                    tvName.Text = viewModel.NameInList;
                    if (viewModel.ShouldShowAcquiredDate())
                    {
                        tvDate.Text = viewModel.AcquiredDate.ToString("yyyy-MM-dd");
                        tvDate.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        tvDate.Visibility = ViewStates.Gone;
                    }
                    var settings = SysAppSettings.GetSettings();
                    // Thumbnail URLs use the adaptor's saved token, so every row shares that one
                    // token.
                    var serverConfig = CFImageryTileServerConfig.ForThumbnail(settings.CFTileUrl, savedToken);
                    // The view model's thumbnail reference becomes a full URL through a config
                    // built from the tile URL setting and the token.
                    thumbNailUrl = serverConfig.ThumbNailImageUrl(viewModel.ThumbnailUrl);
                }
                ctvSelected.Checked = false;

                ActivityHelper.SetFont(ctvSelected, fontToUse);
                ActivityHelper.SetFont(tvName, fontToUse);
                ActivityHelper.SetFont(tvDate, fontToUse);

            }
        }
    }
}
