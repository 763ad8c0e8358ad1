// Stand-in for the Mapbox Maps SDK for Android (Com.Mapbox.*) (stubs/Android): GeoJSON features with
// properties, a map whose style keeps its sources, layers and images as data, a camera, and a
// location component fed by the host's GPS fixes; map taps query the features near the point.
using System;
using System.Collections.Generic;
using System.Linq;
using global::Android.Content;
using global::Android.Graphics;
using Android.StandIn;
using global::Android.Util;

namespace Com.Mapbox.Mapboxsdk
{
    /// <summary>
    /// Imitates the Mapbox Maps SDK for Android with plain in-memory data. GeoJSON features go into
    /// GeoJsonSource objects, layers point to those sources by id, and both are kept by a Style
    /// that the map replaces on every SetStyle. Camera updates are functions that MoveCamera
    /// applies to the current CameraPosition straight away. Callbacks and CameraIdle are queued
    /// through Host.Post, and QueryRenderedFeatures projects point features to the screen to match
    /// taps.
    /// </summary>
    public sealed class Mapbox : Java.Lang.Object
    {
        static Mapbox instance;
        Mapbox(string token) { AccessToken = token; }
        public string AccessToken { get; }
        public static Mapbox GetInstance(Context context, string accessToken) => instance ?? (instance = new Mapbox(accessToken));
        public static bool HasInstance => instance != null;
    }
}

namespace Com.Mapbox.Geojson
{
    public interface IGeometry { string Type(); }

    public sealed class Point : Java.Lang.Object, IGeometry
    {
        Point(double lng, double lat) { lon = lng; la = lat; }
        readonly double lon, la;
        public static Point FromLngLat(double longitude, double latitude) => new Point(longitude, latitude);
        public double Longitude() => lon;
        public double Latitude() => la;
        public IList<double> Coordinates() => new List<double> { lon, la };
        public string Type() => "Point";
    }

    public sealed class LineString : Java.Lang.Object, IGeometry
    {
        readonly List<Point> points;
        LineString(IEnumerable<Point> p) { points = p.ToList(); }
        public static LineString FromLngLats(IList<Point> points) => new LineString(points);
        public IList<Point> Coordinates() => points;
        public string Type() => "LineString";
    }

    public sealed class Polygon : Java.Lang.Object, IGeometry
    {
        readonly List<List<Point>> rings;
        Polygon(List<List<Point>> r) { rings = r; }
        public static Polygon FromOuterInner(LineString outer, IList<LineString> inner) => new Polygon(new[] { outer.Coordinates().ToList() }.Concat((inner ?? new List<LineString>()).Select(i => i.Coordinates().ToList())).ToList());
        public static Polygon FromOuterInner(LineString outer, params LineString[] inner) => FromOuterInner(outer, (IList<LineString>)inner);
        public static Polygon FromLngLats(IList<IList<Point>> coordinates) => new Polygon(coordinates.Select(r => r.ToList()).ToList());
        public IList<IList<Point>> Coordinates() => rings.Cast<IList<Point>>().ToList();
        public LineString Outer() => LineString.FromLngLats(rings[0]);
        public string Type() => "Polygon";
    }

    public sealed class Feature : Java.Lang.Object
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        Feature(IGeometry g, string id) { geometry = g; this.id = id; }
        readonly IGeometry geometry; readonly string id;
        public static Feature FromGeometry(IGeometry geometry) => new Feature(geometry, null);
        public static Feature FromGeometry(IGeometry geometry, string id) => new Feature(geometry, id);
        public IGeometry Geometry() => geometry;
        public string Id() => id;
        public void AddStringProperty(string key, string value) { properties[key] = value; }
        public void AddNumberProperty(string key, Java.Lang.Number value) { properties[key] = value?.DoubleValue(); }
        public void AddBooleanProperty(string key, Java.Lang.Boolean value) { properties[key] = value?.BooleanValue(); }
        public string GetStringProperty(string key) => properties.TryGetValue(key, out var v) ? v?.ToString() : null;
        public Java.Lang.Number GetNumberProperty(string key) => properties.TryGetValue(key, out var v) && v is double d ? new Java.Lang.Double(d) : null;
        public bool HasProperty(string key) => properties.ContainsKey(key);
        public bool HasNonNullValueForProperty(string key) => properties.TryGetValue(key, out var v) && v != null;
        public IDictionary<string, object> Properties() => properties;
    }

    public sealed class FeatureCollection : Java.Lang.Object
    {
        readonly List<Feature> features;
        FeatureCollection(IEnumerable<Feature> f) { features = f.ToList(); }
        public static FeatureCollection FromFeatures(IList<Feature> features) => new FeatureCollection(features);
        public static FeatureCollection FromFeatures(Feature[] features) => new FeatureCollection(features);
        public static FeatureCollection FromFeature(Feature feature) => new FeatureCollection(new[] { feature });
        public IList<Feature> Features() => features;
    }
}

