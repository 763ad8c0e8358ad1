/*
 * Draws clustered asset markers on the Google map. A cluster gets a tinted bubble that shows its
 * member count. A single asset gets an icon decoded from its local image file; failing that, the
 * generic asset icon is used, and failing that, a bundled drawable. Icons decoded from an asset's
 * own file are cached in a static dictionary keyed by file path. Setting selectedClusterItem
 * before a render makes that item's marker open its info window once drawn, and the selection is
 * then cleared.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering.View;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Braverix.CoreUi;
using Android.Graphics.Drawables;
using AndroidX.Core.Content;
using Android.Graphics;
using Android.Widget;
using Android.Gms.Maps.Utils.UI;

namespace Mitevex.Droid
{
    public class AssetClusterItemRenderer: DefaultClusterRenderer
    {
        /// <summary>
        /// The dictionary is static, so it is shared by every renderer instance and outlives any
        /// one map. It stores only icons decoded from an asset's own file, never fallbacks. Entries
        /// are never removed.
        /// </summary>
        private static Dictionary<String, BitmapDescriptor> iconImagesDictionary = new Dictionary<string, BitmapDescriptor>();
      
        private Android.App.Activity activity;
        private GoogleMap map;
        /// <summary>
        /// This is a one-shot request: it is reset to null as soon as the matching marker has been
        /// drawn.
        /// </summary>
        public AssetClusterItem selectedClusterItem;
        public AssetIconViewModel GenericAssetIcon;
        IconGenerator mClusterIconGenerator;

		public AssetClusterItemRenderer(Android.App.Activity activity, GoogleMap map, Android.Gms.Maps.Utils.Clustering.ClusterManager manager) : base(activity, map, manager)
        {
            this.activity = activity;
            this.map = map;

            GenericAssetIcon = new AssetIconViewModel();
            // Loads the default icon record. Its LocalPath is the first fallback when an asset's
            // own image cannot be decoded.
            GenericAssetIcon.Get(SampleIconType.defaultIcon);

            mClusterIconGenerator = new IconGenerator(activity);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnClusterItemRendered(Java.Lang.Object p0, Marker p1)
        {
            AssetClusterItem clusterItem = p0 as AssetClusterItem;
            // The check compares references, so the selection must be the same AssetClusterItem
            // instance that the cluster manager holds.
            if (selectedClusterItem != null && selectedClusterItem == clusterItem)
            {
                p1.ShowInfoWindow();
                selectedClusterItem = null;
            }
            base.OnClusterItemRendered(p0, p1);
        }

        protected override void OnBeforeClusterRendered(Android.Gms.Maps.Utils.Clustering.ICluster p0, MarkerOptions p1)
        {
            // SrcAtop paints the balloon colour only where the drawable is opaque. The bubble
            // keeps its shape and takes the new colour.
            Drawable background = ContextCompat.GetDrawable(activity, Resource.Drawable.map_cluster_item_background);
            background.SetColorFilter(new Color(ContextCompat.GetColor(activity, Resource.Color.map_balloon_background)),
                PorterDuff.Mode.SrcAtop);
            mClusterIconGenerator.SetBackground(background);
            mClusterIconGenerator.SetTextAppearance(Resource.Style.Cluster_Map_Marker);
            // The bubble text is the number of members, e.g. a cluster of 12 assets shows "12".
            Bitmap icon = mClusterIconGenerator.MakeIcon(p0.Size.ToString());
            p1.SetIcon(BitmapDescriptorFactory.FromBitmap(icon));
        }

        protected override void OnBeforeClusterItemRendered(Java.Lang.Object p0, MarkerOptions p1)
        {
            AssetData assetData = (p0 as AssetClusterItem).Data;
            try
            {
                if (assetData != null)
                {
                    BitmapDescriptor iconBmp = null;

                    // A path not yet in the cache is decoded from disk. Only a successful decode
                    // is cached, so an asset whose file cannot be decoded is retried on every
                    // render.
                    if (assetData.ImageLocalPath != null && iconImagesDictionary.ContainsKey(assetData.ImageLocalPath))
                    {
                        iconImagesDictionary.TryGetValue(assetData.ImageLocalPath, out iconBmp);
                    }
                    else {
                        Bitmap bitmap = BitmapFactory.DecodeFile(assetData.ImageLocalPath);
                        //we want to use the image's own bitmap if it is set
                        if (bitmap != null)
                        {
                            iconBmp = BitmapDescriptorFactory.FromBitmap(bitmap);
                            iconImagesDictionary.Add(assetData.ImageLocalPath, iconBmp);
                        }
                        else
                        {
                            // Fallback icons are not cached, so they are decoded again for each
                            // item that lacks its own image.
                            bitmap = BitmapFactory.DecodeFile(GenericAssetIcon.LocalPath);

                            if (bitmap == null)
                            {
                                bitmap = BitmapFactory.DecodeResource(activity.Resources, Resource.Drawable.Trail_Sprayer);
                            }
                            iconBmp = BitmapDescriptorFactory.FromBitmap(bitmap);
                        }
                    }

                    // Centres the icon on the asset's position instead of the default
                    // bottom-centre anchor.
                    p1.Anchor(0.5f, 0.5f);
                    p1.SetIcon(iconBmp);
                }
            }
            catch (System.Exception e)
            {
                // A failure while decoding or caching is logged, and the base renderer still runs
                // on the same options.
                BraverixLogger.DefaultLogger.LogException(e);
            }
            base.OnBeforeClusterItemRendered(p0, p1);
        }
	}
}
