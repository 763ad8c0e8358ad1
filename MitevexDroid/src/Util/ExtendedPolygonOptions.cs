/*
 * Wraps a polygon's options with bounds derived from two corners and an area, and keeps at most
 * one marker that shows a name as a bitmap label. ShowText projects the reduced bounds to screen
 * pixels and uses that size and the name length to decide whether a label fits. If it fits, it
 * renders a bitmap, centres it in the box, and either moves the existing marker or adds a new one
 * to the given collection. Remove and every rejection path drop the marker. Static counters add up
 * timings across all instances until GetAndResetStats reads and zeroes them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Gms.Maps.Utils;
using Android.Widget;
using Exception = System.Exception;

namespace Mitevex.Droid.Util
{
    public class ExtendedPolygonOptions
    {
		/// <summary>
		/// These are the minimum on-screen width and height, in pixels, of the reduced bounds for
		/// any label to be drawn.
		/// </summary>
		public static double WIDTH_THRESHOLD = 20;
		public static double HEIGHT_THRESHOLD = 20;
		/// <summary>
		/// Names of this many characters or fewer need the larger 80-pixel box instead.
		/// </summary>
		public static int SMALL_TEXT_LENTH = 3;
		public static double SMALL_TEXT_WIDTH_THRESHOLD = 80;
		public static double SMALL_TEXT_HEIGHT_THRESHOLD = 80;
		public PolygonOptions Options;
        public LatLngBounds ReducedBounds;
        public double Area;
        public int drawnWidth;
        public int drawnHeight;
        public Marker NameOverlay;
        public ExtendedPolygonOptions(PolygonOptions options, LatLng necoordinate, LatLng swcoordinate, double area)
        {
            Options = options;
            // ShowText sizes the label from these reduced bounds, not from the full corner box.
            ReducedBounds = GeometryUtils.ReduceBoundsBy(necoordinate, swcoordinate, 0.3);
            Area = area;
        }

		public void Remove()
		{
			if (NameOverlay != null)
			{
				NameOverlay.Remove();
				NameOverlay = null;
			}
		}

		/// <summary>
		/// This one stopwatch is shared by every instance. The three counters add up milliseconds
		/// for the projection, bitmap creation and marker placement phases.
		/// </summary>
		public static Stopwatch st1 = new Stopwatch();
		public static long st1Count = 0;
		public static long st2Count = 0;
		public static long st3Count = 0;
		/// <summary>
		/// Reading and zeroing together means each call reports only the time since the previous
		/// call.
		/// </summary>
		public static void GetAndResetStats(out long count1, out long count2, out long count3)
		{
			count1 = st1Count;
			count2 = st2Count;
			count3 = st3Count;
			st1Count = 0;
			st2Count = 0;
			st3Count = 0;
		}

		public void ShowText(GoogleMap map, MarkerManager.Collection collection, Context activity, string name)
		{
			st1.Restart();
			LatLng sw = ReducedBounds.Southwest;
			LatLng ne = ReducedBounds.Northeast;

			Android.Graphics.Point swp = map.Projection.ToScreenLocation(sw);
			// nwp is the other end of the bottom edge, and swp2 is the top-left corner. Measuring
			// both edges as vectors keeps the sizes right when the map is rotated or tilted.
			Android.Graphics.Point nwp = map.Projection.ToScreenLocation(new LatLng(sw.Latitude, ne.Longitude));
			Android.Graphics.Point swp2 = map.Projection.ToScreenLocation(new LatLng(ne.Latitude, sw.Longitude));

			double widthd = nwp.X - swp.X;
			double heightd = nwp.Y - swp.Y;
			double widthd2 = swp2.X - swp.X;
			double heightd2 = swp2.Y - swp.Y;


			// These are the Euclidean lengths of the edges. For example, an edge from (100,300) to
			// (160,220) gives sqrt(60²+80²) = 100 pixels.
			int width = (int)Math.Sqrt(widthd * widthd + heightd * heightd);
			int height = (int)Math.Sqrt(widthd2 * widthd2 + heightd2 * heightd2);





			st1.Stop();
			st1Count += st1.ElapsedMilliseconds;
			int realwidth;
			// A two-letter name in a 100×50 box is rejected because 50 < 80, and its marker is
			// removed. A five-letter name in the same box passes the 20-pixel check.
			if (name.Length <= SMALL_TEXT_LENTH)
			{
				if (width < SMALL_TEXT_WIDTH_THRESHOLD || height < SMALL_TEXT_HEIGHT_THRESHOLD)
				{
					if (NameOverlay != null)
					{
						NameOverlay.Remove();
						NameOverlay = null;
					}
					return;
				}
			}
			if (width < WIDTH_THRESHOLD  || height < HEIGHT_THRESHOLD )
			{ 
				if (NameOverlay != null)
				{
					NameOverlay.Remove();
					NameOverlay = null;
				}
				return;
			}

			st1.Restart();

			int realheight;
			// The out values are used below as the label's pixel size. A null bitmap means no
			// label is shown.
			Bitmap bit = PolygonGroup.CreateFieldNameImage(name, false, width, height, out realwidth, out realheight, true, activity.Resources.DisplayMetrics.Density);
			if (bit == null) 
			{
				if (NameOverlay != null)
				{
					NameOverlay.Remove();
					NameOverlay = null;
				}
				return;
			}
			BitmapDescriptor img = BitmapDescriptorFactory.FromBitmap(bit);
			bit.Recycle();
			bit = null;
			st1.Stop();
			st2Count += st1.ElapsedMilliseconds;

			// These are the corners of the label rectangle, inset by half the spare space. For
			// example, width 200 and realwidth 120 give a 40-pixel inset.
			LatLng coordinateImageSW = map.Projection.FromScreenLocation(new Android.Graphics.Point((width-realwidth) / 2 + swp.X, (height-realheight) / 2 + swp2.Y));
			LatLng coordinateImageNE = map.Projection.FromScreenLocation(new Android.Graphics.Point(nwp.X - (width - realwidth) / 2, swp2.Y + (height - realheight) / 2 + realheight));
			LatLngBounds.Builder builder = new LatLngBounds.Builder();
			// Either conversion may return null, so only non-null corners go into the builder.
			if (coordinateImageSW != null)
			{
				builder.Include(coordinateImageSW);
			}
			if (coordinateImageNE != null)
			{
				builder.Include(coordinateImageNE);
			}
			st1.Restart();
			LatLng pc = builder.Build().Center;
			Android.Graphics.Point pint = map.Projection.ToScreenLocation(pc);
			// This shifts the centre down by half the label height in pixels. With the marker's
			// default bottom-centre anchor, the image ends up centred on the box.
			Android.Graphics.Point pbelow = new Android.Graphics.Point(pint.X, pint.Y + realheight / 2);
			pc = map.Projection.FromScreenLocation(pbelow);


			// Reusing the existing marker keeps one label per polygon.
			if (NameOverlay != null)
			{
				NameOverlay.SetIcon(img);
				NameOverlay.Position = pc;
			}
			else
			{
				MarkerOptions options = new MarkerOptions();
				options.SetIcon(img);
				options.SetPosition(pc);

				NameOverlay = collection.AddMarker(options);
			}
			// These record the pixel size the current label was drawn for.
			drawnWidth = width;
			drawnHeight = height;
			st1.Stop();
			st3Count += st1.ElapsedMilliseconds;
			img = null;
			bit = null;

		}
		/// <summary>
		/// Measure(0,0) passes unspecified specs, so the TextView takes its natural size. The
		/// bitmap is then created at exactly that size and the view is drawn into it.
		/// </summary>
		Bitmap GetBitMapFromView(Context activity, string name)
		{
			View view = new TextView(activity);
			(view as TextView).SetText(name, TextView.BufferType.Normal);
			(view as TextView).SetTextColor(Color.White);
			view.Measure(0, 0);
			view.Layout(0, 0, view.MeasuredWidth, view.MeasuredHeight);
			view.BuildDrawingCache();
			Bitmap returnedBitmap = Bitmap.CreateBitmap(view.MeasuredWidth, view.MeasuredHeight, Bitmap.Config.Argb8888);

			Canvas canvas = new Canvas(returnedBitmap);
			canvas.DrawColor(Color.White, PorterDuff.Mode.SrcIn);
			Android.Graphics.Drawables.Drawable bgDrawable = view.Background;
			if (bgDrawable != null)
				bgDrawable.Draw(canvas);
			view.Draw(canvas);
			return returnedBitmap;
		}
	}
}