namespace Com.Mapbox.Geojson.Utils
{
    public static class PolylineUtils { }
}

namespace Com.Mapbox.Mapboxsdk.Geometry
{
    public sealed class LatLng : Java.Lang.Object
    {
        public LatLng() { }
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        /// <summary>Metres to another point.</summary>
        public double DistanceTo(LatLng other) => global::Android.Gms.Maps.Utils.SphericalUtil.ComputeDistanceBetween(new global::Android.Gms.Maps.Model.LatLng(Latitude, Longitude), new global::Android.Gms.Maps.Model.LatLng(other.Latitude, other.Longitude));
        public override string ToString() => $"LatLng [latitude={Latitude}, longitude={Longitude}]";
    }

    public sealed class LatLngBounds : Java.Lang.Object
    {
        LatLngBounds(double n, double e, double s, double w) { LatNorth = n; LonEast = e; LatSouth = s; LonWest = w; }
        public double LatNorth { get; }
        public double LatSouth { get; }
        public double LonEast { get; }
        public double LonWest { get; }
        public LatLng Center => new LatLng((LatNorth + LatSouth) / 2, (LonEast + LonWest) / 2);
        public bool Contains(LatLng p) => p.Latitude <= LatNorth && p.Latitude >= LatSouth && p.Longitude <= LonEast && p.Longitude >= LonWest;
        public sealed class Builder : Java.Lang.Object
        {
            readonly List<LatLng> points = new List<LatLng>();
            public Builder Include(LatLng p) { points.Add(p); return this; }
            public Builder Includes(IList<LatLng> ps) { points.AddRange(ps); return this; }
            public LatLngBounds Build()
            {
                if (points.Count < 2) throw new Com.Mapbox.Mapboxsdk.Exceptions.InvalidLatLngBoundsException(points.Count);
                return new LatLngBounds(points.Max(p => p.Latitude), points.Max(p => p.Longitude), points.Min(p => p.Latitude), points.Min(p => p.Longitude));
            }
        }
    }
}

namespace Com.Mapbox.Mapboxsdk.Exceptions
{
    public class InvalidLatLngBoundsException : Java.Lang.RuntimeException { public InvalidLatLngBoundsException(int count) : base("Cannot create a LatLngBounds from " + count + " items") { } }
}

namespace Com.Mapbox.Mapboxsdk.Camera
{
    public sealed class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(Com.Mapbox.Mapboxsdk.Geometry.LatLng target, double zoom, double tilt, double bearing) { Target = target; Zoom = zoom; Tilt = tilt; Bearing = bearing; }
        public Com.Mapbox.Mapboxsdk.Geometry.LatLng Target { get; }
        public double Zoom { get; }
        public double Tilt { get; }
        public double Bearing { get; }
    }

    public sealed class CameraUpdate : Java.Lang.Object
    {
        readonly Func<CameraPosition, CameraPosition> f;
        internal CameraUpdate(Func<CameraPosition, CameraPosition> f) { this.f = f; }
        internal CameraPosition Apply(CameraPosition p) => f(p);
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLng(Com.Mapbox.Mapboxsdk.Geometry.LatLng p) => new CameraUpdate(c => new CameraPosition(p, c.Zoom, c.Tilt, c.Bearing));
        public static CameraUpdate NewLatLngZoom(Com.Mapbox.Mapboxsdk.Geometry.LatLng p, double zoom) => new CameraUpdate(c => new CameraPosition(p, zoom, c.Tilt, c.Bearing));
        public static CameraUpdate NewLatLngBounds(Com.Mapbox.Mapboxsdk.Geometry.LatLngBounds b, int padding) => new CameraUpdate(c =>
            new CameraPosition(b.Center, global::Android.Gms.Maps.Projection_.Zoom(b.LatSouth, b.LonWest, b.LatNorth, b.LonEast, padding), c.Tilt, c.Bearing));
        public static CameraUpdate NewCameraPosition(CameraPosition p) => new CameraUpdate(c => p);
        public static CameraUpdate ZoomTo(double zoom) => new CameraUpdate(c => new CameraPosition(c.Target, zoom, c.Tilt, c.Bearing));
        public static CameraUpdate TiltTo(double tilt) => new CameraUpdate(c => new CameraPosition(c.Target, c.Zoom, tilt, c.Bearing));
        public static CameraUpdate BearingTo(double bearing) => new CameraUpdate(c => new CameraPosition(c.Target, c.Zoom, c.Tilt, bearing));
    }
}

