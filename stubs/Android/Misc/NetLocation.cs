// Stand-in for Android.Net and Android.Locations of Mono.Android (stubs/Android): addresses (Uri)
// parsed with System.Uri; the network is reported as connected; location is a device the host feeds
// (a GPS fix), handed to listeners on the UI queue.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.StandIn;

namespace Android.Net
{
    public class Uri : Java.Lang.Object, IParcelable, Java.Lang.IComparable
    {
        readonly string text;
        internal string LocalFile { get; set; }
        Uri(string s) { text = s ?? ""; }
        /// <summary>
        /// A null string becomes an empty address here, unlike Android, whose Uri.Parse throws on
        /// null.
        /// </summary>
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath) { LocalFile = file.AbsolutePath };
        public static Uri FromParts(string scheme, string ssp, string fragment) => new Uri(scheme + ":" + ssp + (fragment == null ? "" : "#" + fragment));
        public static Uri WithAppendedPath(Uri baseUri, string pathSegment) => new Uri(baseUri.text.TrimEnd('/') + "/" + Encode(pathSegment));
        public static readonly Uri Empty = new Uri("");
        /// <summary>
        /// Null gives an empty string here, while Android's Uri.Encode and Uri.Decode return null.
        /// </summary>
        public static string Encode(string s) => System.Uri.EscapeDataString(s ?? "");
        /// <summary>
        /// The allow argument is ignored, so allowed characters are escaped too, unlike Android,
        /// which leaves them as they are.
        /// </summary>
        public static string Encode(string s, string allow) => Encode(s);
        public static string Decode(string s) => System.Uri.UnescapeDataString(s ?? "");
        System.Uri Sys => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u : null;
        public string Scheme { get { var i = text.IndexOf(':'); return i > 0 && text.Substring(0, i).All(c => char.IsLetterOrDigit(c) || c == '+' || c == '-' || c == '.') ? text.Substring(0, i) : null; } }
        public string SchemeSpecificPart { get { var i = text.IndexOf(':'); return i < 0 ? text : Decode(text.Substring(i + 1)); } }
        public string Host => Sys?.Host;
        public int Port => Sys?.IsDefaultPort == false ? Sys.Port : -1;
        public string Authority => Sys?.Authority;
        public string Path => Sys != null ? Decode(Sys.AbsolutePath) : text.Split('?', '#')[0];
        public string EncodedPath => Sys?.AbsolutePath;
        public string Query => Sys == null ? null : (Sys.Query.Length > 1 ? Decode(Sys.Query.Substring(1)) : null);
        public string EncodedQuery => Sys == null ? null : (Sys.Query.Length > 1 ? Sys.Query.Substring(1) : null);
        public string Fragment => Sys == null ? null : (Sys.Fragment.Length > 1 ? Decode(Sys.Fragment.Substring(1)) : null);
        public string LastPathSegment => PathSegments.LastOrDefault();
        public IList<string> PathSegments => (Path ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        public bool IsAbsolute => Scheme != null;
        public bool IsRelative => Scheme == null;
        /// <summary>
        /// Opaque addresses and a null key give null here, unlike Android, which throws for both.
        /// </summary>
        public string GetQueryParameter(string key)
        {
            var q = EncodedQuery;
            if (q == null) return null;
            foreach (var part in q.Split('&'))
            {
                var kv = part.Split(new[] { '=' }, 2);
                if (Decode(kv[0]) == key) return kv.Length > 1 ? Decode(kv[1].Replace('+', ' ')) : "";
            }
            return null;
        }
        public IList<string> GetQueryParameters(string key) => (EncodedQuery ?? "").Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(kv => Decode(kv[0]) == key).Select(kv => kv.Length > 1 ? Decode(kv[1]) : "").ToList();
        public ICollection<string> QueryParameterNames => (EncodedQuery ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(p => Decode(p.Split('=')[0])).Distinct().ToList();
        public Builder BuildUpon() => new Builder(text);
        public override string ToString() => text;
        public override bool Equals(object obj) => obj is Uri u && u.text == text;
        public override int GetHashCode() => text.GetHashCode();
        public int CompareTo(Java.Lang.Object o) => string.CompareOrdinal(text, o?.ToString());
        public int DescribeContents() => 0;
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { dest.WriteValue(this); }

        public sealed class Builder : Java.Lang.Object
        {
            string scheme, authority, path = "", fragment;
            readonly List<string> query = new List<string>();
            public Builder() { }
            internal Builder(string s)
            {
                if (System.Uri.TryCreate(s, UriKind.Absolute, out var u)) { scheme = u.Scheme; authority = u.Authority; path = u.AbsolutePath; if (u.Query.Length > 1) query.AddRange(u.Query.Substring(1).Split('&')); }
                else path = s;
            }
            public Builder Scheme(string s) { scheme = s; return this; }
            public Builder Authority(string a) { authority = a; return this; }
            public Builder EncodedAuthority(string a) { authority = a; return this; }
            public Builder Path(string p) { path = p; return this; }
            public Builder EncodedPath(string p) { path = p; return this; }
            public Builder AppendPath(string p) { path = path.TrimEnd('/') + "/" + Encode(p); return this; }
            public Builder AppendEncodedPath(string p) { path = path.TrimEnd('/') + "/" + p; return this; }
            public Builder AppendQueryParameter(string key, string value) { query.Add(Encode(key) + "=" + Encode(value)); return this; }
            public Builder ClearQuery() { query.Clear(); return this; }
            public Builder EncodedQuery(string q) { query.Clear(); if (q != null) query.AddRange(q.Split('&')); return this; }
            public Builder Fragment(string f) { fragment = f; return this; }
            public Uri Build() => new Uri((scheme != null ? scheme + ":" : "") + (authority != null ? "//" + authority : "") + path + (query.Count > 0 ? "?" + string.Join("&", query) : "") + (fragment != null ? "#" + Encode(fragment) : ""));
            public override string ToString() => Build().ToString();
        }
    }

    public enum ConnectivityType { Mobile = 0, Wifi = 1, Ethernet = 9, Bluetooth = 7, Vpn = 17 }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => ConnectivityManager.Connected;
        public bool IsConnectedOrConnecting => ConnectivityManager.Connected;
        public bool IsAvailable => ConnectivityManager.Connected;
        /// <summary>
        /// Type is always Wifi and TypeName always WIFI, where Android reports the transport
        /// actually in use.
        /// </summary>
        public ConnectivityType Type => ConnectivityType.Wifi;
        public string TypeName => "WIFI";
        public NetworkInfo.State GetState() => ConnectivityManager.Connected ? State.Connected : State.Disconnected;
        public enum State { Connecting, Connected, Suspended, Disconnecting, Disconnected, Unknown }
    }

