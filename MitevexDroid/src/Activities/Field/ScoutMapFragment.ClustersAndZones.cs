/*
 * Handles the drawing and interaction side of a scouting map: it builds polyline and polygon
 * options for report paths, places and moves path markers from the device position, turns farm
 * photos into clustered thumbnail markers, draws management zone polygons and answers taps on
 * them. It also checks once whether the user stands near any field boundary. The helpers share
 * keyed dictionaries: polyline options go into visiblePaths and markers into
 * visiblePathAnnotations, both keyed by path id. The bounds of each added shape go into
 * polyLineInnerBounds. Drawn zones are kept in MapZonePolygons, so each redraw first removes the
 * earlier set and the click test only checks what is on screen. Photo taps find their file by id
 * in fieldReport.FarmFiles and hand off to the activity's photo fragment.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Widget;

using Mitevex.Droid.DependencyServices;
using System.Collections;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;
using Mitevex.Droid.Activities.Layers;
using Square.Picasso;
using Android.Gms.Maps.Utils.Clustering.View;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils;
using Android.Text;
using Android.Graphics;
using Android.Text.Style;
using static Android.Gms.Maps.Utils.Clustering.ClusterManager;
using Android.Content.Res;
using Android.Locations;
using Android.Runtime;
using LinkOS.Plugin.Abstractions;
using Android.Views;
using Android.Graphics.Drawables;
using LinkOS.Plugin;
using Android.Media;
using Java.Util;

using Newtonsoft.Json;

using NetTopologySuite.Geometries;
using GeoAPI.Geometries;
using NetTopologySuite.Features;
using Mitevex.Core.ViewModel.ManagementZones;

namespace Mitevex.Droid.Activities.Field
{
	public partial class ScoutMapFragment : MitevexMapFragment, GoogleMap.IOnMarkerClickListener, ClusterManager.IOnClusterClickListener, ClusterManager.IOnClusterItemClickListener, IOnMapReadyCallback
	{
		public static int LAYERS = 2222;

		private List<LayerModel> Layers = new List<LayerModel>();
		private List<string> overlays = new List<string>();

		private LatLngBounds.Builder polyLineBuilder = new LatLngBounds.Builder();
		private Dictionary<int, FieldReportPathViewModel> allPathAnnotations = new Dictionary<int, FieldReportPathViewModel>();
		private Dictionary<int, List<Marker>> visiblePathAnnotations = new Dictionary<int, List<Marker>>();
		private Dictionary<int, List<Marker>> visibleGroupPathAnnotations = new Dictionary<int, List<Marker>>();
		private Dictionary<int, Android.Gms.Maps.Model.Polygon> visiblePolygons = new Dictionary<int, Android.Gms.Maps.Model.Polygon>();

		private List<Marker> polyLineMarkers = new List<Marker>();
		private List<Marker> toDeleteMarkers = new List<Marker>();

		private Dictionary<int, PolygonOptions> visiblePolygonOptions = new Dictionary<int, PolygonOptions>();
		private List<int> selectedPaths = new List<int>();
		private List<PolyLineInnerBounds> polyLineInnerBounds = new List<PolyLineInnerBounds>();

		private bool requestLocationPermission = true;
		private List<int> selectedPathIds = new List<int>();
		private List<int> selectFieldPathId = new List<int>();
		private List<int> selectReportPathId = new List<int>();

		List<FieldBoundaryViewModel> viewModels = new List<FieldBoundaryViewModel>();
        private List<FieldImageryOrderViewModel> SelectedImageriesOptions = new List<FieldImageryOrderViewModel>();
        private bool isFirstTime = true;

        private int precision = 1;

        /// <summary>
        /// Dialog cancel listener that turns a cancel into a finished task: cancelling completes
        /// the wrapped TaskCompletionSource with false, so an awaiting caller resumes with false.
        /// SetResult throws if the task was already completed, so one instance serves one dialog
        /// wait.
        /// </summary>
        class PolylineCancelListener : Java.Lang.Object, IDialogInterfaceOnCancelListener
        {
            private readonly TaskCompletionSource<bool> _tcs;
            public PolylineCancelListener(TaskCompletionSource<bool> tcs) => _tcs = tcs;
            public void OnCancel(IDialogInterface dialog) => _tcs.SetResult(false);
        }

        /// <summary>
        /// Builds the polyline options for one path and records them under the key; it does not add
        /// the line to the map. A null or empty coordinate array records nothing. Because
        /// Dictionary.Add is used, calling twice with the same key throws, so callers must clear
        /// visiblePaths before redrawing.
        /// </summary>
        void AddPolyline(LatLng[] coordinates, int key, string color, string title = "")
        {
            polylineOptions = new PolylineOptions();
            if (coordinates != null && coordinates.Length > 0)
            {
                // The builder field is replaced on every call, so the bounds cover only this
                // path's points and not those of earlier paths.
                polyLineBuilder = new LatLngBounds.Builder();
                using (var arrayList = new Java.Util.ArrayList())
                {
                    foreach (var coordinate in coordinates)
                    {
                        using (LatLng tempCoord = new LatLng(coordinate.Latitude, coordinate.Longitude))
                        {
                            arrayList.Add(tempCoord);
                            polyLineBuilder.Include(tempCoord);
                        }
                    }
                    polylineOptions.AddAll(arrayList);
                }

                // An empty or null color falls back to white; any other string goes to
                // Color.ParseColor, which throws on a string it cannot read, for example "#12G".
                Android.Graphics.Color colorObj = string.IsNullOrEmpty(color) ? Android.Graphics.Color.White : Android.Graphics.Color.ParseColor(color);
                polylineOptions.InvokeColor(colorObj);
                polylineOptions.InvokeWidth(GetReportPathWidth(key));

                visiblePaths.Add(key, polylineOptions);

                // Keeps the path's bounding box with its points and title so later hit tests can
                // find which path a tap is near without walking every line.
                ScoutMapFragment.PolyLineInnerBounds innerBounds = new ScoutMapFragment.PolyLineInnerBounds(key, polyLineBuilder.Build(), coordinates.ToList());
                innerBounds.Title = title;
                polyLineInnerBounds.Add(innerBounds);
            }
        }

        /// <summary>
        /// Same flow as AddPolyline for a closed area: the options are stored in
        /// visiblePolygonOptions under the key (a duplicate key throws) and the bounds go into
        /// polyLineInnerBounds, while drawing happens elsewhere. The polygon is clickable with a 1
        /// px outline.
        /// </summary>
        void AddPolygon(LatLng[] coordinates, int key, Android.Graphics.Color strokeColor, Android.Graphics.Color fillColor, string title = "")
        {
            PolygonOptions polygonOptions = new PolygonOptions();

            if (coordinates != null && coordinates.Length > 0)
            {
                LatLngBounds.Builder bounds = new LatLngBounds.Builder();

                using (var arrayList = new Java.Util.ArrayList())
                {
                    foreach (var coordinate in coordinates)
                    {
                        using (LatLng tempCoord = new LatLng(coordinate.Latitude, coordinate.Longitude))
                        {
                            arrayList.Add(tempCoord);
                            bounds.Include(tempCoord);
                        }
                    }
                    polygonOptions.AddAll(arrayList);
                }
                GetPathColor(key);
                // Color is a struct, so this changes only the local copy: alpha 88 of 255 makes
                // the fill about a third opaque while the stroke keeps its own alpha.
                fillColor.A = 88;
                polygonOptions.InvokeStrokeWidth(1);
                polygonOptions.InvokeStrokeColor(strokeColor);
                polygonOptions.InvokeFillColor(fillColor);
                polygonOptions.Clickable(true);

                visiblePolygonOptions.Add(key, polygonOptions);

                ScoutMapFragment.PolyLineInnerBounds innerBounds = new ScoutMapFragment.PolyLineInnerBounds(key, bounds.Build(), coordinates.ToList());
                innerBounds.Title = title;
                polyLineInnerBounds.Add(innerBounds);
            }
        }

        /// <summary>
        /// Uses the current position in coords either to move the selected marker of the selected
        /// path or to drop a new marker on the active path. A latitude or longitude of exactly 0 is
        /// treated as having no position, and the method does nothing then.
        /// </summary>
        void UpdateSelectedPathAnnotation()
        {
            double Latitude = coords.Latitude;
            double Longitude = coords.Longitude;

            if (selectedPolyLineMarker != null && Latitude != 0 && Longitude != 0)
            {
                foreach (var polyline in visiblePathAnnotations)
                {
                    // Only the path whose id is first in selectedPolyLine is edited. Its marker
                    // list is searched for a marker at exactly the selected marker's position, and
                    // the first match is moved to the current position.
                    if (selectedPolyLine != null && selectedPolyLine.Count > 0 && selectedPolyLine[0] == polyline.Key)
                    {
                        pathId = polyline.Key;
                        var markers = polyline.Value.Where(x => x.Position.Latitude == selectedPolyLineMarker.Position.Latitude).Where(x => x.Position.Longitude == selectedPolyLineMarker.Position.Longitude).Select(x => x).ToList();
                        if (markers != null && markers.Count > 0)
                        {
                            markers[0].Position = new LatLng(Latitude, Longitude);
                        }
                    }
                }
            }
            else if (Latitude != 0 && Longitude != 0)
            {
                // Second branch: no marker is selected, so a new one is placed at the current
                // position. It is anchored slightly right of and below the icon centre, and it is
                // listed in toDeleteMarkers so it can be removed later.
                int currentExtent = Mitevex.Droid.Util.BitmapUtils.GetMapMarkerResourceId(37);
                var marker = Mitevex.Droid.Util.ActivityHelper.AddMarker(currentExtent, map, new LatLng(Latitude, (Longitude)), "", "");
                marker.SetAnchor(0.6f, 0.6f);
                toDeleteMarkers.Add(marker);
                // A pathId of 0 means no path exists yet. A new path record is inserted with the
                // entered name and type, the current report id and an empty NDVI point list, and
                // its new ids become the active pathId and fieldPathId. An empty marker list is
                // then registered so the Add below finds its entry.
                if (pathId == 0)
                {
                    var model = new FieldReportPathViewModel();
                    model.Name = pathName;
                    model.Type = typeName;
                    model.FrpId = ViewModelBag.FieldReportId;
                    List<List<FieldReportPathData>> list1 = new List<List<FieldReportPathData>>();
                    Mitevex.Core.Model.ReportListPathData reportPathData = new Mitevex.Core.Model.ReportListPathData(list1, Mitevex.Core.Model.ReportPathDataType.Ndvi);
                    model.Insert(reportPathData, false);
                    pathId = model.Id;
                    fieldPathId = model.FptId;
                    visiblePathAnnotations.Add(pathId, new List<Marker>());
                }

                // The marker title comes from the path record loaded by fieldPathId. If
                // fieldPathId is null, the title is whatever a fresh view model reports.
                FieldReportPathViewModel viewModel = new FieldReportPathViewModel();
                if (fieldPathId != null)
                {
                    viewModel.GetFieldPathId(fieldPathId.Value);
                }

                marker.Title = viewModel.DisplayOptionsTitle;
                marker.Snippet = typeName;

                visiblePathAnnotations[pathId].Add(marker);

                // When a new path was just entered, it becomes the only selected path, so later
                // calls take the move branch for its markers.
                if (newPathEntered)
                {
                    selectedPolyLine.Clear();
                    selectedPolyLine.Add(pathId);
                    fieldPathId = pathId;
                }
            }
        }

        /// <summary>
        /// Rebuilds the photo clusters from the report's farm files. Existing items are cleared
        /// first so repeated calls do not stack duplicates. Cluster() runs even when nothing was
        /// added, so the map is redrawn empty.
        /// </summary>
        public void AddClusterItems()
        {
            double Latitude = ViewModelBag.Latitude;
            double Longitude = ViewModelBag.Longitude;
            List<ClusterItem> items = new List<ClusterItem>();
            clusterManager.ClearItems();
            fieldReport.GetFarmFiles();

            if (fieldReport.FarmFiles != null)
            {
                for (int i = 0; i < fieldReport.FarmFiles.Count; i++)
                {
                    // Each file is nudged by its index in degrees on both axes so photos at one
                    // spot do not sit exactly on top of each other: file 3 gets 3 / 100000 =
                    // 0.00003 added to latitude and longitude.
                    double offset = i / 100000.00;
                    // A file without a stored latitude takes the default photo position plus the
                    // same offset. The stored strings pass through the culture helper before
                    // parsing so the decimal separator matches the parser.
                    if (!String.IsNullOrEmpty(fieldReport.FarmFiles[i].fil_lat))
                    {
                        Latitude = MitevexConvert.ToDouble(MitevexConvert.GetCultureVariantString(fieldReport.FarmFiles[i].fil_lat)) + offset;
                        Longitude = MitevexConvert.ToDouble(MitevexConvert.GetCultureVariantString(fieldReport.FarmFiles[i].fil_long)) + offset;
                    }
                    else
                    {
                        Latitude = PhotoDefaultLat + offset;
                        Longitude = PhotoDefaultLon + offset;
                    }

                    // The test is on the default photo position, not the file's own coordinates.
                    // When that default is 0,0, no item is added for any file.
                    if (PhotoDefaultLat != 0 && PhotoDefaultLon != 0)
                    {
                        ClusterItem item = new ClusterItem(Latitude, Longitude, fieldReport.FarmFiles[i].fil_id, fieldReport.FarmFiles[i].fil_filename);
                        items.Add(item);
                    }
                }
            }
            if (items.Count > 0)
            {
                clusterManager.AddItems(items);
            }
            clusterManager.Cluster();
        }

        /// <summary>
        /// Centres the map on a point at the zoom stored in ViewModelBag.CurrentZoom. The animated
        /// path returns early so only one camera update is issued, and a null point leaves the
        /// camera alone.
        /// </summary>
        public void SetViewPoint(LatLng latlng, bool animated)
        {
            if (latlng != null)
            {
                CameraPosition.Builder builder = CameraPosition.InvokeBuilder();
                builder.Target(latlng);
                builder.Zoom(ViewModelBag.CurrentZoom);
                CameraPosition cameraPosition = builder.Build();
                if (animated)
                {
                    map.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition));
                    return;
                }
                map.MoveCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition));
            }
        }

        public override void OnNativeLocationManagerInitialized()
        {
            InitializeDA2receiver();
        }

        /// <summary>
        /// Shows or hides the vertex markers of the path being edited and sets its line width to
        /// match. EditableId must have a value, since .Value throws on null, and a key with no
        /// markers returns early.
        /// </summary>
        public void ShowOrHidePolylineMarkers(bool isShow)
        {
            var key = EditableId.Value;
            if (!visiblePathAnnotations.ContainsKey(key))
                return;
            foreach (Marker item in visiblePathAnnotations[key])
            {
                item.Visible = isShow;
            }

            // When shown, the line uses the fixed PATH_WIDTH; when hidden, it uses the computed
            // width. Both the stored options and the live polyline are updated so a later redraw
            // keeps the same width, which requires visiblePolylines to hold every key that
            // visiblePaths holds.
            if (visiblePaths.Count > 0 && visiblePaths.ContainsKey(key))
            {
                float currentWidth;
                if (isShow)
                {
                    currentWidth = PATH_WIDTH;
                }
                else
                {
                    currentWidth = CalculatePathWidth(key);
                }
                visiblePaths[key].InvokeWidth(currentWidth);
                visiblePolylines[key].Width = currentWidth;
            }
        }


        List<Android.Gms.Maps.Model.Polygon> MapZonePolygons = new List<Android.Gms.Maps.Model.Polygon>();
        private bool IsSelectedMarker(KeyValuePair<int, Marker> x) { return x.Value.Id == selectedMarker.Id; }

        /// <summary>
        /// Runs at most once per fragment, via isFirstTime, and only for a new report that has
        /// boundary polygons and a location manager. It warns when a small square around the last
        /// known position touches no field polygon. With no last known position, it hides the
        /// warning, shows a toast and stops; isFirstTime is already false, so there is no retry.
        /// </summary>
        public override void CheckForLocationOfUser()
        {
            if (PolygonGroup != null && PolygonGroup.Polygons.Count > 0 && isFirstTime && locationManager != null && ((FieldReportActivity)Activity).isNew)
            {
                isFirstTime = false;
                Android.Locations.Location lastKnownLocation = Mitevex.Droid.Util.ActivityHelper.GetLastKnownLocation(locationManager);
                bool withinField = false;
                // Get current location
                if (lastKnownLocation == null)
                {
                    ((FieldReportActivity)Activity).ShowLocationWarning(isShow: false);
                    Toast.MakeText(this.Activity, GetString(Resource.String.CouldNotObtainLastKnowLocationMessage), ToastLength.Short).Show();
                    return;
                }
                LatLng location = new LatLng(lastKnownLocation.Latitude, lastKnownLocation.Longitude);
                // Offsetting 10·√2 m along the two diagonals (headings 225 and 45) gives opposite
                // corners of a square about 20 m on a side, centred on the user.
                double squareSize = (10 * Math.Sqrt(2) * 1);
                LatLng northeast = Android.Gms.Maps.Utils.SphericalUtil.ComputeOffset(location, squareSize, 225);
                LatLng southwest = Android.Gms.Maps.Utils.SphericalUtil.ComputeOffset(location, squareSize, 45);

                // NetTopologySuite takes coordinates as (x, y) = (longitude, latitude). The ring
                // repeats its first point at the end because a LinearRing must be closed.
                List<Coordinate> coords = new List<Coordinate>{
                    new Coordinate (southwest.Longitude, southwest.Latitude),
                    new Coordinate (southwest.Longitude, northeast.Latitude),
                    new Coordinate (northeast.Longitude, northeast.Latitude),
                    new Coordinate (northeast.Longitude, southwest.Latitude),
                    new Coordinate (southwest.Longitude, southwest.Latitude)

                };

                NetTopologySuite.Geometries.Polygon userPolygon = new NetTopologySuite.Geometries.Polygon(new LinearRing(coords.ToArray()));
                foreach (var polygon in PolygonGroup.Polygons)
                {
                    // Check within the field boundary
                    coords = new List<Coordinate>();
                    foreach (var latlng in polygon.Points)
                    {
                        coords.Add(new Coordinate(latlng.Longitude, latlng.Latitude));
                    }
                    NetTopologySuite.Geometries.Polygon fieldPolygon = new NetTopologySuite.Geometries.Polygon(new LinearRing(coords.ToArray()));
                    // Intersects rather than contains, so a position up to about 10 m outside a
                    // boundary still counts as in the field. The loop stops at the first polygon
                    // that touches.
                    if (userPolygon.Intersects(fieldPolygon))
                    {
                        withinField = true;
                        break;
                    }
                }
                if (!withinField)
                {
                    BraverixLogger.DefaultLogger.Info("ScoutMapFragment, Current location is outside field boundary. Received Lat/Lon: " + location.Latitude + " , " + location.Longitude);
                    // location warning alert
                    ((FieldReportActivity)Activity).ShowLocationWarning(isShow: true);
                }
            }
        }

        /// <summary>
        /// Replaces the drawn zones with those of zoneId for the current field and crop year. The
        /// old polygons are removed from the map first. A zoneId of 0 only clears them, and a null
        /// lookup result leaves the map empty.
        /// </summary>
        void DrawManagementZone(int zoneId)
        {
            foreach (var item in MapZonePolygons)
            {
                item.Remove();
            }
            MapZonePolygons.Clear();
            if (zoneId == 0)
            {
                return;
            }
            var viewModel = FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, zoneId);
            if (viewModel != null)
            {
                CreateExistingZonePolygons(viewModel);
            }
        }

        /// <summary>
        /// Draws every polygon of every zone feature. Each feature's geometry is cast to
        /// IMultiPolygon, so any other geometry type throws here. The features are changed in
        /// place, because each one gets a polygonId attribute.
        /// </summary>
        void CreateExistingZonePolygons(FieldManagementZoneViewModel viewModel)
        {
            if (viewModel.AnyPolygons)
            {
                foreach (IFeature feature in viewModel.ZonePolygonList.Features)
                {
                    // The zone fill color is read from the feature's attributes; alpha 88 of 255
                    // makes it translucent. The same color is used for the 10 px outline, and
                    // z-index 6 draws zones above lower map shapes.
                    var zoneFill = Android.Graphics.Color.ParseColor(ManagementZoneGeoPropertiesExtension.ZoneFill(feature.Attributes));
                    zoneFill.A = 88;
                    foreach (IPolygon polygon in ((IMultiPolygon)feature.Geometry).Geometries.Cast<IPolygon>())
                    {
                        // Geometry coordinates are (x = longitude, y = latitude), so they are
                        // swapped into LatLng(latitude, longitude).
                        var vertices = polygon.ExteriorRing.Coordinates.Select(x => new LatLng(x.Y, x.X)).ToList();
                        var list = new Java.Util.ArrayList();
                        list.AddAll(vertices);
                        PolygonOptions options = new PolygonOptions();
                        options.AddAll(list);
                        options.InvokeStrokeColor(zoneFill);
                        options.InvokeStrokeWidth(10);
                        options.InvokeZIndex(6);
                        // Interior rings become holes so cut-out areas are left unfilled; null or
                        // empty rings are skipped.
                        foreach (ILineString item in polygon.InteriorRings)
                        {
                            if (item != null && item.Coordinates.Any())
                            {
                                var innerVertices = item.Coordinates.Select(x => new LatLng(x.Y, x.X)).ToList();
                                var hole = new Java.Util.ArrayList();
                                hole.AddAll(innerVertices);
                                options.AddHole(hole);
                            }
                        }
                        options.InvokeFillColor(zoneFill);
                        if (options.Points != null && options.Points.Count >= 1)
                        {
                            var zonePolygon = map.AddPolygon(options);
                            // Writes the map polygon's id into the feature so the drawn shape can
                            // be traced back to its feature; an existing value is overwritten
                            // rather than added twice.
                            if (feature.Attributes.Exists("polygonId"))
                            {
                                feature.Attributes["polygonId"] = zonePolygon.Id;
                            }
                            else
                            {
                                feature.Attributes.AddAttribute("polygonId", zonePolygon.Id);
                            }
                            MapZonePolygons.Add(zonePolygon);
                            if (showZoneLabel)
                            {
                                PolygonGroup.AddFieldName(new List<Android.Gms.Maps.Model.Polygon> { zonePolygon }, map, ManagementZoneGeoPropertiesExtension.ZoneCode(feature.Attributes), true);

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the tap lies inside any drawn zone polygon, which lets the caller stop
        /// processing the tap, and false otherwise. On a hit, the features of the selected zone are
        /// reloaded and each feature whose geometry contains the point opens its own option list
        /// showing zone code and name.
        /// </summary>
        bool ManagementZoneClicked(LatLng position)
        {
            foreach (var item in MapZonePolygons)
            {
                var convertedPolygon = ActivityHelper.CovertPolygonToComplexGeoRegion(item);
                var point = new Core.SoilSampling.GeoPoint(position.Latitude, position.Longitude);
                var isWithinPolygon = convertedPolygon.PointInPolygon(point);
                if (isWithinPolygon)
                {

                    var listModel = FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, selectedManagementZoneId);

                    foreach (var feature in listModel.ZonePolygonList.Features)
                    {
                        var featurePolygon = (IMultiPolygon)feature.Geometry;
                        // The point is built as (longitude, latitude) to match the feature
                        // coordinates. The method returns true after the first drawn polygon hit
                        // even if no feature matched.
                        if (featurePolygon.Geometries.Any(x => x.Contains(new NetTopologySuite.Geometries.Point(position.Longitude, position.Latitude))))
                        {
                            var optionMessage = GetString(Resource.String.Zone_ID_Should_Be_Replaced_With) + ": " + ManagementZoneGeoPropertiesExtension.ZoneCode(feature.Attributes) + ", " + GetString(Resource.String.Zone_Name_Should_Be_Replaced_With) + ": " + ManagementZoneGeoPropertiesExtension.ZoneName(feature.Attributes);
                            ActivityHelper.SpawnGenericList(Activity, optionMessage, 2130903046, ZoneOptionSelected, null);
                        }
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Handles the zone option list: item 0 opens the zone detail screen for the selected zone,
        /// and item 1 opens the zones map with the current imagery and coverage choices. Both start
        /// with request code 2003, so the result comes back through the fragment's activity-result
        /// handling under that code.
        /// </summary>
        void ZoneOptionSelected(object sender, Android.Widget.AdapterView.ItemClickEventArgs args)
        {
            switch (args.Id)
            {
                case 0:  // edit zone
                    var intent = new Intent(this.Activity, typeof(FieldZoneMgmtDetailsActivity));
                    intent.PutExtra("Id", selectedManagementZoneId);
                    StartActivityForResult(intent, 2003);
                    break;
                case 1:  //  view zones
                    {
                        // The zones map is opened only when the field has a boundary KML layer for
                        // the crop year; otherwise a translated toast explains that no boundary
                        // exists.
                        if (new KmlService().GetBoundaryKmlLayer(ViewModelBag.FieldDetailId, ViewModelBag.CropYear).Any())
                        {
                            var intent1 = new Intent(this.Activity, typeof(FieldManagementZonesMapActivity));
                            intent1.PutExtra("ManagementZoneName", pathName);
                            intent1.PutExtra("Id", selectedManagementZoneId);
                            intent1.PutExtra("SelectedImageryId", selectedImageryId);
                            intent1.PutExtra("SelectedCoverageId", selectedCoverageId);
                            intent1.PutExtra("SelectedCoverageLayerOption", selectedCoverageLayerOption);
                            intent1.PutExtra("SelectedImagerySubType", SelectedImagerySubType);
                            StartActivityForResult(intent1, 2003);
                        }
                        else
                        {
                            Toast.MakeText(this.Activity, FieldTranslationHelper.TranslateFieldString("boundaryForZonesNotPresent", Activity), ToastLength.Short).Show();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the photo view for the first item in the cluster whose id matches a farm file,
        /// after storing that file's index for the photo screen. It returns false both on a match
        /// and when nothing matches, so the event is not consumed and the cluster manager's default
        /// handling still runs.
        /// </summary>
        public bool OnClusterClick(ICluster cluster)
        {

            foreach (var person in cluster.Items)
            {
                if (person is ClusterItem)
                {
                    var property = person as ClusterItem;
                    for (int i = 0; i < fieldReport.FarmFiles.Count; i++)
                    {
                        if (fieldReport.FarmFiles[i].fil_id == property.Id)
                        {
                            ViewModelBag.FarmFileIndex = i;
                            ((FieldReportActivity)this.Activity).photosFragment = true;
                            ((FieldReportActivity)this.Activity).photosFragClicked = true;
                            ((FieldReportActivity)this.Activity).GenerateFragments(0);
                            return false;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as OnClusterClick for a single marker. Objects that are not ClusterItem, or
        /// ids with no matching file, do nothing. False is returned in every case, so the tap is
        /// not consumed.
        /// </summary>
        public bool OnClusterItemClick(Java.Lang.Object marker)
        {

            if (marker is ClusterItem)
            {

                var property = marker as ClusterItem;
                for (int i = 0; i < fieldReport.FarmFiles.Count; i++)
                {
                    if (fieldReport.FarmFiles[i].fil_id == property.Id)
                    {
                        ViewModelBag.FarmFileIndex = i;
                        ((FieldReportActivity)this.Activity).photosFragment = true;
                        ((FieldReportActivity)this.Activity).photosFragClicked = true;
                        ((FieldReportActivity)this.Activity).GenerateFragments(0);
                        return false;
                    }
                }


            }
            return false;
        }

        public void OnClusterItemInfoWindowClick(Java.Lang.Object marker)
        {

        }

        public partial class PhotoClusterRenderer : DefaultClusterRenderer
        {
            /// <summary>
            /// A single image view and icon generator are reused for every item. MakeIcon snapshots
            /// the view, so each marker keeps the picture that was in the view when its icon was
            /// made.
            /// </summary>
            ImageView mImageView;
            ImageView mClusterImageView;
            int mDimension;
            Context context;
            Android.Gms.Maps.Utils.UI.IconGenerator mIconGenerator = new Android.Gms.Maps.Utils.UI.IconGenerator(Application.Context);

            Android.Gms.Maps.Utils.UI.IconGenerator mClusterIconGenerator = new Android.Gms.Maps.Utils.UI.IconGenerator(Application.Context);




            /// <summary>
            /// Sets up two icon generators, one with the inflated cluster layout and one with a
            /// plain image view. Both images are sized to 60 dp converted to pixels and stretched
            /// to fill, and the context is kept for image loading.
            /// </summary>
            public PhotoClusterRenderer(Context ctx, GoogleMap map, ClusterManager clusterMgr) : base(ctx, map, clusterMgr)
            {
                var inflater = (LayoutInflater)ctx.GetSystemService(Context.LayoutInflaterService);
                mDimension = Mitevex.Droid.Util.AndroidUtility.ConvertDpToPixels(ctx.Resources, 60);

                // to draw clusters
                var cluster_multi_ImageView = inflater.Inflate(Resource.Layout.scout_cluster_marker_info_window, null);
                mClusterIconGenerator.SetContentView(cluster_multi_ImageView);
                mClusterImageView = (ImageView)cluster_multi_ImageView.FindViewById(Resource.Id.scout_cluster_icon_image);
                mClusterImageView.LayoutParameters.Height = mDimension;
                mClusterImageView.LayoutParameters.Width = mDimension;
                mClusterImageView.SetScaleType(ImageView.ScaleType.FitXy);

                // to draw mIconGenerator
                mImageView = new ImageView(ctx);
                mIconGenerator.SetContentView(mImageView);
                mImageView.LayoutParameters.Height = mDimension;
                mImageView.LayoutParameters.Width = mDimension;
                mImageView.SetScaleType(ImageView.ScaleType.FitXy);

                context = ctx;

            }

            /// <summary>
            /// Gives each photo marker its first icon before it appears. A local file is decoded
            /// down to about the icon size to save memory; a missing file leaves an empty image so
            /// the icon is blank until the remote load in OnClusterItemRendered.
            /// </summary>
            protected override void OnBeforeClusterItemRendered(Java.Lang.Object p0, MarkerOptions markerOptions)
            {
                base.OnBeforeClusterItemRendered(p0, markerOptions);
                var bm = (ClusterItem)p0;

                Bitmap bitmap = null;
                if (MobileFileManager.FileExists(bm.fileName))
                {
                    using (bitmap = BitmapUtils.DecodeSampledBitmapFromFile(bm.fileName, mDimension, mDimension))
                    {
                        if (bitmap != null)
                        {
                            mImageView.SetImageBitmap(bitmap);
                        }
                    }
                }
                else
                {
                    try
                    {
                        // The remote image is loaded in OnClusterItemRendered; the view is cleared
                        // here so MakeIcon below does not show the view's previous image.
                        mImageView.SetImageDrawable(null);
                    }
                    catch (Exception ex)
                    {
                        BraverixLogger.DefaultLogger.LogException(ex);
                    }
                }

                Bitmap icon = mIconGenerator.MakeIcon();
                markerOptions.SetIcon(BitmapDescriptorFactory.FromBitmap(icon));
            }

            /// <summary>
            /// For photos not on the device, fetches a 60×60 cropped thumbnail from the sync server
            /// after the marker is drawn. The blocking Picasso Get runs on a worker thread. After
            /// the await, the shared view and the marker icon are updated. Failures are only
            /// logged, so the marker stays blank.
            /// </summary>
            protected override async void OnClusterItemRendered(Java.Lang.Object p0, Marker marker)
            {
                base.OnClusterItemRendered(p0, marker);
                var bm = (ClusterItem)p0;
                if (MobileFileManager.FileExists(bm.fileName))
                {
                    return;
                }
                try
                {
                    var url = SysAppSettings.GetSettings().SyncServerUrl + "/data/farm_files/" + ViewModelBag.FarmMasterId.ToString() + "/" + bm.fileName + "?w=60&h=60&mode=crop";
                    Bitmap remote = await Task.Run(() => Picasso.With(context).Load(url).Get());
                    if (remote != null)
                    {
                        mImageView.SetImageBitmap(remote);
                        marker.SetIcon(BitmapDescriptorFactory.FromBitmap(mIconGenerator.MakeIcon()));
                    }
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            }
        }
	}
}