namespace Android.Gms.Maps
{
    static class Projection_
    {
        internal static double Zoom(double s, double w, double n, double e, int padding) => Projection.ZoomFor(new global::Android.Gms.Maps.Model.LatLngBounds(new global::Android.Gms.Maps.Model.LatLng(s, w), new global::Android.Gms.Maps.Model.LatLng(n, e)), GoogleMap.ScreenWidth, GoogleMap.ScreenHeight, padding);
    }
}

namespace Com.Mapbox.Mapboxsdk.Style.Sources
{
    public abstract class Source : Java.Lang.Object
    {
        protected Source(string id) { Id = id; }
        public string Id { get; }
    }

    public class GeoJsonSource : Source
    {
        public GeoJsonSource(string id) : base(id) { }
        public GeoJsonSource(string id, Com.Mapbox.Geojson.FeatureCollection features) : base(id) { Features = features.Features().ToList(); }
        public GeoJsonSource(string id, Com.Mapbox.Geojson.Feature feature) : base(id) { Features = new List<Com.Mapbox.Geojson.Feature> { feature }; }
        public GeoJsonSource(string id, Com.Mapbox.Geojson.IGeometry geometry) : base(id) { Features = new List<Com.Mapbox.Geojson.Feature> { Com.Mapbox.Geojson.Feature.FromGeometry(geometry) }; }
        /// <summary>The features the source holds.</summary>
        public IList<Com.Mapbox.Geojson.Feature> Features { get; private set; } = new List<Com.Mapbox.Geojson.Feature>();
        public void SetGeoJson(Com.Mapbox.Geojson.FeatureCollection features) { Features = features.Features().ToList(); }
        public void SetGeoJson(Com.Mapbox.Geojson.Feature feature) { Features = new List<Com.Mapbox.Geojson.Feature> { feature }; }
        public void SetGeoJson(Com.Mapbox.Geojson.IGeometry geometry) { Features = new List<Com.Mapbox.Geojson.Feature> { Com.Mapbox.Geojson.Feature.FromGeometry(geometry) }; }
    }

    public class TileSet : Java.Lang.Object
    {
        public TileSet(string tilejson, params string[] tiles) { Version = tilejson; Tiles = tiles; }
        public string Version { get; }
        public string[] Tiles { get; }
    }

    public class RasterSource : Source
    {
        public RasterSource(string id, TileSet tileSet) : base(id) { TileSet = tileSet; }
        /// <summary>
        /// Unlike the real SDK, this stub ignores tileSize.
        /// </summary>
        public RasterSource(string id, TileSet tileSet, int tileSize) : base(id) { TileSet = tileSet; }
        /// <summary>
        /// The URL is ignored here, so TileSet stays null and no tiles are loaded. The real SDK
        /// fetches the TileJSON from this URL.
        /// </summary>
        public RasterSource(string id, string url) : base(id) { }
        public TileSet TileSet { get; }
    }
}

