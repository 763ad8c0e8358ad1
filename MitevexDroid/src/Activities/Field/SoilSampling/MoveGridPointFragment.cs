/*
 * Lets the user move one soil-sampling grid point on a Google map, then returns the result to the
 * hosting activity. Setup is chained. OnActivityCreated waits for the TouchableMap draw event,
 * which requests the map. OnMapReady then reads the chosen point from the shared job's grid and
 * starts a background boundary query, whose drawing is posted back to the UI thread. While the
 * user pans, the map centre stands for the new position, and camera changes keep that centre
 * inside the point's grid cell and record it in coords. Accepting writes coords into the grid
 * point in place and finishes with Result.Ok; backing out finishes with Result.Canceled.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.UI;
using Android.OS;
using Android.Views;
using Android.Widget;

using Braverix.CoreUi;

using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Core.KML;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using AndroidX.Fragment.App;
using Fragment = AndroidX.Fragment.App.Fragment;
using Integer = Java.Lang.Integer;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// Implements both map callbacks itself: IOnMapReadyCallback receives the map from GetMapAsync,
    /// and IOnMarkerClickListener swallows marker taps.
    /// </summary>
    public class MoveGridPointFragment : Fragment, GoogleMap.IOnMarkerClickListener, IOnMapReadyCallback
    {
        public static string GRIDPOINT_LOCATION = "gridpoint_location";

        /// <summary>
        /// Inside of a lat/lng array
        /// </summary>
        private double[] gridPointArray;
        private ImageButton ibZoneLabel;
        private ZoneHelper _zoneHelper;
        /// <summary>
        /// Corners of the moved point's grid cell, filled by drawBoundingBox. Map_CameraChange
        /// treats them as the polygon the camera centre must stay inside.
        /// </summary>
        private List<LatLng> lgridPoints = new List<LatLng>();
        private List<string> overlays = new List<string>();

        /// <summary>
        /// Grid address of the point being moved, read from the intent in OnCreateView. Index 0 is
        /// the column segment, index 1 the row segment and index 2 the point within that segment,
        /// so TotalGridObjects is indexed with [1] first and [0] second.
        /// </summary>
        private int[] gridPointIndex;
        private ImageView ivPointer;
        private Context context;
        private TouchableMap mapFragment;
        private GoogleMap map;

        private FieldDetailViewModel fieldDetail;

        private LatLngBounds bounds;
        private LatLngBounds SelectdMarkerBounds;

        /// <summary>
        /// Candidate new location of the point. It starts at the point's own position, follows the
        /// camera centre while that centre stays in the cell, and is what updateGridLocation writes
        /// on accept.
        /// </summary>
        private LatLng coords;

        private List<Polyline> polyLineList = new List<Polyline>();

        private PolygonGroup getBoundaryPolygon;
        /// <summary>
        /// Boundary polygon groups keyed by crop year. Only the first group added for a year is
        /// kept, and SetToFieldLocation checks it for a centre.
        /// </summary>
        private Dictionary<int, PolygonGroup> PolygonGroups = new Dictionary<int, PolygonGroup>();
        public static int fieldId;

        // Keep track of the loaded grid segment
        private GridContainerViewModel currentGridContainer;
        private SoilSamplingJobViewModel currentJobViewModel;
        /// <summary>
        /// Field boundary as a geo region, built in displayGridPoints. When it is set, accepting a
        /// location outside it asks for confirmation first.
        /// </summary>
        private ComplexGeoRegion boundaryGeoRegion;

        /// <summary>
        /// True while camera moves are programmatic. Map_CameraChange skips its position check
        /// until the first touch on the map surface clears this flag, so the initial fit and
        /// animation are not snapped back.
        /// </summary>
        private bool isFirstTime;

        public override void OnAttach(Context context)
        {
            // Kept for the later casts to MoveGridPointActivity and for MapsInitializer, which
            // runs in OnCreateView after this.
            this.context = context;
            base.OnAttach(context);
        }

        public void OnMapReady(GoogleMap map)
        {
            // Only the first map callback initialises, so a repeated delivery does not register
            // handlers or start the boundary thread twice. Init must run before SetupMapFragment,
            // because the latter reads gridPointArray.
            if (this.map == null)
            {
                this.map = map;
                Init();
                SetupMapFragment();
            }
        }

        private void InitMapFragment()
        {
            // Assumes the child fragment under Resource.Id.map is a TouchableMap; any other type
            // makes this cast throw.
            mapFragment = (TouchableMap)ChildFragmentManager.FindFragmentById(Resource.Id.map);
            mapFragment.MapDrawCompleted += mapFragment_MapDrawCompleted;
        }

        void mapFragment_MapDrawCompleted(object sender, MapDrawCompletedEventArgs e)
        {
            // The map is requested only after the TouchableMap reports its draw, passing on the
            // saved state that the event supplies.
            mapFragment.OnCreate(e.savedInstanceState);
            mapFragment.GetMapAsync(this);
        }

        /// <summary>
        /// Sets up the map fragment.
        /// </summary>
        private void SetupMapFragment()
        {
            // Reloaded here because the boundary and location logic below reads Id, CropYear,
            // Latitude, KmlLayers and BoundaryCenter from it.
            fieldDetail = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);

            if (mapFragment != null && map != null)
            {
                // Default zoom before any camera move; Map_CameraChange overwrites CurrentZoom
                // with the real zoom on every change.
                ViewModelBag.CurrentZoom = 13.3f;

                coords = new LatLng(ViewModelBag.Latitude, ViewModelBag.Longitude);
                // When the field has a non-zero stored latitude, the start position and the shared
                // ViewModelBag location switch to the grid point. Otherwise coords stays at the
                // previous ViewModelBag location.
                if (!fieldDetail.Latitude.Equals(0))
                {
                    coords = new LatLng(gridPointArray[0], gridPointArray[1]);
                    ViewModelBag.Latitude = gridPointArray[0];
                    ViewModelBag.Longitude = gridPointArray[1];
                }

                map.MapType = GoogleMap.MapTypeHybrid;

                map.UiSettings.MyLocationButtonEnabled = false;
                // Any touch clears isFirstTime, which turns on the keep-inside-cell check in
                // Map_CameraChange.
                mapFragment.Surface.Touched += Surface_Touched;
                map.UiSettings.ZoomControlsEnabled = false;
                map.UiSettings.ZoomGesturesEnabled = true;
                map.UiSettings.ScrollGesturesEnabled = true;
                map.UiSettings.CompassEnabled = true;

                map.CameraChange += Map_CameraChange;
                map.SetOnMarkerClickListener(this);
                isFirstTime = true;

                // The boundary query runs off the UI thread, and everything that touches the map
                // is posted back with RunOnUiThread on the hosting activity. Only failures thrown
                // before that post reach the catch below, because the posted lambda runs later on
                // the UI thread.
                var thread = new Thread(() =>
                {
                    try
                    {
                        var viewModels = FieldBoundaryViewModel.GetAllByFieldId(fieldDetail.Id, fieldDetail.CropYear);

                        // assume there is only one field boundary
                        ((MoveGridPointActivity)context).RunOnUiThread(() =>
                        {
                            // Loads the field's KML layers and fills BoundaryCenter through the
                            // out parameter; the no-boundary branch below depends on both.
                            fieldDetail.KmlLayers = KmlUtil.GetBoundaryKmlLayers(fieldDetail.Id, ViewModelBag.CropYear, out fieldDetail.BoundaryCenter);

                            // The map may be gone by the time this runs on the UI thread, so
                            // drawing stops here.
                            if (mapFragment == null || (mapFragment != null && map == null))
                                return;

                            if (viewModels.Count > 0)
                            {
                                getBoundaryPolygon = KmlUtil.CreateExistingFieldPolygons(Activity, viewModels[0].GetFieldBoundaryData(), map, "#8DF2F0", false);

                                if (getBoundaryPolygon != null)
                                {
                                    KmlUtil.CenterFieldPolygons(getBoundaryPolygon, map);

                                    bounds = getBoundaryPolygon.innerBounds;
                                    if (bounds != null)
                                    {
                                        if (!PolygonGroups.ContainsKey(ViewModelBag.CropYear))
                                        {
                                            PolygonGroups.Add(ViewModelBag.CropYear, getBoundaryPolygon);
                                        }
                                        // displayGridPoints must run before the camera fit,
                                        // because its drawBoundingBox call sets
                                        // SelectdMarkerBounds. The fit uses 20 px padding. The
                                        // zoom is then rounded up, so 15.2 becomes 16, and the
                                        // camera animates over 100 ms onto the grid point at that
                                        // zoom.
                                        displayGridPoints();
                                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(SelectdMarkerBounds, 20));
                                        var currentZoom = (float)Math.Ceiling(map.CameraPosition.Zoom);
                                        coords = new LatLng(gridPointArray[0], gridPointArray[1]);
                                        map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(coords, currentZoom), 100, null);
                                    }
                                }
                            }
                            else
                            {
                                if (fieldDetail.BoundaryCenter != null)
                                {
                                    ViewModelBag.CurrentZoom = 13.3f;
                                    // Without a stored boundary, the KML boundary layer is drawn
                                    // instead. CreatePolygons sets bounds and getBoundaryPolygon
                                    // only if a layer of type boundary exists.
                                    CreatePolygons();
                                    displayGridPoints();

                                    if (bounds != null)
                                    {
                                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(SelectdMarkerBounds, 20));
                                        var currentZoom = (float)Math.Ceiling(map.CameraPosition.Zoom);
                                        coords = new LatLng(gridPointArray[0], gridPointArray[1]);
                                        map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(coords, currentZoom), 100, null);
                                    }
                                    else
                                    {
                                        // With no KML boundary, the camera first goes to the
                                        // shared location at the default zoom. SetToFieldLocation
                                        // then recentres on the grid point, unless a polygon group
                                        // with a centre exists for the crop year.
                                        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(ViewModelBag.Latitude, ViewModelBag.Longitude), ViewModelBag.CurrentZoom));
                                        SetToFieldLocation();
                                    }

                                    ivPointer.Visibility = ViewStates.Visible;
                                }
                                else
                                {
                                    // With neither a boundary nor a boundary centre, the camera
                                    // goes straight to the grid point location.
                                    SetToFieldLocation();
                                }
                            }

                            // Runs after whichever branch drew the boundary, labelling it with the
                            // field name.
                            PolygonGroup.AddFieldName(getBoundaryPolygon, map, fieldDetail.Name);

                        });
                    } catch (Exception e)
                    {
                        FileLogger.Instance.LogAndFlush(e);
                    }
                });
                thread.Start();
            }
        }

        private void Surface_Touched(object sender, MotionEvent e)
        {
            isFirstTime = false;
        }

        /// <summary>
        /// Keeps panning inside the moved point's grid cell. The zoom is always recorded. After the
        /// first touch, a centre inside the lgridPoints quadrilateral (rhumb-line edges, since
        /// geodesic is false) becomes the new coords. A centre outside it animates back to the last
        /// accepted coords at the current zoom.
        /// </summary>
        private void Map_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            var camera = e.Position;
            ViewModelBag.CurrentZoom = (float)camera.Zoom;

            if (isFirstTime)
            {
                return;
            }

            var containsLocation = Android.Gms.Maps.Utils.PolyUtil.ContainsLocation(e.Position.Target, lgridPoints, false);

            if (containsLocation)
            {
                coords = camera.Target;
            }
            else
            {
                map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(coords, ViewModelBag.CurrentZoom), 100, null);
            }
        }

        /// <summary>
        /// Draws the field boundary from KML layers of type boundary, matched case-insensitively.
        /// Each such layer clears the whole map first, so when several exist only the last stays
        /// drawn and becomes getBoundaryPolygon, while PolygonGroups keeps the first one for the
        /// crop year. The management zone is drawn last, after any clearing, using the job's label
        /// setting.
        /// </summary>
        private void CreatePolygons()
        {
            if (fieldDetail.KmlLayers != null)
            {
                foreach (IKml kml in  fieldDetail.KmlLayers.Values)
                {
                    if (kml.Type.ToLower() == "boundary")
                    {
                        if (mapFragment != null && map != null)
                        {
                            map.Clear();
                        }
                        overlays.Add(kml.Name);
                        getBoundaryPolygon = KmlUtil.CreateBoundaryPolygons((MoveGridPointActivity)context, map, (KmlObject)kml, false);
                        bounds = getBoundaryPolygon.innerBounds;
                        if (!PolygonGroups.ContainsKey(ViewModelBag.CropYear))
                        {
                            PolygonGroups.Add(ViewModelBag.CropYear, getBoundaryPolygon);
                        }
                        getBoundaryPolygon.ShowPolygons();
                    }
                }
            }
            else
            {
                if (mapFragment != null && map != null)
                {
                    map.Clear();
                }
            }
            // Draw Zone
            if (_zoneHelper == null)
    		{
                _zoneHelper = new ZoneHelper(map);
            }
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);
        }
        /// <summary>
        /// Moves the camera to the grid point at zoom 17, unless a polygon group with a centre is
        /// already stored for the crop year; in that case the camera is left alone. CurrentZoom is
        /// set to 3, or to 17 when the field has a non-zero latitude, but the camera move itself
        /// always uses 17.
        /// </summary>
        private void SetToFieldLocation()
        {
            PolygonGroup polyGroup;
            PolygonGroups.TryGetValue(ViewModelBag.CropYear, out polyGroup);

            if (polyGroup != null && polyGroup.Center != null)
            {
                return;
            }

            coords = new LatLng(gridPointArray[0], gridPointArray[1]);
            ViewModelBag.CurrentZoom = 3f;

            fieldDetail = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            fieldDetail.GetLocations();

            // Field has existing location
            if (!fieldDetail.Latitude.Equals(0))
            {
                coords = new LatLng(gridPointArray[0], gridPointArray[1]);
                ViewModelBag.CurrentZoom = 17f;
            }

            if (mapFragment != null && map != null)
            {
                map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(coords, 17f));
            }
        }

        /// <summary>
        /// Copies the moved point's latitude and longitude from the shared job's grid into
        /// gridPointArray. The segment is addressed as TotalGridObjects[row, column], with row from
        /// gridPointIndex[1] and column from gridPointIndex[0], and the point by list position
        /// gridPointIndex[2]. An index outside the grid throws here.
        /// </summary>
        private void Init()
        {
            currentJobViewModel = ViewModelBag.CurrentSoilSamplingJob;
            currentGridContainer = currentJobViewModel.GridContainerInstance;

            gridPointArray = new double[2];
            int currentSegmentI = gridPointIndex[1];
            int currentSegmentJ = gridPointIndex[0];
            int currentPointIndex = gridPointIndex[2];
            gridPointArray[0] = currentGridContainer.TotalGridObjects[currentSegmentI, currentSegmentJ].GridPoints[currentPointIndex].Latitude;
            gridPointArray[1] = currentGridContainer.TotalGridObjects[currentSegmentI, currentSegmentJ].GridPoints[currentPointIndex].Longitude;
            Mitevex.Core.BraverixLogger.DefaultLogger.Debug("Fragment location is :" + gridPointArray[0] + "," + gridPointArray[1]);
        }

        /// <summary>
        /// Draws the bounding box for a given grid point
        /// </summary>
        private void drawBoundingBox()
        {
            // Midpoint [r, c] is used as a corner of cell [r, c], so cell (I, J) spans corners
            // [I,J], [I,J+1], [I+1,J+1] and [I+1,J]. For example, with I = 2 and J = 3 the corners
            // are [2,3], [2,4], [3,4] and [3,3].
            int currentSegmentI = gridPointIndex[1];
            int currentSegmentJ = gridPointIndex[0];

            var midpoints = currentGridContainer.MidPoints;

            LatLng point1 = new LatLng(midpoints[currentSegmentI, currentSegmentJ].Latitude, midpoints[currentSegmentI, currentSegmentJ].Longitude);
            LatLng point2  = new LatLng(midpoints[currentSegmentI, currentSegmentJ + 1].Latitude, midpoints[currentSegmentI, currentSegmentJ + 1].Longitude);
            LatLng point3  = new LatLng(midpoints[currentSegmentI + 1, currentSegmentJ + 1].Latitude, midpoints[currentSegmentI + 1, currentSegmentJ + 1].Longitude);
            LatLng point4  = new LatLng(midpoints[currentSegmentI + 1, currentSegmentJ].Latitude, midpoints[currentSegmentI + 1, currentSegmentJ].Longitude);

            // First tries bounds that span the cell plus one cell on every side, from corner
            // [I-1,J-1] to [I+2,J+2], which is [1,2] to [4,5] for I = 2, J = 3. For a cell on the
            // grid edge one of these indexes falls outside the array, so the access throws and the
            // catch uses just the cell's own four corners.
            try
            {
                var point0 = new LatLng(midpoints[currentSegmentI - 1, currentSegmentJ - 1].Latitude, midpoints[currentSegmentI - 1, currentSegmentJ - 1].Longitude);
                var point5 = new LatLng(midpoints[currentSegmentI - 1, currentSegmentJ + 2].Latitude, midpoints[currentSegmentI - 1, currentSegmentJ + 2].Longitude);
                var point6 = new LatLng(midpoints[currentSegmentI + 2, currentSegmentJ + 2].Latitude, midpoints[currentSegmentI + 2, currentSegmentJ + 2].Longitude);

                var point7 = new LatLng(midpoints[currentSegmentI + 2, currentSegmentJ - 1].Latitude, midpoints[currentSegmentI + 2, currentSegmentJ - 1].Longitude);

                LatLngBounds.Builder builder = new LatLngBounds.Builder();
                builder.Include(point0);
                builder.Include(point5);
                builder.Include(point6);
                builder.Include(point7);
                SelectdMarkerBounds = builder.Build();
            }
            catch (Exception)
            {
                LatLngBounds.Builder builder = new LatLngBounds.Builder();
                builder.Include(point1);
                builder.Include(point2);
                builder.Include(point3);
                builder.Include(point4);
                SelectdMarkerBounds = builder.Build();
            }

            // These corners become the polygon that Map_CameraChange keeps the camera centre
            // within; the list is appended to, not replaced.
            lgridPoints.Add(point1);
            lgridPoints.Add(point2);
            lgridPoints.Add(point3);
            lgridPoints.Add(point4);

            //Adding 1st point again so that it will create a rectangle
            var lineOptions = new PolylineOptions();
            lineOptions.Visible(true);
            lineOptions.Add(point1);
            lineOptions.Add(point4);
            lineOptions.Add(point3);
            lineOptions.Add(point2);
            lineOptions.Add(point1);
            lineOptions.InvokeWidth(4);

            // Draw Lines
            var polyLine = map.AddPolyline(lineOptions);
            polyLine.Color = (int)global::Android.Graphics.Color.Green;
            lineOptions.InvokeColor(polyLine.Color);
        }

        /// <summary>
        /// Adds a marker for every grid point of every segment except the point being moved, which
        /// the map centre stands in for. That point is the one in the moved segment whose
        /// PointOrderNumber equals gridPointIndex[2]. All markers share one icon, rendered from the
        /// CanvasMarker layout on a transparent background and anchored at its centre, and each
        /// marker is hidden unless IsPointVisible returns true.
        /// </summary>
        private void drawGridPoints()
		{
            var totalGridPoints = currentGridContainer.TotalGridObjects;

            var inflater = (LayoutInflater)Activity.GetSystemService(Context.LayoutInflaterService);
            var view = inflater.Inflate(Resource.Layout.CanvasMarker, null, false);

            // Set the marker icons
            IconGenerator iconFactory = new IconGenerator(Activity);
            var background = new ColorDrawable(Color.Transparent);
            iconFactory.SetBackground(background);
            iconFactory.SetContentView(view);
            Bitmap bitmap = iconFactory.MakeIcon("");

            BitmapDescriptor icon = BitmapDescriptorFactory.FromBitmap(bitmap);

            // draw the default markers on the map
            for (int i = 0; i < totalGridPoints.GetLength(0); i++)
            {
                for (int j = 0, length = totalGridPoints.GetLength(1); j < length; j++)
                {
                    foreach (GridPoint gridPoint in currentGridContainer.TotalGridObjects[i, j].GridPoints)
                    {
                        if (i != gridPointIndex[1] || j != gridPointIndex[0] || gridPoint.PointOrderNumber != gridPointIndex[2])
                        {
                            var options = new MarkerOptions();
                            options.SetPosition(new LatLng(gridPoint.Latitude, gridPoint.Longitude));
                            options.SetIcon(icon);
                            options.Anchor(0.5f, 0.5f);
                            var marker = map.AddMarker(options);
                            marker.Visible = false;
                            if (gridPoint.IsPointVisible())
                            {
                                marker.Visible = true;
                            }
                        }
                    }
                }
            }

            // Recycles the bitmap shared by all markers once every marker has
            // been added.
            bitmap.Recycle();
        }

		/// <summary>
		/// Returning true consumes marker taps, so the map skips its default marker behaviour of
		/// showing an info window and centring on the marker.
		/// </summary>
		public bool OnMarkerClick(Marker marker)
		{
			return true;
		}

        /// <summary>
        /// Builds boundaryGeoRegion from getBoundaryPolygon, so that field must already be set. It
        /// then draws the other points, the grid squares (kept in polyLineList) and the moved
        /// point's cell, which also sets SelectdMarkerBounds and lgridPoints for the camera logic.
        /// </summary>
        public void displayGridPoints()
        {
            boundaryGeoRegion = GridHelper.CalculatePolygonGeoRegion(getBoundaryPolygon.Polygons);

            // Draws all markers being shown
            drawGridPoints();

            //Displays the bounding boxes
            this.polyLineList = GridHelper.displayGridSquares(currentGridContainer, map, Activity);
            drawBoundingBox();
        }

        /// <summary>
        /// Called after OnCreateView
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state</param>
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Tapping the pointer image hides the hint panel through HideHint.
            ActivityHelper.HookUpImageView(Activity, HideHint, Resource.Id.ivPointer);
            ivPointer = View.FindViewById<ImageView>(Resource.Id.ivPointer);
            ivPointer = View.FindViewById<ImageView>(Resource.Id.ivMapPointer);

            // Starts the map setup chain; the map arrives later in OnMapReady.
            InitMapFragment();
        }
        private void HideHint()
        {
            View.FindViewById(Resource.Id.llHint).Visibility = ViewStates.Gone;
        }
        private void updateGridLocation()
        {
            // Logging
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailMoveTargetPoint(
                ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id));

            // Writes the new position into the grid point object in place. The caller sees the
            // change through the shared job's GridContainerInstance, and the intent signals only
            // Result.Ok.
            var gridPoint = currentGridContainer.TotalGridObjects[gridPointIndex[1], gridPointIndex[0]].GridPoints[gridPointIndex[2]];
            gridPoint.Latitude = coords.Latitude;
            gridPoint.Longitude = coords.Longitude;

            if (ViewModelBag.CurrentSoilSamplingJob.JobType == SoilSamplingJobViewModel.JobTypes.ZONE_JOB)
            {
                // For zone jobs, the moved point's zone detail id is set again through
                // AddNewZonePointHelper on the job's grid container.
                SetPointZoneDetailId(gridPoint);
            }

            var intent = new Intent();
            Activity.SetResult(Result.Ok, intent);
            Activity.Finish();

        }

        private void SetPointZoneDetailId(GridPoint gridPoint)
        {
            AddNewZonePointHelper helper = new AddNewZonePointHelper(ViewModelBag.CurrentSoilSamplingJob.GridContainerInstance);
            helper.SetPointZoneDetailId(gridPoint);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Yes this is needed.  This fragment is new and has its own context.
            MapsInitializer.Initialize(context);
            var view = inflater.Inflate(Resource.Layout.MoveGridPoint, container, false);

            // Getthe point with index from intent
            IList<Integer> strp = new List<Integer>(2);
            // The extra must hold at least three integers, in the order column segment, row
            // segment, point; fewer makes the indexing below throw.
            strp = Activity.Intent.GetIntegerArrayListExtra(MoveGridPointActivity.MOVE_GRID_POINT_INDEX);

            gridPointIndex = new int[3];
            gridPointIndex[0] = (int)strp[0];
            gridPointIndex[1] = (int)strp[1];
            gridPointIndex[2] = (int)strp[2];

            ibZoneLabel = ActivityHelper.HookUpImageButton(view, ShowZoneLabel, Resource.Id.sampleZone);
            // The zone label button is shown only for zone jobs.
            ibZoneLabel.Visibility = (ViewModelBag.CurrentSoilSamplingJob.JobType == SoilSamplingJobViewModel.JobTypes.ZONE_JOB) ? ViewStates.Visible : ViewStates.Gone;

            ibZoneLabel.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ((char)TabsFontIconSymbols.Title).ToString()));

            return view;
        }

		/// <summary>
		/// Toggles the label setting on the shared job, so it outlasts this screen, then redraws
		/// the zone. Before the map is ready no helper exists, and only the flag changes.
		/// </summary>
		private void ShowZoneLabel(object sender, EventArgs e)
		{
			ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel = !ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel;
			if (_zoneHelper == null && map != null)
			{
				_zoneHelper = new ZoneHelper(map);
			}
			_zoneHelper?.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);

            // Logging
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowLabels(
                ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel));

        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Required for OnCreateOptionsMenu to be called.
            HasOptionsMenu = true;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);

            inflater.Inflate(Resource.Menu.CropPlanNutrientLocationMenu, menu);
            // Icons are set by position: item 0 gets the complete icon and item 1 the backward
            // icon.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Complete));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Backward));
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {

            if (item.ItemId == Resource.Id.locationAccept)
            {
                // coords is null only before map setup assigns it; accepting then acts as a
                // cancel.
                if (coords != null)
                {
                    // With no boundary region there is no check. A point outside the field is
                    // saved only after the user confirms in the alert.
                    if (boundaryGeoRegion == null || boundaryGeoRegion.PointInPolygon(new GeoPoint(coords.Latitude, coords.Longitude)))
                    {
                        updateGridLocation();
                    }
                    else
                    {
                        ActivityHelper.ShowAlertDialog(Activity, delegate
                        {
                            updateGridLocation();
                        }, null, GetString(Resource.String.confirm), FieldTranslationHelper.TranslateFieldString("locationOutsideFieldMessage", context));
                    }
                }
                // Cancel move point
                else
                {
                    onBackPresed();

                }
                return true;
            }


            if (item.ItemId == Resource.Id.backArrow)
            {
                onBackPresed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Cancels the move and leaves the grid point unchanged. The activity finishes with
        /// Result.Canceled before the dismiss event is logged.
        /// </summary>
        public void onBackPresed()
        {
            var intent = new Intent();
            Activity.SetResult(Result.Canceled, intent);
            Activity.Finish();
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailMoveTargetPointDismiss(
                ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id));
        }
    }
}
