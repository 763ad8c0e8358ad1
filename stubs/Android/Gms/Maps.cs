// Stand-in for Android.Gms.Maps and Android.Gms.Maps.Model (Google Maps for Android) (stubs/Android):
// the map keeps what is drawn on it (markers, polygons, polylines, circles, tile and ground overlays)
// and its camera as data for the host; camera moves, taps on the map and on markers raise the app's
// events; projection is Web Mercator on a 1080x1920 screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Android.Gms.Maps
{
    /// <summary>
    /// Nothing is drawn: GoogleMap holds what the app adds as plain lists that the host reads and
    /// taps through TapMap, TapMarker and the other Tap methods. Map-ready, map-loaded, snapshot
    /// and camera callbacks are queued with Host.Post rather than called inside the call that
    /// causes them.
    /// </summary>
    public interface IOnMapReadyCallback { void OnMapReady(GoogleMap googleMap); }

    public static class MapsInitializer
    {
        public static int Initialize(Context context) => 0;
        public static void Initialize(Context context, Renderer renderer, IOnMapsSdkInitializedCallback callback) { callback?.OnMapsSdkInitialized(renderer); }
        public enum Renderer { Legacy, Latest }
        public interface IOnMapsSdkInitializedCallback { void OnMapsSdkInitialized(Renderer renderer); }
    }

    public sealed class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNone = 0, MapTypeNormal = 1, MapTypeSatellite = 2, MapTypeTerrain = 3, MapTypeHybrid = 4;
        internal const int ScreenWidth = 1080, ScreenHeight = 1920;
        CameraPosition camera = new CameraPosition(new LatLng(0, 0), 2, 0, 0);
        /// <summary>What is on the map, in drawing order.</summary>
        public readonly List<Marker> Markers = new List<Marker>();
        public readonly List<Polygon> Polygons = new List<Polygon>();
        public readonly List<Polyline> Polylines = new List<Polyline>();
        public readonly List<Circle> Circles = new List<Circle>();
        public readonly List<TileOverlay> TileOverlays = new List<TileOverlay>();
        public readonly List<GroundOverlay> GroundOverlays = new List<GroundOverlay>();
        IOnMarkerClickListener markerListener;
        IOnMapClickListener mapClickListener;
        IOnMapLongClickListener mapLongClickListener;
        IOnCameraChangeListener cameraChangeListener;
        IOnCameraIdleListener cameraIdleListener;
        IOnCameraMoveListener cameraMoveListener;
        IOnInfoWindowClickListener infoWindowListener;
        IOnPolygonClickListener polygonListener;
        IOnPolylineClickListener polylineListener;
        IOnMyLocationButtonClickListener myLocationButtonListener;
        IOnMapLoadedCallback loaded;
        internal IInfoWindowAdapter infoWindowAdapter;
        ILocationSource locationSource;

        public GoogleMap() { }
        public int MapType { get; set; } = MapTypeNormal;
        public bool MyLocationEnabled { get; set; }
        public bool TrafficEnabled { get; set; }
        public bool BuildingsEnabled { get; set; }
        public bool IndoorEnabled { get; set; }
        public UiSettings UiSettings { get; } = new UiSettings();
        public CameraPosition CameraPosition => camera;
        /// <summary>
        /// Fixed limits that MoveCamera never applies, so ZoomBy can take the zoom past 21 or below
        /// 2, where Android keeps the camera between its minimum and maximum zoom.
        /// </summary>
        public float MaxZoomLevel => 21;
        public float MinZoomLevel => 2;
        public Projection Projection => new Projection(this);
        public Android.Locations.Location MyLocation => MyLocationEnabled ? Android.Locations.LocationManager.Instance.GetLastKnownLocation(Android.Locations.LocationManager.GpsProvider) : null;
        public void SetMyLocationEnabled(bool b) { MyLocationEnabled = b; }
        public void SetMapType(int type) { MapType = type; }
        /// <summary>
        /// Padding, zoom preferences and camera-target bounds are ignored, so they never limit or
        /// shift the camera or the projection.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void SetMinZoomPreference(float z) { }
        public void SetMaxZoomPreference(float z) { }
        public void SetLatLngBoundsForCameraTarget(LatLngBounds b) { }
        /// <summary>
        /// Always true and the style is never parsed, where Android returns false for a style it
        /// cannot parse.
        /// </summary>
        public bool SetMapStyle(MapStyleOptions style) => true;
        /// <summary>
        /// The source is stored but never activated, so MyLocation still comes from the GPS
        /// provider's last known location.
        /// </summary>
        public void SetLocationSource(ILocationSource source) { locationSource = source; }
        public void SetContentDescription(string d) { }
        public void StopAnimation() { }

        public Marker AddMarker(MarkerOptions o) { var m = new Marker(this, o); lock (Markers) Markers.Add(m); return m; }
        public Polygon AddPolygon(PolygonOptions o) { var p = new Polygon(this, o); lock (Polygons) Polygons.Add(p); return p; }
        public Polyline AddPolyline(PolylineOptions o) { var p = new Polyline(this, o); lock (Polylines) Polylines.Add(p); return p; }
        public Circle AddCircle(CircleOptions o) { var c = new Circle(this, o); lock (Circles) Circles.Add(c); return c; }
        public TileOverlay AddTileOverlay(TileOverlayOptions o) { var t = new TileOverlay(this, o); lock (TileOverlays) TileOverlays.Add(t); return t; }
        public GroundOverlay AddGroundOverlay(GroundOverlayOptions o) { var g = new GroundOverlay(this, o); lock (GroundOverlays) GroundOverlays.Add(g); return g; }
        public void Clear()
        {
            lock (Markers) Markers.Clear(); lock (Polygons) Polygons.Clear(); lock (Polylines) Polylines.Clear();
            lock (Circles) Circles.Clear(); lock (TileOverlays) TileOverlays.Clear(); lock (GroundOverlays) GroundOverlays.Clear();
        }

        public void MoveCamera(CameraUpdate update) { camera = update.Apply(camera); CameraMoved(); }
        /// <summary>
        /// Animations jump straight to the new position: the duration is ignored and OnCancel is
        /// never called.
        /// </summary>
        public void AnimateCamera(CameraUpdate update) => MoveCamera(update);
        public void AnimateCamera(CameraUpdate update, ICancelableCallback callback) { MoveCamera(update); Host.Post(() => callback?.OnFinish()); }
        public void AnimateCamera(CameraUpdate update, int durationMs, ICancelableCallback callback) => AnimateCamera(update, callback);
        /// <summary>
        /// Each move raises move, change and idle together in one queued batch with the position
        /// captured here, and move-started is never raised.
        /// </summary>
        void CameraMoved()
        {
            var pos = camera;
            Host.Post(() =>
            {
                cameraMoveListener?.OnCameraMove();
                cameraChangeListener?.OnCameraChange(pos);
                CameraChange?.Invoke(this, new CameraChangeEventArgs(pos));
                CameraMove?.Invoke(this, EventArgs.Empty);
                cameraIdleListener?.OnCameraIdle();
                CameraIdle?.Invoke(this, EventArgs.Empty);
            });
        }

        public event EventHandler<CameraChangeEventArgs> CameraChange;
        public event EventHandler CameraIdle;
        public event EventHandler CameraMove;
        public event EventHandler<CameraMoveStartedEventArgs> CameraMoveStarted;
        public event EventHandler<MapClickEventArgs> MapClick;
        public event EventHandler<MapLongClickEventArgs> MapLongClick;
        public event EventHandler<MarkerClickEventArgs> MarkerClick;
        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;
        public event EventHandler<PolygonClickEventArgs> PolygonClick;
        public event EventHandler<PolylineClickEventArgs> PolylineClick;
        public event EventHandler<MarkerDragEventArgs> MarkerDrag;
        public event EventHandler<MarkerDragStartEventArgs> MarkerDragStart;
        public event EventHandler<MarkerDragEndEventArgs> MarkerDragEnd;
        public event EventHandler<MyLocationButtonClickEventArgs> MyLocationButtonClick;
        public event EventHandler MapLoaded;
        public void SetOnMarkerClickListener(IOnMarkerClickListener l) { markerListener = l; }
        public void SetOnMapClickListener(IOnMapClickListener l) { mapClickListener = l; }
        public void SetOnMapLongClickListener(IOnMapLongClickListener l) { mapLongClickListener = l; }
        public void SetOnCameraChangeListener(IOnCameraChangeListener l) { cameraChangeListener = l; }
        public void SetOnCameraIdleListener(IOnCameraIdleListener l) { cameraIdleListener = l; }
        public void SetOnCameraMoveListener(IOnCameraMoveListener l) { cameraMoveListener = l; }
        /// <summary>
        /// Move-started and marker-drag listeners are dropped, so those events never fire.
        /// </summary>
        public void SetOnCameraMoveStartedListener(IOnCameraMoveStartedListener l) { }
        public void SetOnInfoWindowClickListener(IOnInfoWindowClickListener l) { infoWindowListener = l; }
        public void SetOnPolygonClickListener(IOnPolygonClickListener l) { polygonListener = l; }
        public void SetOnPolylineClickListener(IOnPolylineClickListener l) { polylineListener = l; }
        public void SetOnMyLocationButtonClickListener(IOnMyLocationButtonClickListener l) { myLocationButtonListener = l; }
        public void SetOnMarkerDragListener(IOnMarkerDragListener l) { }
        /// <summary>
        /// Each call queues the loaded callback at once, with no rendering to wait for, so setting
        /// it twice reports loading twice.
        /// </summary>
        public void SetOnMapLoadedCallback(IOnMapLoadedCallback l) { loaded = l; Host.Post(() => { loaded?.OnMapLoaded(); MapLoaded?.Invoke(this, EventArgs.Empty); }); }
        public void SetInfoWindowAdapter(IInfoWindowAdapter a) { infoWindowAdapter = a; }
        /// <summary>
        /// The snapshot is a blank bitmap of the fixed screen size, not a picture of the map.
        /// </summary>
        public void Snapshot(ISnapshotReadyCallback callback) { Host.Post(() => callback.OnSnapshotReady(Android.Graphics.Bitmap.CreateBitmap(ScreenWidth, ScreenHeight, Android.Graphics.Bitmap.Config.Argb8888))); }

        // ----- the host's taps -----
        /// <summary>The host taps the map at a position: a polygon under it gets the click first if clickable, else the map.</summary>
        public void TapMap(LatLng point)
        {
            // A tap on a shown marker (within its touch area, about 24 px around its point) is the marker's click, as on Android.
            var at = Projection.ToScreenLocation(point);
            Marker hit;
            // Among overlapping markers the last one added wins and ZIndex is not consulted; the
            // 24 px radius is measured around the marker's point, not around its icon as on
            // Android.
            lock (Markers) hit = Markers.LastOrDefault(m => m.Visible && Math.Pow(Projection.ToScreenLocation(m.Position).X - at.X, 2) + Math.Pow(Projection.ToScreenLocation(m.Position).Y - at.Y, 2) <= 24 * 24);
            if (hit != null) { TapMarker(hit); return; }
            // Polygon holes and ZIndex play no part in the hit test, and polylines and circles are
            // never tested, so PolylineClick never fires.
            var poly = Polygons.LastOrDefault(p => p.Clickable && p.Visible && Android.Gms.Maps.Utils.PolyUtil.ContainsLocation(point, p.Points, p.Geodesic));
            if (poly != null)
            {
                polygonListener?.OnPolygonClick(poly);
                PolygonClick?.Invoke(this, new PolygonClickEventArgs(poly));
                return;
            }
            mapClickListener?.OnMapClick(point);
            MapClick?.Invoke(this, new MapClickEventArgs(point));
        }
        public void LongTapMap(LatLng point)
        {
            mapLongClickListener?.OnMapLongClick(point);
            MapLongClick?.Invoke(this, new MapLongClickEventArgs(point));
        }
        /// <summary>The host taps a marker: handlers first, then the info window shows and the camera centres on it.</summary>
        public void TapMarker(Marker m)
        {
            bool handled = m.ClickHandler?.Invoke(m) ?? false;
            if (!handled && markerListener != null) handled = markerListener.OnMarkerClick(m);
            if (!handled && MarkerClick != null) { var a = new MarkerClickEventArgs(true, m); MarkerClick(this, a); handled = a.Handled; }
            if (!handled) { m.ShowInfoWindow(); MoveCamera(CameraUpdateFactory.NewLatLng(m.Position)); }
        }
        public void TapInfoWindow(Marker m)
        {
            if (m.InfoWindowClickHandler != null) { m.InfoWindowClickHandler(m); return; }
            infoWindowListener?.OnInfoWindowClick(m);
            InfoWindowClick?.Invoke(this, new InfoWindowClickEventArgs(m));
        }
        public void TapMyLocationButton()
        {
            bool handled = myLocationButtonListener?.OnMyLocationButtonClick() ?? false;
            if (MyLocationButtonClick != null) { var a = new MyLocationButtonClickEventArgs(false); MyLocationButtonClick(this, a); handled |= a.Handled; }
            var l = MyLocation;
            if (!handled && l != null) MoveCamera(CameraUpdateFactory.NewLatLng(new LatLng(l.Latitude, l.Longitude)));
        }

        public interface IOnMarkerClickListener { bool OnMarkerClick(Marker marker); }
        public interface IOnMapClickListener { void OnMapClick(LatLng point); }
        public interface IOnMapLongClickListener { void OnMapLongClick(LatLng point); }
        public interface IOnCameraChangeListener { void OnCameraChange(CameraPosition position); }
        public interface IOnCameraIdleListener { void OnCameraIdle(); }
        public interface IOnCameraMoveListener { void OnCameraMove(); }
        public interface IOnCameraMoveStartedListener { void OnCameraMoveStarted(int reason); }
        public interface IOnInfoWindowClickListener { void OnInfoWindowClick(Marker marker); }
        public interface IOnPolygonClickListener { void OnPolygonClick(Polygon polygon); }
        public interface IOnPolylineClickListener { void OnPolylineClick(Polyline polyline); }
        public interface IOnMyLocationButtonClickListener { bool OnMyLocationButtonClick(); }
        public interface IOnMarkerDragListener { void OnMarkerDrag(Marker marker); void OnMarkerDragEnd(Marker marker); void OnMarkerDragStart(Marker marker); }
        public interface IOnMapLoadedCallback { void OnMapLoaded(); }
        public interface ISnapshotReadyCallback { void OnSnapshotReady(Android.Graphics.Bitmap snapshot); }
        public interface ICancelableCallback { void OnCancel(); void OnFinish(); }
        public interface IInfoWindowAdapter { View GetInfoContents(Marker marker); View GetInfoWindow(Marker marker); }
        public class CameraChangeEventArgs : EventArgs { public CameraChangeEventArgs(CameraPosition p) { Position = p; } public CameraPosition Position { get; } }
        public class CameraMoveStartedEventArgs : EventArgs { public int Reason { get; set; } }
        public class MapClickEventArgs : EventArgs { public MapClickEventArgs(LatLng p) { Point = p; } public LatLng Point { get; } }
        public class MapLongClickEventArgs : EventArgs { public MapLongClickEventArgs(LatLng p) { Point = p; } public LatLng Point { get; } }
        public class MarkerClickEventArgs : EventArgs { public MarkerClickEventArgs(bool handled, Marker m) { Handled = handled; Marker = m; } public bool Handled { get; set; } public Marker Marker { get; } }
        public class InfoWindowClickEventArgs : EventArgs { public InfoWindowClickEventArgs(Marker m) { Marker = m; } public Marker Marker { get; } }
        public class PolygonClickEventArgs : EventArgs { public PolygonClickEventArgs(Polygon p) { Polygon = p; } public Polygon Polygon { get; } }
        public class PolylineClickEventArgs : EventArgs { public PolylineClickEventArgs(Polyline p) { Polyline = p; } public Polyline Polyline { get; } }
        public class MarkerDragEventArgs : EventArgs { public Marker Marker { get; set; } }
        public class MarkerDragStartEventArgs : EventArgs { public Marker Marker { get; set; } }
        public class MarkerDragEndEventArgs : EventArgs { public Marker Marker { get; set; } }
        public class MyLocationButtonClickEventArgs : EventArgs { public MyLocationButtonClickEventArgs(bool h) { Handled = h; } public bool Handled { get; set; } }
    }

    public interface ILocationSource
    {
        void Activate(ILocationSourceOnLocationChangedListener listener);
        void Deactivate();
    }
    public interface ILocationSourceOnLocationChangedListener { void OnLocationChanged(Android.Locations.Location location); }

    public sealed class UiSettings : Java.Lang.Object
    {
        public bool ZoomControlsEnabled { get; set; }
        public bool ZoomGesturesEnabled { get; set; } = true;
        public bool CompassEnabled { get; set; } = true;
        public bool MyLocationButtonEnabled { get; set; } = true;
        public bool RotateGesturesEnabled { get; set; } = true;
        public bool ScrollGesturesEnabled { get; set; } = true;
        public bool TiltGesturesEnabled { get; set; } = true;
        public bool MapToolbarEnabled { get; set; } = true;
        public bool IndoorLevelPickerEnabled { get; set; }
        public void SetAllGesturesEnabled(bool b) { ZoomGesturesEnabled = RotateGesturesEnabled = ScrollGesturesEnabled = TiltGesturesEnabled = b; }
        public void SetScrollGesturesEnabledDuringRotateOrZoom(bool b) { }
    }

    public sealed class Projection : Java.Lang.Object
    {
        readonly GoogleMap map;
        internal Projection(GoogleMap m) { map = m; }
        static double WorldSize(double zoom) => 256 * Math.Pow(2, zoom);
        static (double x, double y) World(LatLng p, double zoom)
        {
            var s = WorldSize(zoom);
            var siny = Math.Min(Math.Max(Math.Sin(p.Latitude * Math.PI / 180), -0.9999), 0.9999);
            return ((p.Longitude + 180) / 360 * s, (0.5 - Math.Log((1 + siny) / (1 - siny)) / (4 * Math.PI)) * s);
        }
        /// <summary>
        /// Tilt and bearing are ignored and the screen is always 1080x1920 centred on the camera
        /// target, whatever the view's size; at zoom 2 the world is 256 * 4 = 1024 px wide, so a
        /// point 90 degrees east of the target lands 256 px right of centre, at x = 540 + 256 =
        /// 796.
        /// </summary>
        public Android.Graphics.Point ToScreenLocation(LatLng p)
        {
            var c = World(map.CameraPosition.Target, map.CameraPosition.Zoom);
            var w = World(p, map.CameraPosition.Zoom);
            return new Android.Graphics.Point((int)Math.Round(w.x - c.x + GoogleMap.ScreenWidth / 2.0), (int)Math.Round(w.y - c.y + GoogleMap.ScreenHeight / 2.0));
        }
        public LatLng FromScreenLocation(Android.Graphics.Point pt)
        {
            var z = map.CameraPosition.Zoom;
            var c = World(map.CameraPosition.Target, z);
            double x = c.x + pt.X - GoogleMap.ScreenWidth / 2.0, y = c.y + pt.Y - GoogleMap.ScreenHeight / 2.0, s = WorldSize(z);
            var lng = x / s * 360 - 180;
            var n = Math.PI - 2 * Math.PI * y / s;
            var lat = 180 / Math.PI * Math.Atan(0.5 * (Math.Exp(n) - Math.Exp(-n)));
            return new LatLng(lat, lng);
        }
        /// <summary>
        /// Built from the top-left and bottom-right screen corners only, so the region is always a
        /// north-up rectangle, whatever the camera's bearing or tilt.
        /// </summary>
        public VisibleRegion VisibleRegion
        {
            get
            {
                var nw = FromScreenLocation(new Android.Graphics.Point(0, 0));
                var se = FromScreenLocation(new Android.Graphics.Point(GoogleMap.ScreenWidth, GoogleMap.ScreenHeight));
                var sw = new LatLng(se.Latitude, nw.Longitude); var ne = new LatLng(nw.Latitude, se.Longitude);
                return new VisibleRegion(sw, se, nw, ne, new LatLngBounds(sw, ne));
            }
        }
        /// <summary>
        /// The zoom found is the largest multiple of 0.25, at most 21, where the bounds fit the
        /// size less twice the padding, where Android fits them with a fractional zoom; bounds 90
        /// degrees wide and a little latitude on 1080 px with no padding span 1024 px at zoom 4 and
        /// about 1218 px at 4.25, so 4 is chosen.
        /// </summary>
        internal static float ZoomFor(LatLngBounds b, int width, int height, int padding)
        {
            for (double z = 21; z >= 0; z -= 0.25)
            {
                var a = World(b.Southwest, z); var c = World(b.Northeast, z);
                if (Math.Abs(c.x - a.x) <= width - 2 * padding && Math.Abs(a.y - c.y) <= height - 2 * padding) return (float)z;
            }
            return 0;
        }
    }

    public sealed class CameraUpdate : Java.Lang.Object
    {
        readonly Func<CameraPosition, CameraPosition> apply;
        internal CameraUpdate(Func<CameraPosition, CameraPosition> f) { apply = f; }
        internal CameraPosition Apply(CameraPosition p) => apply(p);
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLng(LatLng p) => new CameraUpdate(c => new CameraPosition(p, c.Zoom, c.Tilt, c.Bearing));
        public static CameraUpdate NewLatLngZoom(LatLng p, float zoom) => new CameraUpdate(c => new CameraPosition(p, zoom, c.Tilt, c.Bearing));
        /// <summary>
        /// Uses the fixed 1080x1920 screen, not the map view's size.
        /// </summary>
        public static CameraUpdate NewLatLngBounds(LatLngBounds b, int padding) => NewLatLngBounds(b, GoogleMap.ScreenWidth, GoogleMap.ScreenHeight, padding);
        public static CameraUpdate NewLatLngBounds(LatLngBounds b, int width, int height, int padding) => new CameraUpdate(c => new CameraPosition(b.Center, Projection.ZoomFor(b, width, height, padding), c.Tilt, c.Bearing));
        public static CameraUpdate NewCameraPosition(CameraPosition p) => new CameraUpdate(c => p);
        public static CameraUpdate ZoomTo(float zoom) => new CameraUpdate(c => new CameraPosition(c.Target, zoom, c.Tilt, c.Bearing));
        public static CameraUpdate ZoomBy(float amount) => new CameraUpdate(c => new CameraPosition(c.Target, c.Zoom + amount, c.Tilt, c.Bearing));
        public static CameraUpdate ZoomIn() => ZoomBy(1);
        public static CameraUpdate ZoomOut() => ZoomBy(-1);
        /// <summary>
        /// The offsets are ignored: the camera stays where it is, yet MoveCamera still raises the
        /// move events.
        /// </summary>
        public static CameraUpdate ScrollBy(float x, float y) => new CameraUpdate(c => c);
    }

    public class MapView : FrameLayoutHost
    {
        GoogleMap map;
        public MapView(Context context) : base(context) { AddControls(context); }
        public MapView(Context context, IAttributeSet attrs) : base(context, attrs) { AddControls(context); }
        /// <summary>
        /// The options are ignored, as GoogleMapOptions keeps none of its settings.
        /// </summary>
        public MapView(Context context, GoogleMapOptions options) : base(context) { AddControls(context); }
        /// <summary>
        /// As in Google's map view, its own controls sit in a RelativeLayout inside it: the zoom controls' holder
        /// has id 1 and the my-location button (an ImageView) id 2; apps look them up to put their buttons beside them.
        /// </summary>
        void AddControls(Context context)
        {
            var controls = new Android.Widget.RelativeLayout(context);
            controls.AddView(new View(context) { Id = 1 }, new Android.Widget.RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
            var locationParams = new Android.Widget.RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            locationParams.AddRule(Android.Widget.LayoutRules.AlignParentTop);
            controls.AddView(new Android.Widget.ImageView(context) { Id = 2 }, locationParams);
            AddView(controls);
        }
        protected MapView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public GoogleMap Map => map ?? (map = new GoogleMap());
        public void GetMapAsync(IOnMapReadyCallback callback) { var m = Map; Host.Post(() => callback.OnMapReady(m)); }
        /// <summary>
        /// The lifecycle calls do nothing, and the map needs none of them here.
        /// </summary>
        public void OnCreate(Bundle savedInstanceState) { }
        public void OnResume() { }
        public void OnPause() { }
        public void OnStart() { }
        public void OnStop() { }
        public void OnDestroy() { }
        public void OnLowMemory() { }
        public void OnSaveInstanceState(Bundle outState) { }
        public override string ToString() => base.ToString() + " " + MapDescription.Describe(map);
    }

    public class FrameLayoutHost : Android.Widget.FrameLayout
    {
        public FrameLayoutHost(Context context) : base(context) { }
        public FrameLayoutHost(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected FrameLayoutHost(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class GoogleMapOptions : Java.Lang.Object
    {
        public GoogleMapOptions InvokeMapType(int t) => this;
        public GoogleMapOptions InvokeCamera(CameraPosition p) => this;
        public GoogleMapOptions InvokeZoomControlsEnabled(bool b) => this;
        public GoogleMapOptions InvokeLiteMode(bool b) => this;
    }

    public class SupportMapFragment : AndroidX.Fragment.App.Fragment
    {
        MapView view;
        public SupportMapFragment() { }
        protected SupportMapFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public static SupportMapFragment NewInstance() => new SupportMapFragment();
        /// <summary>
        /// The options are dropped.
        /// </summary>
        public static SupportMapFragment NewInstance(GoogleMapOptions options) => new SupportMapFragment();
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => view ?? (view = new MapView(inflater.Context));
        public GoogleMap Map => (view ?? (view = new MapView(Context ?? Android.App.Application.Context))).Map;
        public void GetMapAsync(IOnMapReadyCallback callback) { var m = Map; Host.Post(() => callback.OnMapReady(m)); }
    }

    /// <summary>
    /// Derives from the support fragment here, where Android's MapFragment is a platform fragment.
    /// </summary>
    public class MapFragment : SupportMapFragment
    {
        public new static MapFragment NewInstance() => new MapFragment();
    }

    /// <summary>What the host shows of a map.</summary>
    public static class MapDescription
    {
        public static string Describe(GoogleMap map)
        {
            if (map == null) return "(map not ready)";
            var c = map.CameraPosition;
            return $"camera {c.Target.Latitude:F5},{c.Target.Longitude:F5} z{c.Zoom:F1}; {map.Markers.Count(m => m.Visible)} markers, {map.Polygons.Count(p => p.Visible)} polygons, {map.Polylines.Count(p => p.Visible)} polylines, {map.TileOverlays.Count} tile overlays; {new[] { "no", "normal", "satellite", "terrain", "hybrid" }[map.MapType]} map; marker titles: {string.Join(", ", map.Markers.Where(m => m.Visible && !string.IsNullOrEmpty(m.Title)).Select(m => m.Title))}";
        }
    }
}

namespace Android.Gms.Maps.Model
{
    public sealed class LatLng : Java.Lang.Object, IParcelable
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = Math.Max(-90, Math.Min(90, latitude));
            Longitude = longitude >= -180 && longitude < 180 ? longitude : ((longitude - 180) % 360 + 360) % 360 - 180;
        }
        /// <summary>
        /// The setters bypass the constructor's clamping and wrapping, so a latitude of 100 set
        /// here stays 100, where Android's LatLng cannot be changed.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public override bool Equals(object obj) => obj is LatLng o && o.Latitude == Latitude && o.Longitude == Longitude;
        public override int GetHashCode() => Latitude.GetHashCode() * 31 + Longitude.GetHashCode();
        public override string ToString() => $"lat/lng: ({Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},{Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)})";
        public int DescribeContents() => 0;
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { dest.WriteDouble(Latitude); dest.WriteDouble(Longitude); }
    }

    public sealed class LatLngBounds : Java.Lang.Object
    {
        /// <summary>
        /// There is no check that the southwest latitude is at most the northeast one, where
        /// Android throws IllegalArgumentException.
        /// </summary>
        public LatLngBounds(LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }
        public LatLng Southwest { get; }
        public LatLng Northeast { get; }
        public LatLng Center => new LatLng((Southwest.Latitude + Northeast.Latitude) / 2, Southwest.Longitude <= Northeast.Longitude ? (Southwest.Longitude + Northeast.Longitude) / 2 : (Southwest.Longitude + Northeast.Longitude + 360) / 2);
        public bool Contains(LatLng p) => p.Latitude >= Southwest.Latitude && p.Latitude <= Northeast.Latitude && (Southwest.Longitude <= Northeast.Longitude ? p.Longitude >= Southwest.Longitude && p.Longitude <= Northeast.Longitude : p.Longitude >= Southwest.Longitude || p.Longitude <= Northeast.Longitude);
        public LatLngBounds Including(LatLng p) => new Builder().Include(Southwest).Include(Northeast).Include(p).Build();
        public static Builder InvokeBuilder() => new Builder();
        public override string ToString() => "LatLngBounds{southwest=" + Southwest + ", northeast=" + Northeast + "}";
        public sealed class Builder : Java.Lang.Object
        {
            double s = double.PositiveInfinity, n = double.NegativeInfinity, w = double.PositiveInfinity, e = double.NegativeInfinity;
            public Builder Include(LatLng p)
            {
                // Longitudes are a plain min and max, so points at 170 and -170 give bounds from
                // -170 to 170, 340 degrees wide, where Android's builder takes the shorter way
                // across the 180th meridian, 20 degrees here.
                s = Math.Min(s, p.Latitude); n = Math.Max(n, p.Latitude); w = Math.Min(w, p.Longitude); e = Math.Max(e, p.Longitude);
                return this;
            }
            public LatLngBounds Build()
            {
                if (double.IsInfinity(s)) throw new Java.Lang.IllegalStateException("no included points");
                return new LatLngBounds(new LatLng(s, w), new LatLng(n, e));
            }
        }
    }

    public sealed class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom, float tilt, float bearing) { Target = target; Zoom = zoom; Tilt = tilt; Bearing = bearing; }
        public LatLng Target { get; }
        public float Zoom { get; }
        public float Tilt { get; }
        public float Bearing { get; }
        public static CameraPosition FromLatLngZoom(LatLng target, float zoom) => new CameraPosition(target, zoom, 0, 0);
        public static Builder InvokeBuilder() => new Builder();
        public static Builder InvokeBuilder(CameraPosition p) => new Builder().Target(p.Target).Zoom(p.Zoom).Tilt(p.Tilt).Bearing(p.Bearing);
        public sealed class Builder : Java.Lang.Object
        {
            LatLng target = new LatLng(0, 0); float zoom, tilt, bearing;
            public Builder() { }
            public Builder(CameraPosition p) { target = p.Target; zoom = p.Zoom; tilt = p.Tilt; bearing = p.Bearing; }
            public Builder Target(LatLng t) { target = t; return this; }
            public Builder Zoom(float z) { zoom = z; return this; }
            public Builder Tilt(float t) { tilt = t; return this; }
            public Builder Bearing(float b) { bearing = b; return this; }
            public CameraPosition Build() => new CameraPosition(target, zoom, tilt, bearing);
        }
    }

    public sealed class VisibleRegion : Java.Lang.Object
    {
        public VisibleRegion(LatLng nearLeft, LatLng nearRight, LatLng farLeft, LatLng farRight, LatLngBounds bounds) { NearLeft = nearLeft; NearRight = nearRight; FarLeft = farLeft; FarRight = farRight; LatLngBounds = bounds; }
        public LatLng NearLeft { get; }
        public LatLng NearRight { get; }
        public LatLng FarLeft { get; }
        public LatLng FarRight { get; }
        public LatLngBounds LatLngBounds { get; }
    }

    /// <summary>A picture for a marker: the bitmap, or the drawable resource it names.</summary>
    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(Android.Graphics.Bitmap b, int resourceId, float hue) { Bitmap = b == null ? null : Android.Graphics.Bitmap.CreateBitmap(b); ResourceId = resourceId; Hue = hue; }
        public Android.Graphics.Bitmap Bitmap { get; }
        public int ResourceId { get; }
        public float Hue { get; }
        public override string ToString() => ResourceId != 0 ? "@" + ResourceTable.NameOf(ResourceId) : Bitmap != null ? "bitmap " + Bitmap.Width + "x" + Bitmap.Height : "default(" + Hue + ")";
    }

    public static class BitmapDescriptorFactory
    {
        public const float HueRed = 0, HueOrange = 30, HueYellow = 60, HueGreen = 120, HueCyan = 180, HueAzure = 210, HueBlue = 240, HueViolet = 270, HueMagenta = 300, HueRose = 330;
        public static BitmapDescriptor FromBitmap(Android.Graphics.Bitmap image) => new BitmapDescriptor(image, 0, 0);
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor(null, resourceId, 0);
        /// <summary>
        /// The asset name is dropped, giving a descriptor with neither bitmap nor resource id,
        /// where Android loads the named asset.
        /// </summary>
        public static BitmapDescriptor FromAsset(string assetName) => new BitmapDescriptor(null, 0, 0);
        public static BitmapDescriptor FromPath(string absolutePath) => new BitmapDescriptor(Android.Graphics.BitmapFactory.DecodeFile(absolutePath), 0, 0);
        public static BitmapDescriptor DefaultMarker() => new BitmapDescriptor(null, 0, HueRed);
        public static BitmapDescriptor DefaultMarker(float hue) => new BitmapDescriptor(null, 0, hue);
    }

    public sealed class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }
        public string Title { get; private set; }
        public string Snippet { get; private set; }
        public BitmapDescriptor Icon { get; private set; }
        public float AnchorU { get; private set; } = 0.5f;
        public float AnchorV { get; private set; } = 1f;
        public bool Draggable { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public bool Flat { get; private set; }
        public float Rotation { get; private set; }
        public float Alpha { get; private set; } = 1;
        public float ZIndex { get; private set; }
        public MarkerOptions SetPosition(LatLng p) { Position = p; return this; }
        public MarkerOptions SetTitle(string t) { Title = t; return this; }
        public MarkerOptions SetSnippet(string s) { Snippet = s; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor i) { Icon = i; return this; }
        public MarkerOptions Anchor(float u, float v) { AnchorU = u; AnchorV = v; return this; }
        public MarkerOptions InfoWindowAnchor(float u, float v) => this;
        public MarkerOptions InvokeDraggable(bool d) { Draggable = d; return this; }
        public MarkerOptions Visible(bool v) { IsVisible = v; return this; }
        public MarkerOptions InvokeFlat(bool f) { Flat = f; return this; }
        public MarkerOptions InvokeRotation(float r) { Rotation = r; return this; }
        public MarkerOptions InvokeAlpha(float a) { Alpha = a; return this; }
        public MarkerOptions InvokeZIndex(float z) { ZIndex = z; return this; }
        public MarkerOptions InvokeIcon(BitmapDescriptor i) => SetIcon(i);
        public MarkerOptions InvokePosition(LatLng p) => SetPosition(p);
        public MarkerOptions InvokeTitle(string t) => SetTitle(t);
        public MarkerOptions InvokeSnippet(string s) => SetSnippet(s);
    }

    public sealed class Marker : Java.Lang.Object
    {
        readonly GoogleMap map;
        static int nextId;
        internal Func<Marker, bool> ClickHandler;
        internal Action<Marker> InfoWindowClickHandler;
        internal Marker(GoogleMap map, MarkerOptions o)
        {
            this.map = map;
            Id = "m" + System.Threading.Interlocked.Increment(ref nextId);
            Position = o.Position ?? new LatLng(0, 0); Title = o.Title; Snippet = o.Snippet; Icon = o.Icon; Visible = o.IsVisible;
            Draggable = o.Draggable; Flat = o.Flat; Rotation = o.Rotation; Alpha = o.Alpha; ZIndex = o.ZIndex;
        }
        public string Id { get; }
        public LatLng Position { get; set; }
        public string Title { get; set; }
        public string Snippet { get; set; }
        public BitmapDescriptor Icon { get; private set; }
        public bool Visible { get; set; }
        public bool Draggable { get; set; }
        public bool Flat { get; set; }
        public float Rotation { get; set; }
        public float Alpha { get; set; }
        public float ZIndex { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public bool IsInfoWindowShown { get; private set; }
        public bool IsRemoved { get; private set; }
        public void SetIcon(BitmapDescriptor i) { Icon = i; }
        /// <summary>
        /// Anchors set after creation are ignored, and the anchor given in MarkerOptions is not
        /// kept on the marker.
        /// </summary>
        public void SetAnchor(float u, float v) { }
        public void SetInfoWindowAnchor(float u, float v) { }
        public void SetPosition(LatLng p) { Position = p; }
        public void SetTitle(string t) { Title = t; }
        public void SetSnippet(string s) { Snippet = s; }
        public void SetVisible(bool v) { Visible = v; }
        public void SetRotation(float r) { Rotation = r; }
        public void SetAlpha(float a) { Alpha = a; }
        public void SetZIndex(float z) { ZIndex = z; }
        public void SetTag(Java.Lang.Object t) { Tag = t; }
        public void ShowInfoWindow()
        {
            IsInfoWindowShown = true;
            if (map.infoWindowAdapter != null) InfoWindowView = map.infoWindowAdapter.GetInfoWindow(this) ?? map.infoWindowAdapter.GetInfoContents(this);
        }
        /// <summary>The info window view the app's adapter made (null for the default title/snippet window).</summary>
        public View InfoWindowView { get; private set; }
        public void HideInfoWindow() { IsInfoWindowShown = false; InfoWindowView = null; }
        public void Remove() { IsRemoved = true; lock (map.Markers) map.Markers.Remove(this); }
        public override string ToString() => "Marker " + Id + " " + (Title ?? "") + " " + Position;
    }

    public sealed class PolygonOptions : Java.Lang.Object
    {
        internal readonly List<LatLng> points = new List<LatLng>();
        internal readonly List<IList<LatLng>> holes = new List<IList<LatLng>>();
        public IList<LatLng> Points => points;
        public IList<IList<LatLng>> Holes => holes;
        public int FillColor { get; private set; }
        public int StrokeColor { get; private set; } = unchecked((int)0xFF000000);
        public float StrokeWidth { get; private set; } = 10;
        public float ZIndex { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public bool IsGeodesic { get; private set; }
        public bool IsClickable { get; private set; }
        public PolygonOptions Add(LatLng p) { points.Add(p); return this; }
        public PolygonOptions Add(params LatLng[] p) { points.AddRange(p); return this; }
        public PolygonOptions AddAll(IEnumerable<LatLng> p) { points.AddRange(p); return this; }
        public PolygonOptions AddHole(IEnumerable<LatLng> p) { holes.Add(p.ToList()); return this; }
        public PolygonOptions AddAll(Java.Util.ArrayList p) { points.AddRange(p.Cast<object>().OfType<LatLng>()); return this; }
        public PolygonOptions AddHole(Java.Util.ArrayList p) { holes.Add(p.Cast<object>().OfType<LatLng>().ToList()); return this; }
        public PolygonOptions InvokeFillColor(int c) { FillColor = c; return this; }
        public PolygonOptions InvokeStrokeColor(int c) { StrokeColor = c; return this; }
        public PolygonOptions InvokeStrokeWidth(float w) { StrokeWidth = w; return this; }
        public PolygonOptions InvokeZIndex(float z) { ZIndex = z; return this; }
        public PolygonOptions Visible(bool v) { IsVisible = v; return this; }
        public PolygonOptions Geodesic(bool g) { IsGeodesic = g; return this; }
        public PolygonOptions Clickable(bool c) { IsClickable = c; return this; }
        /// <summary>
        /// Joint type and stroke pattern are dropped, so the polygon's StrokePattern stays null.
        /// </summary>
        public PolygonOptions InvokeStrokeJointType(int t) => this;
        public PolygonOptions InvokeStrokePattern(IList<PatternItem> p) => this;
    }

    public sealed class Polygon : Java.Lang.Object
    {
        readonly GoogleMap map;
        static int nextId;
        internal Polygon(GoogleMap map, PolygonOptions o)
        {
            this.map = map; Id = "pg" + System.Threading.Interlocked.Increment(ref nextId);
            Points = o.points.ToList(); Holes = o.holes.ToList(); FillColor = o.FillColor; StrokeColor = o.StrokeColor; StrokeWidth = o.StrokeWidth;
            ZIndex = o.ZIndex; Visible = o.IsVisible; Geodesic = o.IsGeodesic; Clickable = o.IsClickable;
        }
        public string Id { get; }
        public IList<LatLng> Points { get; set; }
        public IList<IList<LatLng>> Holes { get; set; }
        public int FillColor { get; set; }
        public int StrokeColor { get; set; }
        public float StrokeWidth { get; set; }
        public float ZIndex { get; set; }
        public bool Visible { get; set; }
        public bool Geodesic { get; set; }
        public bool Clickable { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public IList<PatternItem> StrokePattern { get; set; }
        public int StrokeJointType { get; set; }
        public void Remove() { lock (map.Polygons) map.Polygons.Remove(this); }
    }

    public sealed class PolylineOptions : Java.Lang.Object
    {
        internal readonly List<LatLng> points = new List<LatLng>();
        public IList<LatLng> Points => points;
        public int Color { get; private set; } = unchecked((int)0xFF000000);
        public float Width { get; private set; } = 10;
        public float ZIndex { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public bool IsGeodesic { get; private set; }
        public bool IsClickable { get; private set; }
        public IList<PatternItem> Pattern { get; private set; }
        public PolylineOptions Add(LatLng p) { points.Add(p); return this; }
        public PolylineOptions Add(params LatLng[] p) { points.AddRange(p); return this; }
        public PolylineOptions AddAll(IEnumerable<LatLng> p) { points.AddRange(p); return this; }
        public PolylineOptions AddAll(Java.Util.ArrayList p) { points.AddRange(p.Cast<object>().OfType<LatLng>()); return this; }
        public PolylineOptions InvokeColor(int c) { Color = c; return this; }
        public PolylineOptions InvokeWidth(float w) { Width = w; return this; }
        public PolylineOptions InvokeZIndex(float z) { ZIndex = z; return this; }
        public PolylineOptions Visible(bool v) { IsVisible = v; return this; }
        public PolylineOptions Geodesic(bool g) { IsGeodesic = g; return this; }
        public PolylineOptions Clickable(bool c) { IsClickable = c; return this; }
        public PolylineOptions InvokePattern(IList<PatternItem> p) { Pattern = p; return this; }
        /// <summary>
        /// Joint type and caps are dropped.
        /// </summary>
        public PolylineOptions InvokeJointType(int t) => this;
        public PolylineOptions InvokeStartCap(Cap c) => this;
        public PolylineOptions InvokeEndCap(Cap c) => this;
    }

    public sealed class Polyline : Java.Lang.Object
    {
        readonly GoogleMap map;
        static int nextId;
        internal Polyline(GoogleMap map, PolylineOptions o)
        {
            this.map = map; Id = "pl" + System.Threading.Interlocked.Increment(ref nextId);
            Points = o.points.ToList(); Color = o.Color; Width = o.Width; ZIndex = o.ZIndex; Visible = o.IsVisible; Geodesic = o.IsGeodesic; Clickable = o.IsClickable; Pattern = o.Pattern;
        }
        public string Id { get; }
        public IList<LatLng> Points { get; set; }
        public int Color { get; set; }
        public float Width { get; set; }
        public float ZIndex { get; set; }
        public bool Visible { get; set; }
        public bool Geodesic { get; set; }
        public bool Clickable { get; set; }
        public IList<PatternItem> Pattern { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public void Remove() { lock (map.Polylines) map.Polylines.Remove(this); }
    }

    public sealed class CircleOptions : Java.Lang.Object
    {
        public LatLng Center { get; private set; }
        public double Radius { get; private set; }
        public int FillColor { get; private set; }
        public int StrokeColor { get; private set; }
        public float StrokeWidth { get; private set; } = 10;
        public float ZIndex { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public CircleOptions InvokeCenter(LatLng c) { Center = c; return this; }
        public CircleOptions InvokeRadius(double r) { Radius = r; return this; }
        public CircleOptions InvokeFillColor(int c) { FillColor = c; return this; }
        public CircleOptions InvokeStrokeColor(int c) { StrokeColor = c; return this; }
        public CircleOptions InvokeStrokeWidth(float w) { StrokeWidth = w; return this; }
        public CircleOptions InvokeZIndex(float z) { ZIndex = z; return this; }
        public CircleOptions Visible(bool v) { IsVisible = v; return this; }
    }

    public sealed class Circle : Java.Lang.Object
    {
        readonly GoogleMap map;
        internal Circle(GoogleMap map, CircleOptions o) { this.map = map; Center = o.Center; Radius = o.Radius; FillColor = o.FillColor; StrokeColor = o.StrokeColor; StrokeWidth = o.StrokeWidth; ZIndex = o.ZIndex; Visible = o.IsVisible; }
        public LatLng Center { get; set; }
        public double Radius { get; set; }
        public int FillColor { get; set; }
        public int StrokeColor { get; set; }
        public float StrokeWidth { get; set; }
        public float ZIndex { get; set; }
        public bool Visible { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public void Remove() { lock (map.Circles) map.Circles.Remove(this); }
    }

    public interface ITileProvider { Tile GetTile(int x, int y, int zoom); }

    public sealed class Tile : Java.Lang.Object
    {
        public Tile(int width, int height, byte[] data) { Width = width; Height = height; Data = data; }
        public int Width { get; }
        public int Height { get; }
        public byte[] Data { get; }
    }

    public static class TileProvider { public static readonly Tile NoTile = new Tile(-1, -1, null); }

    public abstract class UrlTileProvider : Java.Lang.Object, ITileProvider
    {
        readonly int width, height;
        protected UrlTileProvider(int width, int height) { this.width = width; this.height = height; }
        public abstract Java.Net.URL GetTileUrl(int x, int y, int zoom);
        public Tile GetTile(int x, int y, int zoom)
        {
            var url = GetTileUrl(x, y, zoom);
            if (url == null) return TileProvider.NoTile;
            try
            {
                using var s = url.OpenStream();
                var ms = new System.IO.MemoryStream(); s.CopyTo(ms);
                return new Tile(width, height, ms.ToArray());
            }
            catch (Exception) { return null; }
        }
    }

    public sealed class TileOverlayOptions : Java.Lang.Object
    {
        public ITileProvider TileProvider { get; private set; }
        public float ZIndex { get; private set; }
        public float Transparency { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public bool FadeIn { get; private set; } = true;
        public TileOverlayOptions InvokeTileProvider(ITileProvider p) { TileProvider = p; return this; }
        public TileOverlayOptions InvokeZIndex(float z) { ZIndex = z; return this; }
        public TileOverlayOptions InvokeTransparency(float t) { Transparency = t; return this; }
        public TileOverlayOptions Visible(bool v) { IsVisible = v; return this; }
        public TileOverlayOptions InvokeFadeIn(bool f) { FadeIn = f; return this; }
    }

    public sealed class TileOverlay : Java.Lang.Object
    {
        readonly GoogleMap map;
        internal TileOverlay(GoogleMap map, TileOverlayOptions o) { this.map = map; TileProvider = o.TileProvider; ZIndex = o.ZIndex; Transparency = o.Transparency; Visible = o.IsVisible; FadeIn = o.FadeIn; }
        public ITileProvider TileProvider { get; }
        public float ZIndex { get; set; }
        public float Transparency { get; set; }
        public bool Visible { get; set; }
        public bool FadeIn { get; set; }
        public string Id { get; } = Guid.NewGuid().ToString("N");
        /// <summary>
        /// Does nothing, as no tiles are cached here.
        /// </summary>
        public void ClearTileCache() { }
        public void Remove() { lock (map.TileOverlays) map.TileOverlays.Remove(this); }
    }

    public sealed class GroundOverlayOptions : Java.Lang.Object
    {
        public BitmapDescriptor Image { get; private set; }
        public LatLngBounds Bounds { get; private set; }
        public LatLng Location { get; private set; }
        public float Width { get; private set; }
        public float Height { get; private set; }
        public float ZIndex { get; private set; }
        public float Transparency { get; private set; }
        public float Bearing { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public GroundOverlayOptions InvokeImage(BitmapDescriptor i) { Image = i; return this; }
        public GroundOverlayOptions PositionFromBounds(LatLngBounds b) { Bounds = b; return this; }
        public GroundOverlayOptions Position(LatLng l, float width) { Location = l; Width = width; return this; }
        public GroundOverlayOptions Position(LatLng l, float width, float height) { Location = l; Width = width; Height = height; return this; }
        public GroundOverlayOptions InvokeZIndex(float z) { ZIndex = z; return this; }
        public GroundOverlayOptions InvokeTransparency(float t) { Transparency = t; return this; }
        public GroundOverlayOptions InvokeBearing(float b) { Bearing = b; return this; }
        public GroundOverlayOptions Visible(bool v) { IsVisible = v; return this; }
        /// <summary>
        /// Anchor and clickability are dropped.
        /// </summary>
        public GroundOverlayOptions Anchor(float u, float v) => this;
        public GroundOverlayOptions Clickable(bool c) => this;
    }

    public sealed class GroundOverlay : Java.Lang.Object
    {
        readonly GoogleMap map;
        internal GroundOverlay(GoogleMap map, GroundOverlayOptions o) { this.map = map; Image = o.Image; Bounds = o.Bounds; Position = o.Location ?? o.Bounds?.Center; ZIndex = o.ZIndex; Transparency = o.Transparency; Visible = o.IsVisible; Bearing = o.Bearing; }
        public BitmapDescriptor Image { get; private set; }
        public LatLngBounds Bounds { get; private set; }
        public LatLng Position { get; set; }
        public float ZIndex { get; set; }
        public float Transparency { get; set; }
        public float Bearing { get; set; }
        public bool Visible { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public void SetImage(BitmapDescriptor i) { Image = i; }
        public void SetPositionFromBounds(LatLngBounds b) { Bounds = b; Position = b.Center; }
        public void Remove() { lock (map.GroundOverlays) map.GroundOverlays.Remove(this); }
    }

    public sealed class MapStyleOptions : Java.Lang.Object
    {
        public MapStyleOptions(string json) { Json = json; }
        public string Json { get; }
        public static MapStyleOptions LoadRawResourceStyle(Context context, int resourceId) { using var s = context.Resources.OpenRawResource(resourceId); return new MapStyleOptions(new System.IO.StreamReader(s).ReadToEnd()); }
    }

    public class PatternItem : Java.Lang.Object { }
    public sealed class Dash : PatternItem { public Dash(float length) { Length = length; } public float Length { get; } }
    public sealed class Gap : PatternItem { public Gap(float length) { Length = length; } public float Length { get; } }
    public sealed class Dot : PatternItem { }
    public class Cap : Java.Lang.Object { }
    public sealed class RoundCap : Cap { }
    public sealed class ButtCap : Cap { }
    public sealed class SquareCap : Cap { }
    public static class JointType { public const int Default = 0, Bevel = 1, Round = 2; }
}

namespace Android.Gms.Common
{
    public static class ConnectionResult
    {
        public const int Success = 0, ServiceMissing = 1, ServiceVersionUpdateRequired = 2, ServiceDisabled = 3, ServiceInvalid = 9;
    }

    /// <summary>Google Play services are not on the stand-in phone.</summary>
    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();
        /// <summary>
        /// Always reports services missing, whatever the device, and the rest of the class matches
        /// that: GetErrorString names SERVICE_MISSING for any code and no error counts as
        /// user-resolvable, though Android treats a missing service as resolvable and offers a
        /// dialog for it.
        /// </summary>
        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.ServiceMissing;
        public bool IsUserResolvableError(int errorCode) => false;
        public string GetErrorString(int errorCode) => "SERVICE_MISSING";
        public Android.App.Dialog GetErrorDialog(Android.App.Activity activity, int errorCode, int requestCode) => null;
    }

    public static class GooglePlayServicesUtil
    {
        public static int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.ServiceMissing;
    }

    public class GooglePlayServicesNotAvailableException : Java.Lang.Exception { public GooglePlayServicesNotAvailableException() { } }
}

namespace Android.Gms.Common.Apis
{
    public class ApiException : Java.Lang.Exception { public ApiException(string m) : base(m) { } public int StatusCode { get; set; } }
}
