/*
 * Turns field report paths, stored as GeoJSON feature collections, into Google Maps markers,
 * polylines and polygons, and handles the benchmark and path toolbar actions of the scout map.
 * AddMarkers walks each feature, creates vertex markers through CreateMarker and hands each shape
 * to AddPolyline or AddPolygon under a key built from the path id and a running counter. It
 * records the markers in visibleGroupPathAnnotations, polyLineMarkers and visiblePathAnnotations.
 * DrawPathAndPolygons and ClearPathAndPolygons put the stored polyline and polygon options on the
 * map and take them off, tracking the drawn shapes in visiblePolylines and visiblePolygons.
 * UpdateMapFragment rebuilds the whole map on the UI thread, and each location update refreshes
 * the stored position and the nearest benchmark readout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Model;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Layers;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using Java.Lang;

namespace Mitevex.Droid.Activities.Field
{
    public partial class ScoutMapFragment : MitevexMapFragment, GoogleMap.IOnMarkerClickListener, ClusterManager.IOnClusterClickListener, ClusterManager.IOnClusterItemClickListener, IOnMapReadyCallback
    {
        /// <summary>
        /// Draws one path: each feature's geometry becomes vertex markers plus, for lines and
        /// polygons, a drawn shape, each registered under its own hash key so it can be found again
        /// by path id and index.
        /// </summary>
        private void AddMarkers(FieldReportPathViewModel path, bool needAddPathToReport = false)
        {
            List<Marker> markers = new List<Marker>();
            FeatureCollection featureCollection = path.GetFieldGeoJsonData();

            // The counter starts at 1 when the collection has several features and at 0 for a
            // single one. For example, a Point followed by a LineString gets keys (id, 1) and (id,
            // 2), while a lone Point gets (id, 0).
            var geoCount = 0;
            if (featureCollection.Features.Count > 1)
            {
                geoCount++;
            }
            // Stores the path data against the current field before anything is drawn.
            if (needAddPathToReport)
            {
                var reportPathData = path.GetFieldReportPathData(ViewModelBag.FieldDetailId);
                path.Insert(reportPathData, false);
            }

            foreach (Feature feature in featureCollection.Features)
            {
                // MultiLineString is reported as LineString, so vertex markers of both kinds carry
                // the same snippet text.
                var rtnTypeName = (feature.Geometry.Type == GeoJSON.Net.GeoJSONObjectType.MultiLineString) ? GeoJSON.Net.GeoJSONObjectType.LineString.ToString() : feature.Geometry.Type.ToString();
                // Vertex markers start hidden only when the feature is not a point and the
                // collection has more than one feature. The loop after the features can still hide
                // them for paths other than the one being edited.
                bool shouldHideMarkers = feature.Geometry.Type != GeoJSON.Net.GeoJSONObjectType.Point && featureCollection.Features.Count > 1;

                List<Marker> annotations = new List<Marker>();

                switch (feature.Geometry)
                {
                    case GeoJSON.Net.Geometry.Point point:
                        // A point with no marker colour is drawn blue, with a transparent border
                        // when no border colour is given, and its Icon is tried as a drawable
                        // name.
                        var properties = DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.PointProperties>(feature.Properties);
                        // With several features each point is titled by its own Name. A
                        // single-feature path uses the path's display title.
                        var title = featureCollection.Features.Count > 1 ? properties.Name : path.DisplayOptionsTitle;
                        annotations.Add(CreateMarker(path, point.Coordinates, shouldHideMarkers, title, string.Empty, string.IsNullOrEmpty(properties.MarkerColor) ? Color.Blue : Color.ParseColor(properties.MarkerColor), string.IsNullOrEmpty(properties.BorderColor) ? Color.Transparent : Color.ParseColor(properties.BorderColor), properties.Icon));


                        visibleGroupPathAnnotations[HashHelper.CreatePathHashCode(path.Id, geoCount++)] = annotations;

                        break;
                    case LineString lineString:
                        // Every line vertex gets a marker in the stroke colour, or white when no
                        // stroke is set.
                        var properties1 = DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.LineStringProperties>(feature.Properties);

                        foreach (var pos in lineString.Coordinates)
                        {
                            annotations.Add(CreateMarker(path, pos, shouldHideMarkers, path.DisplayOptionsTitle, rtnTypeName, string.IsNullOrEmpty(properties1.stroke) ? Color.White : Color.ParseColor(properties1.stroke)));
                        }

                        var hashCode = HashHelper.CreatePathHashCode(path.Id, geoCount++);
                        AddPolyline(lineString.Coordinates.Select(x => new LatLng(x.Latitude, x.Longitude)).ToArray(), hashCode, properties1.stroke, properties1.Name);
                        visibleGroupPathAnnotations[hashCode] = annotations;
                        break;
                    case MultiLineString multiLineString:
                        var properties2 = DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.LineStringProperties>(feature.Properties);

                        // Each member line gets its own key, polyline and marker list. The rows
                        // are also gathered into annotations so the path-wide list holds every
                        // vertex.
                        foreach (var pos in multiLineString.Coordinates)
                        {
                            var annotationRows = new List<Marker>();
                            annotationRows.AddRange(pos.Coordinates.Select(x => CreateMarker(path, x, shouldHideMarkers, path.DisplayOptionsTitle, rtnTypeName, string.IsNullOrEmpty(properties2.stroke) ? Color.White : Color.ParseColor(properties2.stroke))));

                            var annotationHashCode = HashHelper.CreatePathHashCode(path.Id, geoCount++);
                            AddPolyline(pos.Coordinates.Select(x => new LatLng(x.Latitude, x.Longitude)).ToArray(), annotationHashCode, properties2.stroke, properties2.Name);

                            visibleGroupPathAnnotations[annotationHashCode] = annotationRows;
                            annotations.AddRange(annotationRows);
                        }
                        break;
                    case GeoJSON.Net.Geometry.Polygon polygon:
                        var properties3 = DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.PolygonProperties>(feature.Properties);

                        // Each linear ring of the polygon is handled as its own shape, with its
                        // own key, markers and AddPolygon call. Stroke and fill both default to
                        // white.
                        foreach (var pos in polygon.Coordinates)
                        {
                            var annos = new List<Marker>();
                            annos.AddRange(pos.Coordinates.Select(x => CreateMarker(path, x, shouldHideMarkers, path.DisplayOptionsTitle, rtnTypeName, string.IsNullOrEmpty(properties3.stroke) ? Color.White : Color.ParseColor(properties3.stroke))));

                            var annoHashCode = HashHelper.CreatePathHashCode(path.Id, geoCount++);
                            AddPolygon(pos.Coordinates.Select(x => new LatLng(x.Latitude, x.Longitude)).ToArray(), annoHashCode, string.IsNullOrEmpty(properties3.stroke) ? Color.White : Color.ParseColor(properties3.stroke), string.IsNullOrEmpty(properties3.fill) ? Color.White : Color.ParseColor(properties3.fill), properties3.Name);
                            visibleGroupPathAnnotations[annoHashCode] = annos;
                            annotations.AddRange(annos);
                        }
                        break;
                    case MultiPolygon multiPolygon:
                        var properties4 = DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.PolygonProperties>(feature.Properties);

                        // Every ring of every member polygon is treated like a single polygon
                        // ring, each taking the next counter value.
                        foreach (var pos in multiPolygon.Coordinates)
                        {
                            foreach (var pos2 in pos.Coordinates)
                            {
                                var annos = new List<Marker>();
                                annos.AddRange(pos2.Coordinates.Select(x => CreateMarker(path, x, shouldHideMarkers, path.DisplayOptionsTitle, rtnTypeName, string.IsNullOrEmpty(properties4.stroke) ? Color.White : Color.ParseColor(properties4.stroke))));

                                var annoHashCode = HashHelper.CreatePathHashCode(path.Id, geoCount++);
                                AddPolygon(pos2.Coordinates.Select(x => new LatLng(x.Latitude, x.Longitude)).ToArray(), annoHashCode, string.IsNullOrEmpty(properties4.stroke) ? Color.White : Color.ParseColor(properties4.stroke), string.IsNullOrEmpty(properties4.fill) ? Color.White : Color.ParseColor(properties4.fill), properties4.Name);
                                visibleGroupPathAnnotations[annoHashCode] = annos;
                                annotations.AddRange(annos);
                            }
                        }

                        break;
                }

                // The feature's markers go into both the path list and polyLineMarkers. They can
                // include nulls, because CreateMarker returns null for zero coordinates.
                markers.AddRange(annotations);
                polyLineMarkers.AddRange(annotations);
            }
            // The first list stored for a path id is kept, so adding the same path again does not
            // replace its registered markers.
            if (!visiblePathAnnotations.ContainsKey(path.Id))
            {
                visiblePathAnnotations.Add(path.Id, markers);
            }
            // Only the path whose id equals EditableId keeps its markers visible. All others are
            // hidden whatever shouldHideMarkers said, with nulls skipped.
            if (!EditableId.HasValue || path.Id != EditableId.Value)
            {
                foreach (var item in markers.Where(m => m != null))
                {
                    item.Visible = false;
                }
            }
        }
        #region Map

        /// <summary>
        /// Returns null when either latitude or longitude is exactly zero, so callers must allow
        /// null entries.
        /// </summary>
        private Marker CreateMarker(FieldReportPathViewModel path, IPosition position, bool shouldHideMarkers, string title, string snippet, Color color, Color? borderColor = default, string imageName = null)
        {
            if (position.Latitude != 0d && position.Longitude != 0d)
            {
                var annotation = default(Marker);
                // Looks up a drawable by the lower-cased image name. An id of 0, from no name or
                // no match, falls back to a plain coloured marker.
                var drawableId = string.IsNullOrEmpty(imageName) ? 0 : this.Resources.GetIdentifier(imageName.ToLower(), "drawable", Activity.PackageName);
                if (drawableId == 0)
                {
                    // The fallback marker is 12 scaled pixels across. At a scaled density of 3
                    // that is 36 pixels.
                    var imageSize = (int)(Context.Resources.DisplayMetrics.ScaledDensity * 12);
                    annotation = ActivityHelper.AddMarkerWithColor(
                        color
                        , map
                        , new LatLng(position.Latitude, position.Longitude)
                        , GetString(Resource.String.attached_path) + path.Name
                        , snippet
                        , size: imageSize, borderColor: borderColor ?? Color.Transparent);
                }
                else
                {
                    annotation = ActivityHelper.AddMarker(drawableId, map, new LatLng(position.Latitude, position.Longitude), GetString(Resource.String.attached_path) + path.Name, snippet);
                }
                // Images named with the MapMarker_ prefix are anchored at bottom centre so their
                // tip sits on the coordinate. Other markers are anchored near their middle.
                if (!string.IsNullOrEmpty(imageName) && imageName.StartsWith("MapMarker_"))
                {
                    annotation.SetAnchor(0.5f, 1.0f);
                }
                else
                {
                    annotation.SetAnchor(0.6f, 0.6f);
                }
                if (shouldHideMarkers)
                {
                    annotation.Visible = false;
                }
                // Overwrites the title set from the attached-path text and path name with the
                // caller's title. The tag marks the marker as a point type.
                annotation.Title = title;
                annotation.Snippet = snippet;
                annotation.Tag = MarkerType.Point.ToString();
                return annotation;
            }
            return null;
        }
        /// <summary>
        /// Puts every stored polyline and polygon option on the map on the UI thread. With
        /// invokeZIndex set, all of them are raised to z-index 5.
        /// </summary>
        private void DrawPathAndPolygons(bool invokeZIndex = false)
        {
            Activity.RunOnUiThread(() =>
            {
                // The check comes down to returning when either the fragment or the map is
                // missing, so nothing is drawn before the map is ready.
                if (mapFragment == null || mapFragment != null && map == null)
                {
                    return;
                }

                foreach (var pathOption in visiblePaths)
                {
                    pathOption.Value.Visible(true);
                    if (invokeZIndex)
                    {
                        pathOption.Value.InvokeZIndex(5);
                    }
                    var path = map.AddPolyline(pathOption.Value);
                    // Polylines are stored with Add, while polygons below use indexer assignment.
                    // ActionPathSelected calls ClearPathAndPolygons first so the tracking
                    // collections are emptied before redrawing.
                    visiblePolylines.Add(pathOption.Key, path);
                }

                foreach (var polygonOption in visiblePolygonOptions)
                {
                    var option = polygonOption.Value;
                    option.Visible(true);
                    if (invokeZIndex)
                    {
                        option.InvokeZIndex(5);
                    }
                    var polygon = map.AddPolygon(option);
                    // The polygon's tag holds its key so a polygon on the map can be matched back
                    // to its stored option.
                    polygon.Tag = polygonOption.Key;
                    visiblePolygons[polygonOption.Key] = polygon;
                }
            });
        }

        /// <summary>
        /// Removes the drawn shapes from the map and empties the tracking collections. The options
        /// in visiblePaths and visiblePolygonOptions stay, so DrawPathAndPolygons can draw them
        /// again.
        /// </summary>
        private void ClearPathAndPolygons()
        {
            foreach (var item in visiblePolylines.Values)
            {
                item.Remove();
            }
            foreach (var item in visiblePolygons.Values)
            {
                item.Remove();
            }
            visiblePolylines.Clear();
            visiblePolygons.Clear();
        }
        #endregion

        #region Event

        /// <summary>
        /// Hides the add UI and drops the selected benchmark. Only a saved one, with a non-zero Id,
        /// is deleted from storage, from the marker table keyed by id, and from the field's list.
        /// </summary>
        private void RemoveBenchmark(object sender, EventArgs e)
        {
            ShowHideAddUI(false, true);
            if (selectedBenchmark != null)
            {
                if (selectedBenchmark.Id != 0)
                {
                    selectedBenchmark.Delete();
                    Markers[selectedBenchmark.Id].Remove();
                    Markers.Remove(selectedBenchmark.Id);
                    fieldDetail.FieldBenchmarks.Remove(selectedBenchmark);
                }
                // The nearest-benchmark readout is recomputed after the removal.
                UpdateDistancesAndHeading();
                selectedBenchmark = null;
            }
        }

        #endregion

        /// <summary>
        /// Clears the map and redraws benchmarks, clusters, layers, boundary, zone polygons, paths
        /// and the management zone, in that order, on the UI thread.
        /// </summary>
        public void UpdateMapFragment()
        {
            Activity.RunOnUiThread(() =>
            {
                map.Clear();
                Markers.Clear();
                PopulateBenchmarks();
                AddClusterItems();

                var geolayers = KmlUtil.GetBoundaryKmlLayersName(fieldDetail.Id, fieldDetail.CropYear);
                Layers.Clear();
                for (int i = 0; i < geolayers.Count; i++)
                {
                    var layer = geolayers[i];
                    Layers.Add(new LayerModel { Id = layer.Id, Name = layer.Name, Type = layer.Type });
                    // A boundary layer gets a second entry with the same id, labelled with its
                    // crop year followed by the localized Boundary text.
                    if (layer.Type.Equals("boundary", StringComparison.OrdinalIgnoreCase))
                    {
                        var cropYearString = layer.CropYear.ToString();
                        Layers.Add(new LayerModel { Id = layer.Id, Name = cropYearString + " " + GetString(Resource.String.Boundary), Type = layer.Type });
                    }
                }

                SetViewPoint(coords, false);
                ReDrawBoundary(selectedOverlayIndex);

                if (PolygonGroup != null)
                {
                    // When the layer at polygonIndex is a Manage Zones layer, each polygon's fill
                    // is set to 0, a fully transparent colour, before showing. Otherwise the
                    // polygons are shown as they are.
                    if (Layers != null && (Layers.Count > polygonIndex) && Layers[polygonIndex].Name.Contains(GetString(Resource.String.Manage_Zones)))
                    {
                        foreach (var polygon in PolygonGroup.Polygons)
                        {
                            polygon.FillColor = 0;
                        }
                        PolygonGroup.ShowPolygons();
                    }
                    else
                        PolygonGroup.ShowPolygons();
                }
                else
                {
                    // With no polygon group the camera is moved to the field location instead.
                    SetToFieldLocation();
                }

                InitializePath();
                var reportPathViewModels = GetAllPaths();

                selectedPathIds.Clear();
                selectFieldPathId.Clear();
                selectReportPathId.Clear();
                // The selected ids are taken from the paths that AddMarkers has already
                // registered. The list is replaced rather than filled, and selectFieldPathId is
                // left empty.
                selectedPathIds = visiblePathAnnotations.Select(x => x.Key).ToList();

                // Only report paths that already have registered markers are marked as selected
                // report paths.
                for (int i = 0; i < reportPathViewModels.Count; i++)
                {
                    if (selectedPathIds.Contains(reportPathViewModels[i].Id))
                    {
                        selectReportPathId.Add(reportPathViewModels[i].Id);
                    }
                }

                RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId, true, null, true, false);


                DrawManagementZone(selectedManagementZoneId);
            });
        }
        /// <summary>
        /// Copies the selected benchmark into the edit fields. The camera moves to it only when the
        /// map is ready and both coordinate strings are present.
        /// </summary>
        private void BindActiveBenchmark()
        {
            etName.Text = selectedBenchmark.Name;
            etDescription.Text = selectedBenchmark.Notes;
            etLongitude.Text = selectedBenchmark.Long;
            etLatitude.Text = selectedBenchmark.Lat;

            if (mapFragment != null && map != null && !string.IsNullOrEmpty(selectedBenchmark.Long) && !string.IsNullOrEmpty(selectedBenchmark.Lat))
            {
                // coords is shared with ActionAdd and SetViewPoint, so this also changes the point
                // used for later benchmarks.
                coords.Latitude = selectedBenchmark.Lattitude;
                coords.Longitude = selectedBenchmark.Longitude;
                map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(coords, ViewModelBag.CurrentZoom));
            }
            if (selectedBenchmark.FbiId != null)
            {
                int fbi_id;

                // Finds the index of the first icon whose fbi_id matches the benchmark's FbiId and
                // selects it in the spinner.
                for (fbi_id = 0; fbi_id < icons.Length; fbi_id++)
                    if (icons[fbi_id].fbi_id == selectedBenchmark.FbiId)
                        break;

                spIcon.SetSelection(fbi_id);
            }
        }

        /// <summary>
        /// Calls CalculateDistance for each benchmark from the stored user position, then keeps the
        /// one with the smallest DistanceFromUser. On a tie the earlier benchmark is kept.
        /// </summary>
        private void UpdateDistancesAndHeading()
        {

            // The large starting value lets any real distance replace it on the first comparison.
            var closestDistanceThusFar = 100000000000.0f;
            if (fieldDetail.FieldBenchmarks != null)
            {
                foreach (var loc in fieldDetail.FieldBenchmarks)
                {
                    CalculateDistance(loc, ViewModelBag.Latitude, ViewModelBag.Longitude, loc.Lattitude, loc.Longitude);
                    if (loc.DistanceFromUser < closestDistanceThusFar)
                    {
                        closestDistanceThusFar = float.Parse(loc.DistanceFromUser.ToString());
                        closestBenchmark = loc;
                    }
                }

                if (closestBenchmark != null)
                {
                    // Shows the nearest benchmark's name with its converted distance, and turns
                    // the heading image to the initial bearing from the user.
                    txtDistance.Text = " " + closestBenchmark.Name + ActivityHelper.GetConvertedAccuracyValue(closestBenchmark.DistanceFromUser, false);
                    ivHeading.Rotation = float.Parse(closestBenchmark.InitialBearingFromUser.ToString());
                }
            }
        }

        /// <summary>
        /// Ignores null fixes and shows the fix accuracy in brackets. Any exception is logged and
        /// swallowed, so a bad fix does not reach the caller.
        /// </summary>
        public void NewLocationReceived(Android.Locations.Location location)
        {
            try
            {
                if (location == null)
                    return;

                txtGpsAccuracy.Text = "[" + ActivityHelper.GetConvertedAccuracyValue(location.Accuracy, true) + "]";

                // In track mode the zoom is raised to at least 13.3 and the camera animates over
                // 100 ms. It goes to the stored position, which is only replaced by this fix
                // afterwards.
                if (mapFragment != null && map != null && trackModeEnabled == true)
                {
                    if (ViewModelBag.CurrentZoom < 13.3f) ViewModelBag.CurrentZoom = 13.3f;
                    LatLng latLong = new LatLng(ViewModelBag.Latitude, ViewModelBag.Longitude);
                    map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(latLong, ViewModelBag.CurrentZoom), 100, null);
                }

                ViewModelBag.Latitude = location.Latitude;
                ViewModelBag.Longitude = location.Longitude;
                UpdateDistancesAndHeading();
            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
                return;
            }
        }
        #region map events

        /// <summary>
        /// Touching the map turns track mode off so later fixes stop moving the camera. It also
        /// keeps the parent scroll view from taking over the gesture.
        /// </summary>
        private void Surface_Touched(object sender, MotionEvent e)
        {
            trackModeEnabled = false;
            (Activity as FieldReportActivity).llScrollView.RequestDisallowInterceptTouchEvent(true);
        }

        /// <summary>
        /// With edit access, opens the path-name dialog with PathNameEntered as its callback.
        /// Without it, the button is disabled instead.
        /// </summary>
        private void ActionPath(object sender, EventArgs e)
        {

            if (accessType == AccessType.Edit)
            {
                ActivityHelper.SpawnAddPathName(Activity, Resources.GetString(Resource.String.path_name),
                     PathNameEntered, accessType);
            }
            else
            {
                ivActionPath.Enabled = false;
            }
        }

        /// <summary>
        /// Clears the path selection: the inner-bounds entry matching the first selected polyline
        /// id loses its selected flag and the path name is emptied. Path widths go back to
        /// GetReportPathWidth and polygon strokes back to 1, then the shapes are removed and
        /// redrawn.
        /// </summary>
        private void ActionPathSelected(object sender, EventArgs e)
        {
            if (accessType == AccessType.Edit)
            {
                newPathEntered = false;
                appendNewPath = false;

                if (selectedPolyLine.Count > 0)
                {
                    for (int i = 0; i < polyLineInnerBounds.Count; i++)
                    {
                        if (polyLineInnerBounds[i].polyLineId == selectedPolyLine[0])
                        {
                            polyLineInnerBounds[i].isSelected = false;
                            pathName = string.Empty;
                            break;
                        }
                    }
                    selectedPolyLine.Clear();
                }
                foreach (var visiblePath in visiblePaths)
                {
                    visiblePath.Value.InvokeWidth(GetReportPathWidth(visiblePath.Key));
                }


                foreach (var v2 in visiblePolygonOptions)
                {
                    v2.Value.InvokeStrokeWidth(1);
                }
                ShowPathSelectedUI(false);
                ClearPathAndPolygons();
                DrawPathAndPolygons(false);
            }
            else
            {
                ivActionPathSelected.Enabled = false;
            }
        }

        /// <summary>
        /// With a polyline selected and no new path just named, opens the add UI with the add-point
        /// row hidden. Otherwise it starts a new benchmark for the current crop year and field at
        /// coords and binds it to the form.
        /// </summary>
        private void ActionAdd(object sender, EventArgs e)
        {
            if (accessType == AccessType.Edit)
            {
                if (selectedPolyLine != null && selectedPolyLine.Count > 0 && !newPathEntered)
                {
                    ShowHideAddUI(true, true);
                    llAddPoint.Visibility = ViewStates.Gone;
                }
                else
                {
                    selectedBenchmark = new FieldBenchmarkLocationViewModel();

                    selectedBenchmark.CropYear = ViewModelBag.CropYear;
                    selectedBenchmark.FldId = ViewModelBag.FieldDetailId;
                    selectedBenchmark.Lat = coords.Latitude.ToString();
                    selectedBenchmark.Long = coords.Longitude.ToString();
                    BindActiveBenchmark();
                    ShowHideAddUI(true, true);
                }
            }
            else
            {
                ivActionAdd.Enabled = false;
            }

        }
        #endregion
    }
}