namespace Com.Mapbox.Mapboxsdk.Style.Layers
{
    public class PropertyValue : Java.Lang.Object
    {
        public PropertyValue(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    public abstract class Layer : Java.Lang.Object
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        protected Layer(string id, string sourceId) { Id = id; SourceId = sourceId; }
        public string Id { get; }
        public string SourceId { get; }
        public IDictionary<string, object> Properties => props;
        public PropertyValue Visibility => new PropertyValue("visibility", props.TryGetValue("visibility", out var v) ? v : Property.Visible);
        public void SetProperties(params PropertyValue[] values) { foreach (var v in values) props[v.Name] = v.Value; }
    }

    public class SymbolLayer : Layer { public SymbolLayer(string id, string sourceId) : base(id, sourceId) { } public SymbolLayer WithProperties(params PropertyValue[] values) { SetProperties(values); return this; } }
    public class FillLayer : Layer { public FillLayer(string id, string sourceId) : base(id, sourceId) { } public FillLayer WithProperties(params PropertyValue[] values) { SetProperties(values); return this; } }
    public class LineLayer : Layer { public LineLayer(string id, string sourceId) : base(id, sourceId) { } public LineLayer WithProperties(params PropertyValue[] values) { SetProperties(values); return this; } }
    public class CircleLayer : Layer { public CircleLayer(string id, string sourceId) : base(id, sourceId) { } public CircleLayer WithProperties(params PropertyValue[] values) { SetProperties(values); return this; } }
    public class RasterLayer : Layer { public RasterLayer(string id, string sourceId) : base(id, sourceId) { } public RasterLayer WithProperties(params PropertyValue[] values) { SetProperties(values); return this; } }

    public static class Property { public const string Visible = "visible"; public const string None = "none"; }

    public static class PropertyFactory
    {
        public static PropertyValue IconImage(string value) => new PropertyValue("icon-image", value);
        public static PropertyValue IconAllowOverlap(Java.Lang.Boolean value) => new PropertyValue("icon-allow-overlap", value?.BooleanValue());
        public static PropertyValue IconIgnorePlacement(Java.Lang.Boolean value) => new PropertyValue("icon-ignore-placement", value?.BooleanValue());
        public static PropertyValue IconSize(Java.Lang.Float value) => new PropertyValue("icon-size", value?.FloatValue());
        public static PropertyValue FillColor(int color) => new PropertyValue("fill-color", color);
        public static PropertyValue FillColor(string color) => new PropertyValue("fill-color", color);
        public static PropertyValue FillOpacity(Java.Lang.Float value) => new PropertyValue("fill-opacity", value?.FloatValue());
        public static PropertyValue LineColor(int color) => new PropertyValue("line-color", color);
        public static PropertyValue LineWidth(Java.Lang.Float value) => new PropertyValue("line-width", value?.FloatValue());
        public static PropertyValue Visibility(string value) => new PropertyValue("visibility", value);
        public static PropertyValue TextField(string value) => new PropertyValue("text-field", value);
    }
}

namespace Com.Mapbox.Mapboxsdk.Location.Modes
{
    public static class CameraMode { public const int None = 8, NoneCompass = 16, NoneGps = 22, Tracking = 24, TrackingCompass = 32, TrackingGps = 34, TrackingGpsNorth = 36; }
    public static class RenderMode { public const int Normal = 18, Compass = 4, Gps = 8; }
}

namespace Com.Mapbox.Mapboxsdk.Location
{
    public interface IOnLocationCameraTransitionListener
    {
        void OnLocationCameraTransitionFinished(int cameraMode);
        void OnLocationCameraTransitionCanceled(int cameraMode);
    }

    public sealed class LocationComponentOptions : Java.Lang.Object
    {
        public static Builder InvokeBuilder(Context context) => new Builder();
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Every builder method here discards its argument. Tracking gestures, accuracy
            /// styling, tint, elevation and layer placement never take effect, unlike the real SDK.
            /// </summary>
            public Builder TrackingGesturesManagement(bool b) => this;
            public Builder AccuracyAlpha(float a) => this;
            public Builder AccuracyColor(int c) => this;
            public Builder ForegroundTintColor(Java.Lang.Integer c) => this;
            public Builder ElevationPx(float e) => this;
            public Builder LayerAbove(string layerId) => this;
            public Builder LayerBelow(string layerId) => this;
            public LocationComponentOptions Build() => new LocationComponentOptions();
        }
    }

