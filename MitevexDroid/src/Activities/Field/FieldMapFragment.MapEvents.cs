/*
 * Handles Google Maps events for the field map: taps on polylines, polygons, the map and info
 * windows, camera moves, and the buttons that add, append to or place points on paths. Taps pick a
 * path id into selectedPolyLine and PathFptId, and then either open a title info window on a
 * transparent marker or open an options dialog. Points typed into the latitude and longitude
 * fields become breakpoint markers in visiblePathAnnotations. The accept handler then saves,
 * reloads allPathAnnotations and redraws. Flags such as newPathEntered and appendNewPath carry
 * state between these handlers, so the order in which the user triggers them matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Util;
using NetTopologySuite.Geometries;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Model;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;
using AlertDialog = Android.App.AlertDialog;
using Android.Graphics.Drawables;
using Android.Gms.Common;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using static Android.Gms.Maps.GoogleMap;
using AndroidX.Fragment.App;
using Android.Gms.Maps.Utils;

namespace Mitevex.Droid.Activities.Field
{
    using BitmapUtils = Mitevex.Droid.Util.BitmapUtils;
    using Point = Mitevex.Droid.Util.Point;
    public partial class FieldMapFragment : MitevexMapFragment, IOnMapReadyCallback
    {
        /// <summary>
        /// Fits latLngBound to the screen with 40 px padding and finds the point half the map
        /// height minus PanelHeight below the bound's centre on screen. It converts that point back
        /// to a LatLng and caches it. It then moves the field bounds by the latitude gap between
        /// the two points. Example: view height 1000 and panel 300 give a point 200 px below the
        /// centre. When isSlided is true the cached point from an earlier call is reused, and if
        /// none exists nothing moves.
        /// </summary>
        private async void LocateOffsetForCollapsedBound(LatLngBounds latLngBound, bool isSlided)
        {
            var latlng = latLngBound.Center;
            if (!isSlided)
            {
                map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(latLngBound,
                    Resources.DisplayMetrics.WidthPixels,
                    Resources.DisplayMetrics.HeightPixels,
                    40));

                // With no panel there is nothing to offset, so the fitted camera from the step
                // above is kept.
                if (PanelHeight == 0)
                {
                    return;
                }

                var boundCenterPoint = this.map.Projection.ToScreenLocation(latlng);
                var screenHeight = this.mapFragment.View.Height;

                var newBoundCenterPoint = new Android.Graphics.Point(boundCenterPoint.X, boundCenterPoint.Y + (screenHeight / 2) - PanelHeight);
                _centerPointForCollapsedMap = map.Projection.FromScreenLocation(newBoundCenterPoint);
            }

            if (_centerPointForCollapsedMap != null)
            {
                // This gap is applied to both corners, so the bounds move only in latitude and
                // keep their size.
                var totalLatOffset = latlng.Latitude - _centerPointForCollapsedMap.Latitude;
                var newBound = new LatLngBounds(new LatLng(bounds.Southwest.Latitude - totalLatOffset, bounds.Southwest.Longitude),
                                            new LatLng(bounds.Northeast.Latitude - totalLatOffset, bounds.Northeast.Longitude));

                // The padding-only overload of NewLatLngBounds needs the map to be laid out
                // already. If it throws, the call is retried with the display size given
                // explicitly.
                try
                {
                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(newBound, 40));
                }
                catch (Exception ex)
                {
                    Mitevex.Core.BraverixLogger.DefaultLogger.WriteLine(ex);
                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(newBound,
                      Resources.DisplayMetrics.WidthPixels,
                      Resources.DisplayMetrics.HeightPixels, 40));
                }
            }
        }

        /// <summary>
        /// Handles a tap on a clickable polygon; the polygon's Tag is read as its integer path id.
        /// Any earlier title marker is removed first, so at most one transparent info-window marker
        /// is on the map.
        /// </summary>
        private void PolygonClick(object sender, PolygonClickEventArgs e)
        {
            _invisibleMarker?.Remove();
            _invisibleMarker = null;

            var id = (int)e.Polygon.Tag;
            selectedPolyLine.Clear();
            selectedPolyLine.Add(id);
            fieldPathId = id;
            PathFptId = id;


            // The path counts as having annotations only when Item1 is a key of
            // visiblePathAnnotations and Item2 is 0. Otherwise the polygon's title is shown at its
            // bounds centre and no options dialog opens.
            var hashedValues = HashHelper.GetInitialHashedValues(id);
            if (!(visiblePathAnnotations.ContainsKey(hashedValues.Item1) && hashedValues.Item2 == 0))
            {
                var polylineBound = polyLineInnerBounds.FirstOrDefault(x => x.polyLineId == id);
                if (polylineBound != null)
                {
                    this._invisibleMarker = ActivityHelper.AddMarkerWithColor(Color.Transparent, map, polylineBound.bounds.Center,
                            polylineBound.Title, "", 1, Color.Transparent);
                    _invisibleMarker.ShowInfoWindow();
                }

                // Clearing appendNewPath here keeps a later map tap from treating this polygon as
                // the path to extend.
                appendNewPath = false;
                return;
            }

            var selectedAnnotations = visiblePathAnnotations[id];
            selectedPolyLineMarker = selectedAnnotations[0];

            // The path being edited gets the edit menu, and any other path gets the normal options
            // menu. Both menus take their type and title from the first marker's Snippet and
            // Title.
            if (this.EditableId.HasValue && this.EditableId.Value == selectedPolyLine[0])
            {
                ShowEditPathAndPolygonOptions(selectedAnnotations[0].Snippet,
                    selectedAnnotations[0].Title);
            }
            else
            {
                ShowPathAndPolygonOptions(selectedAnnotations[0].Snippet,
                    selectedAnnotations[0].Title);
            }
            return;
        }

        /// <summary>
        /// Resolves a map tap in this order: management zones, then the existing selection, then a
        /// hit test against visible paths, then an info window or options dialog. It ends by
        /// redrawing everything. The tap is ignored while a new path is being entered or while
        /// rlButtonLayout1 is showing.
        /// </summary>
        void Map_MapClick(object sender, MapClickEventArgs e)
        {
            _invisibleMarker?.Remove();
            _invisibleMarker = null;
            var point = e.Point;

          
            if (ManagementZoneClicked(point)) return;

            if (!newPathEntered && rlButtonLayout1.Visibility == ViewStates.Gone)
            {

                // A map tap always drops any benchmark being edited.
                selectedBenchmark = null;
                // In append mode, a tap off the selected path deselects it only when that path
                // already has markers. A path with an empty marker list stays selected.
                if (appendNewPath)
                {
                    foreach (var val in visiblePathAnnotations)
                    {
                        if (selectedPolyLine.Count > 0 && selectedPolyLine[0] == val.Key)
                        {
                            if (val.Value.Count == 0)
                                break;

                            selectedPolyLine.Clear();
                            appendNewPath = false;
                            break;
                        }
                    }
                }
                else
                {
                    selectedPolyLine.Clear();
                }

                var zoom = map.CameraPosition.Zoom;
                // The tolerance is 30 divided by Point.PixelsPerMeter at the tap latitude and
                // current zoom. PolyUtil.IsLocationOnPath reads it in metres. If PixelsPerMeter
                // returned 0.5, a tap within 60 m of a line would hit it.
                var distanceDegree = 30 / Point.PixelsPerMeter(Context, point.Latitude, zoom);

                // The first path in enumeration order that passes the hit test wins. A hit turns
                // on append mode and makes that path the sole selection.
                foreach (var line in visiblePaths)
                {
                    var polyLine = visiblePaths[line.Key];
                    if (PolyUtil.IsLocationOnPath(point, polyLine.Points, false, distanceDegree))
                    {
                        appendNewPath = true;
                        selectedPolyLine.Clear();
                        selectedPolyLine.Add(line.Key);

                        PathFptId = line.Key;
                        break;
                    }
                }

                // Widths are reset to their unselected values for every path before the redraw.
                foreach (var line in visiblePaths)
                {
                    line.Value.InvokeWidth(GetPathWidth(line.Key, false));
                }

                if (selectedPolyLine.Any())
                {
                    var hashedValues = HashHelper.GetInitialHashedValues(selectedPolyLine[0]);
                    if (!(visiblePathAnnotations.ContainsKey(hashedValues.Item1) && hashedValues.Item2 == 0))
                    {
                        var polylineBound = polyLineInnerBounds.FirstOrDefault(x => x.polyLineId == selectedPolyLine[0]);
                        if (polylineBound != null)
                        {
                            // Unlike PolygonClick, the title marker is placed at the tapped point
                            // instead of the bound's centre.
                            this._invisibleMarker = ActivityHelper.AddMarkerWithColor(Color.Transparent, map, e.Point,
                                    polylineBound.Title, "", 1, Color.Transparent);
                            _invisibleMarker.ShowInfoWindow();
                        }
                        appendNewPath = false;
                        return;
                    }
                }

                // appendNewPath is true here only when the selected path passed the annotation
                // check above. That is why indexing visiblePathAnnotations with its id can be
                // reached.
                if (appendNewPath)
                {
                    var selectedAnnotations = visiblePathAnnotations[selectedPolyLine[0]];

                    if (this.EditableId.HasValue && this.EditableId.Value == selectedPolyLine[0])
                    {
                        ShowEditPathAndPolygonOptions(selectedAnnotations[0].Snippet,
                            selectedAnnotations[0].Title);
                    }
                    else
                    {
                        ShowPathAndPolygonOptions(selectedAnnotations[0].Snippet, selectedAnnotations[0].Title);
                    }
                }
                // The redraw runs on every handled tap, whether or not anything was selected, so
                // width changes take effect.
                ClearPathAndPolygons();

                DrawPathAndPolygons(false);
            }
        }

        /// <summary>
        /// Rebuilds allPathAnnotations from the stored paths of the current field and crop year,
        /// keyed by fpt_id. Each view model gets its id, name and raw data before FromViewModel is
        /// called on it. A null result leaves the dictionary empty.
        /// </summary>
        void InitializePath()
        {
            allPathAnnotations.Clear();

            var pathData = new FieldReportPathViewModel().GetByFieldId(ViewModelBag.CurrentField.Id,
                ViewModelBag.CropYear);

            if (pathData != null)
            {
                foreach (var path in pathData)
                {
                    var pathViewModel = new FieldReportPathViewModel();
                    pathViewModel.FptId = path.fpt_id;
                    pathViewModel.Name = path.fpt_name;
                    pathViewModel.Data = path.fpt_data;
                    pathViewModel.FromViewModel();
                    allPathAnnotations.Add(path.fpt_id, pathViewModel);
                }
            }
        }

        /// <summary>
        /// Resets all path widths and turns on append mode when key matches a visible polygon. It
        /// then hides the selected-path UI and redraws with true. A null key leaves appendNewPath
        /// as it was.
        /// </summary>
        private void DrawRout(int? key)
        {
            foreach (var line in visiblePaths)
            {
                line.Value.InvokeWidth(GetPathWidth(line.Key, false));
            }

            foreach (var polygon in visiblePolygonOptions)
            {
                if (key.HasValue)
                {
                    if (polygon.Key == key)
                    {
                        appendNewPath = true;
                    }
                }
            }
            ShowPathSelectedUI(false);
            DrawPathAndPolygons(true);
        }

        /// <summary>
        /// Builds PolylineOptions for one path, registers them in visiblePaths under key, and
        /// records the path's bounds and coordinates in polyLineInnerBounds. Taps use those records
        /// to place title markers. Null or empty coordinates return early, but polylineOptions has
        /// already been replaced with an empty instance.
        /// </summary>
        void AddPolyline(LatLng[] coordinates, int key, string color, string title = "")
        {
            polylineOptions = new PolylineOptions();

            if (coordinates == null || coordinates.Length == 0)
            {
                return;
            }

            polyLineBuilder = new LatLngBounds.Builder();

            // Points are copied into a Java ArrayList for AddAll and fed into the bounds builder
            // at the same time. Each managed LatLng wrapper is disposed once both hold it.
            using (var list = new ArrayList())
            {
                foreach (var latLng in coordinates)
                {
                    using (var realPoint = new LatLng(latLng.Latitude, latLng.Longitude))
                    {
                        list.Add(realPoint);
                        polyLineBuilder.Include(realPoint);
                    }
                }

                polylineOptions.AddAll(list);
            }

            // A null or empty colour string falls back to white. Any other value is passed to
            // Color.ParseColor, which throws on strings it cannot parse.
            var colour = string.IsNullOrEmpty(color) ? Color.White : Color.ParseColor(color);

            polylineOptions.InvokeColor((int)colour);

            polylineOptions
                .InvokeWidth(GetPathWidth(key, false));
            
            visiblePaths.Add(key, polylineOptions);

            // The bounds and the raw coordinates are kept together so later taps can find a path's
            // centre and title by its id.
            polyLineInnerBounds.Add(new PolyLineInnerBounds(key, polyLineBuilder.Build(), coordinates.ToList()) { Title = title });

        }

        /// <summary>
        /// Polygon counterpart of AddPolyline: it stores clickable PolygonOptions in
        /// visiblePolygonOptions and the bounds in polyLineInnerBounds. Empty or null coordinates
        /// add nothing.
        /// </summary>
        void AddPolygon(LatLng[] coordinates, int key, Color strokeColor, Color fillColor, string title = "")
        {
            var polygonOption = new PolygonOptions();
            if (coordinates == null || coordinates.Length == 0)
            {
                return;
            }

        

            LatLngBounds.Builder builder = new LatLngBounds.Builder();

            using (var list = new ArrayList())
            {
                foreach (var latLng in coordinates)
                {
                    using (var realPoint = new LatLng(latLng.Latitude, latLng.Longitude))
                    {
                        list.Add(realPoint);
                        builder.Include(realPoint);
                    }
                }

                polygonOption.AddAll(list);
            }

            // Alpha is forced to 88 of 255, so the fill is partly see-through whatever alpha the
            // caller passed. Color is a struct, so the caller's value is unchanged.
            fillColor.A = 88;
            polygonOption
                .InvokeStrokeWidth(1);

            polygonOption
                .InvokeStrokeColor((int)strokeColor)
                .InvokeFillColor((int)fillColor)
                .Clickable(true);

            visiblePolygonOptions.Add(key, polygonOption);

            polyLineInnerBounds.Add(new PolyLineInnerBounds(key, builder.Build(), coordinates.ToList()) { Title = title });

        }

        /// <summary>
        /// Applies the typed latitude and longitude either by moving the selected path marker or by
        /// adding a new breakpoint marker. A value of 0 in either field is treated as no input, and
        /// then nothing happens.
        /// </summary>
        void UpdateSelectedPathAnnotation()
        {
            var LatCoord = MitevexConvert.ToDouble(etLatitude.Text);
            var LongCoord = MitevexConvert.ToDouble(etLongitude.Text);

            if (selectedPolyLineMarker != null
                && LatCoord != 0 && LongCoord != 0)
            {
                foreach (var line in visiblePathAnnotations)
                {
                    if (selectedPolyLine != null && selectedPolyLine.Count > 0 && selectedPolyLine[0] == line.Key)
                    {
                        fieldPathId = line.Key;
                        // The marker to move is found by exact position equality with
                        // selectedPolyLineMarker. Only the first match is moved.
                        var selectedMarkers = line.Value
                            .Where(x => x.Position.Latitude == selectedPolyLineMarker.Position.Latitude)
                            .Where(x => x.Position.Longitude == selectedPolyLineMarker.Position.Longitude)
                            .Select(x => x);

                        if (selectedMarkers != null && selectedMarkers.ToList().Count > 0)
                        {
                            selectedMarkers.ToList()[0].Position = new LatLng(LatCoord, LongCoord);
                        }
                    }
                }
            }
            else if (LatCoord != 0
                                && LongCoord != 0)
            {
                // The 0.6 anchor places the breakpoint icon's reference point slightly right of
                // and below its centre.
                Marker point
                    = ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId((int)PathType.BreakPoint),
                            map, new LatLng(LatCoord, LongCoord), "", "");
                point.SetAnchor(0.6f, 0.6f);

                // With no path yet, a new path record is inserted with an empty point list. Its
                // FptId becomes fieldPathId and gets its own empty marker list, so the add below
                // has a key to use.
                if (!fieldPathId.HasValue)
                {
                    var path = new FieldReportPathViewModel();
                    path.Name = pathName;
                    path.Type = typeName;
                    path.Insert(new ReportListPathData(new List<List<FieldReportPathData>>(), ReportPathDataType.Points), true);

                    pathId = path.Id;
                    fieldPathId = path.FptId;
                    visiblePathAnnotations.Add(fieldPathId.Value, new List<Marker>());
                }

                // toDeleteMarkers keeps each marker added here so it can be taken off the map
                // later.
                toDeleteMarkers.Add(point);

                var pathViewModel = new FieldReportPathViewModel();
                pathViewModel.GetFieldPathId(fieldPathId.Value);
                pathViewModel.Type = typeName;
                // The marker's Title and Snippet are what PolygonClick, Map_MapClick and
                // Map_InfoWindowClick later read to choose the menu and its type.
                point.Title = pathViewModel.DisplayOptionsTitle;
                point.Snippet = typeName;

                visiblePathAnnotations[fieldPathId.Value].Add(point);
                // For a brand-new path, the path just created becomes the only selection.
                if (newPathEntered)
                {
                    selectedPolyLine.Clear();
                    selectedPolyLine.Add(fieldPathId.Value);
                    PathFptId = fieldPathId.Value;
                }

            }
        }

        /// <summary>
        /// Compares two coordinates by exact equality with no tolerance, so points that differ by
        /// rounding count as different.
        /// </summary>
        bool isSamePoint(double aLat, double aLon, double bLat, double bLon)
        {
            if (aLat == bLat && aLon == bLon)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reuses the my-location button handler, passing null sender and arguments.
        /// </summary>
        void Relocate()
        {
            Map_MyLocationButtonClick(null, null);
        }

        /// <summary>
        /// Toggles between the maximise and minimise buttons and tells FieldDetailsActivity to show
        /// or hide the enlarged map. The layout parameters are reapplied afterwards.
        /// </summary>
        public void Map_EnlargeButtonPressed(object sender, EventArgs e)
        {
            if (ibMaximize.Visibility == ViewStates.Visible)
            {
                ibMaximize.Visibility = ViewStates.Gone;
                ibMinimize.Visibility = ViewStates.Visible;
                (Activity as FieldDetailsActivity).ShowEnlargedMapView(true);
                UpdateMapUI(MapState.Expanded, false);
            }
            else
            {
                ibMaximize.Visibility = ViewStates.Visible;
                ibMinimize.Visibility = ViewStates.Gone;
                (Activity as FieldDetailsActivity).ShowEnlargedMapView(false);
                UpdateMapUI(MapState.Expanded, false);
            }
            setLayoutParams();
        }

        void Map_MyLocationPressed(object sender, EventArgs e)
        {
            // Clearing requestLocationPermission before relocating separates a button press from
            // other relocation requests.
            requestLocationPermission = false;
            Relocate();
        }

        void Map_LayerPressed(object sender, EventArgs e)
        {
            CallLayersActivity(false);
        }

        void Map_MapTypePressed(object sender, EventArgs e)
        {
            ActivityHelper.SpawnGenericList(Activity,
                Activity.GetString(Resource.String.settingMapType), mapTypes, MapTypeSelected, SelectedMapType);
        }

        /// <summary>
        /// Acts as a toggle. When no path is being created or extended, it asks for a new path
        /// name. Otherwise it cancels that work: it clears flags and selection, restores widths and
        /// 1 px polygon strokes, and redraws.
        /// </summary>
        protected virtual void Map_AddPressed(object sender, EventArgs e)
        {
            if (!newPathEntered && !appendNewPath)
            {
                ActivityHelper.SpawnAddPathName(Activity, GetString(Resource.String.addPathName),
                    PathNameEntered, accessType);
            }
            else
            {
                ShowPathSelectedUI(false);
                newPathEntered = false;
                appendNewPath = false;
                selectedPolyLine.Clear();

                foreach (var line in visiblePaths)
                {
                    line.Value.InvokeWidth(GetPathWidth(line.Key, false));
                }
                foreach (var polygon in visiblePolygonOptions)
                {
                    polygon.Value.InvokeStrokeWidth(1);
                }
                DrawPathAndPolygons(false);
            }
        }

        /// <summary>
        /// Only ReadWrite access can add points; other access disables the button. With an existing
        /// path selected, it opens point entry for that path. Otherwise it starts a new benchmark
        /// at the current camera target, which Map_CameraChange keeps in coords.
        /// </summary>
        void Map_AddPointPressed(object sender, EventArgs e)
        {
            if (accessType == AccessType.ReadWrite)
            {
                if (selectedPolyLine != null && selectedPolyLine.Count > 0 && !newPathEntered)
                {
                    ShowHideAddUI(true);
                    llAddPoint.Visibility = ViewStates.Gone;
                    ibPathPolygon.Visibility = ViewStates.Visible;
                    ibAddPoint.Visibility = ViewStates.Visible;
                }
                else
                {
                    selectedBenchmark = new FieldBenchmarkLocationViewModel();
                    selectedBenchmark.CropYear = ViewModelBag.CropYear;
                    selectedBenchmark.FldId = ViewModelBag.FieldDetailId;
                    selectedBenchmark.Lat = coords.Latitude.ToString();
                    selectedBenchmark.Long = coords.Longitude.ToString();

                    BindActiveBenchmark();
                    ShowHideAddUI(true);
                }
            }
            else
            {
                ibAddPoint.Enabled = false;
            }
        }

        /// <summary>
        /// Commits the typed point. It moves a selected marker or adds to a new path, or else
        /// appends a breakpoint to the selected path. Then it saves, reloads the paths and redraws.
        /// The steps must run in this order, because the redraw reads the reloaded
        /// allPathAnnotations.
        /// </summary>
        void Map_AddPointAcceptPressed(object sender, EventArgs e)
        {
            if (newPathEntered)
            {
                // Reloading first makes the count include the path created by PathNameEntered.
                // That count is recorded in selectedPaths as the new path's entry.
                InitializePath();
                selectedPaths.Add(allPathAnnotations.Count);
            }
            if (selectedPolyLineMarker != null || newPathEntered)
            {
                UpdateSelectedPathAnnotation();
                selectedPolyLineMarker = null;
                newPathEntered = false;
                appendNewPath = true;
            }
            else if (selectedPolyLine != null && selectedPolyLine.Count > 0)
            {
                var LatCoord = MitevexConvert.ToDouble(etLatitude.Text);
                var LongCoord = MitevexConvert.ToDouble(etLongitude.Text);

                // As in UpdateSelectedPathAnnotation, a zero in either field means no point is
                // added.
                if (LatCoord != 0
                                    && LongCoord != 0)
                {

                    Marker point
                        = ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId((int)PathType.BreakPoint),
                                map, new LatLng(LatCoord, LongCoord), "", "");
                    point.SetAnchor(0.6f, 0.6f);

                    if (selectedPolyLine.Count > 0)
                    {
                        foreach (var line in visiblePathAnnotations)
                        {
                            if (selectedPolyLine[0] == line.Key)
                            {
                                fieldPathId = line.Key;
                                visiblePathAnnotations[selectedPolyLine[0]].Add(point);
                                break;
                            }
                        }
                    }
                    toDeleteMarkers.Add(point);

                    var pathViewModel = new FieldReportPathViewModel();
                    // fieldPathId is dereferenced here, so this branch relies on it already being
                    // set. Either the loop above or earlier handlers set it.
                    pathViewModel.GetFieldPathId(fieldPathId.Value);
                    pathViewModel.Type = typeName;
                    point.Title = pathViewModel.DisplayOptionsTitle;
                    point.Snippet = typeName;
                }
            }

            this.Save();

            InitializePath();

            // In append mode the redraw keeps the selected path highlighted, or passes null if
            // none is selected. Otherwise the selection is cleared and the redraw runs with true.
            if (appendNewPath)
            {
                if (selectedPolyLine.Count == 0)
                {
                    RedrawPathAndPolygon(selectedPaths, false, null);
                }
                else
                {
                    RedrawPathAndPolygon(selectedPaths, false, selectedPolyLine[0]);
                }
            }
            else
            {
                selectedPolyLine.Clear();

                RedrawPathAndPolygon(selectedPaths, true, null);
            }

            ShowPathSelectedUI(false);
            // Hides the soft keyboard used for the coordinate fields.
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
        }

        void Map_AddPointCancelPressed(object sender, EventArgs e)
        {
            ClearAllData();
        }

        /// <summary>
        /// Positions the camera on the field. Several stored locations are fitted as a bounds with
        /// padding of 30% of screen width; for example, a 1080 px wide screen gives 324 px. A
        /// single location is centred at zoom 13.3. Without locations it uses latitude and
        /// longitude, or else the default coords at zoom 3.
        /// </summary>
        void SetToFieldLocation()
        {
            coords = new LatLng(46.262152, -104.1406555);
            ViewModelBag.CurrentZoom = 3;

            fieldDetail.GetAllLocations();

            if (fieldDetail.Latitudes.Count > 0)
            {
                if (fieldDetail.Latitudes.Count > 1)
                {
                    var polyLineBuilder = new LatLngBounds.Builder();

                    for (var i = 0; i < fieldDetail.Latitudes.Count; i++)
                    {
                        // Every location gets a purple flag marker titled "location", as well as
                        // being added to the bounds.
                        ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId((int)FlagType.Purple), map,
                            new LatLng(fieldDetail.Latitudes[i], fieldDetail.Longitudes[i]), "location", "");
                        polyLineBuilder
                        .Include(new LatLng(fieldDetail.Latitudes[i], fieldDetail.Longitudes[i]));
                    }

                    bounds = null;
                    bounds = polyLineBuilder.Build();
                    if (bounds != null)
                    {
                        var width = Resources.DisplayMetrics.WidthPixels;
                        var height = Resources.DisplayMetrics.HeightPixels;

                        // Any failure with the wide padding is retried with 40 px padding.
                        try
                        {
                            map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, width, height, (int)(width * 0.3)));
                        }
                        catch
                        {
                            map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, width, height, 40));
                        }
                    }
                }
                else
                {
                    ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId((int)FlagType.Purple), map,
                        new LatLng(fieldDetail.Latitudes[0], fieldDetail.Longitudes[0]), "location", "");

                    map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(fieldDetail.Latitudes[0],
                        fieldDetail.Longitudes[0]), 13.3f));
                }
            }
            else
            {
                // A latitude of exactly 0 is treated as no stored position.
                if (latitude != 0.0)
                {
                    map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(latitude,
                        longitude), 13.3f));
                }
                else
                {
                    if (mapFragment != null && map != null)
                    {
                        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(coords, ViewModelBag.CurrentZoom));
                    }
                }
            }
        }

        /// <summary>
        /// Copies the icon chosen in the spinner into the benchmark being edited. The spinner
        /// position indexes icons directly, so both lists must share the same order.
        /// </summary>
        void IconSelected(object sender, AdapterView.ItemSelectedEventArgs args)
        {
            if (selectedBenchmark != null)
            {
                var benchmarkIcon = icons[args.Position];
                selectedBenchmark.IconModel = benchmarkIcon;
                selectedBenchmark.FbiId = benchmarkIcon.fbi_id;
            }
        }
        /// <summary>
        /// Keeps coords and the latitude and longitude text fields in step with the camera target,
        /// so an added point defaults to the map centre. It also stores the zoom.
        /// </summary>
        void Map_CameraChange(object sender, CameraChangeEventArgs e)
        {
            var cameraPosition = e.Position;
            var screenLocation = map?.Projection.ToScreenLocation(cameraPosition.Target);
            var pointerLocation = this.PointerLocation;
            if (cameraPosition != null && cameraPosition.Target != null)
            {
                coords = cameraPosition.Target;
                etLatitude.Text = coords.Latitude.ToString();
                etLongitude.Text = coords.Longitude.ToString();
            }

            ViewModelBag.CurrentZoom = e.Position.Zoom;

            isMapCentered = true;

            // Widths are recomputed on every camera change. visiblePaths hold options that take
            // effect on the next draw, while visiblePolylines are live lines updated at once.
            foreach (var line in visiblePaths)
            {
                line.Value.InvokeWidth(GetPathWidth(line.Key, false));
            }

            foreach (var line in visiblePolylines)
            {
                line.Value.Width = GetPathWidth(line.Key, false);
            }
        }

        /// <summary>
        /// Path and polygon markers are recognised by their title containing the path or polygon
        /// option string. Any other marker is treated as a benchmark.
        /// </summary>
        void Map_InfoWindowClick(object sender, InfoWindowClickEventArgs e)
        {
            var selectedMarker = e.Marker;

            if (selectedMarker.Title.Contains(GetString(Resource.String.optionPath))
                || selectedMarker.Title.Contains(GetString(Resource.String.optionPolygon)))
            {
                selectedPolyLineMarker = selectedMarker;
                // The owning path is found by exact marker position. The break exits only the
                // inner loop, so if two paths share a position, the one enumerated last is
                // selected.
                foreach (var line in visiblePathAnnotations)
                {
                    for (int i = 0; i < line.Value.Count; i++)
                    {
                        if (line.Value[i].Position.Latitude == selectedMarker.Position.Latitude
                            && line.Value[i].Position.Longitude == selectedMarker.Position.Longitude)
                        {
                            selectedPolyLine.Clear();
                            selectedPolyLine.Add(line.Key);
                            PathFptId = line.Key;
                            break;
                        }
                    }
                }
                ShowPathAndPolygonOptions(selectedMarker.Snippet, selectedMarker.Title);
            }
            else
            {
                ClearAllData();
                // The benchmark id is the key in Markers whose marker has the same Id as the
                // tapped one. The info window is hidden only when a matching benchmark is found.
                var id = Markers.FirstOrDefault(x => x.Value.Id == selectedMarker.Id).Key;
                this.selectedBenchmark = fieldDetail?.FieldBenchmarks?.FirstOrDefault(x => x.Id == id);
                if (selectedBenchmark != null)
                {
                    selectedMarker.HideInfoWindow();
                    ShowHideAddUI(true);
                    BindActiveBenchmark();
                }
            }
        }

        /// <summary>
        /// Stores the type in typeName for later point additions and opens the option list.
        /// Polygons get remove and polygon entries. Any type other than "Polygon" also gets
        /// convert-to-polygon plus remove-line and path entries, and is routed to
        /// PathOptionSelected.
        /// </summary>
        void ShowPathAndPolygonOptions(string type, string title)
        {
            typeName = type;
            var optionList = new List<string>();
            optionList.Add(GetString(Resource.String.addPoint));
            optionList.Add(GetString(Resource.String.renameTitle));
            if (type != "Polygon")
            {
                optionList.Add(GetString(Resource.String.convertPathToPolygon));
            }
            optionList.Add(GetString(Resource.String.pathPolygonRemoveSelection));
            if (type == "Polygon")
            {
                optionList.Add(GetString(Resource.String.pathPolygonRemove));
                optionList.Add(GetString(Resource.String.optionPolygon));

                ActivityHelper.SpawnGenericListForMaps(Activity, title,
                   optionList.ToArray(), PolygonOptionSelected, DismissClicked, "", accessType, DismissClicked);
            }
            else
            {
                optionList.Add(GetString(Resource.String.pathPolygonRemoveLine));
                optionList.Add(GetString(Resource.String.optionPath));
                ActivityHelper.SpawnGenericListForMaps(Activity, title,
                    optionList.ToArray(), PathOptionSelected, DismissClicked, "", accessType, DismissClicked);
            }
        }

        /// <summary>
        /// Builds the menu for the path under edit: edit, remove selection, a type-specific
        /// remove-point entry and label, and cancel. It is routed to PathPolygonEditOptionSelected.
        /// </summary>
        void ShowEditPathAndPolygonOptions(string type, string title)
        {
            typeName = type;
            var optionList = new List<string>();
            optionList.Add(GetString(Resource.String.pathPolygonEdit));
            optionList.Add(GetString(Resource.String.pathPolygonRemoveSelection));
            if (type == "Polygon")
            {
                optionList.Add(GetString(Resource.String.pathPolygonRemovePoint));
                optionList.Add(GetString(Resource.String.optionPolygon));
            }
            else
            {
                optionList.Add(GetString(Resource.String.pathPolygonRemoveLinePoint));
                optionList.Add(GetString(Resource.String.optionPath));
            }
            optionList.Add(GetString(Resource.String.pathPolygonEditCancel));

            ActivityHelper.SpawnGenericListForMaps(Activity, title,
                    optionList.ToArray(), PathPolygonEditOptionSelected, DismissClicked, "", accessType, DismissClicked);
        }
    }
}
