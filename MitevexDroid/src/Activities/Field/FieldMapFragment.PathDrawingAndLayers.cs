/*
 * Handles naming a new path or management zone, draws the selected field paths on the Google map,
 * and runs the imagery and coverage layer helpers. PathNameEntered either opens the zone map, but
 * only when a boundary exists, or resets the path state and opens the path editor, passing along
 * the current imagery and coverage selection. RedrawPathAndPolygon clears the old markers and
 * shapes, turns selected indexes into FptIds, and hands each path to CreatePathPolygonList. That
 * method walks the path's GeoJSON features and creates markers through CreateMarker and shapes
 * through AddPolyline and AddPolygon. These methods share the fragment's marker dictionaries and
 * lists, plus fieldPathId and typeName, which end up describing the last path drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Layers;
using GeoJSON.Net;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using Android.App;
using Android.Content;

using Android.Views;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views.InputMethods;

using Android.Widget;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.DependencyServices;
using Mitevex.Droid.Util;
using Mitevex.Core.Util;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace Mitevex.Droid.Activities.Field
{
    public partial class FieldMapFragment : MitevexMapFragment, IOnMapReadyCallback
    {
        #region Event Handlers
        /// <summary>
        /// The zone branch returns early and never touches the path fields, so a management zone
        /// name leaves the current path state as it was. Every other type name starts a fresh path
        /// in FieldPathEditActivity.
        /// </summary>
        void PathNameEntered(object sender, EventArgs e, string pathName, string typeName)
        {
            Intent intent = null;
            if (typeName == "ManagementZone")
            {
                // A zone can only be placed inside a field boundary, so the zone map opens only
                // when the boundary KML query for the current field and crop year yields at least
                // one element. An empty result shows the toast instead.
                if (new KmlService().GetBoundaryKmlLayer(ViewModelBag.FieldDetailId, ViewModelBag.CropYear).Any())
                {
                    intent = new Intent(Activity, typeof(FieldManagementZonesMapActivity));
                    intent.PutExtra("ManagementZoneName", pathName);
                    intent.PutExtra("SelectedImageryId", selectedImageryId);
                    intent.PutExtra("SelectedCoverageId", selectedCoverageId);
                    intent.PutExtra("SelectedCoverageLayerOption", selectedCoverageLayerOption);
                    intent.PutExtra("SelectedImagerySubType", SelectedImagerySubType);

                    // REQ_CODE_ZONE sets this result apart from the path editor's REQ_CODE_EDIT
                    // result.
                    StartActivityForResult(intent, REQ_CODE_ZONE);
                    imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                }

                else
                    Toast.MakeText(Activity, FieldTranslationHelper.TranslateFieldString("boundaryForZonesNotPresent", Activity), ToastLength.Short).Show();
                // Without this return, a zone name would fall through and also open the path
                // editor.
                return;
            }
            // Setting fieldPathId and pathColor to null marks the path as new rather than an edit
            // of a stored one. newPathEntered records that a name has just been entered.
            newPathEntered = true;
            fieldPathId = null;
            this.pathName = pathName;
            pathColor = null;
            this.typeName = typeName;
            llAddPoint.Visibility = ViewStates.Gone;
            intent = new Intent(Activity, typeof(FieldPathEditActivity));
            // The map centre is sent only when field bounds are known. Otherwise the editor gets
            // no starting coordinates.
            if (bounds != null && bounds.Center != null)
            {
                intent.PutExtra("Latitude", bounds.Center.Latitude);
                intent.PutExtra("Longitude", bounds.Center.Longitude);
            }
            intent.PutExtra("PathName", pathName);
            intent.PutExtra("TypeName", typeName);
            intent.PutExtra("SelectedImageryId", selectedImageryId);
            intent.PutExtra("SelectedCoverageId", selectedCoverageId);
            intent.PutExtra("SelectedCoverageLayerOption", selectedCoverageLayerOption);
            intent.PutExtra("SelectedImagerySubType", SelectedImagerySubType);
            StartActivityForResult(intent, REQ_CODE_EDIT);
            // The keyboard opened for the name entry is dismissed once the editor is launched.
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }
        #endregion


        #region Drawing
        /// <summary>
        /// selectedPaths holds positions in allPathAnnotations' value order, not FptIds. Entries
        /// past the end are removed from the caller's list itself. clearVisiblePaths also removes
        /// the markers of paths already shown, and selectedPolyLineKey is forwarded to DrawRout.
        /// </summary>
        private void RedrawPathAndPolygon(List<int> selectedPaths, bool clearVisiblePaths, int? selectedPolyLineKey = null, bool drawPolygons = false)
        {
            if (drawPolygons)
            {
                //Displays progress indicator
                pbOverlayLoadProgress.Visibility = ViewStates.Visible;
                // ReDrawBoundary runs on a worker thread, and all map polygon changes are posted
                // back with RunOnUiThread, since Google Maps objects may only be changed on the
                // main thread. The thread is not joined, so the rest of this method carries on
                // while the boundary is redrawn.
                var thread = new Thread(new ThreadStart(() =>
                {
                    //Sets all of the polygons on the map as not visible and draws boundary if it exists
                    ReDrawBoundary(selectedOverlayIndex);

                    //Tasks that need to be done on the main thread.
                    Activity.RunOnUiThread(new Action(() =>
                    {
                        // Every layer's polygons are hidden first, so only the fragment's own
                        // PolygonGroup shows afterwards.
                        foreach (LayerModel lm in Layers)
                        {
                            if (lm.PolygonGroup != null)
                            {
                                lm.PolygonGroup.HidePolygons();
                            }
                        }
                        if (PolygonGroup != null)
                        {
                            // The Count check keeps selectedOverlayIndex in range before indexing.
                            // When the selected layer's name contains the boundary string, the
                            // polygons are drawn as outlines only.
                            if (Layers != null && Layers.Count > selectedOverlayIndex && Layers[selectedOverlayIndex].Name.Contains(GetString(Resource.String.FretBoundary)))
                            {
                                foreach (var polygon in PolygonGroup.Polygons)
                                {
                                    // A colour int of 0 is fully transparent ARGB, which removes
                                    // the fill and keeps the stroke.
                                    polygon.FillColor = 0;
                                }
                                PolygonGroup.ShowPolygons();
                            }
                            else
                            {
                                PolygonGroup.ShowPolygons();
                            }
                        }

                        //Hides progress indicator
                        pbOverlayLoadProgress.Visibility = ViewStates.Gone;
                    }));
                }));
                thread.Start();
            }
            this.selectedPaths = selectedPaths;
            ClearPathAndPolygons();

            // The list keeps the dictionary's enumeration order, which is the order the indexes in
            // selectedPaths refer to.
            var allArray = allPathAnnotations.Select(x => x.Value).ToList<FieldReportPathViewModel>();

            foreach (Marker m in polyLineMarkers)
            {
                m.Remove();
            }

            // Convert the selected path indexes into FptIds
            var selectedPathIds = new List<int>();
            // Example: with 3 paths and selectedPaths [0, 5, 2], index 0 maps to the first path's
            // FptId. Index 5 is out of range and removed, and i is decremented so that 2, now at
            // position 1, is checked next. The result is selectedPaths [0, 2] with two FptIds.
            for (int i = 0; i < selectedPaths.Count; i++)
            {
                if (selectedPaths[i] < allArray.Count)
                    selectedPathIds.Add(allArray[selectedPaths[i]].FptId.Value);
                else
                    selectedPaths.RemoveAt(i--);
            }

            // Only when asked are the markers of already visible paths removed, and both the
            // per-path and the per-shape dictionaries emptied.
            if (clearVisiblePaths && visiblePathAnnotations != null && visiblePathAnnotations.Count > 0)
            {
                foreach (List<Marker> annotations in visiblePathAnnotations.Values)
                {
                    foreach (Marker annotation in annotations)
                    {
                        annotation.Remove();
                    }
                }
                visiblePathAnnotations.Clear();
                visibleGroupPathAnnotations.Clear();
            }

            // Markers queued for deletion are removed from the map and the queue is emptied, so
            // none are left behind after the redraw.
            if (toDeleteMarkers != null && toDeleteMarkers.Count > 0)
            {
                foreach (Marker m in toDeleteMarkers)
                {
                    m.Remove();
                }
                toDeleteMarkers.Clear();
            }
            // The markers in this list were already removed from the map at the top, so clearing
            // the list only drops the references.
            polyLineMarkers.Clear();
            ClearPathAndPolygons();
            visiblePaths.Clear();
            visiblePolygonOptions.Clear();
            polyLineInnerBounds.Clear();

            // After the loop, fieldPathId holds the FptId of the last path drawn, or stays null
            // when nothing was selected.
            fieldPathId = null;

            foreach (var pathId in selectedPathIds)
            {
                // The lookup uses the FptId as the key, so the dictionary's keys are expected to
                // equal each value's FptId.
                var path = allPathAnnotations[pathId];
                if (path != null)
                {
                    // A blue annotation drawable is the default when no colour can be resolved.
                    int id = Resource.Drawable.annotation_blue;
                    fieldPathId = pathId;
                    if (fieldPathId != null)
                    {
                        FieldReportPathViewModel pathModel = new FieldReportPathViewModel();
                        pathModel.GetFieldPathId(fieldPathId.Value);
                        string colorName = pathModel.GetColorAndTypeString();
                        // typeName is overwritten per path, so after the loop it holds the last
                        // path's type.
                        typeName = pathModel.Type;
                        // Any exception while looking up the colour name, such as a key missing
                        // from ColorDictionary, falls back to the blue drawable.
                        try
                        {
                            string idTemplate = string.Format("{0}", Constants.ColorDictionary[colorName]);
                            id = Resources.GetIdentifier(idTemplate, "drawable", this.Activity.PackageName);
                        }
                        catch
                        {
                            id = Resource.Drawable.annotation_blue;
                        }
                    }

                    var polyListAnnotations = new List<Marker>();

                    var polylines = path.GetFieldGeoJsonData();
                    CreatePathPolygonList(path, polyListAnnotations, polylines, id);

                    // Only the first marker list stored for an FptId is kept. A repeated id does
                    // not replace it.
                    if (!visiblePathAnnotations.ContainsKey(path.FptId.Value))
                    {
                        visiblePathAnnotations.Add(path.FptId.Value, polyListAnnotations);
                    }

                    // The path currently being edited keeps its markers visible. Every other
                    // selected path has its markers hidden below.
                    if (EditableId != null)
                    {
                        if (path.FptId.Value == EditableId.Value)
                            continue;
                    }

                    // Entries can be null, because CreateMarker returns null for zero coordinates.
                    foreach (Marker polyListAnnotation in polyListAnnotations)
                    {
                        if (polyListAnnotation != null)
                            polyListAnnotation.Visible = false;
                    }
                }
            }
            // Once all shapes exist, the route is drawn with the requested selection, and then the
            // selected polyline state is cleared.
            DrawRout(selectedPolyLineKey);
            ClearSelectedPolyLine();
        }

        /// <summary>
        /// Each feature's geometry becomes markers, one per coordinate, plus polylines or polygons.
        /// Each line or ring gets a key from CreatePathHashCode(FptId, index), with index
        /// increasing for each point, line or ring. These keys link shapes to their entries in
        /// visibleGroupPathAnnotations.
        /// </summary>
        private void CreatePathPolygonList(FieldReportPathViewModel path, List<Marker> listAnnotations,
            FeatureCollection reportPathData, int iconImage)
        {
            var index = 0;
            // Example: a single LineString gets key index 0. A Point followed by a LineString get
            // indexes 1 and 2.
            if (reportPathData.Features.Count > 1)
                index++; // in the case of lots of geopaths, we offset the index by 1 because the first is the polyline, and we want the other numbers to match with the polylines in both views


            /*
                Pseudocode:
                Loop on each feature
                    Add to the polygon group and legacy dictionary
                    Create a marker in the proper place

                Handle linestrings and polygons
             */
            foreach (var feature in reportPathData.Features)
            {
                List<Marker> polygonAnnotations = new List<Marker>();

                // This type name becomes the marker snippet, and a MultiLineString is reported as
                // a LineString.
                var rtnTypeName = feature.Geometry.Type != GeoJSONObjectType.MultiLineString ? feature.Geometry.Type.ToString() : GeoJSONObjectType.LineString.ToString();
                // Vertex markers start hidden only for non-point geometry in a collection of more
                // than one feature. Points, and the vertices of single-feature paths, start
                // visible.
                bool shouldHideMarkers = feature.Geometry.Type != GeoJSONObjectType.Point && reportPathData.Features.Count > 1;

                switch (feature.Geometry)
                {
                    case GeoJSON.Net.Geometry.Point p:
                        var point = Mitevex.Core.Util.DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.PointProperties>(feature.Properties);  // this is fine on the UI thread because it's such a short function that can't cause problems
                        // In a multi-feature collection a point is titled by its own Name. A
                        // single point uses the path's display title.
                        var text = reportPathData.Features.Count > 1 ? point.Name : path.DisplayOptionsTitle;
                        // Missing colours default to a blue fill and a transparent border, and
                        // point.Icon can select a drawable instead of a coloured pin.
                        polygonAnnotations.Add(CreateMarker(path, p.Coordinates, shouldHideMarkers, text, string.Empty, string.IsNullOrEmpty(point.MarkerColor) ? Color.Blue : Color.ParseColor(point.MarkerColor), string.IsNullOrEmpty(point.BorderColor) ? Color.Transparent : Color.ParseColor(point.BorderColor), point.Icon));
                        // Like the other cases, a point consumes one index, so later shapes' keys
                        // stay in step with feature order.
                        visibleGroupPathAnnotations[Core.HashHelper.CreatePathHashCode((int)path.FptId, index++)] = polygonAnnotations;
                        break;
                    case LineString ls:
                        var lsProperties = Mitevex.Core.Util.DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.LineStringProperties>(feature.Properties);  // this is fine on the UI thread because it's such a short function that can't cause problems

                        foreach (var coordinate in ls.Coordinates)
                        {
                            // Each vertex gets a marker in the stroke colour, or white when no
                            // stroke is set.
                            polygonAnnotations.Add(CreateMarker(path, coordinate, shouldHideMarkers, path.DisplayOptionsTitle, rtnTypeName, string.IsNullOrEmpty(lsProperties.stroke) ? Color.White : Color.ParseColor(lsProperties.stroke)));
                        }

                        var lineCoordinates = ls.Coordinates.Select(x => new Android.Gms.Maps.Model.LatLng(x.Latitude, x.Longitude));
                        var lsPathID = Core.HashHelper.CreatePathHashCode((int)path.FptId, index++);
                        // AddPolyline receives the stroke string itself, which may be empty, not a
                        // parsed Color.
                        AddPolyline(lineCoordinates.ToArray(), lsPathID, lsProperties.stroke, lsProperties.Name);
                        visibleGroupPathAnnotations[lsPathID] = polygonAnnotations;
                        break;
                    case MultiLineString mls:
                        var mlsProperties = Mitevex.Core.Util.DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.LineStringProperties>(feature.Properties);  // this is fine on the UI thread because it's such a short function that can't cause problems

                        // Each LineString inside the MultiLineString becomes its own polyline with
                        // its own key and marker list. Its markers are also gathered into the
                        // feature-wide list.
                        foreach (LineString lineGroup in mls.Coordinates)
                        {
                            var polylinePoints = new List<Marker>();

                            polylinePoints.AddRange(lineGroup.Coordinates.Select(x =>
                                CreateMarker(path, x, shouldHideMarkers, path.DisplayOptionsTitle, rtnTypeName, string.IsNullOrEmpty(mlsProperties.stroke) ? Color.White : Color.ParseColor(mlsProperties.stroke))));

                            var mlsCoordinates = lineGroup.Coordinates.Select(x => new Android.Gms.Maps.Model.LatLng(x.Latitude, x.Longitude));
                            var mlsPathId = Core.HashHelper.CreatePathHashCode((int)path.FptId, index++);
                            AddPolyline(mlsCoordinates.ToArray(), mlsPathId, mlsProperties.stroke, mlsProperties.Name);
                            visibleGroupPathAnnotations[mlsPathId] = polylinePoints;

                            polygonAnnotations.AddRange(polylinePoints);
                        }
                        break;
                    case GeoJSON.Net.Geometry.Polygon p:
                        var polygonProperties = Mitevex.Core.Util.DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.PolygonProperties>(feature.Properties);  // this is fine on the UI thread because it's such a short function that can't cause problems
                        // Each linear ring, the exterior one and any holes, is drawn as a separate
                        // polygon with its own key. Both stroke and fill default to white.
                        foreach (LineString lineGroup in p.Coordinates)
                        {
                            var polylinePoints = new List<Marker>();

                            polylinePoints.AddRange(lineGroup.Coordinates.Select(x =>
                                CreateMarker(path, x, shouldHideMarkers, path.DisplayOptionsTitle, rtnTypeName, string.IsNullOrEmpty(polygonProperties.stroke) ? Color.White : Color.ParseColor(polygonProperties.stroke))));

                            var polygonCoordinates = lineGroup.Coordinates.Select(x => new Android.Gms.Maps.Model.LatLng(x.Latitude, x.Longitude));
                            var polyPathId = Core.HashHelper.CreatePathHashCode((int)path.FptId, index++);
                            AddPolygon(polygonCoordinates.ToArray(), polyPathId, string.IsNullOrEmpty(polygonProperties.stroke) ? Color.White : Color.ParseColor(polygonProperties.stroke), string.IsNullOrEmpty(polygonProperties.fill) ? Color.White : Color.ParseColor(polygonProperties.fill), polygonProperties.Name);
                            visibleGroupPathAnnotations[polyPathId] = polylinePoints;

                            polygonAnnotations.AddRange(polylinePoints);
                        }
                        break;
                    case MultiPolygon mp:
                        var multiPolygonProperties = Mitevex.Core.Util.DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.PolygonProperties>(feature.Properties);  // this is fine on the UI thread because it's such a short function that can't cause problems

                        // Rings are visited polygon by polygon, so with two polygons of one ring
                        // each the keys use two consecutive indexes.
                        foreach (GeoJSON.Net.Geometry.Polygon polygonGroups in mp.Coordinates)
                        {
                            foreach (LineString lineGroup in polygonGroups.Coordinates)
                            {
                                var polylinePoints = new List<Marker>();

                                polylinePoints.AddRange(lineGroup.Coordinates.Select(x =>
                                    CreateMarker(path, x, shouldHideMarkers, path.DisplayOptionsTitle, rtnTypeName, string.IsNullOrEmpty(multiPolygonProperties.stroke) ? Color.White : Color.ParseColor(multiPolygonProperties.stroke))));

                                var multiPolygonCoordinates = lineGroup.Coordinates.Select(x => new Android.Gms.Maps.Model.LatLng(x.Latitude, x.Longitude));
                                var multiPolygonPathId = Core.HashHelper.CreatePathHashCode((int)path.FptId, index++);
                                AddPolygon(multiPolygonCoordinates.ToArray(), multiPolygonPathId, string.IsNullOrEmpty(multiPolygonProperties.stroke) ? Color.White : Color.ParseColor(multiPolygonProperties.stroke), string.IsNullOrEmpty(multiPolygonProperties.fill) ? Color.White : Color.ParseColor(multiPolygonProperties.fill), multiPolygonProperties.Name);
                                visibleGroupPathAnnotations[multiPolygonPathId] = polylinePoints;

                                polygonAnnotations.AddRange(polylinePoints);
                            }
                        }
                        break;
                    // A GeometryCollection produces no markers or shapes and uses up no index.
                    case GeometryCollection _:
                        break;
                }
                listAnnotations.AddRange(polygonAnnotations); // we add this so we can remove it when we erase the line or polygon (for things that are currently being edited)
                polyLineMarkers.AddRange(polygonAnnotations);  // this is still here for backwards compatibility when we were using GR_DATA BLOBs
            }
        }

        private Marker CreateMarker(FieldReportPathViewModel path, IPosition position, bool shouldHideMarkers, string title, string snippet, Android.Graphics.Color color, Android.Graphics.Color? borderColor = default, string imageName = null)
        {
            // A point with either coordinate at exactly 0 gets no marker, and the caller receives
            // null, so lists built from this method can hold nulls.
            if (position.Latitude == 0 || position.Longitude == 0) return null; //on "GetJSONFormattedPath" we add an empty point ("<ex:Empty />") - [ADCR93]

            Marker marker;
            // GetIdentifier returns 0 when no drawable has that lower-cased name, which then leads
            // to the coloured pin below.
            var id = string.IsNullOrEmpty(imageName) ? 0 : Resources.GetIdentifier(imageName.ToLower(), "drawable", Activity.PackageName);
            if (id == 0)
            {
                //pixels = pin size in dp px 12
                var pixels = (int)(Context.Resources.DisplayMetrics.ScaledDensity * 12f);
                marker = ActivityHelper.AddMarkerWithColor(color, map,
                   new LatLng(position.Latitude, position.Longitude),
                   GetString(Resource.String.maps_label) + path.Name,
                   snippet, pixels, borderColor.HasValue ? borderColor.Value : Color.Transparent);
            }
            else
            {
                marker = ActivityHelper.AddMarker(id, map, new LatLng(position.Latitude, position.Longitude), GetString(Resource.String.maps_label) + path.Name, snippet);
            }

            //it is made bottom/middle aligned so it adds to the map in the exact correct position
            if (!string.IsNullOrEmpty(imageName) && imageName.StartsWith("MapMarker_"))
                marker.SetAnchor(0.5f, 1f);
            else
                marker.SetAnchor(0.6f, 0.6f); //make markers larger - also moves to center in pin color is slightly shifted up [ADCR219]



            // Hidden markers still exist on the map and can be made visible later by the caller.
            if (shouldHideMarkers)
                marker.Visible = false;
            // The title and snippet set at creation are replaced here, so the title parameter, not
            // the maps label plus path name, is what the marker shows.
            marker.Title = title;
            marker.Snippet = snippet;
            marker.Tag = MarkerType.Point.ToString();
            return marker;
        }
        #endregion


        #region Helper
        /// <summary>
        /// The imagery and coverage checks are independent, so both option lists are shown when
        /// both an imagery and a coverage are selected. The chosen position returns through
        /// ImageryOptionSelected or CoverageOptionSelected.
        /// </summary>
        private void ShowLayerOptions()
        {
            if (selectedImageryId != null)
            {
                FieldImageryOrderViewModel model = new FieldImageryOrderViewModel();
                SelectedImageriesOptions.Clear();
                SelectedImageriesOptions = model.GetAllImageryOptionsByImageryId(selectedImageryId);
                ActivityHelper.SpawnImageryLayerOptionsGenericList(Activity, Context.GetString(Resource.String.imageryLayerOptionsMessage), SelectedImageriesOptions, ImageryOptionSelected, selectedImageryLayerOption);

            }
            if (selectedCoverageId != null)
            {
                FieldTaskCoverageViewModel taskCoverageModel = new FieldTaskCoverageViewModel();
                // The coverage model is loaded for the selected task before it is handed to the
                // option list.
                taskCoverageModel.GetByTaskId(selectedCoverageId);
                ActivityHelper.SpawnCoverageLayerOptionsGenericList(Activity, Context.GetString(Resource.String.taskCoverageLayerOptionsMessage), coverageLayerOptions, CoverageOptionSelected, selectedCoverageLayerOption, taskCoverageModel);
            }

        }

        /// <summary>
        /// Removes layer name that is displayed at the bottom of the overlay also removes the overlay on the map and resets it's dependencies 
        /// </summary>
        private void RemoveLayerName()
        {
            // The overlay is removed before the ids are cleared, and the options are reset to -1
            // for coverage and 0 for imagery.
            ShowDistanceLayout();
            rlLayerInfo.Visibility = ViewStates.Gone;
            rlLayerNameDisplay.Visibility = ViewStates.Gone;
            imageryInfoView.Visibility = ViewStates.Gone;
            RemoveOverlayFromMap();
            selectedImageryId = null;
            selectedCoverageId = null;
            selectedCoverageLayerOption = -1;
            selectedImageryLayerOption = 0;
        }

        private void CoverageOptionSelected(int position)
        {
            // The position is stored first, because SetUpTaskCoverageTileOverlay builds the
            // overlay from selectedCoverageLayerOption.
            selectedCoverageLayerOption = position;
            SetUpTaskCoverageTileOverlay();
        }

        /// <summary>
        /// Removes TileOverlay from map
        /// </summary>
        private void RemoveOverlayFromMap()
        {
            // Setting the field to null after Remove makes a repeated call do nothing.
            if (mTileOverlay != null)
            {
                mTileOverlay.Remove();
                mTileOverlay = null;
            }
        }

        public void UpdateButtonLayoutOrientation(bool isLandscape)
        {
            // Landscape places both button rows side by side, while portrait stacks them.
            if (isLandscape)
            {
                llButtons.Orientation = Orientation.Horizontal;
                llButtonLayout.Orientation = Orientation.Horizontal;
            }
            else
            {
                llButtons.Orientation = Orientation.Vertical;
                llButtonLayout.Orientation = Orientation.Vertical;
            }
        }

        /// <summary>
        /// If the layer info is not visible then show it
        /// </summary>
        private void ShowDistanceLayout()
        {
            // rlDistance may not be set up yet, and then the call does nothing.
            if (rlDistance != null)
            {
                rlDistance.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Centers the field in the map view area
        /// </summary>
        private void CenterField()
        {
            // The camera move is posted to the UI thread, so this can be called from the
            // background drawing thread. The padding is 20 pixels.
            Activity.RunOnUiThread(new Action(() =>
            {
                if (bounds != null)
                {
                    try
                    {
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 20));
                    }
                    catch (Exception ex)
                    {
                        // NewLatLngBounds without a size throws when the map view has no layout
                        // yet. The fallback passes the screen's width and height explicitly.
                        BraverixLogger.DefaultLogger.WriteLine(ex);
                        DisplayMetrics metrics = Resources.DisplayMetrics;
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, metrics.WidthPixels, metrics.HeightPixels, 20));
                    }
                }
            }));
        }

        /// <summary>
        /// The camera zooms to the coverage, with 40 pixels of padding, only when both its
        /// south-west and north-east corners lie inside the field bounds. Otherwise it centres on
        /// the field. With no field bounds it zooms to the coverage. Unlike CenterField, this moves
        /// the camera on the calling thread.
        /// </summary>
        private void CheckForFieldOrCoverage(LatLngBounds taskCoverageBounds)
        {
            LatLng southWestPoint = taskCoverageBounds.Southwest;
            LatLng northEastPoint = taskCoverageBounds.Northeast;

            if (bounds != null)
            {
                if (bounds.Contains(southWestPoint) && bounds.Contains(northEastPoint))
                {

                    try
                    {
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(taskCoverageBounds, 40));
                    }
                    catch (Exception ex)
                    {
                        // As in CenterField, the fallback supplies the display size when the map
                        // has no layout yet.
                        BraverixLogger.DefaultLogger.WriteLine(ex);
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(taskCoverageBounds, Resources.DisplayMetrics.WidthPixels,
                            Resources.DisplayMetrics.HeightPixels, 40));
                    }
                }
                else
                {
                    CenterField();
                    return;
                }
            }
            else
            {
                try
                {
                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(taskCoverageBounds, 40));
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.WriteLine(ex);
                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(taskCoverageBounds, Resources.DisplayMetrics.WidthPixels,
                        Resources.DisplayMetrics.HeightPixels, 40));
                }
            }
        }

        private void ImageryOptionSelected(int position)
        {
            selectedImageryLayerOption = position;
            // position indexes the list filled by ShowLayerOptions. The subtype is stored before
            // SetUpImageryTileOverlay runs, so the overlay is built for the chosen order.
            var orderId = SelectedImageriesOptions[position].OrderId;
            SelectedImagerySubType = SelectedImageriesOptions[position].SubType;
            SetUpImageryTileOverlay(orderId);
        }
        #endregion
    }
}