    public sealed class LocationComponentActivationOptions : Java.Lang.Object
    {
        public static Builder InvokeBuilder(Context context, Com.Mapbox.Mapboxsdk.Maps.Style style) => new Builder();
        public sealed class Builder : Java.Lang.Object
        {
            public Builder LocationComponentOptions(LocationComponentOptions o) => this;
            public Builder UseDefaultLocationEngine(bool b) => this;
            public LocationComponentActivationOptions Build() => new LocationComponentActivationOptions();
        }
    }

    /// <summary>Shows the device location on the map; fixes come from ForceLocationUpdate (the app feeds the host's GPS fixes).</summary>
    public sealed class LocationComponent : Java.Lang.Object
    {
        internal Com.Mapbox.Mapboxsdk.Maps.MapboxMap map;
        public bool IsLocationComponentActivated { get; private set; }
        public bool LocationComponentEnabled { get; set; }
        public int CameraMode { get; private set; } = Modes.CameraMode.None;
        public int RenderMode { get; set; } = Modes.RenderMode.Normal;
        public global::Android.Locations.Location LastKnownLocation { get; private set; }
        /// <summary>
        /// The activation options are ignored, and no style or context is bound.
        /// </summary>
        public void ActivateLocationComponent(LocationComponentActivationOptions options) { IsLocationComponentActivated = true; }
        public void SetCameraMode(int mode) => SetCameraMode(mode, null);
        public void SetCameraMode(int mode, IOnLocationCameraTransitionListener listener) { CameraMode = mode; Host.Post(() => listener?.OnLocationCameraTransitionFinished(mode)); }
        public void ZoomWhileTracking(double zoom, long animationDuration, Com.Mapbox.Mapboxsdk.Maps.MapboxMap.ICancelableCallback callback) { ZoomWhileTracking(zoom); Host.Post(() => callback?.OnFinish()); }
        /// <summary>
        /// The camera zooms whatever the camera mode, and the duration is ignored. The real SDK
        /// zooms this way only while the camera is tracking.
        /// </summary>
        public void ZoomWhileTracking(double zoom) { map?.MoveCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdateFactory.ZoomTo(zoom)); }
        public void TiltWhileTracking(double tilt) { map?.MoveCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdateFactory.TiltTo(tilt)); }
        public void ForceLocationUpdate(global::Android.Locations.Location location)
        {
            LastKnownLocation = location;
            // Every camera mode other than None follows the fix, including NoneCompass and
            // NoneGps. In the real SDK those two modes leave the camera where it is.
            if (CameraMode != Modes.CameraMode.None && location != null) map?.MoveCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdateFactory.NewLatLng(new Com.Mapbox.Mapboxsdk.Geometry.LatLng(location.Latitude, location.Longitude)));
        }
        public void OnStart() { }
        public void OnStop() { }
        public void OnDestroy() { }
    }
}

namespace Com.Mapbox.Mapboxsdk.Maps
{
    public interface IOnMapReadyCallback { void OnMapReady(MapboxMap mapboxMap); }

