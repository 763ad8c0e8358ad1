/*
 * Renders photo clusters on the map as an image with the item count, and holds a polyline's
 * bounds, points and selection state. Each cluster's icon comes from its first item's file: a
 * local file is drawn at once, otherwise the image view is cleared and, once the marker exists, a
 * cropped 60x60 copy is fetched from the sync server and the icon is rebuilt. Both paths set the
 * shared image view before the icon generator turns it into a bitmap, so that order must hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Gms.Maps;
using Android.Runtime;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.View;
using Android.Gms.Maps.Utils.UI;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using AndroidX.Fragment.App;
using Java.Lang;
using Square.Picasso;
using Braverix.CoreUi;
using Xamarin.Forms;
using Google.Android.Material.BottomNavigation;
using Mitevex.Core.ViewModel;
using AndroidX.ViewPager.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Util;
using GeoAPI.Geometries;
using static Android.Widget.AdapterView;

namespace Mitevex.Droid.Activities.Field
{
	public partial class ScoutMapFragment : MitevexMapFragment, GoogleMap.IOnMarkerClickListener, ClusterManager.IOnClusterClickListener, ClusterManager.IOnClusterItemClickListener, IOnMapReadyCallback
	{


		public partial class PhotoClusterRenderer : DefaultClusterRenderer
		{
			protected override void OnBeforeClusterRendered(ICluster p0, MarkerOptions p1)
			{
				string fileName = null;
				base.OnBeforeClusterRendered(p0, p1);
				var items = p0.Items;
				// Only the first item's file stands for the whole cluster; an empty cluster leaves
				// fileName null.
				foreach (ClusterItem clusterItem in items) {
					var id = clusterItem.Id;
					fileName = clusterItem.fileName;
					break;
				}
				Bitmap bitmap = null;
				if (MobileFileManager.FileExists (fileName)) {
					// The file is decoded down to the mDimension square before it is put on the
					// view.
					using (bitmap = BitmapUtils.DecodeSampledBitmapFromFile (fileName, mDimension, mDimension)) {

						if (bitmap != null) {
							mClusterImageView.SetImageBitmap (bitmap);
						}
					}
				}
				else {
					// The remote image is loaded in OnClusterRendered; the view is cleared here so
					// MakeIcon below does not show the view's previous image.
					mClusterImageView.SetImageDrawable (null);
				}
				// The count text, for example "3" for three items, is drawn by the generator over
				// the image view.
				Bitmap icon = mClusterIconGenerator.MakeIcon(Java.Lang.String.ValueOf(p0.Size));
				p1.SetIcon(BitmapDescriptorFactory.FromBitmap(icon));
			}


			protected override bool ShouldRenderAsCluster(ICluster p0)
			{
				// A single item renders as its own marker; two or more render as a cluster.
				return p0.Size > 1;
			}

			protected override async void OnClusterRendered (ICluster p0, Marker marker)
			{
				base.OnClusterRendered (p0, marker);
				var fileName = ((ClusterItem)p0.Items.FirstOrDefault ())?.fileName;
				if (MobileFileManager.FileExists (fileName)) {
					return;
				}
				try
				{
					var uri = SysAppSettings.GetSettings().SyncServerUrl + "/data/farm_files/" + ViewModelBag.FarmMasterId + "/" + fileName + "?w=" + 60 + "&h=" + 60 + "&mode=crop";
					// Picasso's Get blocks, so it is run off the calling thread.
					Bitmap remote = await Task.Run (() => Picasso.With (context).Load (uri).Get ());
					if (remote != null) {
						mClusterImageView.SetImageBitmap (remote);
						// The icon is rebuilt because the one made before rendering used the
						// cleared view.
						marker.SetIcon (BitmapDescriptorFactory.FromBitmap (mClusterIconGenerator.MakeIcon (Java.Lang.String.ValueOf (p0.Size))));
					}
				}
				catch (System.Exception ex)
				{
					// A failed server image request is only logged, so the cluster keeps its icon
					// with its count.
					BraverixLogger.DefaultLogger.LogException(ex);
				}
			}
		}

		/// <summary>
		/// isSelected and Title keep their default values until set elsewhere.
		/// </summary>
		private class PolyLineInnerBounds
		{
			public LatLngBounds bounds;
			public List<LatLng> points;
			public bool isSelected;

			public int polyLineId { get; set; }

			public string Title { get; set; }

			public PolyLineInnerBounds(int id, LatLngBounds b, List<LatLng> p)
			{
				bounds = b;
				polyLineId = id;
				points = p;
			}
		}
	}
}
