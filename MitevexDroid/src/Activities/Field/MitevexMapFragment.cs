/*
 * Base fragment that joins device location, an optional socket-fed location source and path-width
 * drawing on a Google map, with virtual hooks for subclasses. Location runs from
 * RequestLocationPermission through onAllowPermission into InitializeLocationManager, which may
 * register the broadcast receiver, reads the last known location and, in track mode, centers the
 * map. Socket callbacks swap the map's own location layer for a custom marker and swap it back
 * when the socket stops. Path widths are read from FieldReportPathViewModel, meter values are
 * turned into screen pixels from the current projection, and results are pushed into visiblePaths
 * and visiblePolylines.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using AndroidX.Fragment.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;

using AndroidX.LocalBroadcastManager.Content;

using Mitevex.Droid.MitevexLocationService;

namespace Mitevex.Droid.Activities.Field
{
    public class MitevexMapFragment : Fragment
    {
        public TouchableMap mapFragment;
        public GoogleMap map;
        private string[] permissionList;
        /// <summary>
        /// Set by the my-location button; when true, InitializeLocationManager also moves the
        /// camera to the found location.
        /// </summary>
        public bool trackModeEnabled;
        public LocationManager locationManager;
        private LocationChangeBroadcastReceiver locationChangeBroadCastReciever;
        /// <summary>
        /// Remembered from RequestLocationPermission so the later InitializeLocationManager call
        /// knows whether to start updates.
        /// </summary>
        private bool startLocationService;
        /// <summary>
        /// Guards against registering the broadcast receiver twice and against unregistering one
        /// that was never registered.
        /// </summary>
        private bool isBroadcastRegistered;
        public ViewStates isLayoutVisible;
        public Marker socketServerMarker;

        /// <summary>
        /// Path whose width is fixed at PATH_WIDTH or PATH_SELECTED_WIDTH instead of being read
        /// from storage.
        /// </summary>
        public int? EditableId;

        public List<string> PolylineWidthUnits = new List<string>();

        /// <summary>
        /// Only the first entry is consulted when deciding the selected-path width.
        /// </summary>
        public List<int> selectedPolyLine = new List<int>();

        public AccountSettingsViewModel accountSettings;
        /// <summary>
        /// Both dictionaries are keyed by path id; UpdatePathWidth writes the new width into both,
        /// so each needs an entry for the edited path.
        /// </summary>
        public Dictionary<int, Polyline> visiblePolylines = new Dictionary<int, Polyline>();
        public Dictionary<int, PolylineOptions> visiblePaths = new Dictionary<int, PolylineOptions>();
        /// <summary>
        /// Pixel width used as the default stored width and as the extra width added to a selected
        /// path.
        /// </summary>
        public const float PATH_WIDTH = 5;
        public const float PATH_SELECTED_WIDTH = 10;

        /// <summary>
        /// Must be set before UpdatePathWidth runs; that method clears it again when done.
        /// </summary>
        public int? fieldPathId;

        public Mitevex.Core.AccessType accessType;
        public bool IsGISEnabled;

        public bool isStarterAccount;

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            //Receiver initialization
            locationChangeBroadCastReciever = new LocationChangeBroadcastReceiver();
            locationChangeBroadCastReciever.DataReceived += HandleLocationChanged;
            accountSettings = ViewModelBag.GetSessionAccountSettings();
                // Order matters for the width dialog: pixels come first, then meters or feet
                // depending on the account's distance setting.
                PolylineWidthUnits.Add(GetString(Resource.String.unit_pixels));
                if (accountSettings.DistanceMetric == true)
                {
                    PolylineWidthUnits.Add(GetString(Resource.String.unit_meters));
                }
                else
                {
                    PolylineWidthUnits.Add(GetString(Resource.String.unit_feet));
                }
        }

        public virtual void HandleLocationChanged(object sender, LocationChangedEventArgs e)
        {
            
        }

        public virtual void CheckForLocationOfUser()
        {

        }

        public virtual void WidthValueAndUnitSelected(string value, string units)
        {
        }

        public void Map_MyLocationButtonClick(object sender, EventArgs e)
        {
            trackModeEnabled = true;
            RequestLocationPermission();
        }

        protected void RequestLocationPermission(bool startLocationService = true)
        {
            this.startLocationService = startLocationService;
            ((MitevexMapActivity)Activity).InitializePermissionlist(PermissionHelper.PermissionsLocation);
            // Once the permission is granted, location setup continues in onAllowPermission.
            PermissionHelper.hasPermission(Activity, PermissionHelper.PermissionsLocation);
        }

        public virtual void InitializeLocationManager()
        {
            // Starting updates happens before the manager lookup, so the receiver is registered
            // even when a manager already exists.
            if (startLocationService)
            {
                StartLocationUpdates();
            }

            if (null == locationManager)
            {
                locationManager = (LocationManager)Activity.GetSystemService("location");
                OnNativeLocationManagerInitialized();
            }
            // Latitude and longitude stay at 0 when no provider yields a location, which the 0,0
            // check below treats as a failure.
            Location location;
            var lat = 0D;
            var lon = 0D;
            foreach (string provider in locationManager.GetProviders(false).ToList())
            {
                location = GetLastKnownLocation();
                    if (location != null)
                    {
                        lat = location.Latitude;
                        lon = location.Longitude;
                        ViewModelBag.Latitude = location.Latitude;
                        ViewModelBag.Longitude = location.Longitude;
                        if (Activity is FieldReportActivity)
                        {
                            CheckForLocationOfUser();
                        }
                       
                        // The first non-null location is enough; the remaining providers are
                        // skipped.
                        break;
                    }
            }

            if (trackModeEnabled && mapFragment != null && map != null)
            {
                var updateLocation = new LatLng(lat, lon);
                if (updateLocation.Latitude == 0 && updateLocation.Longitude == 0)
                {
                    Toast.MakeText(Activity, GetString(Resource.String.locationerrorresponse), ToastLength.Short).Show();
                }
                else
                {
                    // Zooms in to 13.3 only when the current zoom is more than 2 levels below it;
                    // for example, zoom 10 jumps to 13.3, while zoom 12 or 15 is kept as is.
                    if (13.3f - ViewModelBag.CurrentZoom > 2)
                    {
                        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(updateLocation, 13.3f));
                    }
                    else
                    {
                        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(updateLocation, ViewModelBag.CurrentZoom));
                    }
                }
            }
        }

        public void onAllowPermission(String permissions)
        {
            if (permissions.Equals("android.permission.ACCESS_FINE_LOCATION"))
            {
                // The map's own location layer is turned on only when no socket location is
                // available, so it does not compete with the socket marker.
                if (mapFragment != null && map != null && !LocationSourceManager.Instance.IsSocketLocationAvailable)
                {
                    map.MyLocationEnabled = true;
                }
                InitializeLocationManager();
            }
        }

        public void StartLocationUpdates()
        {
            if (!isBroadcastRegistered)
            {
                LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(locationChangeBroadCastReciever, new IntentFilter("com.brimeto.ag.Location_Change"));
                isBroadcastRegistered = true;
            }

            // Called on every start, even when the receiver was already registered.
            ActivityHelper.StartLocationUpdates(Activity, false);
        }

        public void StopLocationUpdates(bool stopService = true)
        {
            if (isBroadcastRegistered)
            {
                LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(locationChangeBroadCastReciever);
                isBroadcastRegistered = false;
            }
            // Passing false only detaches this fragment's receiver and leaves the location service
            // running.
            if (stopService)
            {
                ActivityHelper.StopLocationUpdates(Activity);
            }
        }

        public virtual void OnNativeLocationManagerInitialized()
        {

        }

        #region Socket
        public void InitializeDA2receiver()
        {
            // Sets up the websocket only when no socket location is already available; the
            // callbacks are registered in either case.
            if (!LocationSourceManager.Instance.IsSocketLocationAvailable)
            {
                LocationSourceManager.Instance.SetupWebsocket();
            }
            RegisterSocketConnectionCallBacks();
        }

        private void OnReceivingSocketLocation(object sender, System.EventArgs arg)
        {
            Location lastKnownLocation = GetLastKnownLocation();
            // The first socket update creates the marker; later updates only move it.
            if ((map != null) && (socketServerMarker == null) && (lastKnownLocation != null))
            {
                AddSocketLocationMarker(lastKnownLocation);
            }

            if (socketServerMarker != null && lastKnownLocation !=null)
            {
                socketServerMarker.Position = new LatLng(lastKnownLocation.Latitude, lastKnownLocation.Longitude);
            }

            // Hides the map's built-in location layer while socket positions are shown.
            if (map != null && map.MyLocationEnabled)
            {
                map.MyLocationEnabled = false;
            }

            // Exceptions from the subclass handler are logged so a failing handler does not break
            // socket event delivery.
            try
            {
                HandleLocationChanged(this, new LocationChangedEventArgs(lastKnownLocation));
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info(string.Format(@"Exception in Sending Location {0}", e));
            }
        }

        public void AddSocketLocationMarker(Location lastKnownLocation)
        {
            // Removes any previous marker first, so at most one socket marker is on the map.
            if (socketServerMarker != null)
            {
                socketServerMarker.Remove();
            }
            socketServerMarker = ActivityHelper.AddSocketServerLocation(Activity, lastKnownLocation.Latitude,
                                                                        lastKnownLocation.Longitude, map);
        }

        private void SocketServerDidStop(object sender, SocketDisconnectedEventArg eventArg)
        {
            if (socketServerMarker != null)
            {
                socketServerMarker.Remove();
                this.socketServerMarker = null;
            }

            // Gives the map back its own location layer once socket positions stop.
            if (map != null && !map.MyLocationEnabled)
            {
                BraverixLogger.DefaultLogger.Info(@"Socket Location stopped callback");
                map.MyLocationEnabled = true;
            }

            // Only a manual disconnect shows the toast; other disconnect reasons stay silent.
            if(eventArg.DisconnectReason == DisconnectReason.ManualDisconnect)
                Toast.MakeText(Activity, GetString(Resource.String.socket_disconnected), ToastLength.Long).Show();
        }

        public void StopDA2Receiver()
        {
            LocationSourceManager.Instance.StopWebSocket();
            // Unhooks the handlers added by RegisterSocketConnectionCallBacks so this fragment no
            // longer gets socket events.
            DeRegisterObservers();
        }

        public Location GetLastKnownLocation()
        {
            return ActivityHelper.GetLastKnownLocation(locationManager);
        }

        public void DeRegisterObservers()
        {
            LocationSourceManager.Instance.SocketServerDidStop -= SocketServerDidStop;
            LocationSourceManager.Instance.OnReceivingSocketLocation -= OnReceivingSocketLocation;
        }

        public void RegisterSocketConnectionCallBacks()
        {
            LocationSourceManager.Instance.OnReceivingSocketLocation += OnReceivingSocketLocation;
            LocationSourceManager.Instance.SocketServerDidStop += SocketServerDidStop;
        }
        #endregion

        public float GetPathWidth(int pathId, bool isReport = false)
        {
            // The editable path ignores its stored width: 10 when it is the first selected path,
            // otherwise 5.
            if(EditableId.HasValue && EditableId.Value == pathId)
            {
                if (selectedPolyLine.Count > 0 && selectedPolyLine[0] == EditableId.Value)
                {
                    return PATH_SELECTED_WIDTH;
                }
                else
                {
                    return PATH_WIDTH;
                }
            }
            var pathWidth = CalculatePathWidth(pathId, isReport);
            // For other paths, selection adds PATH_WIDTH on top of the computed width; for
            // example, a stored 8 pixels draws at 13 when the path is selected.
            if (selectedPolyLine.Count > 0 && selectedPolyLine[0] == pathId)
            {
                return pathWidth + PATH_WIDTH;
            }
            return pathWidth;
        }

        public float GetReportPathWidth(int pathId)
        {
            return GetPathWidth(pathId, true);
        }

        public float CalculatePathWidth(int pathId, bool isReport = false)
        {
            // With isReport set, the path is loaded with Get; otherwise it is loaded with
            // GetFieldPathId.
            FieldReportPathViewModel fieldPath = new FieldReportPathViewModel();
            switch(isReport)
            {
                case true:
                    fieldPath.Get(pathId);
                    break;
                default:
                    fieldPath.GetFieldPathId(pathId);
                    break;
            }

            //Set default value if its zero.
            if (fieldPath.Pathwidth == 0 && string.IsNullOrEmpty(fieldPath.PathwidthUnit))
            {
                // Writes the default of 5 pixels back through SetPathWidth, so later reads find a
                // stored value.
                fieldPath.Pathwidth = PATH_WIDTH;
                fieldPath.PathwidthUnit = "Pixels";
                fieldPath.SetPathWidth(fieldPath.Pathwidth, fieldPath.PathwidthUnit);
            }

            float width;
            if (fieldPath.PathwidthUnit == "Pixels")
            {
                width = (float)fieldPath.Pathwidth;
            }
            else
            {
                // Meter widths are turned into pixels by measuring how far 1000 screen pixels
                // reach on the ground from the camera center.
                var center = new LatLng(map.CameraPosition.Target.Latitude, map.CameraPosition.Target.Longitude);
                var projection = map.Projection;
                var startPoint = projection.ToScreenLocation(center);

                var endPoint = projection.FromScreenLocation(new Android.Graphics.Point(startPoint.X + 1000, startPoint.Y));

                float[] results = new float[1];
                Location.DistanceBetween(center.Latitude, center.Longitude, endPoint.Latitude, endPoint.Longitude, results);
                // Meters divided by meters-per-pixel gives pixels; for example, if 1000 pixels
                // span 500 m (0.5 m per pixel), a 3 m path draws 6 pixels wide, and it grows on
                // screen as the map zooms in.
                width = (float)fieldPath.Pathwidth / (results[0] / 1000);
            }

            return width;
        }

        public void UpdatePathWidth(string value, string units, bool isReport = false)
        {
            var fieldPath = new FieldReportPathViewModel();
            switch (isReport)
            {
                case true:
                    fieldPath.Get(fieldPathId.GetValueOrDefault());
                    break;
                default:
                    fieldPath.GetFieldPathId(fieldPathId.GetValueOrDefault());
                    break;
            }

            if (fieldPath == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(value))
            {
                var pathwidthUnit = "Pixels";
                var pathwidth = Convert.ToDouble(value);
                // Units are matched against the localized labels that the dialog shows, not
                // against stored unit names.
                if (units == GetString(Resource.String.unit_meters))
                {
                    pathwidthUnit = "Meters";
                }
                else if (units == GetString(Resource.String.unit_feet))
                {
                    // Feet are stored as meters: the value is divided by the feet-per-meter
                    // factor, so 10 ft is stored as about 3.05 m.
                    pathwidthUnit = "Meters";
                    pathwidth = pathwidth / Convert.ToDouble(3.280839895m);
                }

                fieldPath.SetPathWidth(pathwidth, pathwidthUnit);
            }
            else
            {
                // An empty entry resets the path to the 5-pixel default.
                fieldPath.SetPathWidth(PATH_WIDTH, "Pixels");
            }

            // The width is computed again so that the selection bonus and the meter-to-pixel
            // conversion apply to the new value.
            var width = GetPathWidth(fieldPathId.Value, isReport);

            visiblePaths[fieldPathId.Value].InvokeWidth(width);
            visiblePolylines[fieldPathId.Value].Width = width;
            // Cleared so that the next edit must set the target path again.
            fieldPathId = null;
        }

        public void ShowEditWidthDialog(FieldReportPathViewModel fieldPath)
        {
            string units = GetString(Resource.String.unit_pixels);
            double value = fieldPath.Pathwidth;
            if (fieldPath.PathwidthUnit == "Meters")
            {
                units = GetString(Resource.String.unit_meters);
                // Widths are stored in meters, and non-metric accounts see them in feet; for
                // example, 3 m is shown as 9.84 ft.
                if (accountSettings.DistanceMetric != true)
                {
                    value = value * Convert.ToDouble(3.280839895m);
                    units = GetString(Resource.String.unit_feet);
                }
            }
            // The chosen value and unit come back through WidthValueAndUnitSelected, which
            // subclasses override; the value is rounded to two decimals for display.
            ActivityHelper.SpawnGenericNumericUnitsModal(Activity, WidthValueAndUnitSelected,
                                        GetString(Resource.String.change_path_width),
                                        PolylineWidthUnits.ToArray(), Math.Round(value, 2), units, InputTypes.NumberFlagDecimal, accessType);
        }
    }
}
