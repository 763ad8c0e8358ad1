/*
 * Shows scout-report comments as coloured markers on the field map and opens the comment details
 * screen to add or edit one. The host activity, cast to FieldScoutReportMapActivity, supplies the
 * display objects and comment type, and Markers maps each display object's Id to its marker so
 * that a marker click can be traced back to its object. Both the add button and marker clicks
 * start the details screen with request code 1, and an Ok result asks the host activity to refresh
 * its list. In landscape the info panel and button rows are moved and resized after the base
 * layout pass.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Droid.Util;


namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/weedComments", ParentActivity = typeof(FieldInsectListFragment), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class FieldScoutReportMapFragment : FieldMapFragment
    {
        public override void Bind()
        {
            base.Bind();
            // With the value OnCreateView sets, the maximize, add-point and minimize buttons are
            // all hidden.
            ibMaximize.Visibility = ibAddPoint.Visibility = ibMinimize.Visibility = isLayoutVisible;
            isAddButtonVisible = ViewStates.Visible;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Set before the base call, so anything the base reads while building the view already
            // sees Gone.
            isLayoutVisible = ViewStates.Gone;

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnActivityResult(int requestCode,int resultCode,Intent data)
        {
            base.OnActivityResult(requestCode,resultCode,data);
            // Request code 1 is shared by Map_AddPressed and Map_MarkerClick, so a saved comment
            // from either path refreshes the host list.
            if (requestCode == 1 && resultCode == (int)Result.Ok) 
            {
                ((FieldScoutReportMapActivity)this.Activity).RefreshList();
            }
        }

        protected override void setLayoutParams()
        {
            base.setLayoutParams();

            // Only landscape changes anything here; in portrait the base layout is kept as is.
            if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                var displayMetrics = new DisplayMetrics();
                Activity.WindowManager.DefaultDisplay.GetMetrics(displayMetrics);

                // Created once and reused; width and height set below replace the
                // MatchParent/WrapContent values given here.
                if (_layerInfolayoutParams == null)
                {
                    _layerInfolayoutParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.WrapContent);
                }

                RelativeLayout.LayoutParams ivPointerLayout_LP = ivPointerLayout.LayoutParameters as RelativeLayout.LayoutParams;
                LinearLayout.LayoutParams ibPathPolygon_LP = (LinearLayout.LayoutParams)ibPathPolygon.LayoutParameters;
                RelativeLayout.LayoutParams llButtons_LP = (RelativeLayout.LayoutParams)llButtons.LayoutParameters;
                RelativeLayout.LayoutParams llAddButtons_LP = (RelativeLayout.LayoutParams)llAddButtons.LayoutParameters;

                // The assignment is crossed: deviceWidth gets the display height and deviceHeight
                // the display width. On a 2400x1080 landscape display, deviceHeight is 2400 and
                // deviceWidth is 1080.
                deviceWidth = displayMetrics.HeightPixels;
                deviceHeight = displayMetrics.WidthPixels;

                _layerInfolayoutParams.RemoveRule(LayoutRules.AlignParentBottom);
                _layerInfolayoutParams.AddRule(LayoutRules.AlignParentLeft);
                // Tracing 2400x1080 at density 2.75: the panel is 800px wide, 45dp becomes 123px,
                // so it is 957px tall with a 123px top margin, and 5dp gives a 13px left margin.
                _layerInfolayoutParams.Width = deviceHeight / 3;

                var px = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 45, Resources.DisplayMetrics);
                _layerInfolayoutParams.Height = deviceWidth - px;
                _layerInfolayoutParams.TopMargin = px;

                px = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 5, Resources.DisplayMetrics);
                _layerInfolayoutParams.LeftMargin = px;

                llAddPointTopView.Visibility = ViewStates.Visible;
                llAddPointTopViewRight.Visibility = ViewStates.Visible;

                ivPointerLayout_LP.AddRule(LayoutRules.CenterInParent);
                ivPointerLayout_LP.RemoveRule(LayoutRules.CenterVertical);
                llAddButtons.Visibility = ViewStates.Visible;
                // ScaledDensity includes the user's font scale, so these 20-unit margins grow with
                // larger system text.
                ibPathPolygon_LP.LeftMargin = (int)(displayMetrics.ScaledDensity * 20);
                ibPathPolygon_LP.TopMargin = 0;
                llAddButtons.Orientation = Android.Widget.Orientation.Horizontal;
                llAddButtons_LP.RemoveRule(LayoutRules.AlignParentBottom);
                llButtons_LP.RemoveRule(LayoutRules.AlignParentRight);
                // Moves the button column from the right edge to sit just left of the menu.
                llButtons_LP.AddRule(LayoutRules.LeftOf,Resource.Id.llMenu);
                llButtons_LP.TopMargin = (int)(displayMetrics.ScaledDensity * 20);

                ivPointerLayout.LayoutParameters = ivPointerLayout_LP;
                llAddPoint.LayoutParameters = _layerInfolayoutParams;
            }
        }

        public override void OnMapReady(GoogleMap map)
        {
            // Only the first map delivered is kept; the Initialized flag makes the expand-to-full
            // state run once even if this is called again.
            if (this.map == null)
            {
                this.map = map;
                if (!Initialized)
                {
                    Initialized = true;
                    UpdateMapUI(MapState.Expanded, false);
                }
            }
        }

        protected override void Map_AddPressed(object sender, EventArgs e)
        {
            // Users without full access get no response from the add button.
            if (accessType == AccessType.Full)
            {
                var intent = new Intent(Activity, typeof(FieldScoutReportDetailsActivity));
                // A new comment starts with id 0, marked as coming from the map, using the host
                // activity's current comment type.
                intent.PutExtra(FieldScoutReportDetailsActivity.CommentId, 0);
                intent.PutExtra(FieldScoutReportDetailsActivity.CommentSource, "FromMap");
                intent.PutExtra(FieldScoutReportDetailsActivity.Type, (int)((FieldScoutReportMapActivity)Activity).commentType);
                StartActivityForResult(intent, 1);
            }
        }

        public override void PopulateBenchmarks()
        {
            FieldScoutReportMapActivity scoutReports = (FieldScoutReportMapActivity)Activity;
            if (scoutReports.DisplayObjects != null)
            {
                // Every existing marker is removed from the map and the dictionary cleared before
                // rebuilding, so repeated calls do not stack markers.
                foreach (Marker marker in Markers.Values)
                {
                    marker.Remove();
                }

                Markers.Clear();

                foreach (var DisplayObject in scoutReports.DisplayObjects)
                {
                    if (DisplayObject.position != null)
                    {
                        Marker m = ActivityHelper.AddMarkerWithColor(DisplayObject.Color, map, DisplayObject.position);
                        // If two display objects share an Id, only the first one's marker is kept
                        // in Markers.
                        if (!Markers.ContainsKey(DisplayObject.Id))
                        {
                            Markers.Add(DisplayObject.Id, m);
                        }
                    }
                }
            }
        }

        public override void RenderBenchmarks()
        {
            PopulateBenchmarks();
        }

        public override void Map_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            base.Map_MarkerClick(sender, e);
            // The null checks short-circuit before Enum.Parse, so a marker with no tag goes
            // straight to the lookup; only markers tagged as Point are skipped.
            if (selectedMarker.Snippet == null || selectedMarker.Title == null || selectedMarker.Tag == null || (MarkerType)Enum.Parse(typeof(MarkerType), selectedMarker.Tag.ToString()) != MarkerType.Point)
            {
                // Reverse lookup by marker Id; if nothing matches, FirstOrDefault yields the
                // default key, and the following lookup then usually finds no object.
                var ObjectID = Markers.FirstOrDefault(x => x.Value.Id == selectedMarker.Id).Key;
                FieldScoutReportMapActivity.DisplayObject selObj = ((FieldScoutReportMapActivity)Activity).DisplayObjects.FirstOrDefault(x => x.Id == ObjectID);

                if (selObj != null)
                {
                    var intent = new Intent(Activity, typeof(FieldScoutReportDetailsActivity));
                    intent.PutExtra(FieldScoutReportDetailsActivity.CommentId, selObj.Id);
                    intent.PutExtra(FieldScoutReportDetailsActivity.Type, (int)selObj.commentType);
                    StartActivityForResult(intent, 1);
                }
            }
        }

        protected override void VerifyAccessType()
        {
            AuthorizationManager authorizationManager = new AuthorizationManager();
            // Always checks the FieldScouting resource; a null CmpId is passed as 0.
            accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.FieldScouting, Core.ViewModel.ViewModelBag.AccountAccessName, Core.ViewModel.ViewModelBag.CropYear, Core.ViewModel.ViewModelBag.FarmMasterId, Core.ViewModel.ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), Core.ViewModel.ViewModelBag.FieldDetailId);
        }


    }
}