    public class Network : Java.Lang.Object { }

    public enum NetCapability { Internet = 12, Validated = 16, NotMetered = 11 }
    public enum TransportType { Cellular = 0, Wifi = 1, Bluetooth = 2, Ethernet = 3, Vpn = 4 }

    public class NetworkCapabilities : Java.Lang.Object
    {
        /// <summary>
        /// The capability argument is ignored, so every capability is reported present while
        /// connected; Wifi is the only transport ever reported.
        /// </summary>
        public bool HasCapability(NetCapability c) => ConnectivityManager.Connected;
        public bool HasTransport(TransportType t) => ConnectivityManager.Connected && t == TransportType.Wifi;
        public int LinkDownstreamBandwidthKbps => 100000;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public static ConnectivityManager Instance { get; } = new ConnectivityManager();
        /// <summary>Whether the stand-in phone has a network (the host may switch it off).</summary>
        public static bool Connected { get; set; } = true;
        public NetworkInfo ActiveNetworkInfo => Connected ? new NetworkInfo() : null;
        public Network ActiveNetwork => Connected ? new Network() : null;
        public NetworkInfo GetNetworkInfo(ConnectivityType t) => new NetworkInfo();
        public NetworkInfo GetNetworkInfo(Network n) => new NetworkInfo();
        public NetworkInfo[] GetAllNetworkInfo() => new[] { new NetworkInfo() };
        public Network[] GetAllNetworks() => Connected ? new[] { new Network() } : new Network[0];
        public NetworkCapabilities GetNetworkCapabilities(Network n) => n == null ? null : new NetworkCapabilities();
        public bool IsActiveNetworkMetered => false;
        /// <summary>
        /// Callbacks are never stored or called, so OnAvailable and OnLost never fire here, unlike
        /// Android.
        /// </summary>
        public void RegisterDefaultNetworkCallback(NetworkCallback cb) { }
        public void UnregisterNetworkCallback(NetworkCallback cb) { }
        public class NetworkCallback : Java.Lang.Object { public virtual void OnAvailable(Network network) { } public virtual void OnLost(Network network) { } }
    }

    public static class TrafficStats { public static long TotalRxBytes => 0; public static long TotalTxBytes => 0; }
}

