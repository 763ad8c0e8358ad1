/*
 * Lists task coverages as rows with a name, a start date, a check mark and a thumbnail loaded from
 * the coverage tile server. Bind clears the check and fills the text and thumbnail URL. GetView
 * then checks the row whose position equals selectedCoverageId and hands the URL to BitmapUtils to
 * load into the icon. A coverage with a 1970 start date shows the localized None text with no date
 * and no thumbnail URL. The constructor requests an ADS token refresh for the account and farm
 * before any row is bound.
 */
using Android.Text;
using Android.Views;
using AndroidX.Core.Content;
using System;
using System.Collections.Generic;
using System.Text;
using Mitevex.Core.DataModel;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Core.TileServer;
using Android.Net;
using Mitevex.Sync;
using Braverix.CoreUi;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Layers
{
    public class TaskCoverageListAdaptor : BaseAdapter<FieldTaskCoverageViewModel>
    {
        private Activity context;
        private int iIConSize;
        /// <summary>
        /// Compared with the row position in GetView, not with a coverage's Id.
        /// </summary>
        public int selectedCoverageId;
        private Drawable SelectedImage;
        public Android.Content.Res.Resources resources;

        public string FontToUse;
        public List<FieldTaskCoverageViewModel> items = new List<FieldTaskCoverageViewModel>();

        public TaskCoverageListAdaptor(Activity context, Resources resources, List<FieldTaskCoverageViewModel> items, int selectedCoverageId)
        {
            this.FontToUse = "OpenSans-Regular.ttf";
            this.context = context;
            this.resources = resources;
            this.items = items;
            // Pixel size of the dp32 dimension; Bind passes it on as the requested thumbnail size.
            this.iIConSize = resources.GetDimensionPixelSize(Resource.Dimension.dp32);
            this.selectedCoverageId = selectedCoverageId;

            var faSolidTypeface = Typeface.CreateFromAsset(context.Assets, "fonts/" + TabsFontIcons.FontFileName);
            var imageText = "\uE70F";
            var imageSize = AndroidUtility.ConvertDpToPixels(context.Resources, 20f);
            var imageTextTopPadding = AndroidUtility.ConvertDpToPixels(context.Resources, 20f);
            SelectedImage = BitmapUtils.GetDrawable(new[] { imageText }, context, imageSize, imageSize, new[] { imageTextTopPadding }, faSolidTypeface,
                new[] { 2 }, null, Color.Transparent, new Color(ContextCompat.GetColor(context, Resource.Color.brand_primary)));


            var _authSynchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration,
                                           Convert.ToDecimal(ViewModelBag.Latitude),
                                           Convert.ToDecimal(ViewModelBag.Longitude));
            // Only the refresh is requested here; no token is read back, and the tile config in
            // Bind gets null for its first two arguments.
            _authSynchronizer.RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
        }

        public override int Count
        {
            get
            {
                return items.Count;
            }
        }

        public override FieldTaskCoverageViewModel this[int position]
        {
            get
            {
                return items[position];
            }
        }

        public override long GetItemId(int position)
        {
            // Uses the coverage's Id as the row id, while selection still goes by position.
            return items[position].Id;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder vh;
            View view = convertView;

            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.layout_task_coverage, null);
                vh = new ViewHolder();
                vh.Initialize(view);
                view.Tag = vh;
            }
            else
            {
                vh = (ViewHolder)view.Tag;
            }

           
            // Set on every bind so the check view carries the current row's position.
            vh.ctvSelected.Tag = position;

            //Recycle bitmap to prevent out of memory error
            vh.ivIcon.SetImageDrawable(null);
            vh.ivIcon.DestroyDrawingCache();

            vh.Bind(context, item, FontToUse, iIConSize, SelectedImage);
            // Bind has already reset Checked to false, so only this position ends up checked; with
            // selectedCoverageId 2, rows 0, 1 and 3 stay unchecked and row 2 is checked.
            if(position == this.selectedCoverageId)
            {
                vh.ctvSelected.Checked = true;
            }

            BitmapUtils.DownloadImageUsingPicasso(this.context, vh.thumbNailUrl, vh.ivIcon);

            return view;
        }

        /// <summary>
        /// One type per position, matching ViewTypeCount of Math.Max(1, Count), so recycled views
        /// only come back for the same position and an empty list still reports one type.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            return position;
        }

        public override int ViewTypeCount
        {
            get
            {
                return Math.Max(1, Count);
            }
        }

        class ViewHolder : Java.Lang.Object
        {
            public ImageView ivIcon { get; set; }
            public CheckedTextView ctvSelected { get; set; }
            private TextView tvName;
            private TextView tvDate;
            public string thumbNailUrl { get; set; }

            public void Initialize(View view)
            {
                this.ivIcon = view.FindViewById<ImageView>(Resource.Id.ivCoverageIcon);
                this.tvName = view.FindViewById<TextView>(Resource.Id.tvCoverageName);
                this.tvDate = view.FindViewById<TextView>(Resource.Id.tvCoverageDate);
                this.ctvSelected = view.FindViewById<CheckedTextView>(Resource.Id.ctvCheckBox);
                ActivityHelper.SetFont(this.ctvSelected, "OpenSans-Regular.ttf");
            }

            public void Bind(Activity context, FieldTaskCoverageViewModel viewModel, string fontToUse, int iconSize, Drawable selectedImage)
            {
                tvName.Text = viewModel.TaskName;

                // A 1970 start date is treated as no coverage: the row shows the None string,
                // hides the date and leaves thumbNailUrl null.
                if (viewModel.StartDateUTC.Year == 1970)
                {
                    tvDate.Visibility = ViewStates.Gone;
                    tvName.Text = context.GetString(Resource.String.None);
                    thumbNailUrl = null;
                }
                else
                {
                    // Converted from UTC to device local time, then formatted with the current
                    // culture's short date pattern.
                    tvDate.Text = viewModel.StartDateUTC.ToLocalTime().ToShortDateString();
                    var tileServerConfig = new CFTaskCoverageTileServerConfig(null, null, viewModel.TaskId, viewModel.GetDefaultSensorInfo());
                    // The URL is built from TaskId, the item's default sensor info and the dp32
                    // pixel size.
                    thumbNailUrl = tileServerConfig.ThumbNailImageUrl((uint)iconSize);
                }

                // Reset on every bind so a recycled row never carries a previous check; GetView
                // sets it again for the selected position.
                ctvSelected.Checked = false;

                ActivityHelper.SetFont(tvName, fontToUse);
                ActivityHelper.SetFont(tvDate, fontToUse);
            }
        }
    }
}
