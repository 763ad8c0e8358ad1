/*
 * Wires device location into a Google map and leaves the drawing to subclasses through empty
 * virtual hooks. Location comes either from the phone, through a local broadcast receiver
 * registered in StartLocationUpdates, or from a socket source in LocationSourceManager, whose
 * position is shown as a separate marker. Phone fixes are dropped while the socket source is
 * available. Permission requests go through PermissionHelper, and a granted fine-location
 * permission enables the map's location layer and runs InitializeLocationManager.
 * InitializeLocationManager reads the last fix and centres the camera. RenderFieldBoundary loads
 * field boundaries on a background thread and draws them on the UI thread.
 */
using Mitevex.Core;
using Mitevex.Core.KML;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.LocalBroadcastManager.Content;
using System;
using System.Runtime;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Mitevex.Droid
{
    [Android.App.ActivityAttribute(Label = "MitevexMapActivity")]
    public class MitevexMapActivity : Mitevex.Droid.Activities.MitevexFragmentActivity, Mitevex.Droid.Util.PermissionHelper.PermissionInterface
    {
        /// <summary>
        /// Copy of the last permission set asked for, reused by OnActivityResult to check again
        /// after request code 1111.
        /// </summary>
        private string[] permissionList;

        public TouchableMap mapFragment;
        public GoogleMap map;
        /// <summary>
        /// Marker for the socket location; null until the first socket fix with a map, and reset to
        /// null when the socket server stops.
        /// </summary>
        public Marker socketServerMarker;
        /// <summary>
        /// Set by the my-location button; InitializeLocationManager moves the camera only while it
        /// is true.
        /// </summary>
        public bool trackModeEnabled = false;
        protected bool isMapReady;
        /// <summary>
        /// Remembered from the last RequestLocationPermission call, so a later grant knows whether
        /// to start updates and with which accuracy.
        /// </summary>
        private bool startLocationService;
        private bool registerForHighAccuracyPoints;
        private LocationManager locationManager;
        private MitevexLocationService.LocationChangeBroadcastReceiver locationChangeBroadCastReciever;
        /// <summary>
        /// Guards against registering or unregistering the receiver twice.
        /// </summary>
        private bool isBroadcastRegistered;

        public MitevexMapActivity()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The receiver is created once per activity and registered later by
            // StartLocationUpdates; its DataReceived event feeds OnLocationChanged.
            locationChangeBroadCastReciever = new MitevexLocationService.LocationChangeBroadcastReceiver();
            locationChangeBroadCastReciever.DataReceived += OnLocationChanged;
            // LocationSourceManager keeps this activity as its current one.
            LocationSourceManager.Instance.CurrentActivity = this;
        }

        /// <summary>
        /// Hook run once, right after the system LocationManager is first fetched.
        /// </summary>
        public virtual void OnNativeLocationManagerInitialized()
        {
        }

        /// <summary>
        /// The button path does not start the location service; it only enables tracking and asks
        /// for location, so a grant recentres the camera.
        /// </summary>
        public void Map_MyLocationButtonClick(object sender, EventArgs e)
        {
            trackModeEnabled = true;
            RequestLocationPermission(false, false);
        }

        /// <summary>
        /// Both flags are stored before asking, because the answer may arrive later through
        /// onAllowPermission; the defaults ask for normal accuracy and start the service.
        /// </summary>
        public void RequestLocationPermission(bool getHighAccuracyPoints = false, bool startLocationService = true)
        {
            registerForHighAccuracyPoints = getHighAccuracyPoints;
            this.startLocationService = startLocationService;
            InitializePermissionlist(Mitevex.Droid.Util.PermissionHelper.PermissionsLocation);
            Mitevex.Droid.Util.PermissionHelper.hasPermission(this, Mitevex.Droid.Util.PermissionHelper.PermissionsLocation);
        }

        public void RequestPhoneStatePermission()
        {
            InitializePermissionlist(Mitevex.Droid.Util.PermissionHelper.PermissionPhoneState);
            Mitevex.Droid.Util.PermissionHelper.hasPermission(this, Mitevex.Droid.Util.PermissionHelper.PermissionPhoneState);
        }

        /// <summary>
        /// Starts updates if asked and fetches the system LocationManager once. It then reads the
        /// last known fix into ViewModelBag, moves the camera in track mode, and calls the two
        /// subclass hooks.
        /// </summary>
        public virtual void InitializeLocationManager()
        {
            var tempManager = LocationSourceManager.Instance;
            if (startLocationService)
            {
                StartLocationUpdates();
            }

            if (locationManager == null)
            {
                locationManager = (LocationManager)GetSystemService(LocationService);
                OnNativeLocationManagerInitialized();
            }

            // If no last location is found, these stay 0,0 and elevation stays null.
            double latitude = 0;
            double longitude = 0;
            double? elevation = null;

            if (locationManager != null)
            {
                var lastLocation = GetLastKnownLocation();
                if (lastLocation != null)
                {
                    latitude = lastLocation.Latitude;
                    longitude = lastLocation.Longitude;
                    ViewModelBag.Latitude = lastLocation.Latitude;
                    ViewModelBag.Longitude = lastLocation.Longitude;
                    elevation = lastLocation.Altitude;
                }
            }


            if (trackModeEnabled == true && mapFragment != null && map != null)
            {
                //Create a new lat lng with the current location
                LatLng latLng = new LatLng(latitude, longitude);
                // 0,0 is treated as no fix; in track mode a not-available toast is shown instead
                // of moving the camera.
                if (latLng.Latitude == 0 && latLng.Longitude == 0)
                {
                    if (trackModeEnabled)
                    {
                        Toast.MakeText(this, GetString(Resource.String.location_not_available), ToastLength.Short).Show();
                    }
                    else
                    {
                        LatLng montanaLatLng = new LatLng(46.262152, -104.1406555);
                        if (LocationSourceManager.Instance.IsSocketLocationAvailable)
                        {
                            Android.Locations.Location location = GetLastKnownLocation();
                            if (socketServerMarker == null && location != null)
                            {
                                AddSocketLocationMarker(location);
                            }
                        }

                        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(montanaLatLng, 15));
                    }
                }
                else
                {
                    // Zooms in to 13.3 when the saved zoom is more than 2 levels below it,
                    // otherwise keeps the saved zoom; e.g. a saved zoom of 10 gives 3.3 > 2 and
                    // moves to 13.3, while 12 gives 1.3 and stays at 12.
                    if ((13.3f - ViewModelBag.CurrentZoom) > 2)
                    {
                        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(latLng, 13.3f));
                    }
                    else
                    {
                        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(latLng, ViewModelBag.CurrentZoom));
                    }
                }
            }

            // The hooks run even without a map or a fix.
            DisableRecording(false);
            UpdateCurrentLocation(elevation);
        }

        public void AddSocketLocationMarker(Android.Locations.Location lastKnownLocation)
        {
            // The marker returned by the helper is kept so later socket fixes move it and
            // SocketServerDidStop can remove it.
            socketServerMarker = ActivityHelper.AddSocketServerLocation(this, lastKnownLocation.Latitude, lastKnownLocation.Longitude, map);
        }

        public Android.Locations.Location GetLastKnownLocation()
        {
            return ActivityHelper.GetLastKnownLocation(locationManager);
        }

        /// <summary>
        /// DisableRecording, UpdateCurrentLocation and HandleLocationChanged do nothing here;
        /// subclasses override them to react to location.
        /// </summary>
        public virtual void DisableRecording(bool isDisable)
        {
            return;
        }

        public virtual void UpdateCurrentLocation(double? elevation = null)
        {
            return;
        }

        public virtual void HandleLocationChanged(object sender, LocationChangedEventArgs e)
        {
            return;
        }
        /// <summary>
        /// While the socket source is available, phone fixes from the broadcast are dropped, so
        /// only one source reaches HandleLocationChanged.
        /// </summary>
        private void OnLocationChanged(object sender, LocationChangedEventArgs e)
        {
            if (!LocationSourceManager.Instance.IsSocketLocationAvailable)
            {
                // Last phone point incoming message from broadcast reciever

                e.Location.Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

                HandleLocationChanged(sender, e);
            }
        }

        public void InitializePermissionlist(string[] permissions)
        {
            // The array is copied, so permissionList is separate from the PermissionHelper array
            // passed in.
            permissionList = new string[permissions.Length];
            permissions.CopyTo(permissionList, 0);
        }

        /// <summary>
        /// PermissionInterface callback for a granted permission. Fine location with a ready map
        /// turns on the map's location layer, unless the socket source is in use, and runs
        /// InitializeLocationManager. Every other case, including fine location before the map
        /// exists, goes to AllowPermission.
        /// </summary>
        public void onAllowPermission(string permissions)
        {
            if (permissions.Equals(Android.Manifest.Permission.AccessFineLocation))
            {
                if (mapFragment != null && map != null)
                {
                    if (!LocationSourceManager.Instance.IsSocketLocationAvailable)
                    {
                        map.MyLocationEnabled = true;
                    }
                    InitializeLocationManager();
                }
                else
                {
                    AllowPermission(permissions);
                }
            }
            else if (permissions.Equals(Android.Manifest.Permission.AccessBackgroundLocation))
            {
                AllowPermission(permissions);
            }
            else
            {
                AllowPermission(permissions);
            }
        }

        /// <summary>
        /// Hook for subclasses; does nothing here.
        /// </summary>
        public virtual void AllowPermission(string permissions)
        {
        }

        /// <summary>
        /// PermissionHelper sees the result before the base class handler, which also reacts to
        /// request code 0.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            Mitevex.Droid.Util.PermissionHelper.OnRequestPermissionsResult(this, requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Uses request code 0, the same value as the base class's RequestLocationId, so the base
        /// handler treats these results as its location request too.
        /// </summary>
        public void onRequestPermission(string[] permissions)
        {
            ActivityCompat.RequestPermissions(this, permissions, 0);
        }

        public virtual void onDenyPermission(string permission)
        {
            return;
        }

        /// <summary>
        /// The receiver is registered at most once, while the helper call that starts updates runs
        /// on every call.
        /// </summary>
        public void StartLocationUpdates()
        {
            if (!isBroadcastRegistered)
            {
                LocalBroadcastManager.GetInstance(this).RegisterReceiver(locationChangeBroadCastReciever, new IntentFilter("com.brimeto.ag.Location_Change"));
                isBroadcastRegistered = true;
            }
            ActivityHelper.StartLocationUpdates(this, registerForHighAccuracyPoints);
        }

        /// <summary>
        /// With stopService false, only this activity's receiver is detached and the helper's
        /// updates keep running.
        /// </summary>
        public void StopLocationUpdates(bool stopService = true)
        {
            if (isBroadcastRegistered)
            {
                LocalBroadcastManager.GetInstance(this).UnregisterReceiver(locationChangeBroadCastReciever);
                isBroadcastRegistered = false;
            }

            if (stopService)
            {
                ActivityHelper.StopLocationUpdates(this);
            }
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            // Only request code 1111 with a recorded permission set is handled. A cancelled result
            // for phone state that is still not granted shows a toast, and then the same
            // permissions are checked again.
            if (requestCode == 1111 && permissionList != null)
            {
                if (resultCode == Android.App.Result.Canceled)
                {
                    if (permissionList[0] == Android.Manifest.Permission.ReadPhoneState)
                    {
                        if (ContextCompat.CheckSelfPermission(this, permissionList[0]) != Android.Content.PM.Permission.Granted)
                        {
                            Toast.MakeText(this, GetString(Resource.String.phone_permission_not_set), ToastLength.Short).Show();
                        }
                    }
                }
                PermissionHelper.hasPermission(this, permissionList);
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Starts the socket connection only if no socket location is available yet, and subscribes
        /// to its events either way.
        /// </summary>
        public void InitializeDA2receiver()
        {
            if (!LocationSourceManager.Instance.IsSocketLocationAvailable)
            {
                LocationSourceManager.Instance.SetupWebsocket();
            }

            RegisterLocationUpdates();
        }

        /// <summary>
        /// Creates the socket marker on the first fix once a map exists and moves it on later
        /// fixes. It then hides the map's own location dot so only the marker shows, and hands the
        /// fix to HandleLocationChanged. A null last location still reaches the handler, and
        /// exceptions from the handler are logged.
        /// </summary>
        private void OnReceivingSocketLocation(object sender, EventArgs arg)
        {
            var lastKnownLocation = GetLastKnownLocation();
            if(map!=null && socketServerMarker==null && lastKnownLocation != null)
            {
                AddSocketLocationMarker(lastKnownLocation);
            }

            if (socketServerMarker!=null && lastKnownLocation != null)
            {
                socketServerMarker.Position = new LatLng(lastKnownLocation.Latitude, lastKnownLocation.Longitude);
            }

            if (map!=null && map.MyLocationEnabled == true)
            {
                map.MyLocationEnabled = false;
            }
            try
            {
                HandleLocationChanged(this, new LocationChangedEventArgs(lastKnownLocation));
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.Info(String.Format("Exception in Sending Location {0}", ex));
            }
        }

        public void RegisterLocationUpdates()
        {
            // Each call adds one more subscription, so each call pairs with one
            // DeRegisterLocationUpdates call.
            LocationSourceManager.Instance.OnReceivingSocketLocation += OnReceivingSocketLocation;
            LocationSourceManager.Instance.SocketServerDidStop += SocketServerDidStop;
        }

        public void DeRegisterLocationUpdates()
        {
            LocationSourceManager.Instance.OnReceivingSocketLocation -= OnReceivingSocketLocation;
            LocationSourceManager.Instance.SocketServerDidStop -= SocketServerDidStop;
        }


        /// <summary>
        /// Undoes the socket state: removes the marker, turns the map's own location layer back on,
        /// and shows a toast only for a manual disconnect.
        /// </summary>
        void SocketServerDidStop(object sender, SocketDisconnectedEventArg eventArg)
        {
            if(socketServerMarker != null)
            {
                socketServerMarker.Remove();
                socketServerMarker = null;
            }
                
            if (map != null && !map.MyLocationEnabled)
            {
                BraverixLogger.DefaultLogger.Info("Socket Location stopped callback");
                map.MyLocationEnabled = true;
            }

            if (eventArg.DisconnectReason == DisconnectReason.ManualDisconnect)
            {
                Toast.MakeText(this, Resource.String.gps_transition_complete, ToastLength.Long).Show();
            }
        }

        public void StopDA2Receiver()
        {
            // Stops the socket first and then removes this activity's handlers.
            LocationSourceManager.Instance.StopWebSocket();
            DeRegisterLocationUpdates();
        }

        /// <summary>
        /// Data is loaded off the UI thread and the map is touched only inside RunOnUiThread; if
        /// the map is gone by then, nothing is drawn.
        /// </summary>
        protected void RenderFieldBoundary()
        {
            var T = new Thread(new ThreadStart(() =>
            {
                try
                {
                    FieldDetailViewModel fieldDetail = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                    List<FieldBoundaryViewModel> viewModels = FieldBoundaryViewModel.GetAllByFieldId(fieldDetail.Id, fieldDetail.CropYear);
                    fieldDetail.KmlLayers = KmlUtil.GetKmlLayers(fieldDetail.Id, ViewModelBag.CropYear, out fieldDetail.BoundaryCenter);

                    // When no boundary records exist, the KML boundary layers replace the layers
                    // just loaded.
                    if (viewModels == null || viewModels.Count == 0)
                    {
                        // backward compatibility for older versions
                        fieldDetail.KmlLayers = KmlUtil.GetBoundaryKmlLayers(fieldDetail.Id, ViewModelBag.CropYear, out fieldDetail.BoundaryCenter);
                    }

                    RunOnUiThread(new Action(() =>
                    {
                        if (mapFragment == null || (mapFragment != null && map == null))
                        {
                            return;
                        }
                        // Stored boundaries take precedence, and only the first record's data is
                        // drawn, in a fixed fill colour. Otherwise every KML layer whose type is
                        // "boundary" in any letter case is drawn, provided a boundary centre was
                        // found.
                        if (viewModels != null && viewModels.Count > 0)
                        {
                            KmlUtil.CreateExistingFieldPolygons(this, viewModels[0].GetFieldBoundaryData(), map, "#8DF2F0", bFillPolygon: true);  // bFillPolygon tells whether to fill individual boundaries or not
                        }
                        else
                        {
                            if (fieldDetail.BoundaryCenter != null && fieldDetail.KmlLayers != null)
                            {
                                foreach (var layer in fieldDetail.KmlLayers.Values)
                                {
                                    if (layer.Type.ToLower() == "boundary")
                                    {
                                        KmlUtil.CreateBoundaryPolygons(this, map, (KmlObject)layer, bFillPolygon: true).ShowPolygons();
                                    }
                                }
                            }
                        }
                    }));
                }
                catch (Exception ex)
                {
                    // Errors while loading are written to the file log; the drawing lambda runs
                    // later on the UI thread, outside this try.
                    FileLogger.Instance.LogAndFlush(ex);
                }
            }));
            T.Start();
        }
    }
}
