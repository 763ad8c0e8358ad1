/*
 * Lets the user pick a storage location on a satellite map and returns it to
 * PotatoStorageEditActivity. Starting coordinates come from Intent extras. Each camera move copies
 * the map centre into the latitude and longitude boxes. OK returns the parsed box values with
 * Result.Ok, and back returns Canceled. OnCreate runs Init, Bind and setLayoutParams in that
 * order. OnResume creates the map fragment once; its draw-completed event requests the GoogleMap,
 * and OnMapReady stores it and runs SetupMapFragment. Tracking mode follows device fixes until the
 * map surface is touched. Distance and bearing from the chosen point to the last known location
 * drive txtDistance and the heading arrow.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Mitevex.Droid.Controls;
using Braverix.CoreUi;
using AndroidX.Core.Content;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using System;
using Android.Locations;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Util;

namespace Mitevex.Droid.Activities.Bin
{

    /// <summary>
    /// Orientation and screen-size changes do not recreate the activity; OnConfigurationChanged
    /// re-runs setLayoutParams instead.
    /// </summary>
    [Activity(Label = "@string/mapTitle", ParentActivity = typeof(PotatoStorageEditActivity),
        WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,
        HardwareAccelerated=true)]
    public class PotatoStorageMapActivity : MitevexMapActivity, IOnMapReadyCallback
    {
        #region Private Members

        private TextView txtDistance;
        private EditText etLatitude, etLongitude;
        private ImageButton ibTrackMode;
        /// <summary>
        /// Starting coordinates from the Intent, 0 when an extra is missing; NewLocationReceived
        /// checks them again later.
        /// </summary>
        double latitude, longitude;
        private ImageView ivPointer,ivHeading;
        private LinearLayout llAddPoint;
        private View llAddPointTopView;
        private View ivPointerLayout;
        private RelativeLayout.LayoutParams _layerInfolayoutParams;
        /// <summary>
        /// Lets Refresh create the fragment only once; OnMapReady also sets it.
        /// </summary>
        private bool Initialized;
        /// <summary>
        /// Stays null when there is no starting point; after that it follows the camera target.
        /// </summary>
        private Android.Gms.Maps.Model.LatLng coords;
        private AccountSettingsViewModel accountSettings;

        #endregion Private Members

        #region Private Methods

        private void Init()
        {
            latitude = Intent.GetDoubleExtra("Latitude", 0);
            longitude = Intent.GetDoubleExtra("Longitude", 0);
            // The base field view must be set here before Bind runs its FindViewById calls.
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.potato_storage_map_layout);
            accountSettings = ViewModelBag.GetSessionAccountSettings();
            // Zoom is reset to 15 each time the activity is created and is shared through
            // ViewModelBag.
            ViewModelBag.CurrentZoom = 15;
        }

        public void Bind()
        {
            
            llAddPoint = view.FindViewById<LinearLayout>(Resource.Id.llinearLayoutAddPoint);
            // Alpha 250 of 255 leaves the point panel almost opaque.
            llAddPoint.Background.Alpha = 250;
            ivPointer = view.FindViewById<ImageView>(Resource.Id.ivPointer);
            llAddPointTopView = view.FindViewById(Resource.Id.llAddPointTopView);
            ivPointerLayout = view.FindViewById(Resource.Id.ivPointerLayout);
            ibTrackMode = ActivityHelper.HookUpImageButton(view, Map_MyLocationPressed, Resource.Id.ibTrackMode);
            ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, ((char)TabsFontIconSymbols.MyLocation).ToString()));
            etLongitude = ActivityHelper.FindEditText(view, Resource.Id.etLongitude);
            etLatitude = ActivityHelper.FindEditText(view, Resource.Id.etLatitude);
            txtDistance = view.FindViewById<TextView>(Resource.Id.txtDistance);
            ivHeading = view.FindViewById<ImageView>(Resource.Id.ivHeading);
            Color redColor = new Color(ContextCompat.GetColor(this, Resource.Color.red));
            // The heading arrow is tinted red only outside the Mitevex theme.
            if (!AppTheme.Instance.IsMitevexTheme)
            {
                ivHeading.SetColorFilter(redColor, PorterDuff.Mode.SrcAtop);
            }
            etLatitude.Text = latitude.ToString();
            etLongitude.Text = longitude.ToString();
            // Both values must be nonzero: (0, 45) leaves coords null, so SetupMapFragment turns
            // tracking on.
            if (latitude != 0 && longitude != 0)
            {
                coords = new Android.Gms.Maps.Model.LatLng(latitude, longitude);
            }
        }
        private void setLayoutParams()
        {
            var rotation = WindowManager.DefaultDisplay.Rotation;
            int width, height;
            DisplayMetrics metrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(metrics);

            // The same params object is reused on every call, so each branch removes the rule the
            // other branch adds.
            if (_layerInfolayoutParams == null)
            {
                _layerInfolayoutParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.WrapContent);
            }
            var ivLp = ivPointerLayout.LayoutParameters as RelativeLayout.LayoutParams;

            // Portrait places the panel as a full-width strip at the bottom and hides the top
            // view.
            if (this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                width = metrics.WidthPixels;
                height = metrics.HeightPixels;
                _layerInfolayoutParams.AddRule(LayoutRules.AlignParentBottom);
                _layerInfolayoutParams.RemoveRule(LayoutRules.AlignParentLeft);
                _layerInfolayoutParams.Width = ViewGroup.LayoutParams.MatchParent;
                _layerInfolayoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                llAddPointTopView.Visibility = ViewStates.Gone;
                ivLp.LeftMargin = 0;
                ivLp.AddRule(LayoutRules.CenterInParent);
                ivLp.RemoveRule(LayoutRules.CenterVertical);
            }
            else
            {
                // Landscape swaps the values so width holds the short side. For example, 1920x1080
                // at density 2 gives a 90 px toolbar, a panel 640 px wide and 990 px high, a top
                // margin of 90 and a left margin of 10.
                width = metrics.HeightPixels;
                height = metrics.WidthPixels;
                _layerInfolayoutParams.RemoveRule(LayoutRules.AlignParentBottom);
                _layerInfolayoutParams.AddRule(LayoutRules.AlignParentLeft);
                _layerInfolayoutParams.Width = height / 3;
                int toolbarHeight = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 45, this.Resources.DisplayMetrics);
                _layerInfolayoutParams.Height = width - toolbarHeight;
                _layerInfolayoutParams.TopMargin = toolbarHeight;
                int leftSpace = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 5, this.Resources.DisplayMetrics);
                _layerInfolayoutParams.LeftMargin = leftSpace;
                llAddPointTopView.Visibility = ViewStates.Visible;
                ivLp.AddRule(LayoutRules.CenterInParent);
                ivLp.RemoveRule(LayoutRules.CenterVertical);


            }
            ivPointerLayout.LayoutParameters = ivLp;
            llAddPoint.LayoutParameters = _layerInfolayoutParams;
        }

        private void Refresh()
        {
            // Refresh runs on every resume, but fragment setup happens only the first time.
            if (!Initialized)
            {
                InitMapFragment();
                SetupMapFragment();
                Initialized = true;
            }
        }

        #endregion Private Methods

        #region Public Methods

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Maps is initialised before Init or any map call.
            MapsInitializer.Initialize(this);
            Init();
            Bind();
            setLayoutParams();
        }

        protected override void OnResume()
        {
            base.OnResume();
            Refresh();

        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            setLayoutParams();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menu.Clear();
            MenuInflater.Inflate(Resource.Menu.OKAndCancel, menu);
            // Kept in the base field for later menu access.
            this.menu = menu;
            // Icons are set by position, so they depend on the item order in the OKAndCancel menu
            // resource.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Cancel));
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.home:
                    OnBackPressed();
                    return true;
                case (Resource.Id.menu_ok):
                    Intent intent = new Intent(this, typeof(PotatoStorageEditActivity));
                    intent.PutExtra("Latitude", MitevexConvert.ToDouble(etLatitude.Text));
                    intent.PutExtra("Longitude", MitevexConvert.ToDouble(etLongitude.Text));
                    SetResult(Result.Ok, intent);
                    Finish();
                    return true;

            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            Intent intent = new Intent();
            // Canceled is set before the base handler finishes the activity.
            SetResult(Result.Canceled, intent);
            base.OnBackPressed();
        }

        public void OnMapReady(GoogleMap map)
        {
            // Only the first map is taken; later OnMapReady calls do nothing.
            if (this.map == null)
            {
                Initialized = true;
                this.map = map;
                SetupMapFragment();
                
                RequestLocationPermission(false, true);

            }
        }

        private void InitMapFragment()
        {
            // An existing fragment tagged "map" is reused instead of adding a second one.
            this.mapFragment = SupportFragmentManager.FindFragmentByTag("map") as TouchableMap;
            if (this.mapFragment == null)
            {
                var transaction = SupportFragmentManager.BeginTransaction();
                this.mapFragment = new TouchableMap();
                transaction.Add(Resource.Id.map, this.mapFragment, "map");
                transaction.Commit();
            }
            // The handler is attached whether the fragment was found or created.
            this.mapFragment.MapDrawCompleted += mapFragment_MapDrawCompleted;
        }

        void mapFragment_MapDrawCompleted(object sender, MapDrawCompletedEventArgs e)
        {
            // Forwards the saved state and requests the map; OnMapReady is the callback.
            this.mapFragment.OnCreate(e.savedInstanceState);
            this.mapFragment.GetMapAsync(this);
        }

        private void SetupMapFragment()
        {
            // Does nothing until both exist, which is why OnMapReady calls it again once the map
            // arrives.
            if (this.mapFragment != null && this.map != null)
            {
                this.map.MapType = GoogleMap.MapTypeSatellite;

                this.map.UiSettings.MyLocationButtonEnabled = false;
                this.map.UiSettings.ZoomGesturesEnabled = true;
                this.map.CameraChange += Map_CameraChange;
                mapFragment.Surface.Touched += Surface_Touched;
                
                RequestLocationPermission(false, true);
           
                // With a starting point the camera animates there over 100 ms at the shared zoom.
                // Without one, tracking mode lets the first fix centre the camera.
                if (coords != null)
                {
                    this.map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(coords, ViewModelBag.CurrentZoom), 100, null);
                }
                else
                {
                    trackModeEnabled = true;
                }


            }
        }

        void Map_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            CameraPosition cameraPosition = e.Position;

            var tappedPoint = this.map?.Projection.ToScreenLocation(cameraPosition.Target);
            if (cameraPosition != null && cameraPosition.Target != null)
            {
                // The camera target becomes the chosen point, so panning the map moves the
                // selection.
                coords = cameraPosition.Target;
                etLatitude.Text = cameraPosition.Target.Latitude.ToString();
                etLongitude.Text = cameraPosition.Target.Longitude.ToString();
                UpdateDistancesAndHeading();
            }
            // The zoom is remembered so later animations keep the user's level.
            ViewModelBag.CurrentZoom = cameraPosition.Zoom;
        }

        private void Surface_Touched(object sender, MotionEvent e)
        {
            // Any touch ends tracking so incoming fixes stop overriding the user's panning.
            trackModeEnabled = false;
        }

        private void UpdateDistancesAndHeading()
        {
            Location lastKnownLocation = GetLastKnownLocation();
            if (coords != null && lastKnownLocation != null)
            {
                // DistanceBetween writes the distance in metres to [0], the initial bearing to [1]
                // and the final bearing to [2].
                float[] distance = new float[3];
                //Get the distance and bearing from the location
                Location.DistanceBetween(coords.Latitude, coords.Longitude
                    , lastKnownLocation.Latitude, lastKnownLocation.Longitude, distance);
                txtDistance.Text = ActivityHelper.GetConvertedAccuracyValue(distance[0], false);
                //Update the heading
                ivHeading.Rotation = float.Parse(distance[1].ToString());
            }
        }
        
        private void Map_MyLocationPressed(object sender, EventArgs e)
        {
            // Reuses the base class's my-location handler with null arguments.
            Map_MyLocationButtonClick(null, null);
        }

        public override void HandleLocationChanged(object sender, LocationChangedEventArgs e)
        {
            var lastLocation = e.Location;
            // The fix is passed to RunOnUiThread so the map and views are updated on the UI
            // thread.
            RunOnUiThread(() => NewLocationReceived(lastLocation));
        }

        public void NewLocationReceived(Location location)
        {
            try
            {
                if (location == null)
                {
                    return;
                }
                if (mapFragment != null && map != null && trackModeEnabled)
                {
                    // While tracking, zoom has a floor of 13.3: 10 becomes 13.3 and 15 stays 15.
                    if (ViewModelBag.CurrentZoom < 13.3f)
                    {
                        ViewModelBag.CurrentZoom = 13.3f;
                    }
                    // The camera uses the newly received fix.
                    var position = new LatLng(location.Latitude, location.Longitude);

                    map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(position, ViewModelBag.CurrentZoom), 100, null);
                    // Only when started with nonzero coordinates do the boxes take ViewModelBag's
                    // stored location, and tracking stops after this one camera move.
                    if(latitude != 0 && longitude !=0)
                    {
                        etLatitude.Text = ViewModelBag.Latitude.ToString();
                        etLongitude.Text = ViewModelBag.Longitude.ToString();
                        trackModeEnabled = false;
                    }
                }

                // Stored after the camera move; the distance
                // display then uses the last known location.
                ViewModelBag.Latitude = location.Latitude;
                ViewModelBag.Longitude = location.Longitude;

                UpdateDistancesAndHeading();

            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed inside the UI-thread callback.
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        #endregion Public Methods

    }

}
