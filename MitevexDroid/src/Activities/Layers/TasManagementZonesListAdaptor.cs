/*
 * Lists management zones as checkable rows, each with a polygon thumbnail drawn from the zone's
 * boundary. Thumbnails are built off the UI thread on first request and cached by ZoneId, so later
 * binds of the same zone set the cached bitmap directly. A background task posts its result only
 * when the adapter has not been disposed and the row still shows the same position. It checks the
 * row through the position stored in the check view's Tag. Dispose recycles and releases every
 * cached bitmap.
 */
using Android.Text;
using Android.Views;
using AndroidX.Core.Content;
using System;
using System.Collections.Generic;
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
using System.Threading.Tasks;
using Mitevex.Sync;
using Braverix.CoreUi;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel.ManagementZones;
using NetTopologySuite.Geometries;
using System.Collections.Concurrent;
using NetTopologySuite.Algorithm;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace Mitevex.Droid.Activities.Layers
{
    public class TasManagementZonesListAdaptor : BaseAdapter<LayerManagementZoneItem>
    {
        private Activity context;
        private Drawable SelectedImage;

        public string FontToUse;
        public List<LayerManagementZoneItem> items;

        /// <summary>
        /// Set in Dispose and read by background tasks to skip posting to the UI once the adapter
        /// is disposed.
        /// </summary>
        private bool _disposing = false;

        /// <summary>
        /// Keyed by ZoneId; background tasks write it while GetView reads it on the UI thread.
        /// </summary>
        private ConcurrentDictionary<int, Bitmap> thumbnales = new ConcurrentDictionary<int, Bitmap>();

        public TasManagementZonesListAdaptor(Activity context, List<LayerManagementZoneItem> items)
        {
            this.FontToUse = "OpenSans-Regular.ttf";
            this.context = context;
            this.items = items;

            var faSolidTypeface = Typeface.CreateFromAsset(context.Assets, "fonts/" + TabsFontIcons.FontFileName);
            var imageText = "\uE70F";
            var imageSize = AndroidUtility.ConvertDpToPixels(context.Resources, 20f);
            var imageTextTopPadding = AndroidUtility.ConvertDpToPixels(context.Resources, 20f);
            SelectedImage = BitmapUtils.GetDrawable(new[] { imageText }, context, imageSize, imageSize, new[] { imageTextTopPadding }, faSolidTypeface,
                new[] { 2 }, null, Color.Transparent, new Color(ContextCompat.GetColor(context, Mitevex.Droid.Resource.Color.brand_primary)));
        }

        public override int Count
        {
            get
            {
                return this.items.Count;
            }
        }

        public override LayerManagementZoneItem this[int position]
        {
            get
            {
                return this.items[position];
            }
        }

        public override long GetItemId(int position)
        {
            // Returns the zone's id rather than the position, so a row id follows its zone.
            return this.items[position].ZoneId;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = this.items[position];
            ViewHolder vh;
            View view = convertView;

            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ManagementZoneListItemLayout, null);
                vh = new ViewHolder();
                vh.Initialize(view);
                view.Tag = vh;
            }
            else
            {
                vh = (ViewHolder)view.Tag;
            }

            // Stored before any task starts; the posted callback compares it with its own position
            // to detect that the holder was rebound.
            vh.ctvNameSelected.Tag = position;

            vh.Bind(item, FontToUse);

            // A miss starts a task; two binds of the same uncached zone before the first task
            // stores its bitmap each start one, and the indexer keeps whichever writes last.
            if (!thumbnales.TryGetValue(item.ZoneId, out var thumbNale))
            {
                Task.Run(() =>
                    {
                        // Loads the zone's polygons for the field and crop year held in
                        // ViewModelBag, then draws them with the argument 100.
                        var viewModel = FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, item.ZoneId);
                        thumbNale = ThumbnailUtils.CreateBoundaryThumbnail(viewModel.ZonePolygonList, 100);
                        // Cached before the UI post, so a later GetView finds it even if this row
                        // has since been rebound.
                        thumbnales[item.ZoneId] = thumbNale;

                        // Skips the UI update after Dispose, and when the holder has since been
                        // bound to another row.
                        if (!this._disposing)
                        {
                            context.RunOnUiThread(() => {
                                // Example: the task started for position 3, but after scrolling
                                // the holder's Tag is 7; the check fails and the cached bitmap
                                // waits for the next bind of that zone.
                                if (vh.ctvNameSelected.Tag is Java.Lang.Integer boundPosition && boundPosition.IntValue() == position)
                                    vh.SetThumbnale(thumbNale);
                            });
                        }
                    }
                );
            }
            else
            {
                vh.SetThumbnale(thumbNale);
            }

            return view;
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            _disposing = true;
            //We created the thumbnails, so we have to unhandle the resources.
            foreach (var thumbnale in thumbnales)
            {
                // Each bitmap is recycled and then disposed, and the cache is emptied so no later
                // bind can reuse a recycled bitmap.
                thumbnale.Value?.Recycle();
                thumbnale.Value?.Dispose();
            }
            thumbnales.Clear();
        }

        public override int GetItemViewType(int position)
        {
            return position;
        }

        public override int ViewTypeCount
        {
            get
            {
                return 1; //Always only one type.
            }
        }


        class ViewHolder : Java.Lang.Object
        {
            public CheckedTextView ctvNameSelected { get; set; }/*The name of a zone, with the selected state */
            private ImageView ivPolygon;

            public void Initialize(View view)
            {
                this.ctvNameSelected = view.FindViewById<CheckedTextView>(Resource.Id.tvManagementZoneNameSelected);
                ActivityHelper.SetFont(this.ctvNameSelected, "OpenSans-Regular.ttf");

                this.ivPolygon = view.FindViewById<ImageView>(Resource.Id.ivPolygon);
            }

            public void Bind(LayerManagementZoneItem viewModel, string fontToUse)
            {
                ctvNameSelected.Text = viewModel.ZoneName;
                // The checked state comes from the item on every bind, so a recycled row never
                // keeps the previous zone's check.
                ctvNameSelected.Checked = viewModel.IsSelected;
            }

            public void SetThumbnale(Bitmap thumbNale)
            {
                ivPolygon.SetImageBitmap(thumbNale);
            }

        }

    }
}
