/*
 * Draws a Forms map element on an Android Google map and keeps its field, asset and weather layers
 * in step with the camera and the element's properties. OnElementChanged loads every field
 * boundary for the crop year and requests the native map; OnMapReady then registers listeners on
 * the map, on a shared marker manager and on two cluster managers. Each camera change filters the
 * cached boundaries to a widened view on a thread-pool task, where a timestamp and cancellation
 * tokens let newer requests stop older ones, and map changes are posted to the UI thread. Fields
 * appear as clustered markers when zoomed out or crowded, and otherwise as polygon groups built
 * from KML or GeoJSON. Taps on polygons, labels or markers select fields or toggle them for a work
 * order, and property changes add weather tiles with a legend, asset history tiles and extra
 * buttons beside the map's own controls.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Graphics;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;
using Braverix.CoreUi;
using Android.Util;
using Square.Picasso;
using Mitevex.Core;
using Android.Content.Res;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Java.Net;
using Platform = Xamarin.Forms.Platform.Android.Platform;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using System.Linq;
using Orientation = Android.Content.Res.Orientation;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.View;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.UI;
using Mitevex.Droid.Util;
using Xamarin.Forms.Internals;
using System.Threading;
using System.Threading.Tasks;
using Color = Android.Graphics.Color;
using Android.Views;
using static Mitevex.Core.CommonExtensions;
using View = Android.Views.View;
using ViewStates = Android.Views.ViewStates;
using ICluster = Android.Gms.Maps.Utils.Clustering.ICluster;
using RelativeLayout = Android.Widget.RelativeLayout;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Braverix.CoreUi.MitevexMapView), typeof(Mitevex.Droid.MitevexMapViewRenderer))]
namespace Mitevex.Droid
{
    /// <summary>
    /// The renderer registers itself as the listener for the my-location button, the label marker
    /// collection and both cluster managers, so those callbacks all arrive on this one instance and
    /// share its fields.
    /// </summary>
    public class MitevexMapViewRenderer : MapRenderer, IOnMapReadyCallback, ClusterManager.IOnClusterClickListener,
        ClusterManager.IOnClusterItemClickListener, Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener, GoogleMap.IOnMarkerClickListener,
        GoogleMap.IOnPolygonClickListener, GoogleMap.IOnMyLocationButtonClickListener
    {
        /// <summary>
        /// The element cast to MitevexMapView, set on attach. Its handler interfaces (map ready,
        /// tapped, field selected, asset selected, weather and boundary updates) are how results go
        /// back to shared code.
        /// </summary>
        MitevexMapView _element;
        /// <summary>
        /// The native map control. The button and legend code looks up view 1 inside it and uses
        /// that view's parent as the container for added views.
        /// </summary>
        MapView mapView;
        /// <summary>
        /// Created once in OnMapReady and kept for the renderer's life. It is filled from
        /// assetAnnotations, and its markers go through _markerManager.
        /// </summary>
        ClusterManager AssetClusterManager;
        /// <summary>
        /// Holds markers for fields drawn without polygons. It also serves as the lock for its own
        /// item list, because the background camera task and UI-thread redraws both clear and
        /// refill it.
        /// </summary>
        ClusterManager FieldMarkerClusterManager;
        /// <summary>
        /// Kept so HandleFieldMarkerClick can find the marker already drawn for a cluster item and
        /// change its icon in place.
        /// </summary>
        FieldMarkerClusterItemRenderer FieldMarkerRenderer; 
        /// <summary>
        /// Set in OnMapReady and set to null on detach or when the stop-thread property changes.
        /// Most methods return early when it is null, so clearing it halts further drawing.
        /// </summary>
        GoogleMap _map;
        Activity activity;
        /// <summary>
        /// Unix milliseconds of the latest camera change. A new Long object replaces it on each
        /// change, and runs compare it by value with the stamp they were given.
        /// </summary>
        Java.Lang.Long CameraChangeTimeStamp = new Java.Lang.Long(0);
        /// <summary>
        /// The last seen zoom level, written in OnMapReady and on each camera change. It picks
        /// marker or outline mode, sets how far the query area is widened, and feeds
        /// GetCurrentZoom.
        /// </summary>
        float CurrentZoom;
        LocationManager locationManager;
        /// <summary>
        /// A copy of the element's assets. Null means there are none, and the asset clustering step
        /// in UpdateMapViewInBounds is then skipped.
        /// </summary>
        HashSet<AssetData> assetAnnotations;
        /// <summary>
        /// When both this marker and infoWindow are set and the marker's window is shown,
        /// DispatchTouchEvent offers touches to infoWindow before the map sees them.
        /// </summary>
        public Marker selectedAssetMarker;
        public View infoWindow;
        /// <summary>
        /// Copied from the current farm on attach and left false when there is none. HasFieldAccess
        /// uses it to lock fields that already carry an approval.
        /// </summary>
        bool HasFieldApprovalAccess;

        /// <summary>
        /// One manager is shared by both cluster managers and the label collection. The map's
        /// marker and info-window listeners point at it, and it hands each event to the collection
        /// that owns the marker.
        /// </summary>
        MarkerManager _markerManager;
        /// <summary>
        /// Receives the label markers that polygon groups add. Taps on them go to OnMarkerClick.
        /// </summary>
        MarkerManager.Collection _markerCollection;

        /// <summary>
        /// Pixel sizes for landscape layout: the height of the legend strip, and the width of the
        /// layer display on the next line.
        /// </summary>
        int LayerDisplayHeight = 90;
        int LayerDisplayWidth = 600;
        /// <summary>
        /// Read right after BoundariesInCurrentZoomLevel is set for a run. For example, zoom 12
        /// with 300 fields in the widened area gives markers, and zoom 12 with 80 fields gives
        /// outlines.
        /// </summary>
        bool ShouldShowBoundaryMarkers
        {
            get
            {
                Log(" the Current Zoom " + CurrentZoom + ", boundaries = " + BoundariesInCurrentZoomLevel);
                // Fields are shown as clustered markers when zoomed out below 10, or when more
                // than 250 field centres fall in the queried area; otherwise outlines are drawn.
                return CurrentZoom < 10 || BoundariesInCurrentZoomLevel > 250;
            }
        }
        /// <summary>
        /// In the shown code isCallBackSent and isMapReady are only ever set to true, so once set
        /// they stay set for the renderer's lifetime.
        /// </summary>
        bool isCallBackSent;
        bool isMapReady;
        /// <summary>
        /// The visible region last handled by a camera change. It is null before the first change
        /// and after weather data arrives, and redraws that need an area skip their boundary step
        /// while it is null.
        /// </summary>
        LatLngBounds currentBounds;
        /// <summary>
        /// Every field boundary across the globe for the crop year. It is loaded on attach and
        /// again in RedrawAllBoundariesInViewBounds, and camera runs filter it in memory instead of
        /// querying per view.
        /// </summary>
        List<FieldDetailBoundaryViewModel> _allEarthBoundaries = new List<FieldDetailBoundaryViewModel>();
        /// <summary>
        /// Taken from the element on attach. True loads fields of all farms for CRMCropYear, and
        /// false loads only the current farm's fields for CropYear.
        /// </summary>
        private bool _showAllFarms = true;
        
        /// <summary>
        /// The number of fields whose centre fell inside the last queried area. Each boundary run
        /// resets it to 0 first, so a run that returns early leaves it at 0 until a later run sets
        /// it.
        /// </summary>
        int BoundariesInCurrentZoomLevel;

        /// <summary>
        /// These four constants span the whole globe and are passed to the boundary queries, so
        /// every field is loaded in one call.
        /// </summary>
        const double BOTTOM_LEFT_LATITUDE = -90.0;
        const double BOTTOM_LEFT_LONGITUDE = -180.0;

        const double TOP_RIGHT_LATITUDE = 90.0;
        const double TOP_RIGHT_LONGITUDE = 180.0;

        /// <summary>
        /// One value serves twice: as the threshold in GetCurrentZoom and as the amount subtracted
        /// from the zoom for the jump to the user's location on start.
        /// </summary>
        const float DEFAULT_MY_LOCATION_ZOOM_DIFF = 2;
        /// <summary>
        /// The layer button gets id 10001 and the zoom-out button 10002. The stacking rules in the
        /// button methods refer to these ids.
        /// </summary>
        private ImageView layerImageView;
        ImageView zoomOutImageView;
        ImageView showLegendImageView;
        /// <summary>
        /// The legend and layer display are created on the first change of the weather polygons
        /// property. They are null before that, and OnConfigurationChanged checks for this.
        /// </summary>
        LegendView LegendDisplayView;
        RelativeLayout LayerDisplayLayout;
        TextView LayerTextView;
        /// <summary>
        /// The last asset cluster with more than one item that was tapped.
        /// </summary>
        public ICluster selectedCluster;

        private Dictionary<int, Dictionary<int, Core.KML.IKml>> kmlLayers = new Dictionary<int, Dictionary<int, Core.KML.IKml>>();
        
        /// <summary>
        /// The groups currently drawn on the map. A finished outline run replaces this list with a
        /// new one on the UI thread. Tap hit-testing and boundary removal lock on it.
        /// </summary>
        List<PolygonGroup> PolygonGroups = new List<PolygonGroup>();
        List<FieldClusterItem> ClusterItems = new List<FieldClusterItem>();
        

        private Dictionary<string, GroundOverlay> MapFieldNameList = new Dictionary<string, GroundOverlay>();
        List<FieldClusterItem> ClusterFieldMarkerData = new List<FieldClusterItem>();
        /// <summary>
        /// The cancellation sources of running camera updates, keyed by a fresh Guid per run. A new
        /// camera change or the stop-thread property cancels all of them.
        /// </summary>
        private ConcurrentDictionary<Guid, CancellationTokenSource> _tokenSources = new ConcurrentDictionary<Guid, CancellationTokenSource>();

        /// <summary>
        /// Filled with the current farm on the first update if still null.
        /// </summary>
        private FarmMasterViewModel farmMaster;
        /// <summary>
        /// The view model of the latest weather polygon fetch. Its retrieved handler reads
        /// polygonData from this field.
        /// </summary>
        private PremiumWeatherViewModel premiumWeatherObj;

        /// <summary>
        /// Weather polygons drawn on the map from premiumWeatherPolygonOptions. They are removed
        /// before new ones are drawn and when the weather layer is switched off.
        /// </summary>
        List<Polygon> visiblePremiumWeatherPolygons = new List<Polygon>();

        /// <summary>
        /// The fleet history tile overlay. At most one is kept, and a new vehicle id removes the
        /// old one first.
        /// </summary>
        private TileOverlay overlay;
        /// <summary>
        /// Built by the weather retrieved handler and used up by the next UpdateMapViewInBounds
        /// call that has its weather flag set, which clears the list once drawn.
        /// </summary>
        List<PolygonOptions> premiumWeatherPolygonOptions;

        /// <summary>
        /// Mirrors the element's WorkOrderMode. While true, taps on fields and field markers add or
        /// remove the field in ViewModelBag.workOrderFieldIds and recolour it.
        /// </summary>
        bool AddWorkOrderTurnOn = false;

        /// <summary>
        /// The overlay and its provider are created together on the first weather config and reused
        /// after. ClearWhetherOverlay drops the overlay, and the next config then makes a new
        /// provider as well.
        /// </summary>
        TileOverlay weatherOverlay;
        PremiumWeatherTileProvider tileProvider;
        /// <summary>
        /// Maps field id to the polygon that the latest tap hit. FieldSelected reads it after the
        /// chooser list closes.
        /// </summary>
        Dictionary<int, Polygon> detectedBoundary = new Dictionary<int, Polygon> { };

        public MitevexMapViewRenderer() : base()
        {

        }

         /// <summary>
         /// Touch dispatch runs on the UI thread. A copy of the event is shifted into the info
         /// window's coordinates so the original e reaches the map unchanged.
         /// </summary>
         public override bool DispatchTouchEvent(MotionEvent e)
        {
            MotionEvent copyEv;
            bool ret = false;
            //offset the position of MotionEvent to infoWindow  position
            int heightOffsetForTopOfTheInfoWindow = 109;
            if (selectedAssetMarker != null && selectedAssetMarker.IsInfoWindowShown && _map != null && infoWindow != null)
            {
                // Worked example: with the marker at screen (500,800), a 300×200 window and a
                // touch at (450,500), the copy lands at (450-500+150, 500-800+200+109) = (100, 9)
                // inside the window.
                Android.Graphics.Point p = _map.Projection.ToScreenLocation(selectedAssetMarker.Position);
                copyEv = MotionEvent.Obtain(e);
                // Moves the touch into the info window's own coordinates. The window is centred
                // horizontally on the marker and sits its height plus 109 px above the marker
                // point.
                copyEv.OffsetLocation(-p.X + infoWindow.Width / 2, -p.Y + infoWindow.Height + heightOffsetForTopOfTheInfoWindow);
                //Send this event to our custom rendered InfoWindow
                activity.RunOnUiThread(() =>
                {
                    ret = infoWindow.DispatchTouchEvent(copyEv);
                });

                // On the UI thread RunOnUiThread runs its action at once, so ret already holds the
                // window's answer here.
                if (ret)
                {
                    Log("touch is inside the info window");
                }
            }
            // The map only sees the touch when the info window did not consume it.
            return ret || base.DispatchTouchEvent(e);
        }

        /// <summary>
        /// A layout pass can resize the view and so change the visible region. The camera centre
        /// and zoom read before base layout are set again afterwards when the size changed.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            if (_map == null)
            {
                base.OnLayout(changed, left, top, right, bottom);
                return;
            }
            // The camera is read before base layout so the same centre and zoom can be restored
            // afterwards.
            LatLng centerOfTheMap = new LatLng(_map.CameraPosition.Target.Latitude, _map.CameraPosition.Target.Longitude);
            float Zoom = _map.CameraPosition.Zoom;
            base.OnLayout(changed, left, top, right, bottom);
            // Restoring is skipped when either coordinate is exactly 0, which the map reports
            // before any camera has been set.
            if (changed && centerOfTheMap != null && centerOfTheMap.Latitude != 0 && centerOfTheMap.Longitude != 0)
            {
                _map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(centerOfTheMap, Zoom));
            }
        }

        /// <summary>
        /// Restyles view 2 in the container with a white circle background and an icon glyph from
        /// BitmapUtils. An exception inside the try is logged, and the map keeps its default button
        /// look.
        /// </summary>
        void SetLocateButtonImage()
        {
            // Views with ids 1 and 2 inside the map view are looked up here. The parent of id 1 is
            // used as the container for the added buttons.
            ViewGroup container = mapView.FindViewById(Java.Lang.Integer.ParseInt("1")).Parent as ViewGroup;
            try
            {
                if (container != null)
                {
                    View locationButton = container.FindViewById(Java.Lang.Integer.ParseInt("2"));
                    if (locationButton is ImageView imageView)
                    {
                        imageView.SetBackground(ContextCompat.GetDrawable(activity, Resource.Drawable.circle_white));
                        imageView.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(activity, "\uEA20"));
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.Error(e);
            }
        }

        /// <summary>
        /// Attaching wires the native map asynchronously, adds the extra buttons and loads every
        /// boundary. Detaching drops the assets and the map reference, so later handlers that check
        /// _map do nothing.
        /// </summary>
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Maps.Map> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                assetAnnotations = null;
                _map = null;
            }

            if (e.NewElement != null)
            {
                Log("Starting mapView");
                activity = (Activity)Context;
                // The activity theme is set from ActivityHelper.CurrentTheme before any button
                // view is created in this method.
                activity.SetTheme((int)ActivityHelper.CurrentTheme);
                mapView = Control;
                _element = Element as MitevexMapView;
                _showAllFarms = _element.ShowAllFarms;
                // GetMapAsync returns at once and OnMapReady runs later, so _map is still unset
                // for the rest of this method.
                mapView.GetMapAsync(this);

                // With no overlay chosen yet, the entry at index 1 becomes the default.
                if (String.IsNullOrEmpty(ViewModelBag.CurrentPremiumWeatherOverlay))
                {
                    ViewModelBag.CurrentPremiumWeatherOverlay = PremiumWeatherConstants.PremiumWeatherOverlays[1];
                }

                // The order matters: each added button copies the layout of the view above it and
                // sits below it by id, so the location button is restyled first, then the layer
                // button and then zoom-out.
                SetLocateButtonImage();
                if ((Element as MitevexMapView).ShowLayerButtons)
                {
                    AddLayerButton();
                }
                // AddZoomOutButton reads layerImageView, so it must run after AddLayerButton. When
                // the layer button is not shown, zoom-out stacks under view 2.
                AddZoomOutButton();
                
                if (ViewModelBag.CurrentFarm != null)
                {
                    HasFieldApprovalAccess = ViewModelBag.CurrentFarm.HasFieldApprovalAccess;
                }
                // Both branches load the whole globe, the same way RedrawAllBoundariesInViewBounds
                // does. The current-farm branch needs ViewModelBag.CurrentFarm to be set.
                if (!_showAllFarms)
                {
                    _allEarthBoundaries = ViewModelBag.CurrentFarm.GetFieldBoundariesInBounds(
                        ViewModelBag.CropYear, BOTTOM_LEFT_LATITUDE, BOTTOM_LEFT_LONGITUDE,
                        TOP_RIGHT_LATITUDE, TOP_RIGHT_LONGITUDE);
                }
                else
                {
                    _allEarthBoundaries = FarmMasterViewModel.GetFieldBoundariesInBoundsForAllFarms(
                        ViewModelBag.CRMCropYear, BOTTOM_LEFT_LATITUDE, BOTTOM_LEFT_LONGITUDE,
                        TOP_RIGHT_LATITUDE, TOP_RIGHT_LONGITUDE);
                }
            }
        }

        /// <summary>
        /// Completes setup once the native map exists. It hooks click and camera events, builds the
        /// marker manager and both cluster managers on top of it, tells the element the map is
        /// ready, and applies the saved map type.
        /// </summary>
        public void OnMapReady(GoogleMap googleMap)
        {
            // GetMapAsync can call back more than once; only the first call sets up listeners and
            // cluster managers.
            if (isMapReady)
            {
                Log("Map is already initialized");
                return;
            }

            isMapReady = true;
            Log("OnMapReady" + System.Environment.StackTrace);
            // NativeMap is the base MapRenderer's map reference, set alongside this class's own
            // _map.
            NativeMap = googleMap;

            // Detaches handlers from a previously held map so events are not handled twice.
            if (_map != null)
            {
                _map.CameraChange -= Map_CameraChange;
                _map.SetOnMarkerClickListener(null);
                _map.SetOnInfoWindowClickListener(null);
                _map.SetInfoWindowAdapter(null);
            }

            _map = googleMap;

            try
            {
                // A map tap first goes through boundary hit-testing and reaches the element's tap
                // handler only when no field was hit.
                _map.MapClick += Map_MapClick;
                _map.SetOnMyLocationButtonClickListener(this);

                _map.UiSettings.MyLocationButtonEnabled = true;
                // Rotation gestures are turned off, so the map always stays north-up.
                _map.UiSettings.RotateGesturesEnabled = false;
                // From here on every camera change starts a background boundary and asset update.
                _map.CameraChange += Map_CameraChange;

                if (_markerManager == null)
                {
                    // The marker manager is created only once. Both cluster managers and the label
                    // collection are attached to it, so one map listener serves them all.
                    _markerManager = new MarkerManager(_map);
                }
                // Each ready map gets a fresh collection for boundary label markers.
                _markerCollection = _markerManager.NewCollection();

                // The marker manager dispatches clicks to whichever collection or cluster manager
                // owns the marker.
                _map.SetOnMarkerClickListener(_markerManager);
                // Taps on markers in the label collection arrive at OnMarkerClick, which hit-tests
                // boundaries at the marker's position.
                _markerCollection.SetOnMarkerClickListener(this);

                if (AssetClusterManager == null)
                {
                    // Assets that arrived before the map was ready wait in assetAnnotations and
                    // are added right after the manager exists.
                    AssetClusterManager = new ClusterManager(activity, _map, _markerManager);
                    AssetClusterManager.Renderer =
                        new AssetClusterItemRenderer(activity, _map, AssetClusterManager);
                    if (assetAnnotations != null)
                    {
                        AddAssetClusterItems();
                    }
                }
                AssetClusterManager.SetOnClusterItemClickListener(this);
                AssetClusterManager.SetOnClusterClickListener(this);
                AssetClusterManager.SetOnClusterInfoWindowClickListener(this);
                // Asset cluster markers use AssetClusterInfoWindow to build their info windows.
                AssetClusterManager.ClusterMarkerCollection.SetOnInfoWindowAdapter(new AssetClusterInfoWindow(this, activity));


                if (FieldMarkerClusterManager == null)
                {
                    // The field manager has its own renderer, so cluster icons show item counts
                    // and single markers show whether the field is picked for a work order.
                    FieldMarkerClusterManager = new ClusterManager(activity, _map, _markerManager);
                    FieldMarkerRenderer = new FieldMarkerClusterItemRenderer(activity, _map, FieldMarkerClusterManager);
                    FieldMarkerClusterManager.Renderer = FieldMarkerRenderer;
                }

                FieldMarkerClusterManager.SetOnClusterItemClickListener(this);
                FieldMarkerClusterManager.SetOnClusterClickListener(this);
                FieldMarkerClusterManager.SetOnClusterInfoWindowClickListener(this);

                // Info-window clicks and window contents are also routed through the marker
                // manager to the owning collection or cluster manager.
                _map.SetOnInfoWindowClickListener(_markerManager);
                _map.SetInfoWindowAdapter(_markerManager);

                // The element is told about readiness only once per renderer, even across map
                // re-creation.
                if (!isCallBackSent)
                {
                    (_element as IMapReadyCallback).OnMapReadyHandler();
                    isCallBackSent = true;
                }
                // The zoom is seeded here because no camera change may have fired yet.
                CurrentZoom = _map.CameraPosition.Zoom;
                // This must run after CurrentZoom is read, because the zoom used for the jump is
                // derived from it.
                _element.ZoomedToCurrentLocationOnStart = MoveCameraToCurrentLocationIfNeeded();

                // apply saved map type after we have a native map
                if (Map != null)
                {
                    // Street, satellite and hybrid map to the matching Google map types. Any other
                    // value leaves the map type unchanged.
                    switch (Map.MapType)
                    {
                        case Xamarin.Forms.Maps.MapType.Street:
                            NativeMap.MapType = GoogleMap.MapTypeNormal;
                            break;
                        case Xamarin.Forms.Maps.MapType.Satellite:
                            NativeMap.MapType = GoogleMap.MapTypeSatellite;
                            break;
                        case Xamarin.Forms.Maps.MapType.Hybrid:
                            NativeMap.MapType = GoogleMap.MapTypeHybrid;
                            break;
                    }
                }
            }
            catch (System.Exception e)
            {
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        /// <summary>
        /// Returns true only when it moved the camera. That needs the zoom-out flag, farm bounds
        /// with all four coordinates, location permission, a cached fix and that fix inside the
        /// bounds. Independently, it shows the zoom-out button and turns on the my-location layer
        /// when those conditions hold.
        /// </summary>
        private bool MoveCameraToCurrentLocationIfNeeded()
        {
            if (MitevexMapView.ShouldShowZoomOutButton && MitevexMapView.FarmBounds != null && !MitevexMapView.FarmBounds.IsAnyCoordinateNull)
            {
                // Showing zoom-out changes which view the legend button should sit under, so the
                // legend button is placed again.
                zoomOutImageView.Visibility = ViewStates.Visible;
                RefreshShowOrHideLegendButton();
            }
            // Before Android M, location permission is granted at install, so no runtime check is
            // needed.
            if (Build.VERSION.SdkInt < BuildVersionCodes.M || ContextCompat.CheckSelfPermission(activity, Android.Manifest.Permission.AccessFineLocation) == Android.Content.PM.Permission.Granted)
            {
                _map.MyLocationEnabled = true;
                if (MitevexMapView.ShouldShowZoomOutButton && MitevexMapView.FarmBounds != null && !MitevexMapView.FarmBounds.IsAnyCoordinateNull)
                {
                    if (locationManager == null)
                    {
                        // The location manager is fetched once and kept for later lookups.
                        locationManager = (LocationManager)Context.GetSystemService(Context.LocationService);
                    }
                    Android.Locations.Location current = GetLastLocation();
                    if (current == null)
                    {
                        return false;
                    }
                    // Coordinates are built as (x = longitude, y = latitude), the order
                    // NetTopologySuite uses.
                    List<GeoAPI.Geometries.Coordinate> b = new List<GeoAPI.Geometries.Coordinate>();
                    BoundingBoxViewModel bbx = MitevexMapView.FarmBounds;
                    // The ring goes corner by corner and repeats the first corner at the end,
                    // because NetTopologySuite needs a closed ring.
                    GeoAPI.Geometries.Coordinate addr1 = new GeoAPI.Geometries.Coordinate((double)bbx.MinLongitude.Value, (double)bbx.MinLatitude.Value);
                    GeoAPI.Geometries.Coordinate addr2 = new GeoAPI.Geometries.Coordinate((double)bbx.MinLongitude.Value, (double)bbx.MaxLatitude.Value);
                    GeoAPI.Geometries.Coordinate addr3 = new GeoAPI.Geometries.Coordinate((double)bbx.MaxLongitude.Value, (double)bbx.MaxLatitude.Value);
                    GeoAPI.Geometries.Coordinate addr4 = new GeoAPI.Geometries.Coordinate((double)bbx.MaxLongitude.Value, (double)bbx.MinLatitude.Value);
                    b.Add(addr1);
                    b.Add(addr2);
                    b.Add(addr3);
                    b.Add(addr4);
                    b.Add(addr1);

                    // NetTopologySuite's Contains leaves out points on the edge. For example, with
                    // latitude 50 to 51 and longitude -100 to -99, a fix at (50.5, -99.5) counts,
                    // and a fix at exactly latitude 51 does not.
                    NetTopologySuite.Geometries.Polygon polygon = new NetTopologySuite.Geometries.Polygon(new NetTopologySuite.Geometries.LinearRing(b.ToArray()));
                    // The camera moves only when the last known position lies inside the farm
                    // bounds.
                    if (polygon.Contains(new NetTopologySuite.Geometries.Point(current.Longitude, current.Latitude)))
                    {
                        // Zooms 2 levels wider than GetCurrentZoom. From zoom 10 that is 13.3 - 2
                        // = 11.3.
                        _map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(current.Latitude, current.Longitude), GetCurrentZoom()-DEFAULT_MY_LOCATION_ZOOM_DIFF));
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when no provider holds a cached fix. No fresh fix is requested.
        /// </summary>
        private Android.Locations.Location GetLastLocation()
        {
            Android.Locations.Location current = null;
            if (locationManager == null)
            {
                locationManager = (LocationManager)Context.GetSystemService(Context.LocationService);
            }

            if (locationManager != null)
            {
                // GetProviders(false) also lists disabled providers. The first one holding a
                // cached fix wins, however old that fix is.
                List<string> enabledProviders = locationManager.GetProviders(false).ToList<string>();

                foreach (var provider in enabledProviders)
                {
                    Android.Locations.Location l = locationManager.GetLastKnownLocation(provider);
                    if (l != null)
                    {
                        current = l;
                        break;
                    }
                }
            }
            else
            {
                System.Console.WriteLine("Location service not available");
            }

            return current;
        }

        /// <summary>
        /// Copies the legend entries for the chosen overlay into the legend view and repaints it.
        /// An empty or "None" overlay, an overlay missing from WeatherLegendTypeMap, or a missing
        /// view leaves the legend as it was.
        /// </summary>
        private void RefreshLegendData()
        {
             if (!String.IsNullOrEmpty(ViewModelBag.CurrentPremiumWeatherOverlay) && ViewModelBag.CurrentPremiumWeatherOverlay != "None" && LegendDisplayView != null)
            {
                if (PremiumWeatherConstants.WeatherLegendTypeMap.ContainsKey(ViewModelBag.CurrentPremiumWeatherOverlay))
                {
                    var legendType = PremiumWeatherConstants.WeatherLegendTypeMap[ViewModelBag.CurrentPremiumWeatherOverlay];
                    var legendData = PremiumWeatherConstants.LegendTypeValueMap[legendType];

                    LegendDisplayView.LegendList = legendData;
                    LegendDisplayView.LegendType = legendType;
                    LegendDisplayView.Invalidate();
                }
            }
        }
        /// <summary>
        /// Each branch handles one element property. Boundary redraws triggered here go through
        /// UpdateMapViewInBounds with no timestamp, so the stale-stamp check never drops them.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            Log("OnElementPropertyChanged called " + e.PropertyName);
            // HandleBoundariesPropertyChanged only calls the empty Log, so these two properties
            // have no effect.
            if (e.PropertyName == MitevexMapView.ShowAllBoundariesProperty.PropertyName || e.PropertyName == MitevexMapView.ShowTileBoundariesProperty.PropertyName)
            {
                HandleBoundariesPropertyChanged();
            }
            else if (e.PropertyName == MitevexMapView.UpdateFieldBoundaryProperty.PropertyName)
            {
                FieldSelectedEventArgs updatedField = (sender as MitevexMapView).SelectedFieldArgs;
                if (updatedField != null)
                {
                    var fieldId = updatedField.fieldId;
                    var cropYear = updatedField.cropYear;
                    (sender as MitevexMapView).SelectedFieldArgs = null;
                }
                // A field update reloads all boundaries and redraws the last visible area, as long
                // as a camera change has set it.
                if (currentBounds != null)
                    RedrawAllBoundariesInViewBounds();

            }
            else if (e.PropertyName == MitevexMapView.WorkOrderModeProperty.PropertyName)
            {
                // Each toggle of work order mode starts with an empty field selection.
                ViewModelBag.workOrderFieldIds.Clear();
                // Turning the mode on only sets the flag, and picks show from the next draw or
                // tap. Turning it off redraws, so highlighted fills go back to normal.
                if ((Element as MitevexMapView).WorkOrderMode)
                {
                    AddWorkOrderTurnOn = true;
                }
                else
                {
                    AddWorkOrderTurnOn = false;
                    RedrawAllBoundariesInViewBounds();
                }
            }
            else if (e.PropertyName == MitevexMapView.StopBoundaryThreadProperty.PropertyName)
            {
                // Cancels any running boundary update. Clearing _map then makes every later update
                // and map handler return early.
                foreach (KeyValuePair<Guid, CancellationTokenSource> pair in _tokenSources)
                {
                    pair.Value.Cancel();
                }

                _tokenSources.Clear();

                _map = null;
            }
            else if (e.PropertyName == MitevexMapView.ShowBoundaryPolygonsProperty.PropertyName)
            {
                // Draws every field as outlines and reports the covering area to the element.
                DrawAllBoundariesOnMap();
            }
            else if (e.PropertyName == MitevexMapView.ShowPremimumWeatherPolygonsProperty.PropertyName)
            {
                // The legend and layer views are built on the first weather change only; later
                // changes reuse them.
                if (LegendDisplayView == null)
                {
                    // Initialisation must come before AddLegendView, because the portrait legend
                    // layout refers to LayerDisplayLayout's id.
                    InitializeLegendAndLayerDisplayViewView();
                    AddLegendView();
                    AddLayerDisplayView();
                    AddShowOrHideLegendButton();
                }
                RefreshShowOrHideLegendButton();
                // Index 0 of PremiumWeatherOverlays stands for no weather layer; anything else
                // shows the legend and tiles.
                var showLegend = ViewModelBag.CurrentPremiumWeatherOverlay != null && ViewModelBag.CurrentPremiumWeatherOverlay != PremiumWeatherConstants.PremiumWeatherOverlays[0];
                
                if (showLegend)
                {
                    // SetOverLay is async void and returns at its first await, so the label and
                    // visibility lines below run before the new tiles are set up.
                    SetOverLay();
                    LayerTextView.Text = ViewModelBag.CurrentPremiumWeatherOverlay.CoreTranslate();
                }
                else
                {
                    // The tile overlay is removed, and boundaries are redrawn so they get back
                    // their normal fill.
                    ClearWhetherOverlay();
                    if (currentBounds != null)
                    {
                        RedrawAllBoundariesInViewBounds();
                    }
                }
                ViewStates visible = showLegend  ? ViewStates.Visible : ViewStates.Gone;
                LegendDisplayView.Visibility = visible;
                LayerDisplayLayout.Visibility = visible;
                showLegendImageView.Visibility = visible;
            }
            else if (e.PropertyName == MitevexMapView.UpdateAssetIdProperty.PropertyName)
            {
                // Ids of 0 or less do nothing in HandleAssetHistoryPropertyChanged.
                int assetId = (sender as MitevexMapView).UpdateAssetId;
                HandleAssetHistoryPropertyChanged(assetId);
            }
            else if (e.PropertyName == MitevexMapView.ZoomToAssetsProperty.PropertyName)
            {
                // Setting ZoomToAssets on the element throws from this renderer.
                throw new Exception("ZoomToAssets No longer supported");
            }
            else if (e.PropertyName == MitevexMapView.AssetAnnotationsProperty.PropertyName)
            {
                // The manager is null until the map is ready; in that case the new assets are only
                // stored and are added later in OnMapReady.
                if (AssetClusterManager != null)
                {
                    // the cluster manager comes with an annotation collection that needs to be emptied
                    // to avoid issues where two pins for the same thing exist in a cluster
                    AssetClusterManager.MarkerCollection.Clear();
                    AssetClusterManager.ClusterMarkerCollection.Clear();
                    AssetClusterManager.ClearItems();
                }

                if (_element.AssetAnnotations == null)
                {
                    // With no assets, UpdateMapViewInBounds skips asset clustering.
                    assetAnnotations = null;
                }
                else
                {
                    // Building a HashSet drops duplicate entries by AssetData equality before they
                    // are clustered.
                    assetAnnotations = new HashSet<AssetData>(_element.AssetAnnotations);

                    AddAssetClusterItems();
                    if (assetAnnotations.Count > 0)
                    {
                        // Re-clusters assets for the current view only; boundaries and weather are
                        // left as they are.
                        UpdateMapViewInBounds(this, currentBounds, null, false, true, false, CancellationToken.None);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one cluster item per asset that has a position, locking on assetAnnotations, so it
        /// needs that set to be non-null. Without a manager nothing is added here.
        /// </summary>
        private void AddAssetClusterItems()
        {
            lock (assetAnnotations)
            {
                foreach (AssetData assetdata in assetAnnotations)
                {
                    // Pins at latitude 0 or longitude 0 are treated as having no position
                    // and are not clustered.
                    if (assetdata.Pin.Position.Latitude != 0 && assetdata.Pin.Position.Longitude != 0)
                    {
                        // Each item wraps its AssetData, which click handlers hand back to the
                        // element.
                        AssetClusterItem clusterItem = new AssetClusterItem(assetdata);
                        AssetClusterManager?.AddItem(clusterItem);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new tile server config for the chosen overlay, using the user's last position
        /// when permission allows, refreshes its tile URLs and then gives it to the tile overlay.
        /// Passing false skips reloading legend data, which is used when only the data source
        /// changed.
        /// </summary>
        private async void SetOverLay(bool shouldReloadRelgend = true)
        {
            // Display legend with new data
            if (shouldReloadRelgend)
            {
                RefreshLegendData();
            }
            LegendDisplayView.Invalidate();

            // Boundaries are redrawn so their fill switches between weather style and normal
            // style.
            if (currentBounds != null)
            {
                RedrawAllBoundariesInViewBounds();
            }
            double? current_lat = null;
            double? current_lon = null;
            // On M and later without fine location permission, no location is read, and the config
            // gets null coordinates.
            Android.Locations.Location current = Build.VERSION.SdkInt < BuildVersionCodes.M || ContextCompat.CheckSelfPermission(activity, Android.Manifest.Permission.AccessFineLocation) == Android.Content.PM.Permission.Granted ? GetLastLocation() : null;
            if (current != null)
            {
                current_lat = current.Latitude;
                current_lon = current.Longitude;
            }
            // The config is kept in ViewModelBag, so DataSourceOptions and the source chooser read
            // the same object.
            ViewModelBag.CFWeatherTileServerConfig = new CFWeatherTileServerConfig(
                ViewModelBag.CurrentPremiumWeatherOverlay,
                current_lat,
                current_lon
                );
            // Tile URLs must be refreshed before the tile provider gets the new config.
            await ViewModelBag.CFWeatherTileServerConfig.RefreshTileUrls();
            // _map is checked again after the await, because the stop-thread property may have
            // cleared it in the meantime.
            if (_map != null)
            {
                HandlePremiumWeatherPolygonPropertyChanged(ViewModelBag.CFWeatherTileServerConfig);
            }
        }

        /// <summary>
        /// Removes every drawn boundary and field marker, reloads all boundaries, and then redraws
        /// the last visible area on the UI thread without a timestamp, so the stale-stamp check
        /// never drops it.
        /// </summary>
        private void RedrawAllBoundariesInViewBounds()
        {
            if (_map == null)
                return;

            // Emptying PolygonGroups means the following update finds no drawn groups to keep and
            // builds every polygon fresh.
            RemoveBoundairesOnMap();
            // The cluster manager is also filled from the background camera task, so access is
            // locked.
            lock (FieldMarkerClusterManager)
            {
                FieldMarkerClusterManager.ClearItems();
            }
            if (!_showAllFarms)
            {
                _allEarthBoundaries = ViewModelBag.CurrentFarm.GetFieldBoundariesInBounds(
                    ViewModelBag.CropYear, BOTTOM_LEFT_LATITUDE, BOTTOM_LEFT_LONGITUDE,
                    TOP_RIGHT_LATITUDE, TOP_RIGHT_LONGITUDE);
            }
            else
            {
                _allEarthBoundaries = FarmMasterViewModel.GetFieldBoundariesInBoundsForAllFarms(
                    ViewModelBag.CRMCropYear, BOTTOM_LEFT_LATITUDE, BOTTOM_LEFT_LONGITUDE,
                    TOP_RIGHT_LATITUDE, TOP_RIGHT_LONGITUDE); 
            }
            // currentBounds may be null here; UpdateMapViewInBounds then skips the boundaries.
            activity.RunOnUiThread(() => {
                UpdateMapViewInBounds(this, currentBounds, null, true, false, false, CancellationToken.None, false);
            });
        }
        /// <summary>
        /// Boundary hit-testing runs only while the element shows all boundaries. Otherwise every
        /// tap goes to the element's tap handler.
        /// </summary>
        void Map_MapClick(object sender, GoogleMap.MapClickEventArgs e)
        {
            var point = e.Point;
            bool handled = false;
            if (_element.ShowAllBoundaries)
            {
                handled = OnMapClick_FieldBoundaries(sender, e);
            }

            if (!handled)
            {
                handled = (_element as IMapTapped).OnMapTappedHandler(e.Point.Latitude, e.Point.Longitude);
            }
        }

        /// <summary>
        /// Runs on the UI thread for each camera change. The visible region is read here, because
        /// map objects belong to that thread, and the heavy filtering moves to a thread-pool task.
        /// </summary>
        void Map_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            var cameraPos = e.Position;
            
            if (_map == null)
                return;
            LatLngBounds b = _map.Projection.VisibleRegion.LatLngBounds;
            // The zoom values are compared exactly, so any change in zoom, however small, counts
            // and later refreshes existing labels.
            var zoomChanged = CurrentZoom != cameraPos.Zoom;
            CurrentZoom = cameraPos.Zoom;
            LatLng oldSouthwest = null;
            LatLng oldNortheast = null;
            // With no bounds stored yet, as on the first change, the same-region check below never
            // matches.
            if (currentBounds != null)
            {
                oldSouthwest = currentBounds.Southwest;
                oldNortheast = currentBounds.Northeast;
            }
            LatLng NewSouthwest = b.Southwest;
            LatLng NewNortheast = b.Northeast;

            // The bounds are compared by exact value. A camera event with an unchanged visible
            // region does no work.
            if ((currentBounds != null && oldNortheast.Latitude == NewNortheast.Latitude
                && oldNortheast.Longitude == NewNortheast.Longitude && oldSouthwest.Latitude == NewSouthwest.Latitude
                && oldSouthwest.Longitude == NewSouthwest.Longitude))
            {
                Log("Ignoring request for the same location");
                return;
            }

            // Stored before the background task starts, so the next event compares against this
            // region.
            currentBounds = b;

            // StartClock has an empty body.
            StartClock();
            lock (CameraChangeTimeStamp)
            {
                // The stamp is in milliseconds, so two changes within the same millisecond get
                // equal stamps and the older run is not dropped as stale.
                CameraChangeTimeStamp = new Java.Lang.Long(new DateTimeOffset(System.DateTime.UtcNow).ToUnixTimeMilliseconds());
                Log("Map_CameraChange @ " + CameraChangeTimeStamp);
            }
            Log("Came out of lock (CameraChangeTimeStamp)");
            Task.Run(() =>
            {
                // Log has an empty body, so these calls have no output.
                Log("Inside of ThreadPool");
                // Widens the query area on each side as zoom grows. Zoom 14 gives (14-6)/4 = 2, so
                // 2 * 0.1 = 0.2 of the span. Zoom 10 gives 0.1. Below zoom 10 it stays 0. For
                // example, at zoom 14 a 0.05° tall view gains 0.01° above and 0.01° below, so
                // fields just off screen are ready when panning.
                double shouldAddOffset = (CurrentZoom - 6) > 0 ? ((int)((CurrentZoom - 6) / 4)) * 0.1 : 0;
                double latOffset = (NewNortheast.Latitude - NewSouthwest.Latitude) * shouldAddOffset;
                double lonOffset = (NewNortheast.Longitude - NewSouthwest.Longitude) * shouldAddOffset;
                var biggerNorthEast = new LatLng(NewNortheast.Latitude + latOffset, NewNortheast.Longitude + lonOffset);
                // The widened bounds keep the view's centre and grow it on every side by the
                // offsets computed above.
                LatLngBounds NewBound = new LatLngBounds(new LatLng(NewSouthwest.Latitude - latOffset, NewSouthwest.Longitude - lonOffset), biggerNorthEast);
                // Earlier runs are cancelled before the new one starts; they stop at their next
                // token check.
                foreach (KeyValuePair<Guid, CancellationTokenSource> pair in _tokenSources)
                {
                    pair.Value.Cancel();
                }
                _tokenSources.Clear();

                // The source is disposed when this run ends and removed from the map of sources
                // first, so later cancel loops do not touch it.
                using (var source = new CancellationTokenSource())
                {
                    // Each run gets a fresh Guid, so removing its own source later cannot touch
                    // another run's entry.
                    Guid guid = Guid.NewGuid();
                    CancellationToken token = source.Token;
                    _tokenSources.TryAdd(guid, source);
                    UpdateMapViewInBounds(sender, NewBound, CameraChangeTimeStamp, true, true, true, token, false, zoomChanged);
                    _tokenSources.TryRemove(guid, out _);
                }
                Log("Outside of ThreadPool");
            });
            
        }

        /// <summary>
        /// The shared redraw step. It filters boundaries by field centre to bounds, then either
        /// rebuilds clustered field markers or builds polygons for newly visible fields and
        /// reconciles the drawn groups, then reclusters assets and draws pending weather polygons.
        /// The three update flags pick which parts run.
        /// </summary>
        private void UpdateMapViewInBounds(object sender, LatLngBounds bounds, Java.Lang.Long requestTimeStamp,
			bool updateBoundaries, bool updateAssets, bool updateWeather, CancellationToken cancellationToken, bool ShouldRenderPolygonsOnMap = false, bool updateFieldNamesForExisting = true)
		{
            if (farmMaster == null)
            {
                farmMaster = ViewModelBag.CurrentFarm;
            }
            if (_map == null)
            {
                return;
            }

            // Boundaries are handled only when bounds exist and the element shows all boundaries;
            // otherwise the drawn boundaries stay as they are.
            if (updateBoundaries && bounds != null && _element.ShowAllBoundaries)
            {
                BoundariesInCurrentZoomLevel = 0;
                var Southwest = bounds.Southwest;
                var Northeast = bounds.Northeast;
                
                // Fields without a stored latitude and longitude never match, even if they have an
                // edited boundary.
                var items = _allEarthBoundaries.Where(x => x.FieldLatitde.HasValue && (double)x.FieldLatitde.Value >= Southwest.Latitude && (double)x.FieldLatitde.Value <= Northeast.Latitude
                       && x.FieldLongitude.HasValue && (double)x.FieldLongitude.Value >= Southwest.Longitude && (double)x.FieldLongitude.Value <= Northeast.Longitude).ToList();

                // A cancelled run returns before touching the cluster manager or the map, leaving
                // the last finished drawing in place.
                if (cancellationToken.IsCancellationRequested)
                    return;
                // Each camera change stamps CameraChangeTimeStamp, and this check drops any run
                // whose stamp is older. Only the latest camera position gets drawn. Calls with a
                // null stamp are never dropped here.
                if (requestTimeStamp != null && !CameraChangeTimeStamp.Equals(requestTimeStamp))
                {
                    BraverixLogger.DefaultLogger.WriteLine("New request has come difference = " + (CameraChangeTimeStamp.LongValue() - requestTimeStamp.LongValue()));
                    return;
                }

                if (items != null)
                {
                    // The count is set before ShouldShowBoundaryMarkers is read, since that
                    // property depends on it.
                    BoundariesInCurrentZoomLevel = items.ToList().Count;

                    // Marker mode, unless the caller forces outlines. For example, a full draw
                    // from DrawAllBoundariesOnMap passes true and always takes the outline branch
                    // below.
                    if (ShouldShowBoundaryMarkers && (!ShouldRenderPolygonsOnMap))
                    {

                        // Every field in the area gets a marker here, including fields with
                        // boundaries. CreateMarkerForField uses the GeoJSON centre for edited
                        // boundaries.
                        List<FieldClusterItem> temps = new List<FieldClusterItem>();
                        foreach (FieldDetailBoundaryViewModel field in items)
                        {
                            if (cancellationToken.IsCancellationRequested)
                                return;
                            var clusterItem = CreateMarkerForField(field);
                            if (clusterItem != null)
                            {
                                temps.Add(clusterItem);
                            }
                        }

                        // The list is built off the lock and swapped in one step, so clustering
                        // never sees a half-filled set.
                        lock (FieldMarkerClusterManager)
                        {
                            FieldMarkerClusterManager.ClearItems();
                            FieldMarkerClusterManager.AddItems(temps);
                        }

                        // _map is checked again before posting, because the stop-thread property
                        // may have cleared it during the loop.
                        if (_map == null)
                            return;
                        // Map objects may only be touched on the UI thread, so removal and
                        // clustering are posted there.
                        activity.RunOnUiThread(() => {
                            if (_map == null)
                                return;
                            RemoveBoundairesOnMap();
                            // Clustering runs after polygons are removed, so the markers take the
                            // place of the outlines.
                            FieldMarkerClusterManager.Cluster();
                        });
                        Log("Clustering Done");
                    }
                    else
                    {
                        // Outline mode: fields whose groups are already drawn are kept, and only
                        // the other fields are built.
                        List<PolygonGroup> excludedPolygonGroups = null;
                        List<PolygonGroup> includedPolygonGroups = null;
                        
                        // Fields that already have drawn groups are kept and only get their labels
                        // refreshed; new polygons are built just for the rest.
                        var intersectingItems = items.Join(PolygonGroups,
                            boundary => boundary.Id , gp => gp.FieldId,
                            (boundary, gp) => boundary);
                        
                        var intersectingItemsCount = intersectingItems.Count();
                        // One field can own several groups, one per KML layer, and all of them are
                        // kept when the field is in the area.
                        includedPolygonGroups = PolygonGroups.Where(arg => intersectingItems.Any(arg2 => arg.FieldId == arg2.Id)).ToList();
                        // Groups drawn for fields now outside the area.
                        excludedPolygonGroups = PolygonGroups.Except(includedPolygonGroups).ToList();
                        // If fewer than 200 drawn groups lie outside the area, they are kept and
                        // redrawn rather than removed. Only larger sets are taken off the map.
                        if (excludedPolygonGroups.Count < 200)
                        {
                            // For example, 150 groups outside the area join the kept list and none
                            // are removed; 250 outside groups stay in the excluded list and are
                            // removed from the map.
                            includedPolygonGroups.AddRange(excludedPolygonGroups);
                            excludedPolygonGroups.Clear();
                        }
                        // This list starts with the kept groups, gets the newly built groups added
                        // below, and becomes PolygonGroups once drawn.
                        List<PolygonGroup> allPolygonGroups =  includedPolygonGroups.ToList<PolygonGroup>();
                        // From here on, items holds only fields with no group on the map yet.
                        items = items.Except(intersectingItems).ToList();

                        List<FieldClusterItem> temps = new List<FieldClusterItem>();
                        foreach (FieldDetailBoundaryViewModel field in items)
                        {
                            if (cancellationToken.IsCancellationRequested)
                                return;
                            if (_map == null)
                                return;

                            FieldClusterItem clusterItem = null;
                            // KML boundaries come first, then edited GeoJSON, then a plain marker.
                            // An edited boundary that yields no polygons gets neither polygons nor
                            // a marker.
                            if (field.HasKMLBoundaries)
                            {
                                var polygonGroups = LoadBoundaryFromKML(field);
                                allPolygonGroups.AddRange(polygonGroups);
                                // A KML field that yields no polygons falls back to a centre
                                // marker.
                                if (!polygonGroups.Any())
                                {
                                    clusterItem = CreateMarkerForField(field);
                                }
                            }
                            else if (field.HasEditedBoundary)
                            {
                                double[] center;
                                // The centre output is not needed when building polygons.
                                var polygonGroups = LoadBoundaryFromGeoJson(field, out center);
                                allPolygonGroups.AddRange(polygonGroups);
                            }
                            else
                            {
                                // Fields with neither KML nor an edited boundary get a centre
                                // marker even in outline mode.
                                clusterItem = CreateMarkerForField(field);
                            }
                            if (clusterItem != null)
                            {
                                temps.Add(clusterItem);
                            }
                        }

                        // The marker set is replaced even when empty, so markers from the last run
                        // disappear at the next Cluster call.
                        lock (FieldMarkerClusterManager)
                        {
                            FieldMarkerClusterManager.ClearItems();
                            FieldMarkerClusterManager.AddItems(temps);
                        }
                        if (_map == null)
                            return;


                        if (cancellationToken.IsCancellationRequested)
                            return;
                        
                        // All map objects are added and removed in this posted action, because
                        // they belong to the UI thread.
                        activity.RunOnUiThread(() => {
                            if (_map == null)
                                return;

                            // Camera-driven runs pass the zoom-changed flag here, so labels are
                            // refreshed only when zoom changed.
                            if (updateFieldNamesForExisting)
                            {
                                // By now includedPolygonGroups also holds any off-area groups kept
                                // by the 200 rule, so their labels are refreshed as well.
                                UpdateExistingPolygons(includedPolygonGroups);
                            }
                            // Groups in the excluded list are removed first, then every kept and
                            // new group is asked to add its polygons and labels.
                            AddOrRemovePolygons(allPolygonGroups, excludedPolygonGroups);
                            FieldMarkerClusterManager.Cluster();
                            // PolygonGroups is replaced only after the map objects exist, so
                            // clicks always search groups that are drawn.
                            PolygonGroups = allPolygonGroups;
                            long estimatedTime;
                            long textMS;
                            // The timing stats are reset here, but Log discards the text.
                            PolygonGroup.GetAndResetStats(out estimatedTime, out textMS);
                            Log(" Adding polygon took " + estimatedTime +" ms, Text took "+ textMS +" ms");
                            ExtendedPolygonOptions.GetAndResetStats(out estimatedTime, out textMS, out long addOverlay);
                            Log(" Calculating Bounds " + estimatedTime + " ms, Creating Bitmap " + textMS + " ms, Adding GroundOverlay " + addOverlay + " ms");
                        });
                    }
                }
            }
            // Assets are only reclustered when an asset set exists.
            if (updateAssets && assetAnnotations != null)
            {
                if (_map == null)
                    return;
                activity.RunOnUiThread(() => {
                    // Reclustering redraws asset markers for the current zoom.
                    AssetClusterManager.Cluster(); 
                });
            }
            if (updateWeather)
            {
                if (_map == null)
                    return;

                activity.RunOnUiThread(() => {

                    // Weather polygon options are used once: they are drawn, then cleared, and
                    // later calls do nothing until new data arrives.
                    if (premiumWeatherPolygonOptions != null && premiumWeatherPolygonOptions.Count > 0)
                    {
                        // Previously drawn weather polygons are removed before the new set is
                        // added.
                        RemoveWeatherOverLayFromMap();
                        foreach (PolygonOptions polygonOptions in premiumWeatherPolygonOptions)
                        {
                            // Each option is marked visible before it is added to the map.
                            polygonOptions.Visible(true);
                            if (_map != null)
                            {
                                Polygon polygon = _map.AddPolygon(polygonOptions);
                                visiblePremiumWeatherPolygons.Add(polygon);
                            }
                        }
                        premiumWeatherPolygonOptions.Clear();
                    }
                });
            }
        }
        

        /// <summary>
        /// Plain holder for a field's id, crop year, farm and boundary flag. Each field marker
        /// carries one so a tap can report the field and check access.
        /// </summary>
        public class FieldData
        {
            public FieldData(int _fieldId, int _cropYear, bool _hasBoundaries, int _farmId)
            {
                fieldId = _fieldId;
                cropYear = _cropYear;
                farmId = _farmId;
                hasBoundaries = _hasBoundaries;
            }
            public int fieldId { get; set; }
            public int cropYear { get; set; }
            public int farmId { get; set; }
            public bool hasBoundaries { get; set; }
        }

        /// <summary>
        /// Cluster item for one field marker. The clustering library reads Position, Title and
        /// Snippet from it.
        /// </summary>
        public class FieldClusterItem : Java.Lang.Object, IClusterItem
        {
            public FieldData ItemFieldData;
            public int fieldId
            {
                get; set;
            }
            public int cropYear
            {
                get; set;
            }
            public double Latitude { get; set; }
            public double Longitude { get; set; }
            public bool IsKMLPolygon { get; set; }
            public bool MarkedForDeletion { get; set; }
            /// <summary>
            /// A new LatLng is built on every read of Position, from the stored latitude and
            /// longitude.
            /// </summary>
            public LatLng Position => new LatLng(Latitude, Longitude);
            /// <summary>
            /// Title and snippet both show the field id as text.
            /// </summary>
            public string Snippet => ItemFieldData.fieldId.ToString();
            public string Title => ItemFieldData.fieldId.ToString(); 
            /// <summary>
            /// The constructor that CreateMarkerForField uses.
            /// </summary>
            public FieldClusterItem(double lat, double lon, int fId, int cYear,int farmId)
            {
                Latitude = lat;
                Longitude = lon;
                fieldId = fId;
                cropYear = cYear;
                // Marker items made here never claim boundaries; hasBoundaries is always false.
                ItemFieldData = new FieldData(fieldId, cropYear, false, farmId);
                IsKMLPolygon = false;
                MarkedForDeletion = false;
            }
            /// <summary>
            /// MarkedForDeletion keeps its default false in this constructor.
            /// </summary>
            public FieldClusterItem(double lat, double lon, FieldData data, bool IsKMLPolygon)
            {
                Latitude = lat;
                Longitude = lon;
                fieldId = data.fieldId;
                cropYear = data.cropYear;
                // The field data is copied, so later changes to the caller's FieldData do not
                // reach the item.
                ItemFieldData = new FieldData(data.fieldId, data.cropYear, data.hasBoundaries, data.farmId);
                this.IsKMLPolygon = IsKMLPolygon;
            }
        }

        /// <summary>
        /// Draws field clusters as the tinted cluster drawable with the item count on it, and
        /// single fields as marker icons that show whether the field is picked for a work order.
        /// </summary>
        public class FieldMarkerClusterItemRenderer : DefaultClusterRenderer
        {
            GoogleMap map;
            Activity activity;
            IconGenerator mClusterIconGenerator;
            Drawable clusterIcon;
            public FieldMarkerClusterItemRenderer(Activity activity, GoogleMap map, ClusterManager manager) : base(activity, map, manager)
            {
                this.activity = activity;
                this.map = map;
                clusterIcon = ContextCompat.GetDrawable(activity, Resource.Drawable.ic_map_cluster_36dp);
                // SrcAtop paints the button colour over the drawable's visible pixels and keeps
                // its alpha.
                clusterIcon.SetColorFilter(new Color(ContextCompat.GetColor( activity, Resource.Color.button_color)), PorterDuff.Mode.SrcAtop);
                // The icon generator reuses the tinted drawable as the background for every count
                // icon.
                mClusterIconGenerator = new IconGenerator(activity);
                mClusterIconGenerator.SetBackground(clusterIcon);
                mClusterIconGenerator.SetTextAppearance(Resource.Style.MapCluterTextStyle);
            }

            protected override void OnBeforeClusterRendered(ICluster p0, MarkerOptions p1)
            {
                // The cluster icon shows how many fields the cluster holds.
                Bitmap b = mClusterIconGenerator.MakeIcon(p0.Size.ToString());
                p1.SetIcon(BitmapDescriptorFactory.FromBitmap(b));

                
            }

            /// <summary>
            /// The icon built from resource argument 38 is the default. It is replaced by the one
            /// for argument 5 when the field id is in workOrderFieldIds.
            /// </summary>
            protected override void OnBeforeClusterItemRendered(Java.Lang.Object p0, MarkerOptions opts)
            {
                FieldClusterItem clusterItem = p0 as FieldClusterItem;
                opts.SetIcon(BitmapDescriptorFactory.FromResource(BitmapUtils.GetMapMarkerResourceId(38)));

                if (ViewModelBag.workOrderFieldIds != null)
                {
                    // Fields already picked for a work order get the alternate marker icon.
                    if (ViewModelBag.workOrderFieldIds.Contains(clusterItem.fieldId))
                    {
                        opts.SetIcon(BitmapDescriptorFactory.FromResource(BitmapUtils.GetMapMarkerResourceId(5)));
                    }
                }

                opts.SetPosition(new LatLng(clusterItem.Latitude, clusterItem.Longitude));
                base.OnBeforeClusterItemRendered(p0, opts);
            }
           
        }

        /// <summary>
        /// True when the user has any access to the field. For users with approval access, a field
        /// that already has an approval for the session's crop year, account and farm returns
        /// false.
        /// </summary>
        bool HasFieldAccess(int id, int FarmId, int CropYear)
        {
            var hasFieldAccess =
                    AuthorizationManager.AccessTypeForField(id, FarmId, CropYear) != AccessType.None;
            
            // Fields that already have an approval are locked for users with approval access, even
            // when they could otherwise reach them.
            if (hasFieldAccess && HasFieldApprovalAccess && FieldAuditViewModel.HasApproval(id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName))
            {
                    hasFieldAccess = false;
            }
            return hasFieldAccess;
        }


        #region Implemented Interfaces

        /// <summary>
        /// Builds one PolygonGroup per KML layer that has polygons, with one ExtendedPolygonOptions
        /// per KML boundary. Each holds the outer ring, holes, line colour at alpha 88, weather or
        /// work-order styling, a raised z index for child fields, and the ring's bounds and area.
        /// </summary>
        List<PolygonGroup> CreatePolygons (int fieldId, string fieldName, int cropYear, Dictionary<int, Core.KML.IKml> fieldkmllayers, int? parentFieldId, FieldClusterItem clusterItem)
        {
            List<PolygonGroup> polygonGroups = new List<PolygonGroup>();
            // No layers means no groups; the caller then shows a marker instead.
            if (fieldkmllayers == null || fieldkmllayers.Count < 1)
            {
                return polygonGroups;
            }

            foreach (Core.KML.KmlObject kmlObject in fieldkmllayers.Values)
            {
                // Layers without polygons are skipped and do not end the method, unlike the
                // empty-group case further down.
                if (kmlObject.polygons.Count == 0)
                {
                    continue;
                }
                // Red is used when the KML gives no colour. Since the variable is shared within a
                // layer, a boundary without a colour takes the previous boundary's colour.
                Color lineColor = Color.Red;
                PolygonGroup polygonGroup = new PolygonGroup();
                polygonGroup.FieldId = fieldId;
                polygonGroup.CropYear = cropYear;

                polygonGroup.FieldName = fieldName;
                LatLngBounds.Builder outerBounds = new LatLngBounds.Builder();

                // The group's centre comes from the KML reader, not from the bounds computed here.
                polygonGroup.Center = KmlReader.GetCenter(kmlObject);
                foreach (Core.KML.KmlBoundary polygon in kmlObject.polygons)
                {
                    // Each KML boundary becomes its own polygon options inside the layer's group.
                    PolygonOptions polylineOptions = new PolygonOptions();
                    LatLngBounds.Builder polygonOuterBounds = new LatLngBounds.Builder();
                    List<LatLng> Points = new List<LatLng>();
                    Log("Started Bounds of field - " + fieldId + "Coordinates count is " + polygon.OuterBoundary.Coordinates.Count);
                    // The loop moves topPoint down to the lowest latitude and bottomPoint up to
                    // the highest, and does the same for longitude. The bounds builder below sorts
                    // the two corners itself, so the pair still spans the ring.
                    double? topPoint = 90, rightPoint = 180, bottomPoint = -90, leftPoint = -180;
                    using (Java.Util.ArrayList points = new Java.Util.ArrayList())
                    {
                        foreach (Core.KML.KmlCoordinate point in polygon.OuterBoundary.Coordinates)
                        {
                            using (LatLng latLng = new LatLng(point.Latitude, point.Longitude))
                            {
                                if (point.Latitude < topPoint)
                                    topPoint = point.Latitude;
                                if (point.Latitude > bottomPoint)
                                    bottomPoint = point.Latitude;
                                if (point.Longitude < rightPoint)
                                    rightPoint = point.Longitude;
                                if (point.Longitude > leftPoint)
                                    leftPoint = point.Longitude;
                                points.Add(latLng);
                            }
                        }
                        polylineOptions.AddAll(points);
                    }
                    Log("Bounds of field - " + fieldId + "completed");
                    // Worked example: ring latitudes 49.9 and 50.1 with longitudes -100.2 and
                    // -100.0 leave topPoint 49.9, rightPoint -100.2, bottomPoint 50.1 and
                    // leftPoint -100.0. The two corners then give bounds from (49.9, -100.2) to
                    // (50.1, -100.0). An empty ring leaves the start values as corners.
                    polygonOuterBounds.Include(new LatLng(topPoint.GetValueOrDefault(ViewModelBag.Latitude), rightPoint.GetValueOrDefault(ViewModelBag.Longitude)));
                    polygonOuterBounds.Include(new LatLng(bottomPoint.GetValueOrDefault(ViewModelBag.Latitude), leftPoint.GetValueOrDefault(ViewModelBag.Longitude)));

                    var tbounds = polygonOuterBounds.Build();
                    // The layer's bounds grow to cover each boundary's bounds.
                    outerBounds.Include(tbounds.Northeast);
                    outerBounds.Include(tbounds.Southwest);

                    polylineOptions.AddAll(new Java.Util.ArrayList(Points));
                    // add impure holes
                    foreach (Core.KML.KmlPolygon inbound in polygon.InnerBoundary)
                    {
                        // Holes are read from each inner boundary in the raw KML coordinates.
                        var innerPoints = inbound.Coordinates.Select(x => new LatLng(x.Latitude, x.Longitude)).ToList();
                        polylineOptions.AddHole(new Java.Util.ArrayList(innerPoints));
                    }

                    if (polygon.LineColor != null)
                    {
                        // Color.ParseColor throws for colour text it cannot read.
                        lineColor = Android.Graphics.Color.ParseColor(polygon.LineColor);
                    }
                    // Alpha 88 of 255 makes the outline and default fill about one third opaque.
                    lineColor.A = 88;
                    // The group keeps the colour of its last boundary. OnPolygonClick uses this
                    // colour to restore the fill when a work-order pick is removed.
                    polygonGroup.lineColor = lineColor;
                    // While a weather layer shows, boundaries have no fill and a half-transparent
                    // black stroke so the tiles stay visible.
                    if (ViewModelBag.CurrentPremiumWeatherOverlay != null && ViewModelBag.CurrentPremiumWeatherOverlay != PremiumWeatherConstants.PremiumWeatherOverlays[0])
                    {
                        // A fill of 0 is fully transparent.
                        polylineOptions.InvokeFillColor(0);
                        polylineOptions.InvokeStrokeColor(Color.ParseColor("#80000000"));
                    }
                    else
                    {
                        Color fillColor = polygonGroup.lineColor;
                        Color strokeColor = polygonGroup.lineColor;
                        // Picked work order fields are drawn with the highlight fill at alpha 50
                        // and a white stroke.
                        if (AddWorkOrderTurnOn && ViewModelBag.workOrderFieldIds.Contains(fieldId))
                        {
                            // A picked field gets the boundary fill colour at alpha 50 and a white
                            // stroke.
                            fillColor = new Color(ContextCompat.GetColor(activity, Resource.Color.boundary_fill_color));
                            fillColor.A = 50;
                            strokeColor = Color.White;
                        }
                        polylineOptions.InvokeFillColor(fillColor);
                        polylineOptions.InvokeStrokeColor(strokeColor);
                    }
                    if (parentFieldId != null)
                    {
                        // the child boundaries draw over the landlord field
                        polylineOptions.InvokeZIndex(999);
                    }
                    // The stroke is 4 pixels wide.
                    polylineOptions.InvokeStrokeWidth(4);
                    // The area is passed with the bounds to ExtendedPolygonOptions.
                    var polygonArea = SphericalUtil.ComputeArea(polylineOptions.Points);
                    ExtendedPolygonOptions p = new ExtendedPolygonOptions(polylineOptions, tbounds.Northeast, tbounds.Southwest, polygonArea);
                    polygonGroup.PolygonOptionsList.Add(p);
                }
                if (polygonGroup.PolygonOptionsList.Count == 0)
                {
                    // A layer with no usable polygons ends the whole method here, so later layers
                    // of this field are not built.
                    return polygonGroups;
                }
                // The group's bounds cover every boundary in the layer. They serve the quick tap
                // test and the fit-all span in DrawAllBoundariesOnMap.
                polygonGroup.innerBounds = outerBounds.Build();
                // The group's name is the field id as text.
                polygonGroup.Name = fieldId.ToString();

                polygonGroups.Add(polygonGroup);
            }
            return polygonGroups;

        }


        /// <summary>
        /// Runs on the UI thread. It removes excluded groups from the map and then asks each listed
        /// group to add its polygons, putting its label markers into _markerCollection.
        /// </summary>
        void AddOrRemovePolygons(List<PolygonGroup> polygonGroups, List<PolygonGroup> excludedPolygonGroups)
        {
            if (_map == null)
                return;

            // A null or empty list counts as nothing to remove.
            if (excludedPolygonGroups?.Count > 0)
                excludedPolygonGroups.ForEach(group => group.Remove());
            
            if (polygonGroups?.Count > 0)
            { 
                polygonGroups.ForEach(group =>
                {
                    // _map is checked for each group, so clearing it midway stops adding the rest.
                    if (_map != null)
                        group.AddPolygonsToMap(_map, _markerCollection, activity);
                });
            }
        }

        /// <summary>
        /// Refreshes label text of groups that are already drawn, using the current map and label
        /// collection.
        /// </summary>
        private void UpdateExistingPolygons(List<PolygonGroup> IncludedPolygonGroups)
        {
            if (_map == null)
            {
                return;
            }
            IncludedPolygonGroups?.ForEach(group =>
            {
                if (_map != null)
                { 
                    group.UpdatePolygonText(_map, _markerCollection, activity);
                }
            });
        }
        /// <summary>
        /// A tap on a label marker is hit-tested at the marker's position, as if the map itself had
        /// been tapped there.
        /// </summary>
        private void CheckForTouchedFieldBoundary(Marker touchedMarker)
        {
            var touchedMarkerPosition = touchedMarker.Position;
            CheckForClickedPointInsideBoundaries(touchedMarkerPosition);
        }

        private bool OnMapClick_FieldBoundaries(object sender, GoogleMap.MapClickEventArgs e)
        {
            var point = e.Point;
            return CheckForClickedPointInsideBoundaries(point);
        }

        /// <summary>
        /// Returns true when any field boundary holds the point. One hit opens that field directly,
        /// and several hits open a chooser list. The tap that opens the chooser has already
        /// returned true.
        /// </summary>
        private bool CheckForClickedPointInsideBoundaries(LatLng point)
        {
            bool ret = false;
            // Locking PolygonGroups keeps removal in RemoveBoundairesOnMap from running during the
            // search.
            lock (PolygonGroups)
            {
                // Only fields hit by this tap are kept, keyed by field id. FieldSelected later
                // reads from this map.
                detectedBoundary.Clear();
                // polygone groups are the place to look within
                foreach (var pg in PolygonGroups)
                {
                    // A cheap bounds test runs first; the exact point-in-polygon test runs only
                    // for groups whose bounds hold the point.
                    if (pg.innerBounds.Contains(point))
                    {
                        foreach (var polygon in pg.Polygons)
                        {
                            if (KmlUtil.ContainsLocation(point, polygon.Points, true))
                            {
                                // A later group of the same field overwrites the entry, so each
                                // field appears once in the chooser.
                                detectedBoundary[pg.FieldId] = polygon;
                                ret = true;
                                // One hit per field is enough; the rest of its polygons are
                                // skipped.
                                break;
                            }
                        }
                    }
                }
                if (detectedBoundary.Count == 1)
                {
                    // The single hit goes straight to OnPolygonClick with its polygon.
                    OnPolygonClick(detectedBoundary.First().Value);
                }
                else if (detectedBoundary.Count > 1)
                {
                    // More than one field under the tap opens a list so the user can pick one.
                    int[] detectedFieldIds = detectedBoundary.Keys.ToList().ToArray();
                    var allFields = new List<FieldDetailLightViewModel>();
                    foreach (var fieldId in detectedFieldIds)
                    {
                        // Each hit field is loaded with its perennial info for the session's crop
                        // year to fill the chooser.
                        allFields.Add(FieldDetailLightViewModel.GetByIdAndYearWithPerennialInfo(fieldId, ViewModelBag.CropYear));
                    }
                    Activity activity = Context as Activity;
                    // Choose field if more than one field is selected.
                    if (ViewModelBag.GetSessionAccountSettings().ApplicationTheme == (int)AppThemes.CFTheme)
                    {
                        // The list dialog takes its look from the activity theme, which follows
                        // the account's theme setting.
                        ActivityHelper.CurrentTheme = ActivityHelper.Theme.CFTheme;
                    }
                    else
                    {
                        ActivityHelper.CurrentTheme = ActivityHelper.Theme.MitevexTheme;
                    }
                    // The activity theme is set again before the list opens, so the dialog uses
                    // the chosen theme.
                    activity.SetTheme((int)ActivityHelper.CurrentTheme);
                    // FieldSelected is called with the id the user picks.
                    ActivityHelper.SpawnFieldGenericList(activity, activity.GetString(Resource.String.farm_fields_TITLE), allFields, FieldSelected);

                }
            }


            return ret;
        }

        void FieldSelected(int FieldId, int CropYear)
        {
            // The id comes from the list built out of detectedBoundary keys, so it is present
            // unless another tap cleared the map in between.
            OnPolygonClick(detectedBoundary[FieldId]);
        }

        /// <summary>
        /// Returns false only for a null item; any other field marker tap is consumed. In work
        /// order mode, a field the user may access toggles in workOrderFieldIds and its marker icon
        /// flips to match. In any mode the element is told which field was tapped and where.
        /// </summary>
        private bool HandleFieldMarkerClick(FieldClusterItem fieldClusterItem)
        {
            bool ret = false;
            if (fieldClusterItem == null)
            {
                return ret;
            }
            ret = true; // lets assume we are going to handle this event in this function
            FieldData field = fieldClusterItem.ItemFieldData;

            if (ret && field != null)
            {
                if (AddWorkOrderTurnOn)
                {
                    if (HasFieldAccess(field.fieldId, field.farmId, field.cropYear))
                    {
                        // Looks up the marker already drawn for this item, so its icon can change
                        // without reclustering.
                        var item = FieldMarkerRenderer.GetMarker(fieldClusterItem);

                        BitmapDescriptor icon = BitmapDescriptorFactory.FromResource(BitmapUtils.GetMapMarkerResourceId(5));

                        // The icon shows the state after this click. A field being removed gets
                        // the normal icon and a field being added gets the picked icon.
                        if (ViewModelBag.workOrderFieldIds.Contains(field.fieldId))
                        {
                            icon = BitmapDescriptorFactory.FromResource(BitmapUtils.GetMapMarkerResourceId(38));
                        }
                        item.SetIcon(icon);

                        // The list changes after the icon is set, so the icon test above read the
                        // state from before this click.
                        if (ViewModelBag.workOrderFieldIds.Contains(field.fieldId))
                        {
                            ViewModelBag.workOrderFieldIds.Remove(field.fieldId);
                        }
                        else
                        {
                            ViewModelBag.workOrderFieldIds.Add(field.fieldId);
                        }
                    }
                }

                (Element as IFieldSelected).OnFieldSelectedHandler(field.fieldId, field.cropYear, fieldClusterItem.Latitude, fieldClusterItem.Longitude);
            }

            return ret;
        }

        /// <summary>
        /// Picks the marker position. It uses the centre of an edited GeoJSON boundary first, then
        /// the stored field position, then the legal land location. Example: a field with no edited
        /// boundary at (51.2, -104.5) gets a marker there.
        /// </summary>
        private FieldClusterItem CreateMarkerForField(FieldDetailBoundaryViewModel field)
        {
            var haslatLon = field.FieldLatitde != null && field.FieldLongitude != null;
            var fieldId = field.Id;
            double[] res = new double[2];
            if (field.HasEditedBoundary)
            {
                // The centre is computed once from the GeoJSON bounds and cached on the field for
                // later calls.
                if (field.EditedBoundaryCenterLatitude == null || field.EditedBoundaryCenterLongitude == null)
                {
                    // If the field has no GeoJSON data, the centre comes back as (0,0) and is
                    // cached. The check below then returns null, and later calls return null too.
                    LoadBoundaryFromGeoJson(field, out res, true);
                    field.EditedBoundaryCenterLatitude = (decimal)res[0];
                    field.EditedBoundaryCenterLongitude = (decimal)res[1];
                }
                else
                {
                    res = new[] {
                        (double)field.EditedBoundaryCenterLatitude.Value,
                        (double)field.EditedBoundaryCenterLongitude.Value};
                }
            }
            else if (haslatLon)
            {
                // Both values are known to be set on this path.
                res = new[] { (double)field.FieldLatitde.GetValueOrDefault(), (double)field.FieldLongitude.GetValueOrDefault() };
            }
            else if (field.HasLegalLandLocation)
            {
                res = new[] { (double)field.LegalLandLocationLatitude.Value,
                    (double)field.LegalLandLocationLongitude.Value};
            }


            // (0,0) means no location was found, so no marker is made.
            if (res[0] == 0 && res[1] == 0)
                return null;

            // The marker also carries the field's farm id, which HasFieldAccess needs on tap.
            return new FieldClusterItem(res[0], res[1], fieldId, field.CropYear, field.FarmMasterId);
        }

        #endregion

        #region Private Methods
        public static void StartClock()
        {
        }

        public static void StopClock()
        { }

        /// <summary>
        /// Log has an empty body, so every Log call in this class has no output.
        /// </summary>
        public void Log(string text)
        {
        }

        /// <summary>
        /// Finds the drawn group that owns the polygon and loads its field. In work order mode with
        /// access, it toggles the pick and recolours every polygon in the group. It then reports
        /// the field to the element with the polygon's first point.
        /// </summary>
        public void OnPolygonClick(Polygon polygon)
        {
            // With no drawn groups there is nothing to match.
            if (PolygonGroups?.Count <1)
                return;
            Log("touched polygon " + polygon.GetHashCode());
            var polygonGroup = PolygonGroups.FirstOrDefault(group =>
            {
                Log("group = " + group.FieldName + ", count " + group.Polygons.Count);
                // Polygons are matched by hash code of the map object.
                return group.Polygons.FirstOrDefault(p => p.GetHashCode() == polygon.GetHashCode()) != null;
            } );

            if (polygonGroup == null)
            {
                Log("Polygon Group is null");
                return;
            }
            // The field is loaded by the group's id and crop year. If none is found, the tap does
            // nothing further.
            var field = FieldDetailBoundaryViewModel.GetFieldByIdAndCropYear(polygonGroup.FieldId, polygonGroup.CropYear);
            
            Log("Found field " + field?.Name);
            if (field != null)
            {
                if (AddWorkOrderTurnOn )
                {
                    if (HasFieldAccess(field.Id, field.FarmMasterId, field.CropYear))
                    {
                        // Both colours start from the group's line colour, which already carries
                        // alpha 88.
                        Color fillColor = polygonGroup.lineColor;
                        Color strokeColor = polygonGroup.lineColor;
                        if (ViewModelBag.workOrderFieldIds.Contains(field.Id))
                        {
                            ViewModelBag.workOrderFieldIds.Remove(field.Id);

                            // Removing the field restores the normal fill at alpha 88; adding it
                            // applies the highlight.
                            fillColor.A = 88;

                        }
                        else
                        {
                            ViewModelBag.workOrderFieldIds.Add(field.Id);
                            fillColor = new Color(ContextCompat.GetColor(activity, Resource.Color.boundary_fill_color));
                            fillColor.A = 50;
                            strokeColor = Color.White;
                        }

                        // Every polygon in the group is recoloured, so fields with several parts
                        // change together.
                        foreach (var p in polygonGroup.Polygons)
                        {
                            p.FillColor = (int)fillColor;
                            p.StrokeColor = (int)strokeColor;
                        }
                    }
                }


                (Element as IFieldSelected).OnFieldSelectedHandler(field.Id, field.CropYear, polygon.Points[0].Latitude, polygon.Points[0].Longitude);
            }

        }
        #endregion


        #region IOnClusterClickListener implementation
        /// <summary>
        /// Clusters of two or more items are consumed. Asset clusters hand their list of AssetData
        /// to the element, and field clusters show a hint.
        /// </summary>
        public bool OnClusterClick(ICluster p0)
        {
            if (p0.Items.Count > 1)
            {
                // The first item's type decides whether a cluster holds assets or fields.
                if (p0.Items.Cast<object>().ToList()[0] is AssetClusterItem)
                {



                    // The tapped cluster is kept in selectedCluster.
                    selectedCluster = p0;
                    List<AssetData> assetDatas = new List<AssetData>();
                    foreach (AssetClusterItem item in selectedCluster.Items)
                    {
                        assetDatas.Add(item.Data);
                    }
                    if (selectedCluster != null)
                    {

                        (Element as IAssetClusterSelected).OnAssetClusterSelectedHandler(assetDatas);
                        return true;
                    }
                } else
                {
                    // Field clusters are not expanded; a hint is shown and the click is consumed.
                    Toast.MakeText(activity,activity.GetString( Resource.String.cluster_onclick_message), ToastLength.Short).Show();
                    return true;
                }
            }

            // Single-item clusters return false, so the default camera behaviour applies.
            return false;
        }

       #endregion

        #region IOnClusterItemClickListener implementation
        /// <summary>
        /// Asset items with data go to the element's asset handler. Any other item is passed on as
        /// a field item, and anything that is not a FieldClusterItem arrives as null and yields
        /// false.
        /// </summary>
        public bool OnClusterItemClick(Java.Lang.Object p0)
        {

            if (p0 is AssetClusterItem)
            {

                AssetData clickedAsset = (p0 as AssetClusterItem).Data;
                if (clickedAsset != null)
                {

                    (Element as IAssetSelected).OnAssetSelectedHandler(clickedAsset);
                    return true;
                }
            }else
            {
                return HandleFieldMarkerClick(p0 as FieldClusterItem);
            }


            return false;
        }
        #endregion
        /// <summary>
        /// Only calls the empty Log, so nothing happens.
        /// </summary>
        public void OnClusterInfoWindowClick(ICluster p0)
        {
            Log("Cluster info window click event happened " + p0);
        }

        #region IOnMarkerClickListener implementation
        public bool OnMarkerClick(Marker marker)
        {
            CheckForTouchedFieldBoundary(marker);
            // Returning true keeps the default info window and camera move from running for label
            // markers.
            return true;
        }

        /// <summary>
        /// Shows fleet location-history tiles for one vehicle. The old overlay is removed before
        /// the connection check, so when offline the map ends up with no history overlay and a
        /// toast.
        /// </summary>
        private void HandleAssetHistoryPropertyChanged(int vehicleId)
        {
            if (vehicleId > 0)
            {

                if (overlay != null)
                {
                    // Only one history overlay exists at a time; a new vehicle replaces the old
                    // tiles.
                    overlay.Remove();
                }
                if (ActivityHelper.IsConnectedToInternet(activity))
                {
                    // The saved tile server token for the current farm.
                    var token = Core.TileServer.TileServerHelper.GetSavedToken(ViewModelBag.FarmMasterId);
                    // The history date defaults to now when none was chosen, and the duration
                    // comes from LocationHistoryMapView.
                    var fleetTileServerConfig = new Core.TileServer.CFFleetHistoryTileServerConfig("https://tile.fleethistory.example/", token, vehicleId,
                        Braverix.CoreUi.LocationHistoryMapView.FleetLocationHistoryDate ?? DateTime.Now, Braverix.CoreUi.LocationHistoryMapView.FleetLocationHistoryDuration);
                    var fleetHistoryTileOptions = new TileOverlayOptions();
                    fleetHistoryTileOptions.InvokeTileProvider(new FleetHistory_BoundaryTileProvider(true, fleetTileServerConfig));
                    // The new overlay is added to the map and made visible.
                    overlay = _map.AddTileOverlay(fleetHistoryTileOptions);
                    overlay.Visible = true;
                }
                else
                {
                    Toast.MakeText(activity, activity.GetString(Resource.String.common_generic_no_internet_connection_alert), ToastLength.Short).Show();
                }
            }
        }
        #endregion

        /// <summary>
        /// The centre that GetBoundaryKmlLayers returns is discarded; CreatePolygons takes each
        /// layer's centre from the KML reader.
        /// </summary>
        private List<PolygonGroup> LoadBoundaryFromKML(FieldDetailBoundaryViewModel field)
        {
            Dictionary<int, Core.KML.IKml> layers = null;
            double[] center = new double[2];
            layers = KmlUtil.GetBoundaryKmlLayers(field, out center);

            return CreatePolygons(field.Id, field.FieldName, field.CropYear, layers, field.ParentFieldId,null);
        }

        /// <summary>
        /// Has two modes. With getCenter false it builds one PolygonGroup with one polygon per
        /// GeoJSON feature, using offset coordinates. With getCenter true it builds nothing and
        /// sets center to the middle of the raw outer points' bounding box. Either mode returns an
        /// empty list with center (0,0) when the field has no boundary data.
        /// </summary>
        List<PolygonGroup> LoadBoundaryFromGeoJson(FieldDetailBoundaryViewModel field, out double[] center, bool getCenter = false)
        {
            List<PolygonGroup> polygonGroups = new List<PolygonGroup>();

            center = new double[2];
            int fieldId = field.Id;
            // A null result means the field has no usable boundary feature.
            FieldBoundaryViewModel boundaryObj = field.GetBoundaryViewModelFromBoundaryGeoFeature();
            if (boundaryObj == null)
                return polygonGroups;

            List<PolygonProperties> boundaryData = boundaryObj.GetFieldBoundaryData();

            if (boundaryData == null || boundaryData.Count == 0)
                return polygonGroups;

            // Start values sit outside any valid coordinate, so the first point sets every edge.
            double topPoint = -200, rightPoint = -200, bottomPoint = float.MaxValue, leftPoint = float.MaxValue;


            // All features of the field go into this one group.
            PolygonGroup polygonGroup = new PolygonGroup();
            polygonGroup.FieldId = field.Id;
            polygonGroup.CropYear = field.CropYear;
            polygonGroup.FieldName = field.FieldName;
            // The default line colour is used when a feature gives none. As in the KML path, a
            // feature without colour takes the previous feature's colour.
            Color lineColor = Color.ParseColor("#FF8DF2F0");

            LatLngBounds.Builder polygonGroupBounds = new LatLngBounds.Builder();
            foreach (PolygonProperties feature in boundaryData)
            {
                PolygonOptions polygonOptions = new PolygonOptions();

                if (getCenter)
                {
                    foreach (PolygonPoint point in feature.OuterPolygonPoints)
                    {
                        bottomPoint = Math.Min(bottomPoint, point.lat);
                        topPoint = Math.Max(topPoint, point.lat);
                        leftPoint = Math.Min(leftPoint, point.lon);
                        rightPoint = Math.Max(rightPoint, point.lon);
                    }
                    // In centre-only mode no polygons are built, and an empty list is returned.
                    continue;
                }

                // The bounds of each feature are kept for its ExtendedPolygonOptions.
                LatLngBounds.Builder polygonOuterBounds = new LatLngBounds.Builder();
                List<LatLng> Points = feature.OuterPolygonPoints.Select(x => {
                    // Drawn points use the offset coordinates, while the centre above uses the raw
                    // ones.
                    LatLng point = new LatLng(x.offsetLat, x.offsetLon);
                    // ToList runs this selector at once, so the builder has every point before
                    // Build is called.
                    polygonOuterBounds.Include(point);

                    return point;
                }).ToList();

                // LatLngBounds.Builder.Build throws for a feature with no outer points.
                var outerBoundTemp = polygonOuterBounds.Build();
                polygonGroupBounds.Include(outerBoundTemp.Northeast);
                polygonGroupBounds.Include(outerBoundTemp.Southwest);
                polygonOptions.AddAll(new Java.Util.ArrayList(Points));

                // poly options for inner polygon
                foreach (List<PolygonPoint> innerBorder in feature.InnerPolygonList)
                {
                    // Holes use the offset coordinates too, matching the outer ring.
                    List<LatLng> innerPoints = innerBorder.Select(x => new LatLng(x.offsetLat, x.offsetLon)).ToList();
                    polygonOptions.AddHole(new Java.Util.ArrayList(innerPoints));
                }

                if (feature.LineColor != null)
                {
                    lineColor = Color.ParseColor((feature.LineColor));
                }
                // Alpha 88, the same as for KML boundaries.
                lineColor.A = 88;
                polygonGroup.lineColor = lineColor;
                // While a weather layer shows, the fill is removed so the weather tiles are not
                // covered.
                if (ViewModelBag.CurrentPremiumWeatherOverlay != null && ViewModelBag.CurrentPremiumWeatherOverlay != PremiumWeatherConstants.PremiumWeatherOverlays[0])
                {
                    // to remove unneeded overlap for whether overlays are being shown
                    polygonOptions.InvokeFillColor(0);
                    polygonOptions.InvokeStrokeColor(Color.ParseColor("#80000000"));
                }
                else
                {
                    Color fillColor = polygonGroup.lineColor;
                    Color strokeColor = polygonGroup.lineColor;
                    if (AddWorkOrderTurnOn && ViewModelBag.workOrderFieldIds.Contains(fieldId))
                    {
                        fillColor = new Color(ContextCompat.GetColor(activity, Resource.Color.boundary_fill_color));
                        fillColor.A = 50;
                        strokeColor = Color.White;
                    }
                    polygonOptions.InvokeFillColor(fillColor);
                    polygonOptions.InvokeStrokeColor(strokeColor);
                }
                // Child fields are raised above their parent as in CreatePolygons.
                if (field.ParentFieldId != null)
                {
                    // the child boundaries draw over the landlord field
                    polygonOptions.InvokeZIndex(999);
                }
                polygonOptions.InvokeStrokeWidth(4);
                
                // The area in square metres, passed with the bounds as in CreatePolygons.
                var polygonArea = SphericalUtil.ComputeArea(polygonOptions.Points);
                ExtendedPolygonOptions p = new ExtendedPolygonOptions(polygonOptions, outerBoundTemp.Northeast, outerBoundTemp.Southwest, polygonArea);
                polygonGroup.PolygonOptionsList.Add(p);
            }

            if (getCenter)
            {
                // The centre is the middle of the bounding box. Latitude from 50 to 52 gives 51.
                center = new double[] { (topPoint + bottomPoint) * 0.5, (rightPoint + leftPoint) * 0.5 };
                return polygonGroups;
            }
            // The group's bounds cover every feature, for the quick tap test.
            polygonGroup.innerBounds = polygonGroupBounds.Build();
            polygonGroup.Name = fieldId.ToString();

            polygonGroups.Add(polygonGroup);
            return polygonGroups;
        }
        /// <summary>
        /// Adds the layer button under view 2. An exception is logged and no button is added;
        /// AddZoomOutButton then stacks under view 2 instead.
        /// </summary>
        private void AddLayerButton()
        {
            try
            {
                if (mapView.FindViewById(Java.Lang.Integer.ParseInt("1")).Parent is ViewGroup container)
                {
                    //https://stackoverflow.com/questions/48697019/how-to-place-google-map-view-different-buttons-locate-me-zoom-in-zoom-out-on


                    View locationButton = container.FindViewById(Java.Lang.Integer.ParseInt("2"));
                    // The copied layout keeps the location button's size and margins, placed just
                    // below it.
                    RelativeLayout.LayoutParams rlp = new RelativeLayout.LayoutParams(locationButton.LayoutParameters as RelativeLayout.LayoutParams);

                    rlp.AddRule(LayoutRules.Below, Java.Lang.Integer.ParseInt("2"));
                    // Dropping AlignParentTop lets the Below rule alone decide the vertical
                    // position.
                    rlp.RemoveRule(LayoutRules.AlignParentTop);
                    // These fixed ids let the later buttons position themselves below this one.
                    layerImageView = new ImageView(activity) { Id = 10001 };
                    layerImageView.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(activity, "\uE904"));
                    layerImageView.SetBackground(ContextCompat.GetDrawable(activity, Resource.Drawable.circle_white));
                    layerImageView.Alpha = 255;
                    container.AddView(layerImageView, rlp);

                    // Taps go to the element's layer handler.
                    layerImageView.Click += LayersButtonPressed;
                }
            }
            catch (Exception e)
            {
                ErrorLogger.Error(e);
            }
        }

        private void LayersButtonPressed(object sender, EventArgs e)
        {
            (Element as MitevexMapView).OnLayesTapped();
        }

        /// <summary>
        /// Adds the zoom-out button under the layer button, or under view 2 when there is no layer
        /// button. A failure is logged and leaves zoomOutImageView null.
        /// </summary>
        private void AddZoomOutButton()
        {
            try
            {
                if (mapView.FindViewById(Java.Lang.Integer.ParseInt("1")).Parent is ViewGroup container)
                {
                    View locationButton = container.FindViewById(Java.Lang.Integer.ParseInt("2"));
                    // The zoom-out button stacks under the layer button when that exists,
                    // otherwise under the location button.
                    RelativeLayout.LayoutParams lp = layerImageView != null ? layerImageView.LayoutParameters as RelativeLayout.LayoutParams : locationButton.LayoutParameters as RelativeLayout.LayoutParams;
                    int topViewId = layerImageView != null ? layerImageView.Id : locationButton.Id;
                    RelativeLayout.LayoutParams rlp = new RelativeLayout.LayoutParams(lp);
                    // Any Below rule copied from the source layout is removed before the new one
                    // is set.
                    rlp.RemoveRule(LayoutRules.Below);
                    rlp.AddRule(LayoutRules.Below, topViewId);
                    zoomOutImageView = new ImageView(activity) { Id = 10002 };
                    zoomOutImageView.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(activity, "\uEA19"));
                    zoomOutImageView.SetBackground(ContextCompat.GetDrawable(activity, Resource.Drawable.circle_white));
                    zoomOutImageView.Alpha = 255;
                    container.AddView(zoomOutImageView, rlp);

                    // Taps go to the element's zoom-out handler.
                    zoomOutImageView.Click += ZoomOutButtonPressed;
                    // It starts invisible rather than gone, so it still holds its space in the
                    // stack.
                    zoomOutImageView.Visibility = ViewStates.Invisible;
                }
            }
            catch (Exception e)
            {
                ErrorLogger.Error(e);
            }
        }

        /// <summary>
        /// Runs once, on the first weather change. It copies zoomOutImageView's layout, so that
        /// view must exist, and when zoom-out is invisible it needs layerImageView as well.
        /// </summary>
        private void AddShowOrHideLegendButton()
        {
            try
            {
                if (mapView.FindViewById(Java.Lang.Integer.ParseInt("1")).Parent is ViewGroup container)
                {
                    RelativeLayout.LayoutParams lp = zoomOutImageView.LayoutParameters as RelativeLayout.LayoutParams;
                    RelativeLayout.LayoutParams rlp = new RelativeLayout.LayoutParams(lp);
                    rlp.RemoveRule(LayoutRules.Below);
                    // The legend button goes under zoom-out when that is shown, else under the
                    // layer button. layerImageView must exist on this path.
                    int topViewId = zoomOutImageView.Visibility == ViewStates.Invisible ? layerImageView.Id : zoomOutImageView.Id;
                    rlp.AddRule(LayoutRules.Below, topViewId);
                    // This button has no id set, so no other view is placed below it.
                    showLegendImageView = new ImageView(activity);
                    showLegendImageView.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(activity, "\uE981"));
                    showLegendImageView.SetBackground(ContextCompat.GetDrawable(activity, Resource.Drawable.circle_white));
                    showLegendImageView.Alpha = 255;
                    container.AddView(showLegendImageView, rlp);
                    showLegendImageView.Click += ShowLegendPressed;
                    showLegendImageView.Visibility = ViewStates.Visible;
                }
            }
            catch (Exception e)
            {
                ErrorLogger.Error(e);
            }
        }

        /// <summary>
        /// Places the legend button again under whichever of zoom-out or the layer button is in
        /// use. It does nothing until the legend button exists.
        /// </summary>
        private void RefreshShowOrHideLegendButton()
        {
            try
            {
                if (mapView.FindViewById(Java.Lang.Integer.ParseInt("1")).Parent is ViewGroup container && showLegendImageView!= null )
                {
                    RelativeLayout.LayoutParams lp = showLegendImageView.LayoutParameters as RelativeLayout.LayoutParams;
                    lp.RemoveRule(LayoutRules.Below);
                    int topViewId = zoomOutImageView.Visibility == ViewStates.Invisible ? layerImageView.Id : zoomOutImageView.Id;
                    lp.AddRule(LayoutRules.Below, topViewId);
                    // The view is removed and added again so the changed rules take effect.
                    container.RemoveView(showLegendImageView);
                    container.AddView(showLegendImageView, lp);
                }
            }
            catch (Exception e)
            {
                ErrorLogger.Error(e);
            }
        }

        /// <summary>
        /// Applies the portrait or landscape layout to the legend and layer display after rotation.
        /// Before those views exist, nothing changes.
        /// </summary>
        protected override void OnConfigurationChanged(global::Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            if (LegendDisplayView == null || LayerDisplayLayout == null)
            {
                return;
            }
            // Legend and layer display swap between a side column in portrait and a bottom strip
            // in landscape.
            RelativeLayout.LayoutParams lp = GetLegendParam( newConfig.Orientation);
            if (LegendDisplayView != null)
            {
                LegendDisplayView.LayoutParameters = lp;
            }

            RelativeLayout.LayoutParams lpp = GetLayerDisplayParam(newConfig.Orientation);
            if (LayerDisplayLayout != null)
            {
                LayerDisplayLayout.LayoutParameters = lpp;
            }
        }

        /// <summary>
        /// Creates the legend with id 10004, which the landscape layer layout refers to. It also
        /// inflates the layer display, keeps its image and text views, and opens the data-source
        /// chooser when the display is tapped.
        /// </summary>
        private void InitializeLegendAndLayerDisplayViewView()
        {
            LegendDisplayView = new LegendView(activity) { Id = 10004 };

            View legendView = activity.LayoutInflater.Inflate(Resource.Layout.layer_display_mapview, null);
            LayerDisplayLayout = legendView.FindViewById<RelativeLayout>(Resource.Id.layer_display_layout);
            ImageView displayImageView = legendView.FindViewById<ImageView>(Resource.Id.layer_image_view);
            LayerTextView = legendView.FindViewById<TextView>(Resource.Id.layer_text_view);

            Color iconColor = new Color(ContextCompat.GetColor(activity, Resource.Color.gray_50));
            // The display icon is drawn in the logo background colour with a gray tint.
            displayImageView.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, "\uE923", Resource.Color.logo_background_color, null, iconColor));

            LayerDisplayLayout.Click += (object o, EventArgs e) =>
            {
                ShowDataSourceChooseDialog();
            };
        }

        /// <summary>
        /// Adds the legend to the container with the layout for the current orientation, after
        /// filling its data.
        /// </summary>
        private void AddLegendView()
        {
            try
            {
                if (mapView.FindViewById(Java.Lang.Integer.ParseInt("1")).Parent is ViewGroup container)
                {
                    RelativeLayout.LayoutParams rlp = GetLegendParam(Context.Resources.Configuration.Orientation);
                    RefreshLegendData();

                    container.AddView(LegendDisplayView, rlp);
                }
            }
            catch (Exception e)
            {
                ErrorLogger.Error(e);
            }
        }

        /// <summary>
        /// Adds the layer display with the layout for the current orientation.
        /// </summary>
        private void AddLayerDisplayView()
        {
            try
            {
                if (mapView.FindViewById(Java.Lang.Integer.ParseInt("1")).Parent is ViewGroup container)
                {
                    RelativeLayout.LayoutParams rlp = GetLayerDisplayParam(Context.Resources.Configuration.Orientation);

                    container.AddView(LayerDisplayLayout, rlp);
                }
            }
            catch (Exception e)
            {
                ErrorLogger.Error(e);
            }
        }

        /// <summary>
        /// Gives the default weather source list, or the config's own options once a tile config
        /// exists. Each entry is a string resource name.
        /// </summary>
        private string[] DataSourceOptions
        {
            get
            {
                var dataResource = PremiumWeatherConstants.WeatherDataSource;
                if (ViewModelBag.CFWeatherTileServerConfig != null)
                {
                    dataResource = ViewModelBag.CFWeatherTileServerConfig.GetWeatherSourceOptions();
                    
                }
                    return dataResource;
            }
        }

        private void ShowDataSourceChooseDialog()
        {
            // Each option is looked up as a string resource by name. GetIdentifier returns 0 for
            // an unknown name, and GetString then throws.
            var options = DataSourceOptions.Select(x => Context.GetString(Context.Resources.GetIdentifier(x, "string", Context.PackageName))).ToArray();
            
            // A source chosen earlier in the session is used when the config has none.
            var selectedGenericDataResource = ViewModelBag.CFWeatherTileServerConfig.CurrentWeatherSource;
            if (selectedGenericDataResource == null && ViewModelBag.CurrentPremiumWeatherDataSource != null)
            {
                selectedGenericDataResource = ViewModelBag.CurrentPremiumWeatherDataSource;
            }
            // The list opens with the current source's translated name marked as selected.
            ActivityHelper.SpawnGenericList(activity, activity.GetString(Resource.String.precip_source),
                           options,
                           OnOptionSelected, selectedGenericDataResource.CoreTranslate());
        }

        private void OnOptionSelected(object sender, Android.Widget.AdapterView.ItemClickEventArgs arg)
        {
            // The tapped position indexes DataSourceOptions, which must be in the same order as
            // the options shown.
            ViewModelBag.CurrentPremiumWeatherDataSource = DataSourceOptions[arg.Position];
            // Only the tile config is rebuilt here; the legend data is kept.
            SetOverLay(shouldReloadRelgend: false);
        }

        /// <summary>
        /// Portrait uses a 104-pixel column at the start edge, filling the height above the layer
        /// display. Landscape uses a full-width strip of LayerDisplayHeight, 90 pixels, at the
        /// bottom with 10-pixel margins.
        /// </summary>
        private RelativeLayout.LayoutParams GetLegendParam(Orientation orientation)
        {
            if (orientation == Orientation.Portrait)
            {
                // Sizes and margins are raw pixels, not dp.
                RelativeLayout.LayoutParams legendRlp = new RelativeLayout.LayoutParams(104, ViewGroup.LayoutParams.MatchParent);
                legendRlp.AddRule(LayoutRules.AlignParentStart);
                legendRlp.LeftMargin = 10;
                // In portrait the legend sits above the layer display, which is anchored to the
                // bottom.
                legendRlp.AddRule(LayoutRules.Above, LayerDisplayLayout.Id);
                legendRlp.TopMargin = 10;
                return legendRlp;
            }
            else
            {
                RelativeLayout.LayoutParams legendRlp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, LayerDisplayHeight);
                legendRlp.BottomMargin = 10;
                legendRlp.AddRule(LayoutRules.AlignParentBottom);
                legendRlp.LeftMargin = 10;
                legendRlp.RightMargin = 10;
                return legendRlp;
            }
        }

        /// <summary>
        /// Portrait uses a full-width strip at the bottom with a 4-pixel bottom margin. Landscape
        /// uses LayerDisplayWidth, 600 pixels, at the right edge.
        /// </summary>
        private RelativeLayout.LayoutParams GetLayerDisplayParam(Orientation orientation)
        {
            if (orientation == Orientation.Portrait)
            {
                RelativeLayout.LayoutParams rlp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

                rlp.AddRule(LayoutRules.AlignParentBottom);
                rlp.LeftMargin = 10;
                rlp.RightMargin = 10;
                rlp.BottomMargin = 4;
                return rlp;
            }
            else
            {
                RelativeLayout.LayoutParams rlp = new RelativeLayout.LayoutParams(LayerDisplayWidth, ViewGroup.LayoutParams.WrapContent);

                rlp.BottomMargin = 10;
                rlp.AddRule(LayoutRules.AlignParentRight);
                // In landscape the layer display sits above the legend strip at the right edge.
                rlp.AddRule(LayoutRules.Above, LegendDisplayView.Id);
                rlp.BottomMargin = 10;
                rlp.RightMargin = 10;
                return rlp;
            }
        }
        private void ZoomOutButtonPressed(object sender, EventArgs e)
        {
            (Element as MitevexMapView).OnZoomOutTapped();
        }

        /// <summary>
        /// Invisible, not Gone, is used, so the two views keep their space in the layout when
        /// hidden.
        /// </summary>
        private void ShowLegendPressed(object sender, EventArgs e)
        {
            if (LegendDisplayView.Visibility != ViewStates.Visible)
            {
                LegendDisplayView.Visibility = ViewStates.Visible;
            }
            else
            {
                LegendDisplayView.Visibility = ViewStates.Invisible;
            }
            // The layer display always takes the same visibility as the legend.
            LayerDisplayLayout.Visibility = LegendDisplayView.Visibility;
        }

        /// <summary>
        /// Records an analytics event. It then jumps to the last known fix at the zoom from
        /// GetCurrentZoom and returns true. With no fix it returns false, and the map's own
        /// my-location handling runs.
        /// </summary>
        public bool OnMyLocationButtonClick()
        {
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapMyLocationButtonClicked(ViewModelBag.CurrentFarm?.CfOrgId, _element.AnalyticsMapType));

            Android.Locations.Location current = GetLastLocation();
            if (current != null)
            {
                _map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(current.Latitude, current.Longitude), GetCurrentZoom()));
                return true;
            }
            return false;
        }

        float GetCurrentZoom()
        {
            // Picks the zoom for jumping to the user's location. If the map is at least 2 levels
            // below 13.3, it uses 13.3; otherwise it keeps the current zoom. Zoom 10 gives 13.3,
            // zoom 11.3 gives 13.3, and zoom 12 stays 12.
            return 13.3f - CurrentZoom >= DEFAULT_MY_LOCATION_ZOOM_DIFF ? 13.3f : CurrentZoom;
        }

        /// <summary>
        /// When the activity reports a permission grant, the start-up jump to the user's location
        /// is tried again.
        /// </summary>
        void OnPermissionGranted(object sender, EventArgs e)
        {
            MoveCameraToCurrentLocationIfNeeded();
        }

        /// <summary>
        /// The renderer's Context must be a MitevexFormsBaseActivity, or the cast throws.
        /// </summary>
        public override void OnViewAdded(View child)
        {
            // One subscription is added for every child view added, and one removed for every
            // child view removed.
            base.OnViewAdded(child);
            ( (MitevexFormsBaseActivity)Context).PermissionGranted += OnPermissionGranted;
        }

        public override void OnViewRemoved(View child)
        {
            base.OnViewRemoved(child);
            ((MitevexFormsBaseActivity)Context).PermissionGranted -= OnPermissionGranted;
        }



        /// <summary>
        /// Only calls the empty Log.
        /// </summary>
        private void HandleBoundariesPropertyChanged()
        {
            Log("####### No more Handle Boundaries Property changed");
        }

        /// <summary>
        /// Removes every drawn group from the map and empties the list in place, under the same
        /// lock as tap hit-testing.
        /// </summary>
        private void RemoveBoundairesOnMap()
        {

            lock (PolygonGroups)
            {
                PolygonGroups.ForEach(group => group.Remove());
                
                PolygonGroups.Clear();
            }
        }

        /// <summary>
        /// Draws every positioned field as outlines over the whole globe. It then reports the box
        /// that covers all drawn groups to the element as a MapSpan.
        /// </summary>
        private void DrawAllBoundariesOnMap()
        {
            // Covers the whole world, so every field with a position is drawn as an outline.
            LatLngBounds screenBounds = new LatLngBounds(new LatLng(BOTTOM_LEFT_LATITUDE, BOTTOM_LEFT_LONGITUDE), new LatLng(TOP_RIGHT_LATITUDE, TOP_RIGHT_LONGITUDE));
            screenBounds.Northeast.Longitude = TOP_RIGHT_LONGITUDE;
            // Passing true for the render flag forces outlines even when markers would normally be
            // shown.
            UpdateMapViewInBounds(null, screenBounds, CameraChangeTimeStamp, true, true, true, CancellationToken.None, true);

            LatLngBounds allBoundsOfAllPolygons = null;
           LatLngBounds.Builder boundsBuilder = new LatLngBounds.Builder();
            if (PolygonGroups?.Count > 0)
            {
                PolygonGroups.ForEach(group => {
                    boundsBuilder.Include(group.innerBounds.Southwest);
                    boundsBuilder.Include(group.innerBounds.Northeast);
                });

                // Example: group bounds from (50, -101) to (51, -100) give a span centred at
                // (50.5, -100.5) that is 1 degree tall and 1 degree wide.
                allBoundsOfAllPolygons = boundsBuilder.Build();
                ((IBoundaryPolygonsUpdated)_element).OnBoundaryPolygonsUpdatedHandler(
                    allBoundsOfAllPolygons == null ? null:
                    new Xamarin.Forms.Maps.MapSpan(new Xamarin.Forms.Maps.Position(allBoundsOfAllPolygons.Center.Latitude, allBoundsOfAllPolygons.Center.Longitude)
                    , allBoundsOfAllPolygons.Northeast.Latitude - allBoundsOfAllPolygons.Southwest.Latitude,
                    allBoundsOfAllPolygons.Northeast.Longitude - allBoundsOfAllPolygons.Southwest.Longitude));
            }
        }

        #region: Premium Weather
        /// <summary>
        /// Handles the Premium Weather Polygon property change event when the map type is changed on the client
        /// </summary>
        private void HandlePremiumWeatherPolygonPropertyChanged(CFWeatherTileServerConfig config)
        {
            // Display a Toast if Offline
            if (!ActivityHelper.IsConnectedToInternet(activity))
            {
                // When offline, the overlay is left unchanged and only a toast shows.
                Toast.MakeText(activity, activity.GetString(Resource.String.common_generic_no_internet_connection_alert), ToastLength.Short).Show();
                return;
            }

            if (weatherOverlay != null)
            {
                // The existing overlay is reused; the new config is set and the cached tiles are
                // dropped so they load again.
                weatherOverlay.Visible = true;
                tileProvider.URLconfig = config;
                weatherOverlay.ClearTileCache();
            }
            else
            {
                TileOverlayOptions tileOverlayOptions = new TileOverlayOptions();
                // The provider is kept, so later configs can be set on it without making a new
                // overlay.
                tileProvider = new PremiumWeatherTileProvider(config);
                tileOverlayOptions.InvokeTileProvider(tileProvider);
                weatherOverlay = _map.AddTileOverlay(tileOverlayOptions);
                // 0.6 means the tiles are 60 % transparent.
                weatherOverlay.Transparency = 0.6f;
            }
        }

        /// <summary>
        /// Removing and clearing the overlay means the next weather choice builds a fresh overlay
        /// and provider.
        /// </summary>
        private void ClearWhetherOverlay()
        {
            if (weatherOverlay != null)
            {
                weatherOverlay.Visible = false;
                weatherOverlay.Remove();
                weatherOverlay = null;
            }
        }

        /// <summary>
        /// Three cases. With a layer chosen but no connection, it shows a toast and tells the
        /// element there are no polygons. With a layer chosen and a connection, it fetches and
        /// waits, and results arrive through the two handlers. With no layer, it removes drawn
        /// weather polygons and boundaries and redraws boundaries for currentBounds.
        /// </summary>
        private void GetPremiumWeatherPolygonData()
        {
            if (_map == null)
                return;
            if (ViewModelBag.CurrentPremiumWeatherOverlay != null && ViewModelBag.CurrentPremiumWeatherOverlay != PremiumWeatherConstants.PremiumWeatherOverlays[0] && !ActivityHelper.IsConnectedToInternet(activity))
            {
                activity.RunOnUiThread(() => {
                    Toast.MakeText(activity, activity.GetString(Resource.String.common_generic_no_internet_connection_alert), ToastLength.Short).Show();
                });
                (Element as IWeatherPolygonsUpdated).OnWeatherPolygonsUpdatedHandler(null, null);
                
                return;
            }
            else if(ViewModelBag.CurrentPremiumWeatherOverlay != null && ViewModelBag.CurrentPremiumWeatherOverlay != PremiumWeatherConstants.PremiumWeatherOverlays[0])
            {
                // A new view model is made per fetch, and the handlers read results from
                // premiumWeatherObj.
                premiumWeatherObj = new PremiumWeatherViewModel();
                premiumWeatherObj.PolygonDataRetrieved += premiumWeatherObj_PolygonDataRetrieved;
                premiumWeatherObj.PolygonDataNotRetrieved += premiumWeatherObj_PolygonDataNotRetrieved;
                // This blocks the calling thread until the fetch completes.
                premiumWeatherObj.GetPremiumWeatherPolygonDataFromServer().Wait();
            } else
            {
                activity.RunOnUiThread(() => {
                    if (visiblePremiumWeatherPolygons.Count > 0)
                    {
                        visiblePremiumWeatherPolygons.ForEach(polygon => polygon.Remove());
                        visiblePremiumWeatherPolygons.Clear();
                        RemoveBoundairesOnMap();
                        if (currentBounds != null)
                        {
                            UpdateMapViewInBounds(this, currentBounds, null, true, false, false, CancellationToken.None);
                        }
                    }
                });
            }


        }

        /// <summary>
        /// Handles the premium weather event thats raised when the polygons are successfully fetched from the server
        /// </summary>
        private void premiumWeatherObj_PolygonDataRetrieved(object sender, EventArgs e)
        {
            // The polygon options are built here off the map. They are drawn by the next
            // UpdateMapViewInBounds call with its weather flag set, such as the next camera
            // change.
            LatLngBounds weatherBounds = null;

            premiumWeatherPolygonOptions = GetPremiumWeatherPolygons(premiumWeatherObj.polygonData, out weatherBounds);
            if (_map == null)
                return;
            activity.RunOnUiThread(() => {
                if (premiumWeatherPolygonOptions == null)
                {
                    // With no usable weather polygons, the zoom-out button is enabled and the
                    // camera may move to the user.
                    MitevexMapView.ShouldShowZoomOutButton = true;
                    MoveCameraToCurrentLocationIfNeeded();
                }

                RemoveWeatherOverLayFromMap();

                if (weatherBounds != null)
                {
                    // Clearing currentBounds makes the next camera change count as new, so
                    // boundaries are drawn again.
                    currentBounds = null;
                    // remove field boundaries
                    RemoveBoundairesOnMap();
                }
            });

            // The element gets the raw polygon data and the bounds as a MapSpan, or a null span
            // when the bounds are null.
            WeatherPolygonsUpdated(premiumWeatherObj.polygonData, weatherBounds);
        }

        /// <summary>
        /// Removes every drawn weather polygon and empties the list.
        /// </summary>
        private void RemoveWeatherOverLayFromMap()
        {
            if (visiblePremiumWeatherPolygons.Count > 0)
            {
                visiblePremiumWeatherPolygons.ForEach(polygon => polygon.Remove());
                visiblePremiumWeatherPolygons.Clear();
            }
        }

        /// <summary>
        /// Converts the bounds into a centre and a span in degrees, in the same way as
        /// DrawAllBoundariesOnMap.
        /// </summary>
        private void WeatherPolygonsUpdated(List<PremiumWeatherViewModel.Polygon> polygonData, LatLngBounds weatherBounds)
        {
            ((IWeatherPolygonsUpdated)_element).OnWeatherPolygonsUpdatedHandler(polygonData, weatherBounds == null ? null :
               new Xamarin.Forms.Maps.MapSpan(new Xamarin.Forms.Maps.Position(weatherBounds.Center.Latitude, weatherBounds.Center.Longitude)
               , weatherBounds.Northeast.Latitude - weatherBounds.Southwest.Latitude,
               weatherBounds.Northeast.Longitude - weatherBounds.Southwest.Longitude));
        }

        /// <summary>
        /// handles the premium weather no data event that is raised when the polygons are not fetched from the server
        /// </summary>
        private void premiumWeatherObj_PolygonDataNotRetrieved(object sender, EventArgs e)
        {
            // With no weather data, the zoom-out button is enabled and the start-up location jump
            // is tried.
            MitevexMapView.ShouldShowZoomOutButton = true;
            MoveCameraToCurrentLocationIfNeeded();
        }

        /// <summary>
        /// Creates a List of PolygonOptions from the Polygon Data Received from the Service. Is called only when the polygons are retrieved from the service
        /// </summary>
        List<PolygonOptions> GetPremiumWeatherPolygons(List<PremiumWeatherViewModel.Polygon> polygonData, out LatLngBounds weatherBounds)
        {
            List<Marker> markers = new List<Marker>();
            
            // Polygon options in server order. Each coordinate ring becomes its own filled
            // polygon, not a hole.
            List<PolygonOptions> result = new List<PolygonOptions>();

            LatLngBounds.Builder weatherBoundsBuilder = new LatLngBounds.Builder();

            try
            {
                // Each weather polygon is stacked one level above the previous one.
                float polygonIndex = 1;
                if (polygonData != null)
                {
                    foreach (PremiumWeatherViewModel.Polygon polygon in polygonData)
                    {
                        if (polygon != null && polygon.geometry != null && polygon.geometry.coordinates != null && polygon.geometry.coordinates.Count > 0)
                        {
                            // A polygon with two rings therefore gives two separate filled shapes.
                            for (int i = 0; i < polygon.geometry.coordinates.Count; i++)
                            {
                                PolygonOptions polygonOptions = new PolygonOptions();
                                // The same min/max tracking as in CreatePolygons: the start values
                                // move to the ring's extremes, and the two corners still span the
                                // ring.
                                double? topPoint = 90, rightPoint = 180, bottomPoint = -90, leftPoint = -180; // Calculation for bounds of polygon

                                using (Java.Util.ArrayList points = new Java.Util.ArrayList())
                                {
                                    foreach (PremiumWeatherViewModel.PremiumWeatherPolygonData premiumWeatherLatLng in polygon.geometry.coordinates[i])
                                    {
                                        using (LatLng latLng = new LatLng(premiumWeatherLatLng.lat, premiumWeatherLatLng.lon))
                                        {
                                            if (premiumWeatherLatLng.lat < topPoint) // Calculation for bounds of polygon
                                                topPoint = premiumWeatherLatLng.lat;
                                            if (premiumWeatherLatLng.lat > bottomPoint)
                                                bottomPoint = premiumWeatherLatLng.lat;
                                            if (premiumWeatherLatLng.lon < rightPoint)
                                                rightPoint = premiumWeatherLatLng.lon;
                                            if (premiumWeatherLatLng.lon > leftPoint)
                                                leftPoint = premiumWeatherLatLng.lon;

                                            points.Add(latLng);
                                        }
                                    }
                                    polygonOptions.AddAll(points);
                                }
                                // Each ring's corners are added to the overall weather bounds.
                                weatherBoundsBuilder.Include(new LatLng(topPoint.GetValueOrDefault(ViewModelBag.Latitude), rightPoint.GetValueOrDefault(ViewModelBag.Longitude)));
                                weatherBoundsBuilder.Include(new LatLng(bottomPoint.GetValueOrDefault(ViewModelBag.Latitude), leftPoint.GetValueOrDefault(ViewModelBag.Longitude)));
                                
                                // A malformed colour string throws, and the catch then returns
                                // null for the whole list.
                                polygonOptions.InvokeStrokeColor((int)GetColor(polygon.properties.colorStroke));
                                polygonOptions.InvokeFillColor((int)GetColor(polygon.properties.colorFill));
                                polygonOptions.InvokeStrokeWidth(1f);
                                // The z index rises by one per ring, for example 1 for the first
                                // ring and 2 for the second, so later rings draw on top.
                                polygonOptions.InvokeZIndex(polygonIndex);
                                polygonIndex++;

                                result.Add(polygonOptions);
                            }
                        }
                    }
                }
                // Build throws when no point was added; the catch below then returns null with no
                // bounds.
                weatherBounds = weatherBoundsBuilder.Build();
                return result;
            }
            catch (Exception ex)
            {
                // A null result tells the caller to fall back to the user's location.
                weatherBounds = null;
                BraverixLogger.DefaultLogger.LogException(ex);
                return null;
            }
        }

        private Color GetColor(String color)
        {
            // Expects text shaped like "rgba(10,20,30,0.5)". Dropping the first 5 characters and
            // the closing one leaves "10,20,30,0.5". The parts are red, green, blue and an alpha
            // fraction.
            var rgb = color.Substring(5, color.Length - 6).Split(',');
            // Each channel must parse as a whole number; text that does not parse throws.
            Color result = new Color((int)Convert.ToInt16(rgb[0]), (int)Convert.ToInt16(rgb[1]), (int)Convert.ToInt16(rgb[2]));

            byte alpha;
            // The alpha fraction is scaled to 0..255 and floored, so 0.5 gives 127. If the text
            // does not parse as a byte, alpha stays 0.
            Byte.TryParse(Math.Floor(Core.Util.MitevexConvert.ToDecimal(Core.Util.MitevexConvert.GetCultureVariantString(rgb[3].ToString())) * 255).ToString(), out alpha);

            // An alpha of 0 leaves the colour as constructed from r, g, b, which is opaque.
            if (alpha != 0.0)
                result.A = alpha;

            return result;
        }
        #endregion
    }
}
