/*
 * Renders a coloured marker view into a Bitmap for map markers, returning null and logging when
 * any step throws.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps.Utils.UI;
using Mitevex.Core;

namespace Mitevex.Droid.Util
{
	public static class MapboxHelper
	{
		public static Bitmap MakeVineBitmap(Activity activity, LayoutInflater myInflater, int vineColor, int vineSizeInDp, bool showBorder = false, string borderColor = null, int? strokeWidth = null)
		{
			try
			{
				// a new view
				var view = myInflater.Inflate(Resource.Layout.yield_mapmarker, null, false);
				var vine = view.FindViewById<ImageView>(Resource.Id.ivMarker);

				// The size goes straight to LayoutParams, which takes pixels, for both width and
				// height.
				RelativeLayout.LayoutParams layoutParams = new RelativeLayout.LayoutParams(vineSizeInDp, vineSizeInDp);

				vine.LayoutParameters = layoutParams;

				// The cast needs the marker image's background to be a GradientDrawable; otherwise
				// the exception is logged and null is returned.
				var vineBackground = (GradientDrawable)vine.Background;
				vineBackground.SetColor(vineColor);
				// A border is drawn only when showBorder is true, using strokeWidth or 0 when it
				// is null.
				vineBackground.SetStroke(showBorder ? (strokeWidth != null ? (int)strokeWidth : 0) : 0, showBorder ? Color.ParseColor(borderColor) : Color.Transparent);

				IconGenerator iconFactory = new IconGenerator(activity);
				ColorDrawable d = new ColorDrawable(Color.Transparent);
				iconFactory.SetBackground(d);
				iconFactory.SetContentView(view);

				return iconFactory.MakeIcon();
			}
			catch(Exception ex)
			{
                BraverixLogger.DefaultLogger.LogException(ex);
			}
			return null;
		}
	}
}