namespace Android.Locations
{
    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }
    public enum Accuracy { NoRequirement = 0, Fine = 1, Coarse = 2, Low = 1, Medium = 2, High = 3 }
    public enum Power { NoRequirement = 0, Low = 1, Medium = 2, High = 3 }

    public class Location : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// Time is set to the current time here, while Android's constructor leaves it zero.
        /// </summary>
        public Location(string provider) { Provider = provider; Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
        /// <summary>
        /// ElapsedRealtimeNanos and Extras are not copied, unlike Android's copy constructor, which
        /// copies every field.
        /// </summary>
        public Location(Location l) { Provider = l.Provider; Latitude = l.Latitude; Longitude = l.Longitude; Altitude = l.Altitude; Accuracy = l.Accuracy; Bearing = l.Bearing; Speed = l.Speed; Time = l.Time; HasAccuracy = l.HasAccuracy; HasAltitude = l.HasAltitude; HasBearing = l.HasBearing; HasSpeed = l.HasSpeed; }
        public string Provider { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        /// <summary>
        /// Setting Altitude, Bearing or Speed leaves the matching Has flag unchanged here, while
        /// Android's setters also set it.
        /// </summary>
        public double Altitude { get; set; }
        public float Accuracy { get => accuracy; set { accuracy = value; HasAccuracy = true; } }
        float accuracy;
        public float Bearing { get; set; }
        public float Speed { get; set; }
        public long Time { get; set; }
        public long ElapsedRealtimeNanos { get; set; }
        public bool HasAccuracy { get; private set; }
        public bool HasAltitude { get; set; }
        public bool HasBearing { get; set; }
        public bool HasSpeed { get; set; }
        public bool IsFromMockProvider => false;
        public Bundle Extras { get; set; }
        public float DistanceTo(Location dest) { var r = new float[1]; DistanceBetween(Latitude, Longitude, dest.Latitude, dest.Longitude, r); return r[0]; }
        public float BearingTo(Location dest)
        {
            double f1 = Latitude * Math.PI / 180, f2 = dest.Latitude * Math.PI / 180, dl = (dest.Longitude - Longitude) * Math.PI / 180;
            return (float)(Math.Atan2(Math.Sin(dl) * Math.Cos(f2), Math.Cos(f1) * Math.Sin(f2) - Math.Sin(f1) * Math.Cos(f2) * Math.Cos(dl)) * 180 / Math.PI);
        }
        /// <summary>
        /// This uses the haversine formula on a sphere of radius R, as does BearingTo, while
        /// Android uses Vincenty's formula on the WGS84 ellipsoid. Results therefore differ
        /// slightly, and Android also writes the final bearing to results[2].
        /// </summary>
        public static void DistanceBetween(double startLatitude, double startLongitude, double endLatitude, double endLongitude, float[] results)
        {
            const double R = 6371008.8;
            double f1 = startLatitude * Math.PI / 180, f2 = endLatitude * Math.PI / 180, df = f2 - f1, dl = (endLongitude - startLongitude) * Math.PI / 180;
            double a = Math.Sin(df / 2) * Math.Sin(df / 2) + Math.Cos(f1) * Math.Cos(f2) * Math.Sin(dl / 2) * Math.Sin(dl / 2);
            results[0] = (float)(R * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a)));
            if (results.Length > 1) results[1] = (float)(Math.Atan2(Math.Sin(dl) * Math.Cos(f2), Math.Cos(f1) * Math.Sin(f2) - Math.Sin(f1) * Math.Cos(f2) * Math.Cos(dl)) * 180 / Math.PI);
        }
        public int DescribeContents() => 0;
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { dest.WriteValue(this); }
        public override string ToString() => $"Location[{Provider} {Latitude:F6},{Longitude:F6} acc={Accuracy}]";
    }

    public interface ILocationListener : Android.Runtime.IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class LocationChangedEventArgs : EventArgs { public LocationChangedEventArgs(Location l) { Location = l; } public Location Location { get; } }

    public class Criteria : Java.Lang.Object
    {
        public Accuracy Accuracy { get; set; }
        public Power PowerRequirement { get; set; }
        public bool AltitudeRequired { get; set; }
        public bool BearingRequired { get; set; }
        public bool SpeedRequired { get; set; }
        public bool CostAllowed { get; set; }
        public Accuracy HorizontalAccuracy { get; set; }
    }

    /// <summary>The GPS device: the host feeds fixes (Feed), which go to every listener on the UI queue.</summary>
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";
        public const string PassiveProvider = "passive";
        public const string FusedProvider = "fused";
        public const string KeyLocationChanged = "location";
        public static LocationManager Instance { get; } = new LocationManager();
        readonly List<(string provider, ILocationListener listener, bool single)> listeners = new List<(string, ILocationListener, bool)>();
        readonly Dictionary<string, Location> last = new Dictionary<string, Location>();
        public IList<string> AllProviders => new List<string> { PassiveProvider, GpsProvider, NetworkProvider };
        /// <summary>
        /// Criteria and enabledOnly are ignored: all three providers are always listed, and
        /// GetBestProvider always names gps.
        /// </summary>
        public IList<string> GetProviders(bool enabledOnly) => AllProviders;
        public IList<string> GetProviders(Criteria criteria, bool enabledOnly) => AllProviders;
        public string GetBestProvider(Criteria criteria, bool enabledOnly) => GpsProvider;
        /// <summary>
        /// The provider name is ignored, so one static switch covers every provider.
        /// </summary>
        public bool IsProviderEnabled(string provider) => Enabled;
        public bool IsLocationEnabled => Enabled;
        /// <summary>Whether location is switched on (the host may switch it off).</summary>
        public static bool Enabled { get; set; } = true;
        public Location GetLastKnownLocation(string provider) { lock (last) return last.TryGetValue(provider, out var l) ? new Location(l) : null; }
        /// <summary>
        /// minTime and minDistance are ignored, so every fed fix reaches the listener. A Looper
        /// passed to the overloads is ignored as well, and calls always go through Host.Post.
        /// </summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener) { lock (listeners) listeners.Add((provider, listener, false)); }
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener, Looper looper) => RequestLocationUpdates(provider, minTime, minDistance, listener);
        public void RequestLocationUpdates(long minTime, float minDistance, Criteria criteria, ILocationListener listener, Looper looper) => RequestLocationUpdates(GpsProvider, minTime, minDistance, listener);
        public void RequestSingleUpdate(string provider, ILocationListener listener, Looper looper) { lock (listeners) listeners.Add((provider, listener, true)); }
        public void RequestSingleUpdate(Criteria criteria, ILocationListener listener, Looper looper) => RequestSingleUpdate(GpsProvider, listener, looper);
        public void RemoveUpdates(ILocationListener listener) { lock (listeners) listeners.RemoveAll(l => l.listener == listener); }
        public event EventHandler<LocationChangedEventArgs> LocationChanged;

        /// <summary>The host feeds a fix from a provider (gps by default).</summary>
        public void Feed(Location location)
        {
            lock (last) { last[location.Provider] = location; last[PassiveProvider] = location; }
            List<(string provider, ILocationListener listener, bool single)> targets;
            lock (listeners)
            {
                targets = listeners.Where(l => l.provider == location.Provider || l.provider == PassiveProvider || l.provider == FusedProvider).ToList();
                listeners.RemoveAll(l => l.single && targets.Contains(l));
            }
            Host.Post(() =>
            {
                foreach (var t in targets) t.listener.OnLocationChanged(new Location(location));
                LocationChanged?.Invoke(this, new LocationChangedEventArgs(location));
            });
        }
        public static Location Fix(double latitude, double longitude, float accuracy = 5, string provider = GpsProvider)
            => new Location(provider) { Latitude = latitude, Longitude = longitude, Accuracy = accuracy };
    }

    public class Address : Java.Lang.Object
    {
        public Address(Java.Util.Locale locale) { }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Locality { get; set; }
        public string AdminArea { get; set; }
        public string CountryName { get; set; }
        public string CountryCode { get; set; }
        public string PostalCode { get; set; }
        public string FeatureName { get; set; }
        public string Thoroughfare { get; set; }
        /// <summary>
        /// No address lines are ever kept here, unlike Android's Address, which stores them.
        /// </summary>
        public int MaxAddressLineIndex => -1;
        public string GetAddressLine(int index) => null;
    }

    /// <summary>No geocoding service on the stand-in phone: lookups find nothing.</summary>
    public class Geocoder : Java.Lang.Object
    {
        public Geocoder(Context context) { }
        public Geocoder(Context context, Java.Util.Locale locale) { }
        public static bool IsPresent => false;
        public IList<Address> GetFromLocation(double latitude, double longitude, int maxResults) => new List<Address>();
        public IList<Address> GetFromLocationName(string name, int maxResults) => new List<Address>();
        public System.Threading.Tasks.Task<IList<Address>> GetFromLocationAsync(double latitude, double longitude, int maxResults) => System.Threading.Tasks.Task.FromResult(GetFromLocation(latitude, longitude, maxResults));
        public System.Threading.Tasks.Task<IList<Address>> GetFromLocationNameAsync(string name, int maxResults) => System.Threading.Tasks.Task.FromResult(GetFromLocationName(name, maxResults));
    }
}