    public sealed class Style : Java.Lang.Object
    {
        public const string MapboxStreets = "mapbox://styles/mapbox/streets-v11";
        public const string SatelliteStreets = "mapbox://styles/mapbox/satellite-streets-v11";
        public const string Satellite = "mapbox://styles/mapbox/satellite-v9";
        public const string Outdoors = "mapbox://styles/mapbox/outdoors-v11";
        public const string Light = "mapbox://styles/mapbox/light-v10";
        readonly List<Com.Mapbox.Mapboxsdk.Style.Sources.Source> sources = new List<Com.Mapbox.Mapboxsdk.Style.Sources.Source>();
        readonly List<Com.Mapbox.Mapboxsdk.Style.Layers.Layer> layers = new List<Com.Mapbox.Mapboxsdk.Style.Layers.Layer>();
        readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();
        internal Style(string uri) { Uri = uri; }
        public string Uri { get; }
        /// <summary>
        /// Always true in this stub. The real SDK reports false until loading finishes and again
        /// after the map is destroyed.
        /// </summary>
        public bool IsFullyLoaded => true;
        public IList<Com.Mapbox.Mapboxsdk.Style.Sources.Source> Sources => sources.ToList();
        public IList<Com.Mapbox.Mapboxsdk.Style.Layers.Layer> Layers => layers.ToList();
        public IDictionary<string, Bitmap> Images => images;
        public void AddSource(Com.Mapbox.Mapboxsdk.Style.Sources.Source s) { if (sources.Any(x => x.Id == s.Id)) throw new Java.Lang.RuntimeException("Source " + s.Id + " already exists"); sources.Add(s); }
        public Com.Mapbox.Mapboxsdk.Style.Sources.Source GetSource(string id) => sources.FirstOrDefault(s => s.Id == id);
        public Java.Lang.Object GetSourceAs(string id) => GetSource(id);
        public bool RemoveSource(string id) => sources.RemoveAll(s => s.Id == id) > 0;
        public bool RemoveSource(Com.Mapbox.Mapboxsdk.Style.Sources.Source s) => s != null && sources.Remove(s);
        /// <summary>
        /// Duplicate layer ids are accepted here, unlike AddSource above. The real SDK throws
        /// CannotAddLayerException when a layer with the same id already exists.
        /// </summary>
        public void AddLayer(Com.Mapbox.Mapboxsdk.Style.Layers.Layer l) { layers.Add(l); }
        public void AddLayerBelow(Com.Mapbox.Mapboxsdk.Style.Layers.Layer l, string below) { var i = layers.FindIndex(x => x.Id == below); if (i < 0) layers.Add(l); else layers.Insert(i, l); }
        public void AddLayerAbove(Com.Mapbox.Mapboxsdk.Style.Layers.Layer l, string above) { var i = layers.FindIndex(x => x.Id == above); if (i < 0) layers.Add(l); else layers.Insert(i + 1, l); }
        public Com.Mapbox.Mapboxsdk.Style.Layers.Layer GetLayer(string id) => layers.FirstOrDefault(l => l.Id == id);
        public Java.Lang.Object GetLayerAs(string id) => GetLayer(id);
        public bool RemoveLayer(string id) => layers.RemoveAll(l => l.Id == id) > 0;
        public bool RemoveLayer(Com.Mapbox.Mapboxsdk.Style.Layers.Layer l) => l != null && layers.Remove(l);
        public void AddImage(string name, Bitmap image) { images[name] = image; }
        public void AddImages(IDictionary<string, Bitmap> map) { foreach (var kv in map) images[kv.Key] = kv.Value; }
        public void RemoveImage(string name) { images.Remove(name); }
        public interface IOnStyleLoaded { void OnStyleLoaded(Style style); }
        public sealed class Builder : Java.Lang.Object { internal string uri; public Builder FromUri(string u) { uri = u; return this; } }
    }

    public sealed class UiSettings : Java.Lang.Object
    {
        public bool ZoomGesturesEnabled { get; set; } = true;
        public bool RotateGesturesEnabled { get; set; } = true;
        public bool CompassEnabled { get; set; } = true;
        public bool ScrollGesturesEnabled { get; set; } = true;
        public bool TiltGesturesEnabled { get; set; } = true;
        public bool AttributionEnabled { get; set; } = true;
        public bool LogoEnabled { get; set; } = true;
        public void SetAllGesturesEnabled(bool b) { ZoomGesturesEnabled = RotateGesturesEnabled = ScrollGesturesEnabled = TiltGesturesEnabled = b; }
    }

    public sealed class Projection : Java.Lang.Object
    {
        readonly MapboxMap map;
        internal Projection(MapboxMap m) { map = m; }
        global::Android.Gms.Maps.Projection G()
        {
            var g = new global::Android.Gms.Maps.GoogleMap();
            var c = map.CameraPosition;
            g.MoveCamera(global::Android.Gms.Maps.CameraUpdateFactory.NewLatLngZoom(new global::Android.Gms.Maps.Model.LatLng(c.Target.Latitude, c.Target.Longitude), (float)c.Zoom));
            return g.Projection;
        }
        public PointF ToScreenLocation(Com.Mapbox.Mapboxsdk.Geometry.LatLng p) { var pt = G().ToScreenLocation(new global::Android.Gms.Maps.Model.LatLng(p.Latitude, p.Longitude)); return new PointF(pt.X, pt.Y); }
        public Com.Mapbox.Mapboxsdk.Geometry.LatLng FromScreenLocation(PointF p) { var l = G().FromScreenLocation(new global::Android.Graphics.Point((int)p.X, (int)p.Y)); return new Com.Mapbox.Mapboxsdk.Geometry.LatLng(l.Latitude, l.Longitude); }
    }

