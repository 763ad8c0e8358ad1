/*
 * Holds small independent Android helpers. They convert between dp and pixels using the screen
 * density, check for a camera app, build an intent for this app's system details page, and show a
 * toast that is skipped or logged instead of throwing once the activity is gone. Apart from the
 * public static resMan field, nothing here keeps state.
 */
using static Mitevex.Core.BraverixLogger;
using Mitevex.Core;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Provider;
using Android.Util;
using Android.Widget;
using System;
using System.Runtime.CompilerServices;
using System.Resources;

namespace Mitevex.Droid.Util
{
    public static class AndroidUtility
    {
        // Summary:
        //     Simple method to convert 
        //     between pixels and density independent pixels using a conversion factor
        // Return Value:
        //     The converted value.
        public static int ConvertPixelsToDp(Android.Content.Res.Resources res, float pixelValue)
        {
            // The cast truncates toward zero: at density 2.0, 75 pixels gives 37.5, so 37 dp.
            return (int)(pixelValue / (float)res.DisplayMetrics.Density);
        }

        // Summary:
        //     Simple method to convert 
        //     density independent pixels to pixels using a conversion factor
        // Return Value:
        //     The converted value.
        public static int ConvertDpToPixels(Android.Content.Res.Resources res, float dpValue)
        {
            // This also truncates: 25 dp at density 1.5 gives 37.5, so 37 pixels, not 38.
            return (int)(dpValue * (float)res.DisplayMetrics.Density);
        }

        public static ResourceManager resMan;

        /// <summary>
        /// This is an extension on PackageManager. It asks which activities answer an image-capture
        /// intent with the default category, and returns true only if at least one does.
        /// </summary>
        public static bool IsThereAnAppToTakePictures(this PackageManager pkm)
        {
            var intent = new Intent(MediaStore.ActionImageCapture);
            var list = pkm.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            // A null result is treated the same as an empty list.
            return list != null && list.Count > 0;
        }

        public static Android.Content.Intent GetSettingsIntent(Activity currentActivity)
        {
            var intent = new Intent();
            intent.SetAction("android.settings.APPLICATION_DETAILS_SETTINGS");
            intent.AddCategory(Android.Content.Intent.CategoryDefault);
            // The package comes from the activity, so the page opened is this app's own details
            // page.
            intent.SetData(Android.Net.Uri.Parse("package:" + currentActivity.PackageName));
            // NoHistory and ExcludeFromRecents keep the settings screen out of the back stack and
            // the recent tasks list.
            intent.AddFlags(ActivityFlags.NoHistory);
            intent.AddFlags(ActivityFlags.ExcludeFromRecents);
            return intent;
        }

        public static void ShowToast(Activity activity, string text, ToastLength duration)
        {
            try
            {
                // A null or finishing activity gets no toast. If the window token is already gone,
                // the BadTokenException is logged and swallowed.
                if (activity != null && !activity.IsFinishing)
                    Android.Widget.Toast.MakeText(activity, text, duration).Show();
            }
            catch (Android.Views.WindowManagerBadTokenException)
            {
                BraverixLogger.DefaultLogger.Error("Can't show toast, context is destroyed");
            }
        }
    }
}
