/*
 * Shared Android UI helpers for map markers, view enabling, alert dialogs, connectivity checks,
 * screen metrics, list sizing, polygon conversion, culture setup and work order prompts. The
 * methods are static and mostly independent; they read or write the shared `ViewModelBag` session
 * state, and the dialog methods call `SetFont` on each built dialog. The work order helpers share
 * flags in `ViewModelBag`. `AlertForWorkOrders` clears `WorkOrderApplyToAllWarningMessage` so its
 * prompt appears once, and its Cancel button sets the flag again. `LaunchTermsAndConditionsPage`
 * connects the connectivity check, the terms status lookup and `ShowTermsPage`.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.SoilSampling;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Controls;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Globalization;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content;
using Java.Util;
using Polygon = Android.Gms.Maps.Model.Polygon;

namespace Mitevex.Droid.Util
{
    public static partial class ActivityHelper
    {
        /// <summary>
        /// Renders a drawable resource into a bitmap at its intrinsic size so it can serve as a map
        /// icon. The drawable needs a positive intrinsic width and height, because these values
        /// size the bitmap.
        /// </summary>
        private static BitmapDescriptor GetBitmapDescriptorFromShape(Context context, int id)
        {
            Drawable vectorDrawable = context.GetDrawable(id);
            int h = vectorDrawable.IntrinsicHeight;
            int w = vectorDrawable.IntrinsicWidth;
            // Bounds must be set before Draw, because a drawable with empty bounds draws nothing
            // onto the canvas.
            vectorDrawable.Bounds = new Rect(0, 0, w, h);
            Bitmap bm = Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bm);
            vectorDrawable.Draw(canvas);
            return BitmapDescriptorFactory.FromBitmap(bm);
        }

        /// <summary>
        /// Adds a circular marker drawn by BitmapUtils in the given fill and border colors at the
        /// given size. The title and snippet are set only when non-empty, so an empty string leaves
        /// the marker without an info window text.
        /// </summary>
        public static Marker AddMarkerWithColor(Color color, GoogleMap map, LatLng ll, string title, string snippet, int size, Color borderColor)  
		{
			var descriptor = BitmapDescriptorFactory.FromBitmap(BitmapUtils.CreateCircleBitmap(color, borderColor, size));
			var options = new MarkerOptions();

            if (descriptor != null) {
                options.SetIcon (descriptor);
            }
			options.SetPosition (ll);

			var marker = map.AddMarker (options);
			if (!string.IsNullOrEmpty (title)) {
				marker.Title = title;
			}
			if (!string.IsNullOrEmpty (snippet)) {
				marker.Snippet = snippet;
			}

			return marker;
		}

        /// <summary>
        /// Adds a standard pin marker tinted from a color string, using GetMarkerIcon for the icon.
        /// </summary>
        public static Marker AddMarkerWithColor(string color, GoogleMap map, LatLng ll)
        {
            var options = new MarkerOptions();
            options.SetIcon(GetMarkerIcon(color));
            options.SetPosition(ll);

            return map.AddMarker(options);
        }

		/// <summary>
		/// A null or empty color falls back to a fixed default. Only the hue of the parsed color is
		/// kept, so saturation and brightness are lost; any gray parses to hue 0, which gives the
		/// same pin tint as pure red. Color.ParseColor throws on a string it cannot parse.
		/// </summary>
		public static BitmapDescriptor GetMarkerIcon(string color) {
			if (string.IsNullOrEmpty(color)) {
				color = "#1B5379";
			}
			return BitmapDescriptorFactory.DefaultMarker(Color.ParseColor(color).GetHue());
		}

        /// <summary>
        /// Walks the view tree recursively and disables input controls so a form can only be
        /// viewed. Spinner is itself a ViewGroup, but because it is matched in the first branch its
        /// children are not visited. EditText and CheckBox also derive from TextView, so the
        /// TextView test alone already matches them.
        /// </summary>
        public static void SetViewForReadOnly(this ViewGroup viewGroup)
        {
            if (viewGroup != null)
            {
                for (int i = 0, cnt = viewGroup.ChildCount; i < cnt; i++)
                {
                    var v = viewGroup.GetChildAt(i);
                    if (v is Spinner || v is EditText || v is TextView || v is CheckBox || v is SeekBar)
                    {
                        v.Enabled = false;
                        v.Focusable = false;
                    }
                    else if (v is ViewGroup)
                    {
                        // Among containers, only RelativeLayout and LinearLayout are disabled
                        // themselves; every container, of any type, is still descended into.
                        if (v is RelativeLayout || v is LinearLayout)
                        {
                            v.Enabled = false;

                        }

                        SetViewForReadOnly((ViewGroup)v);
                    }
                }
            }
        }

        /// <summary>
        /// Reverses SetViewForReadOnly: it enables input controls and every container found below
        /// the given group. EditText also gets FocusableInTouchMode so a tap can focus it and bring
        /// up the keyboard.
        /// </summary>
        public static void SetViewForWriteOnly(ViewGroup viewGroup)
        {
            if (viewGroup != null)
            {
                for (int i = 0, cnt = viewGroup.ChildCount; i < cnt; i++)
                {
                    var v = viewGroup.GetChildAt(i);
                    // An ExpandedExpandableListView is skipped together with its whole subtree, so
                    // its rows keep whatever enabled state they already had.
                    if (v is ExpandedExpandableListView)
                    {
                        continue;
                    }
                    if (v is Spinner || v is EditText || v is TextView || v is CheckBox || v is SeekBar)
                    {
                        v.Enabled = true;
                        v.Focusable = true;

                        if (v is EditText)
                            v.FocusableInTouchMode = true;


                    }
                    else if (v is ViewGroup)
                    {
                        v.Enabled = true;
                        SetViewForWriteOnly((ViewGroup)v);
                    }
                }
            }
        }

        /// <summary>
        /// Disables only LinearLayout containers and does not descend into them, so the children of
        /// a LinearLayout keep their state. Other ViewGroups are searched for nested LinearLayouts.
        /// </summary>
        public static void SetViewForReadOnlyLinearLayout(this ViewGroup viewGroup)
        {
            if (viewGroup != null)
            {
                for (int i = 0, cnt = viewGroup.ChildCount; i < cnt; i++)
                {
                    var v = viewGroup.GetChildAt(i);
                    {
                        if (v is LinearLayout)
                            v.Enabled = false;
                        else if (v is ViewGroup)
                        {
                            SetViewForReadOnlyLinearLayout((ViewGroup)v);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Stores the first cached location it finds into ViewModelBag.Latitude and Longitude.
        /// Providers are tried in the order GetProviders returns them, and passing false includes
        /// disabled providers. It makes no new location request. If no provider has a last known
        /// fix, the previous bag values stay as they were.
        /// </summary>
        public static void GetCurrentLatLong(Context context)
        {
            try
            {
                var mLocationManager = (LocationManager)context.GetSystemService(Context.LocationService);

                var providerList = mLocationManager.GetProviders(false).ToList();
                Android.Locations.Location location;
                // for loop

                foreach (var loopVar in providerList)
                {
                    // get last known location
                    location = mLocationManager.GetLastKnownLocation(loopVar);
                    if (location != null)
                    {
                        // use this location

                        ViewModelBag.Latitude = location.Latitude;
                        ViewModelBag.Longitude = location.Longitude;

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing location permission or an absent service, is
                // logged and swallowed, so callers get no signal and the bag keeps its old
                // coordinates.
                DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Shows a dialog with only an OK button. It is not cancelable, so back press cannot
        /// dismiss it and the user must tap OK. A null action gives a button that only closes the
        /// dialog.
        /// </summary>
        public static void ShowAlertDialog(Activity activity, Action PositiveAction, string Title, string Message)
        {
            var dialog = new AlertDialog.Builder(activity);
            dialog.SetTitle(Title);
            dialog.SetMessage(Message);
            dialog.SetCancelable(false);

            if (PositiveAction != null)
                dialog.SetPositiveButton(activity.GetString(Resource.String.Ok), (s, arg) =>
                {
                    PositiveAction();
                });
            else
                dialog.SetPositiveButton(activity.GetString(Resource.String.Ok), (s, arg) => { });

            var alert = dialog.Show();
            SetFont(alert);
        }

        /// <summary>
        /// Same as the OK-only overload, but adds a Cancel button and allows cancellation.
        /// Dismissing with back press runs neither action.
        /// </summary>
        public static void ShowAlertDialog(Activity activity, Action PositiveAction, Action CancelAction, string Title, string Message)
        {
            var dialog = new AlertDialog.Builder(activity);
            dialog.SetTitle(Title);
            dialog.SetMessage(Message);
            dialog.SetCancelable(true);

            if (PositiveAction != null)
                dialog.SetPositiveButton(activity.GetString(Resource.String.Ok), (s, arg) =>
                {
                    PositiveAction();
                });
            else
                dialog.SetPositiveButton(activity.GetString(Resource.String.Ok), (s, arg) => { });

            if (CancelAction != null)
                dialog.SetNegativeButton(activity.GetString(Resource.String.Cancel), (s, arg) =>
                {
                    CancelAction();
                });
            else
                dialog.SetNegativeButton(activity.GetString(Resource.String.Cancel), (s, arg) => { });

            var alert = dialog.Show();
            SetFont(alert);
        }


        /// <summary>
        /// Yes/No dialog whose button labels fall back to the localized Yes and No strings when
        /// null or empty. isCancellable controls both back press and taps outside the dialog. The
        /// outside-touch setting is applied after Show, on the returned dialog. The dialog is
        /// returned so the caller can dismiss it later.
        /// </summary>
        public static AlertDialog ShowYesNoAlertDialog(this Activity activity, Action PositiveAction, Action NoAction, string Title, string Message, string YesTxt = null, string NoText = null, bool isCancellable = true)
        {
            var dialog = new AlertDialog.Builder(activity);
            dialog.SetTitle(Title);
            dialog.SetMessage(Message);
            dialog.SetCancelable(isCancellable);
            if (string.IsNullOrEmpty(YesTxt))
            {
                YesTxt = activity.GetString(Resource.String.Yes);
            }
            if (string.IsNullOrEmpty(NoText))
            {
                NoText = activity.GetString(Resource.String.No);
            }
            if (PositiveAction != null)
                dialog.SetPositiveButton(YesTxt, (s, arg) =>
                {
                    PositiveAction();
                });
            else
                dialog.SetPositiveButton(YesTxt, (s, arg) => { });

            if (NoAction != null)
                dialog.SetNegativeButton(NoText, (s, arg) =>
                {
                    NoAction();
                });
            else
                dialog.SetNegativeButton(NoText, (s, arg) => { });

            AlertDialog alert = dialog.Show();
            SetFont(alert);
            alert.SetCanceledOnTouchOutside(isCancellable);

            return alert;
        }

        /// <summary>
        /// On API 23 and above, the result depends on the capabilities of the active network: it is
        /// true only for Wi-Fi, cellular or Ethernet transport. A network that has only a Bluetooth
        /// transport returns false. Transport is checked, but not whether the network can actually
        /// reach the internet. Older versions use the deprecated NetworkInfo
        /// connected-or-connecting state.
        /// </summary>
        public static bool IsConnectedToInternet(Context activity)
        {
            var connectivityManager = (ConnectivityManager)activity.GetSystemService(Context.ConnectivityService);
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                var network = connectivityManager.ActiveNetwork;
                if (network == null)
                {
                    return false;
                }
                var nc = connectivityManager.GetNetworkCapabilities(network);
                if (nc == null)
                {
                    return false;
                }
                return nc.HasTransport(TransportType.Wifi) || nc.HasTransport(TransportType.Cellular) || nc.HasTransport(TransportType.Ethernet);
            }
            else
            {
                var activeNetworkInfo = connectivityManager.ActiveNetworkInfo;
                return activeNetworkInfo != null && activeNetworkInfo.IsConnectedOrConnecting;
            }
        }

        public static bool isBluetoothEnabled()
        {
            // A device with no Bluetooth adapter gives a null DefaultAdapter, which returns false.
            return BluetoothAdapter.DefaultAdapter?.IsEnabled ?? false;
        }

        /// <summary>
        /// Shows the terms prompt only when online and an account is set (AccountId not 0). It also
        /// requires that the stored terms record is missing or still Pending. Tapping OK on the
        /// non-cancelable dialog opens the in-app terms page.
        /// </summary>
        public static void LaunchTermsAndConditionsPage(Activity activity)
        {
            if (IsConnectedToInternet(activity) && ViewModelBag.AccountId != 0)
            {
                SysTermsOfUse termsOfUse = SysTermsOfUse.Get(ViewModelBag.AccountId);
                //Don't launch the ToU page if the ToU has been approved or declined.
                if (termsOfUse == null || (termsOfUse != null && termsOfUse.TermsOfUseStatus == (int)AppTermsOfUseStatus.Pending))
                {
                    ActivityHelper.ShowAlertDialog(activity, () => { ShowTermsPage(activity,true); }, activity.GetString(Resource.String.custom_forecast_title),
                        activity.GetString(Resource.String.custom_forecast_message));
                }
            }
        }

        /// <summary>
        /// With showInWebView true, it opens TermsOfUseActivity and marks the caller as the App
        /// terms type. Otherwise it hands the constant terms URL to any app that can view it,
        /// usually a browser.
        /// </summary>
        public static void ShowTermsPage(Activity activity,bool showInWebView = false)
        {
            if (showInWebView)
            {
                var intent = new Intent(activity, typeof(TermsOfUseActivity));
                intent.PutExtra("ParentActivity", nameof(TermsOfUseType.App));
                activity.StartActivity(intent);
            }
            else
            {
                var uriBraverixTerms = Android.Net.Uri.Parse(Mitevex.Core.Constants.BRAVERIXTermsPage);
                var intentTerms = new Intent(Intent.ActionView, uriBraverixTerms);
                activity.StartActivity(intentTerms);
            }
        }

        /// <summary>
        /// Opens a fixed privacy URL in an external viewer; an ActionView intent with no handling
        /// app throws from StartActivity.
        /// </summary>
        public static void ShowPrivacyPage(Activity activity)
        {
            var uriBraverixTerms = Android.Net.Uri.Parse("http://www.fieldvendor.example/mobileprivacy");
            var intentTerms = new Intent(Intent.ActionView, uriBraverixTerms);
            activity.StartActivity(intentTerms);
        }

        /// <summary>
        /// Opens the same TermsOfUseActivity as the in-app terms page, but passes the Workorder
        /// type so that activity can show the work order disclaimer.
        /// </summary>
        public static void ShowWODisclaimerPage(Activity activity)
        {
            var intent = new Intent(activity, typeof(TermsOfUseActivity));
            intent.PutExtra("ParentActivity", nameof(TermsOfUseType.Workorder));
            activity.StartActivity(intent);
        }

        /// <summary>
        /// Returns the real action bar height when it is already laid out. Before layout, Height is
        /// 0, so the theme's actionBarSize attribute is converted to pixels instead. If neither
        /// gives a value, it returns 0.
        /// </summary>
        public static int GetActionBarHeight(Context context, ActionBar actionBar)
        {
            // Calculate ActionBar height
            var actionBarHeight = actionBar.Height;
            if (actionBarHeight != 0)
                return actionBarHeight;

            var tv = new TypedValue();
            if (context.Theme.ResolveAttribute(Android.Resource.Attribute.ActionBarSize, tv, true))
                actionBarHeight = TypedValue.ComplexToDimensionPixelSize(tv.Data, context.Resources.DisplayMetrics);
            return actionBarHeight;
        }

        /// <summary>
        /// Puts the group indicator between 50dp and 10dp in from the right edge of the display
        /// width, not the list width. At density 2 on a 1080px screen, the bounds are 1080-100=980
        /// and 1080-20=1060.
        /// </summary>
        public static void SetExpandableListViewIndicatorBounds(this Activity activity, ExpandableListView listView)
        {
            DisplayMetrics displayMetrics = new DisplayMetrics();
            activity.WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
            var width = displayMetrics.WidthPixels;
            listView.SetIndicatorBoundsRelative(width - GetPixelFromDips(activity, 50), width - GetPixelFromDips(activity, 10));
        }

        /// <summary>
        /// Converts dp to pixels, rounded to nearest by adding 0.5 before truncation. At density
        /// 1.5, 11dp gives 16.5+0.5=17.
        /// </summary>
        public static int GetPixelFromDips(Activity activity, float pixels)
        {
            var scale = activity.Resources.DisplayMetrics.Density;

            return (int)(pixels * scale + 0.5f);

        }

        /**
         * Method checks if the device has a large or extra-large screen
         */
        public static bool isTablet(Activity context)
        {

            // The size bits are masked out of ScreenLayout before comparing, because the same
            // field also holds other flags such as long/notlong.
            if ((context.Resources.Configuration.ScreenLayout
                & ScreenLayout.SizeMask) ==
                ScreenLayout.SizeLarge ||
                (context.Resources.Configuration.ScreenLayout
                & ScreenLayout.SizeMask) ==
                ScreenLayout.SizeXlarge)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True only for a large or xlarge screen that is currently in landscape; a phone in
        /// landscape returns false.
        /// </summary>
        public static bool isTabletLandscapeMode(Activity context)
        {
            if(isTablet(context)&& context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// Builds a MaterialDialogBox-styled dialog that neither back press nor outside touch can
        /// dismiss, so the user must press a button. The Negative button is added only when
        /// NegativeString is non-null. Create is used instead of Show so the cancel settings are in
        /// place before the dialog appears.
        /// </summary>
        public static void showMaterialDialog(Activity activity, string title, string message, string PositiveString, string NegativeString, Action PositiveAction, Action NegativeAction)
        {
            if (activity == null) return;

            var dialog = new AlertDialog.Builder(activity, Resource.Style.MaterialDialogBox);
            dialog.SetTitle(title);
            dialog.SetMessage(message);

            // Add the buttons
            dialog.SetPositiveButton(PositiveString, (s, arg) =>
            {
                PositiveAction();
            });

            if (NegativeString != null)
            {
                dialog.SetNegativeButton(NegativeString, (s, arg) =>
                {
                    NegativeAction();
                });
            }





            AlertDialog alert = dialog.Create();
            SetFont(alert);
            alert.SetCanceledOnTouchOutside(false);
            alert.SetCancelable(false);
            alert.Show();


        }

        /// <summary>
        /// Resolves a theme attribute to a color through its resource id. It returns 0 (fully
        /// transparent in ARGB) when the activity is null or the attribute does not resolve.
        /// </summary>
        public static int GetColorFromAttribute(int resId, Activity activity)
        {

            if (activity != null)
            {
                TypedValue typedValue = new TypedValue();
                if (activity.Theme.ResolveAttribute(resId, typedValue, true))
                {
                    return ContextCompat.GetColor(activity, typedValue.ResourceId);
                }
            }

            return 0;
        }

        /// <summary>
        /// Reads the attribute from a fixed app style, chosen by AppTheme.IsMitevexTheme, and not
        /// from the activity's current theme. It returns null when the activity is null.
        /// </summary>
        public static Drawable GetDrawableFromAttribute(int resId, Activity activity)
        {
            int mitevexResourceId = Resource.Style.Theme_Main_NoActionBar;

            if (!Braverix.CoreUi.AppTheme.Instance.IsMitevexTheme)
            {
                mitevexResourceId = Resource.Style.AppTheme_NoActionBar;
            }


            Drawable drawable = null;
            if (activity != null)
            {
                TypedArray a = activity.Theme.ObtainStyledAttributes(mitevexResourceId, new int[] { resId });

                drawable = a.GetDrawable(0);
                // The TypedArray is recycled right after reading, because Android pools these
                // arrays; the drawable has already been read out, so it stays valid.
                a.Recycle();

            }
            return drawable;
        }

        /// <summary>
        /// Sizes the list to fit all of its content, so it can sit inside a scrolling parent
        /// without scrolling on its own. Each group row is measured, plus the child rows of
        /// expanded groups, at the list's exact width with unbounded height. Dividers between
        /// children are not added. The adapter must be set, and the width must be known, so call
        /// this after layout.
        /// </summary>
        public static void SetExpandableListViewHeight(this ExpandableListView expandableListView)
        {
            var listAdapter = expandableListView.ExpandableListAdapter;

            int heightOfExpendableList = 0;

            var widthMeasureSpec = View.MeasureSpec.MakeMeasureSpec(expandableListView.Width, MeasureSpecMode.Exactly);

            for (int i = 0; i < listAdapter.GroupCount; i++)
            {
                var groupItem = listAdapter.GetGroupView(i, false, null, expandableListView);
                groupItem.Measure(widthMeasureSpec, View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));

                heightOfExpendableList += groupItem.MeasuredHeight;



                if (expandableListView.IsGroupExpanded(i))
                {
                    for (int j = 0; j < listAdapter.GetChildrenCount(i); j++)
                    {


                        var listItem = listAdapter.GetChildView(i, j, false, null, expandableListView);
                        listItem.Measure(widthMeasureSpec, View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                        heightOfExpendableList += listItem.MeasuredHeight;
                    }
                }

                // One divider is added for each gap between groups. With 3 groups and
                // DividerHeight 2, the adds are 0, 2 and 2, for 4 in all.
                heightOfExpendableList += i > 0 ? expandableListView.DividerHeight : 0;

            }

            ViewGroup.LayoutParams par = expandableListView.LayoutParameters;

            // A total under 10px, as with an empty adapter or zero measured rows, falls back to a
            // fixed 200px height.
            if (heightOfExpendableList < 10)
            {
                heightOfExpendableList = 200;
            }

            par.Height = heightOfExpendableList;
            expandableListView.LayoutParameters = par;
            expandableListView.RequestLayout();
        }


        /// <summary>
        /// Works like the parameterless overload, but predicts the layout after a toggle. The group
        /// at groupPosition is counted with its expanded state flipped. A call with no argument
        /// resolves to the parameterless overload, so -1 is reached only when passed explicitly; it
        /// counts the children of every group as if all were expanded.
        /// </summary>
        public static void SetExpandableListViewHeight(this ExpandableListView expandableListView, int groupPosition = -1)
        {
            var listAdapter = expandableListView.ExpandableListAdapter;

            int heightOfExpendableList = 0;

            var widthMeasureSpec = View.MeasureSpec.MakeMeasureSpec(expandableListView.Width, MeasureSpecMode.Exactly);

            for (int i = 0; i < listAdapter.GroupCount; i++)
            {
                var groupItem = listAdapter.GetGroupView(i, false, null, expandableListView);
                groupItem.Measure(widthMeasureSpec, View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));

                heightOfExpendableList += groupItem.MeasuredHeight;



                //check to see if the group is the last expanded group

                if ((expandableListView.IsGroupExpanded(i) && i != groupPosition) || (!expandableListView.IsGroupExpanded(i) && i == groupPosition) || groupPosition == -1)
                {
                    for (int j = 0; j < listAdapter.GetChildrenCount(i); j++)
                    {


                        var listItem = listAdapter.GetChildView(i, j, false, null, expandableListView);
                        listItem.Measure(widthMeasureSpec, View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                        heightOfExpendableList += listItem.MeasuredHeight;
                    }
                }

                heightOfExpendableList += i > 0 ? expandableListView.DividerHeight : 0;

            }

            ViewGroup.LayoutParams par = expandableListView.LayoutParameters;

            if (heightOfExpendableList < 10)
            {
                heightOfExpendableList = 200;
            }

            par.Height = heightOfExpendableList;
            expandableListView.LayoutParameters = par;
            expandableListView.RequestLayout();
        }

        /// <summary>
        /// Sets the ListView height to the sum of its rows plus dividers, so it needs no scrolling
        /// of its own. A null adapter leaves it unchanged.
        /// </summary>
        public static void SetListViewHeightBasedOnChildren(ListView listView)
        {
            var adapter = listView.Adapter;

            if (adapter == null)
            {
                return;
            }

            var count = adapter.Count;

            int heightOfListView = 0;
            for (int i = 0; i < count; i++)
            {
                var listItem = adapter.GetView(i, null, listView);

                float yourDesiredWidthInDp = 300f;
                float yourDesiredWidthInPixel = yourDesiredWidthInDp * listView.Resources.DisplayMetrics.Density;
                // Each row is measured at no more than 300dp wide, whatever the list's real width.
                // Text that wraps differently at the real width can therefore make the total too
                // short or too tall.
                listItem.Measure(View.MeasureSpec.MakeMeasureSpec((int)yourDesiredWidthInPixel, MeasureSpecMode.AtMost), View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));

                var height = listItem.MeasuredHeight;
                heightOfListView += height;
            }

            // Dividers sit only between rows. For 3 rows of 40px with a 2px divider, the height is
            // 120+2*2=124. The Math.Max guard keeps an empty list at height 0 and stops the
            // divider count from going to -1.
            var dividerHeight = listView.DividerHeight * Math.Max(count - 1, 0);

            var par = listView.LayoutParameters;
            par.Height = heightOfListView + dividerHeight;
            listView.LayoutParameters = par;
            listView.RequestLayout();

        }

        /// <summary>
        /// Copies a map Polygon's outer ring and holes into PolygonPoint lists, latitude first. It
        /// wraps them as a single-polygon ComplexGeoRegion. InnerPolygonList is assigned only when
        /// holes exist, so a polygon with no holes keeps whatever default PolygonProperties gives.
        /// </summary>
        public static ComplexGeoRegion CovertPolygonToComplexGeoRegion(Polygon poly)
        {
            var polyProp = new PolygonProperties();

            List<LatLng> pPoints = new List<LatLng>(poly.Points);

            polyProp.OuterPolygonPoints = new List<PolygonPoint>();

            foreach (var item in pPoints)
            {
                var polyPoint = new PolygonPoint(item.Latitude, item.Longitude);
                polyProp.OuterPolygonPoints.Add(polyPoint);
            }

            if (poly.Holes.Count > 0)
            {
                polyProp.InnerPolygonList = new List<List<PolygonPoint>>(poly.Holes.Count);
                for (var i = 0; i < poly.Holes.Count; i++)
                {
                    var polyPointList = new List<PolygonPoint>(poly.Holes[i].Count);
                    foreach (var item in new List<LatLng>(poly.Holes[i]))
                    {
                        var polyPoint = new PolygonPoint(item.Latitude, item.Longitude);
                        polyPointList.Add(polyPoint);
                    }
                    polyProp.InnerPolygonList.Add(polyPointList);
                }
            }

            return new ComplexGeoRegion(new List<PolygonProperties>(1) { polyProp });
        }

        /// <summary>
        /// Sets both the UI and formatting cultures of the calling thread to the device's Java
        /// default locale, built as language-country. For example, fr and CA give fr-CA. Other
        /// threads keep their own culture.
        /// </summary>
        public static void UpdateLocaleBasedOnLanguage()
        {
            Locale locale = Locale.Default;
            try
            {
                var culture = new CultureInfo(locale.Language + "-" + locale.Country);
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(culture.ToString());
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(culture.ToString());
            }
            catch (CultureNotFoundException)
            {
                // When .NET does not recognize the combined name, both cultures fall back to
                // en-US.
                var culture = new CultureInfo("en-US");
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(culture.ToString());
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(culture.ToString());
            }
        }

        /// <summary>
        /// GetApplicationInfo throws NameNotFoundException when the package is absent, so the
        /// exception itself is the "not installed" answer.
        /// </summary>
        public static bool isGoogleMapsInstalled()
        {
            try
            {
                Application.Context.PackageManager.GetApplicationInfo("com.google.android.apps.maps", 0);
                return true;
            }
            catch (global::Android.Content.PM.PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

        /// <summary>
        /// Asks once whether a change should apply to all active work orders in the current group.
        /// The labels are placed unusually: Yes is on the negative button, No on the neutral one
        /// and Cancel on the positive one. SaveAction runs on Yes and No, and ApplyToAll only on
        /// Yes. Cancel saves nothing and sets the warning flag again so the prompt can return.
        /// </summary>
        public static void AlertForWorkOrders(Activity context, Action SelectYes, Action ApplyToAll, Action SelectNo, Action SaveAction, Action onCompletion = null)
        {
            var lstWorkOrder = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == (int)RecordStatus.Active).ToList();
            List<SessionViewModel> inActiveWorkOrder = new List<SessionViewModel>();
            if (lstWorkOrder != null && lstWorkOrder.Count > 0 && ViewModelBag.WorkOrderApplyToAllWarningMessage)
            {
                // The flag is cleared before the dialog shows, so later calls in the session skip
                // the prompt unless Cancel sets it again.
                ViewModelBag.WorkOrderApplyToAllWarningMessage = false;
                foreach (var item in lstWorkOrder)
                {
                    // Each active work order's field id is added to the shared
                    // ViewModelBag.workOrderFieldIds list once; duplicates are skipped.
                    if (!ViewModelBag.workOrderFieldIds.Contains(item.FldId))
                    {
                        ViewModelBag.workOrderFieldIds.Add(item.FldId);
                        inActiveWorkOrder.Add(item);
                    }
                }
                var dialog = new AlertDialog.Builder(context);
                dialog.SetMessage(context.GetString(Resource.String.work_order_save_alert));


                dialog.SetNegativeButton(context.GetString(Resource.String.Yes), (s, arg) =>
                {
                    SelectYes.Invoke();
                    SaveAction.Invoke();
                    ApplyToAll();
                    onCompletion?.Invoke();
                });

                dialog.SetNeutralButton(context.GetString(Resource.String.No), (s, arg) =>
                {
                    SelectNo.Invoke();
                    SaveAction.Invoke();
                    onCompletion?.Invoke();
                 });

                dialog.SetPositiveButton(context.GetString(Resource.String.Cancel), (s, arg) => { ViewModelBag.WorkOrderApplyToAllWarningMessage = true; });
                var alert = dialog.Show();

                SetFont(alert);
            }
            else if (ViewModelBag.workOrderFieldIds != null)
            {
                // Once the prompt has been shown, later calls take this branch whenever the id
                // list exists. They run the Yes path (select, save, apply to all) without asking,
                // whatever was answered before.
                SelectYes.Invoke();
                SaveAction.Invoke();
                ApplyToAll.Invoke();
                onCompletion?.Invoke();
            }
            else
            {
                // Only saves, with no apply-to-all step; reached when the prompt is not due and
                // workOrderFieldIds is null.
                SaveAction.Invoke();
                onCompletion?.Invoke();
            }
        }

        /// <summary>
        /// Wipes the stored work order preferences only on a hard reset, or when the stored
        /// farmMasterId differs from the current farm. The session data is reset every time.
        /// </summary>
        public static void ClearWorkOrderFilters(bool hardReset = false)
        {
            WorkOrderPreferences pref = WorkOrderPreferences.GetInstance();

            if (hardReset || ViewModelBag.FarmMasterId != pref.GetIntPreferences("farmMasterId"))
            {
                pref.ResetPreferences();
            }
            ViewModelBag.ResetWorkOrderSessionData();
        }

        /// <summary>
        /// Marks a task that belongs to a work order group but has no type yet as active with type
        /// "W". After the first call TskType is set, so further calls change nothing.
        /// </summary>
        public static void SetWorkOrderStatus()
        {
            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue && ViewModelBag.CurrentSessionTask.TskType == null)
            {
                ViewModelBag.CurrentSessionTask.StsId = (int)RecordStatus.Active;
                ViewModelBag.CurrentSessionTask.TskType = "W";
            }
        }
    }
}