    public sealed class MapboxMap : Java.Lang.Object
    {
        Style style;
        readonly LocationComponent_ holder = new LocationComponent_();
        class LocationComponent_ { public Com.Mapbox.Mapboxsdk.Location.LocationComponent c = new Com.Mapbox.Mapboxsdk.Location.LocationComponent(); }
        internal MapboxMap() { holder.c.map = this; }
        public Style Style => style;
        public UiSettings UiSettings { get; } = new UiSettings();
        public Com.Mapbox.Mapboxsdk.Location.LocationComponent LocationComponent => holder.c;
        public Com.Mapbox.Mapboxsdk.Camera.CameraPosition CameraPosition { get; private set; } = new Com.Mapbox.Mapboxsdk.Camera.CameraPosition(new Com.Mapbox.Mapboxsdk.Geometry.LatLng(0, 0), 2, 0, 0);
        public Projection Projection => new Projection(this);
        /// <summary>
        /// With no style set, the callback is silently dropped here. The real SDK keeps it and
        /// calls it once a style has loaded.
        /// </summary>
        public void GetStyle(Style.IOnStyleLoaded onLoaded) { if (style != null) Host.Post(() => onLoaded.OnStyleLoaded(style)); }
        public void SetStyle(string uri) => SetStyle(uri, null);
        public void SetStyle(string uri, Style.IOnStyleLoaded onLoaded) { style = new Style(uri); var s = style; Host.Post(() => onLoaded?.OnStyleLoaded(s)); }
        public void SetStyle(Style.Builder builder, Style.IOnStyleLoaded onLoaded) => SetStyle(builder.uri, onLoaded);
        /// <summary>
        /// Every camera move here is instant, and the AnimateCamera and EaseCamera overloads below
        /// route to this method with their durations ignored. Each move queues one CameraIdle
        /// through Host.Post.
        /// </summary>
        public void MoveCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdate update) { CameraPosition = update.Apply(CameraPosition); Host.Post(() => CameraIdle?.Invoke(this, EventArgs.Empty)); }
        public void MoveCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdate update, ICancelableCallback callback) { MoveCamera(update); Host.Post(() => callback?.OnFinish()); }
        public void AnimateCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdate update) => MoveCamera(update);
        public void AnimateCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdate update, ICancelableCallback callback) => MoveCamera(update, callback);
        public void AnimateCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdate update, int durationMs, ICancelableCallback callback) => MoveCamera(update, callback);
        public void EaseCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdate update) => MoveCamera(update);
        public void EaseCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdate update, int durationMs) => MoveCamera(update);
        public void EaseCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdate update, int durationMs, ICancelableCallback callback) => MoveCamera(update, callback);
        /// <summary>
        /// Clear and the zoom preference setters do nothing here. The camera zoom is never clamped
        /// to a minimum or maximum, unlike the real SDK.
        /// </summary>
        public void Clear() { }
        public void SetMinZoomPreference(double z) { }
        public void SetMaxZoomPreference(double z) { }
        public event EventHandler<MapClickEventArgs> MapClick;
        public event EventHandler CameraIdle;
        /// <summary>
        /// Nothing in this stub ever raises CameraMove.
        /// </summary>
        public event EventHandler CameraMove;
        /// <summary>Features of the given layers within 24 pixels of the screen point.</summary>
        public IList<Com.Mapbox.Geojson.Feature> QueryRenderedFeatures(PointF point, params string[] layerIds)
        {
            var result = new List<Com.Mapbox.Geojson.Feature>();
            if (style == null) return result;
            var proj = Projection;
            foreach (var layer in style.Layers.Where(l => layerIds == null || layerIds.Length == 0 || layerIds.Contains(l.Id)))
                if (style.GetSource(layer.SourceId) is Com.Mapbox.Mapboxsdk.Style.Sources.GeoJsonSource src)
                    foreach (var f in src.Features)
                        if (f.Geometry() is Com.Mapbox.Geojson.Point p)
                        {
                            var s = proj.ToScreenLocation(new Com.Mapbox.Mapboxsdk.Geometry.LatLng(p.Latitude(), p.Longitude()));
                            if (Math.Abs(s.X - point.X) <= 24 && Math.Abs(s.Y - point.Y) <= 24) result.Add(f);
                        }
            return result;
        }
        /// <summary>The host taps the map at a position.</summary>
        public void TapMap(Com.Mapbox.Mapboxsdk.Geometry.LatLng point) { MapClick?.Invoke(this, new MapClickEventArgs(true, point)); }
        public interface ICancelableCallback { void OnCancel(); void OnFinish(); }
        public interface IOnMapClickListener { bool OnMapClick(Com.Mapbox.Mapboxsdk.Geometry.LatLng point); }
        /// <summary>
        /// Each listener overwrites Handled, and every listener is called on each tap. The real SDK
        /// stops at the first listener that returns true.
        /// </summary>
        public void AddOnMapClickListener(IOnMapClickListener l) { MapClick += (s, e) => e.Handled = l.OnMapClick(e.Point); }
        public class MapClickEventArgs : EventArgs { public MapClickEventArgs(bool handled, Com.Mapbox.Mapboxsdk.Geometry.LatLng point) { Handled = handled; Point = point; } public bool Handled { get; set; } public Com.Mapbox.Mapboxsdk.Geometry.LatLng Point { get; } public Com.Mapbox.Mapboxsdk.Geometry.LatLng P0 => Point; }
    }

    public class MapView : global::Android.Widget.FrameLayout
    {
        MapboxMap map;
        public MapView(Context context) : base(context) { }
        public MapView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// The options are ignored, so an initial camera given through MapboxMapOptions has no
        /// effect.
        /// </summary>
        public MapView(Context context, MapboxMapOptions options) : base(context) { }
        protected MapView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public MapboxMap Map => map ?? (map = new MapboxMap());
        public void GetMapAsync(IOnMapReadyCallback callback) { var m = Map; Host.Post(() => callback.OnMapReady(m)); }
        /// <summary>
        /// The lifecycle methods are empty, so the map and its location component never pause or
        /// release anything.
        /// </summary>
        public void OnCreate(global::Android.OS.Bundle savedInstanceState) { }
        public void OnStart() { }
        public void OnResume() { }
        public void OnPause() { }
        public void OnStop() { }
        public void OnDestroy() { }
        public void OnLowMemory() { }
        public void OnSaveInstanceState(global::Android.OS.Bundle outState) { }
    }

    public sealed class MapboxMapOptions : Java.Lang.Object
    {
        public static MapboxMapOptions CreateFromAttributes(Context context) => new MapboxMapOptions();
        public MapboxMapOptions Camera(Com.Mapbox.Mapboxsdk.Camera.CameraPosition p) => this;
    }

    public class SupportMapFragment : AndroidX.Fragment.App.Fragment
    {
        MapView view;
        public static SupportMapFragment NewInstance() => new SupportMapFragment();
        /// <summary>
        /// The options are dropped here.
        /// </summary>
        public static SupportMapFragment NewInstance(MapboxMapOptions options) => new SupportMapFragment();
        public override global::Android.Views.View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState) => view ?? (view = new MapView(inflater.Context));
        public void GetMapAsync(IOnMapReadyCallback callback) { if (view == null) view = new MapView(Context ?? global::Android.App.Application.Context); view.GetMapAsync(callback); }
    }
}

namespace Com.Mapbox.Mapboxsdk.Maps.Widgets { public class CompassView : global::Android.Widget.ImageView { public CompassView(Context c) : base(c) { } } }
namespace Com.Mapbox.Mapboxsdk.Snapshotter { public class MapSnapshotter : Java.Lang.Object { } }
namespace Com.Mapbox.Android.Core.Location { public interface ILocationEngine { } }
