/*
 * Handles editing of field report paths and zones on the Google map: recoloring or renaming a
 * selected path, opening the path editor for new or redrawn paths, switching toolbar and menu
 * modes, choosing the map type, and rebuilding every path overlay. The methods share the
 * fragment's per-path dictionaries, all keyed by path id: vertex markers in
 * visiblePathAnnotations, polyline options and drawn polylines in visiblePaths and
 * visiblePolylines, and polygon options and drawn polygons in visiblePolygonOptions and
 * visiblePolygons. Selection reaches them through selectedPolyLine, pathId and fieldPathId. A full
 * redraw clears these collections, refills them through AddMarkers, then calls DrawRout and
 * ClearSelectedPolyLine.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Mitevex.Core;
using Mitevex.Core.Model;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.DependencyServices;
using Mitevex.Droid.Util;
using Mitevex.Core.Util;
using Mitevex.Droid.Activities.Layers;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.Clustering;

namespace Mitevex.Droid.Activities.Field
{
    public partial class ScoutMapFragment : MitevexMapFragment, GoogleMap.IOnMarkerClickListener, ClusterManager.IOnClusterClickListener, ClusterManager.IOnClusterItemClickListener, IOnMapReadyCallback
    {
        /// <summary>
        /// Resolves the selected path, then opens a color dialog; the recoloring happens in the
        /// ColorSelected callback, which reads pathId and fieldPathId when the user picks a color,
        /// not when the dialog opened.
        /// </summary>
        private void UpdatePathColor()
        {
            // The loop only sets pathId and fieldPathId when the selected polyline is in
            // visiblePathAnnotations; otherwise the earlier values are kept.
            foreach (KeyValuePair<int, List<Marker>> path in visiblePathAnnotations) {
                if (selectedPolyLine[0] == path.Key) {
                    this.pathId = path.Key;
                    this.fieldPathId = path.Key;
                }
            }
            // The handler is attached after Show, which works because it only runs once the user
            // picks a color.
            ColorSelector ColorPicker = new ColorSelector(ColorSelectorSource.General);
            ColorPicker.Show(Activity.FragmentManager, "dialog");
            ColorPicker.ColorSelected = () => {
                this.pathColor = ColorPicker.ColorString;
                // A path id found in visiblePaths is treated as a polyline; any other id is
                // treated as a polygon in the else branch.
                if (visiblePaths.ContainsKey(pathId)) {
                    // The old polyline is removed from the map and the dictionary before it is
                    // drawn again. The break is required because going on with the foreach after
                    // Remove would throw InvalidOperationException.
                    foreach (KeyValuePair<int, Polyline> visiblePolyline in visiblePolylines) {
                        if (this.fieldPathId == visiblePolyline.Key) {
                            visiblePolyline.Value.Remove();
                            visiblePolylines.Remove(fieldPathId.Value);
                            break;
                        }
                    }
                    foreach (KeyValuePair<int, PolylineOptions> path in visiblePaths) {
                        if (fieldPathId == path.Key) {
                            // The new width and color are written into the stored PolylineOptions
                            // before it is re-added, so the options object keeps the current look
                            // for later redraws.
                            path.Value.InvokeWidth(GetReportPathWidth((int)this.fieldPathId));
                            path.Value.InvokeColor((int)ActivityHelper.CalculatePathColor(pathColor));
                            var polyline = this.map.AddPolyline(path.Value);
                            // The removal above frees this key, so Add does not throw on a
                            // duplicate.
                            visiblePolylines.Add(fieldPathId.Value, polyline);
                            break;
                        }
                    }
                }
                else {
                    // Same remove-then-redraw pattern as the polyline branch, with the same need
                    // for break after changing the dictionary.
                    foreach (KeyValuePair<int, Polygon> visiblePolygon in visiblePolygons) {
                        if (fieldPathId == visiblePolygon.Key) {
                            visiblePolygon.Value.Remove();
                            visiblePolygons.Remove(fieldPathId.Value);
                            break;
                        }
                    }
                    foreach (KeyValuePair<int, PolygonOptions> path in visiblePolygonOptions) {
                        if (fieldPathId == path.Key) {
                            var polyColor = ActivityHelper.CalculatePathColor(this.pathColor);
                            var strokeColor = ActivityHelper.CalculatePathColor(this.pathColor);
                            // Alpha 88 of 255 (about 35%) makes the fill translucent, while the
                            // stroke keeps the color's own alpha.
                            polyColor.A = 88;
                            path.Value.InvokeStrokeColor((int)strokeColor);
                            path.Value.InvokeFillColor((int)polyColor);
                            path.Value.Clickable(true);
                            Polygon polyOptions = map.AddPolygon(path.Value);
                            // The polygon carries its path id in Tag, so the map object can be
                            // matched back to its dictionary key.
                            polyOptions.Tag = path.Key;
                            visiblePolygons.Add(fieldPathId.Value, polyOptions);
                            break;
                        }
                    }
                }
                // ColorDictionary maps the chosen color string to a drawable name; an unknown
                // color string makes this indexer throw KeyNotFoundException.
                string cellname = string.Format("{0}", Constants.ColorDictionary[pathColor]);
                int resID = base.Resources.GetIdentifier(cellname, "drawable", base.Activity.PackageName);
                // The vertex markers of the recolored path get the matching icon so they agree
                // with the line or fill color.
                foreach (KeyValuePair<int, List<Marker>> path in visiblePathAnnotations) {
                    if (fieldPathId == path.Key) {
                        foreach (Marker mark in path.Value) {
                            mark.SetIcon(BitmapDescriptorFactory.FromResource(resID));
                        }
                        break;
                    }
                }
                // Saves, closes the edit UI, and clears the selected marker and pathColor so the
                // next edit starts with no color chosen.
                this.Save();
                DismissClicked();
                this.selectedPolyLineMarker = null;
                pathColor = null;
            };
        }
        /// <summary>
        /// Loads the path record by id and turns its color-and-type string into a Color; any
        /// exception during load or conversion falls back to white.
        /// </summary>
        private Color GetPathColor(int fldPathId)
        {
            try {
                FieldReportPathViewModel fieldReportPath = new FieldReportPathViewModel();
                fieldReportPath.Get(fldPathId);
                return ActivityHelper.CalculatePathColor(fieldReportPath.GetColorAndTypeString());
            }
            catch {
                return Color.White;
            }
        }
        /// <summary>
        /// If currentPolyline has no entry in visiblePathAnnotations, pathId keeps its earlier
        /// value and that path is the one renamed.
        /// </summary>
        private void UpdatePathNameEntered(int currentPolyline, string pathName, string typeName)
        {
            foreach (KeyValuePair<int, List<Marker>> path in visiblePathAnnotations) {
                if (currentPolyline == path.Key) {
                    this.pathId = path.Key;
                }
            }
            FieldReportPathViewModel fieldReportPath = new FieldReportPathViewModel();
            fieldReportPath.Get(pathId);
            // pathColor is refreshed from the stored record, so a color picked earlier but never
            // saved is dropped.
            pathColor = fieldReportPath.GetColorAndTypeString();
            typeName = fieldReportPath.Type;
            fieldReportPath.Name = pathName;
            // The record is updated first, then Save is called, and only then are the marker
            // titles changed to the record's new display title.
            fieldReportPath.Update();
            this.Save();
            // The indexer throws KeyNotFoundException when pathId has no annotation markers.
            foreach (Marker mark in this.visiblePathAnnotations[pathId]) {
                mark.Title = fieldReportPath.DisplayOptionsTitle;
            }
            DismissClicked();
            this.selectedPolyLineMarker = null;
        }
        /// <summary>
        /// Reloads benchmarks and, only when the map and its fragment exist, rebuilds one marker
        /// per benchmark that has an IconModel; the distances and heading are refreshed either way.
        /// </summary>
        public void PopulateBenchmarks()
        {
            fieldDetail.GetBenchmarks();
            if (mapFragment != null && map != null && fieldDetail.FieldBenchmarks != null) {
                Markers.Clear();
                foreach (FieldBenchmarkLocationViewModel benchmarkLocationViewModel in fieldDetail.FieldBenchmarks) {
                    if (benchmarkLocationViewModel.IconModel != null) {
                        Marker mark;
                        MarkerOptions mo;
                        // A name that is empty or only whitespace counts as missing, and the
                        // marker then takes its title from a string resource instead.
                        if (!string.IsNullOrEmpty(benchmarkLocationViewModel.Name.Trim())) {
                            mo = new MarkerOptions();
                            var icon = BitmapDescriptorFactory.FromResource(BitmapUtils.GetMapMarkerResourceId(benchmarkLocationViewModel.IconModel.fbi_id));
                            mo.InvokeIcon(icon);
                            mo.SetPosition(new LatLng(benchmarkLocationViewModel.Lattitude, benchmarkLocationViewModel.Longitude));
                            // Markers are added through the manager's "markers" collection rather
                            // than directly to the map.
                            mark = markerManager.GetCollection("markers").AddMarker(mo);
                            if (!string.IsNullOrEmpty(benchmarkLocationViewModel.Name.Trim())) {
                                mark.Title = benchmarkLocationViewModel.Name;
                            }
                            // The notes go into the snippet only when their text is not empty.
                            if (!string.IsNullOrEmpty(benchmarkLocationViewModel.Notes.ToString())) {
                                mark.Snippet = benchmarkLocationViewModel.Notes.ToString();
                            }
                        }
                        else {
                            mo = new MarkerOptions();
                            var icon = BitmapDescriptorFactory.FromResource(BitmapUtils.GetMapMarkerResourceId(benchmarkLocationViewModel.IconModel.fbi_id));
                            mo.InvokeIcon(icon);
                            mo.SetPosition(new LatLng(benchmarkLocationViewModel.Lattitude, benchmarkLocationViewModel.Longitude));
                            mark = markerManager.GetCollection("markers").AddMarker(mo);
                            if (!string.IsNullOrEmpty(base.GetString(2131624327))) {
                                mark.Title = base.GetString(2131624327);
                            }
                            if (!string.IsNullOrEmpty(benchmarkLocationViewModel.Notes.ToString())) {
                                mark.Snippet = benchmarkLocationViewModel.Notes.ToString();
                            }
                        }
                        // When two benchmarks share an Id, only the first marker is kept in
                        // Markers.
                        if (!Markers.ContainsKey(benchmarkLocationViewModel.Id)) {
                            Markers.Add(benchmarkLocationViewModel.Id, mark);
                        }
                    }
                }
            }
            // Runs even when the map was not ready and no markers were rebuilt.
            this.UpdateDistancesAndHeading();
        }
        /// <summary>
        /// Opens FieldPathEditActivity in redraw mode for the selected path. The current name, type
        /// and layer selections are passed along, and the map center is passed when bounds are
        /// known.
        /// </summary>
        private void Redraw()
        {
            foreach (KeyValuePair<int, List<Marker>> keyValuePair in visiblePathAnnotations) {
                if (selectedPolyLine[0] == keyValuePair.Key) {
                    this.fieldPathId = keyValuePair.Key;
                }
            }
            Intent intent = new Intent(base.Activity, typeof(FieldPathEditActivity));
            if (this.bounds != null && this.bounds.Center != null) {
                intent.PutExtra("Latitude", this.bounds.Center.Latitude);
                intent.PutExtra("Longitude", this.bounds.Center.Longitude);
            }
            intent.PutExtra("PathName", this.pathName);
            intent.PutExtra("TypeName", this.typeName);
            intent.PutExtra("IsRedraw", true);
            // If no visible path matched the selection, fieldPathId may be null and 0 is sent.
            intent.PutExtra("PathId", this.fieldPathId.GetValueOrDefault());
            intent.PutExtra("IsReport", true);
            intent.PutExtra("SelectedImageryId", this.selectedImageryId);
            intent.PutExtra("SelectedCoverageId", this.selectedCoverageId);
            intent.PutExtra("SelectedCoverageLayerOption", this.selectedCoverageLayerOption);
            intent.PutExtra("SelectedImagerySubType", this.SelectedImagerySubType);
            // The result comes back under REQ_CODE_EDIT, the same request code used for new paths.
            StartActivityForResult(intent, FieldReportActivity.REQ_CODE_EDIT);
        }
        /// <summary>
        /// Switches the options menu between add mode (only items 1 and 2 shown) and normal mode
        /// (items 0, 3 and 4 shown). The menu must hold at least five items.
        /// </summary>
        private void ShowHideAddUI(bool show)
        {
            if (show) {
                llAddPoint.Visibility = ViewStates.Visible;
                ivPointer.Visibility = ViewStates.Visible;

                menu.GetItem(0).SetVisible(false);
                menu.GetItem(1).SetVisible(true);
                menu.GetItem(2).SetVisible(true);
                menu.GetItem(3).SetVisible(false);
                menu.GetItem(4).SetVisible(false);
            }
            else {
                llAddPoint.Visibility = ViewStates.Gone;
                ivPointer.Visibility = ViewStates.Gone;
                menu.GetItem(0).SetVisible(true);
                menu.GetItem(1).SetVisible(false);
                menu.GetItem(2).SetVisible(false);
                menu.GetItem(3).SetVisible(true);
                menu.GetItem(4).SetVisible(true);
            }
        }
        // Show buttons when adding path/management zone/ plus button
        private void ShowHideAddUI(bool show, bool optionsBar)
        {
            // The pointer stays visible in soilDetail mode whatever show is. The cast throws
            // InvalidCastException if the fragment is hosted by another activity.
            if (show || ((FieldReportActivity)Activity).soilDetail) {
                ivPointer.Visibility = ViewStates.Visible;
            }
            else {
                ivPointer.Visibility = ViewStates.Gone;
            }
            // In add mode only Save and Cancel stay among the action buttons; leaving it restores
            // path, add, boundary and map-type buttons.
            if (show) {
                llAddPoint.Visibility = ViewStates.Visible;
                ivActionPath.Visibility = ViewStates.Gone;
                ivActionPathSelected.Visibility = ViewStates.Gone;
                ivActionAdd.Visibility = ViewStates.Gone;
                ivActionSave.Visibility = ViewStates.Visible;
                ivActionCancel.Visibility = ViewStates.Visible;
                ivActionBoundary.Visibility = ViewStates.Gone;
                ivActionMapType.Visibility = ViewStates.Gone;
            }
            else {
                llAddPoint.Visibility = ViewStates.Gone;
                ivActionPath.Visibility = ViewStates.Visible;
                ivActionPathSelected.Visibility = ViewStates.Gone;
                ivActionAdd.Visibility = ViewStates.Visible;
                ivActionSave.Visibility = ViewStates.Gone;
                ivActionCancel.Visibility = ViewStates.Gone;
                ivActionBoundary.Visibility = ViewStates.Visible;
                ivActionMapType.Visibility = ViewStates.Visible;
            }
        }
        /// <summary>
        /// Shows the selected-path button in place of the plain path button. Boundary and map-type
        /// buttons are hidden while a path is selected.
        /// </summary>
        private void ShowPathSelectedUI(bool show)
        {
            if (show) {
                llAddPoint.Visibility = ViewStates.Gone;
                ivPointer.Visibility = ViewStates.Gone;
                ivActionPath.Visibility = ViewStates.Gone;
                ivActionPathSelected.Visibility = ViewStates.Visible;
                ivActionAdd.Visibility = ViewStates.Visible;
                ivActionSave.Visibility = ViewStates.Gone;
                ivActionCancel.Visibility = ViewStates.Gone;
                ivActionBoundary.Visibility = ViewStates.Gone;
                ivActionMapType.Visibility = ViewStates.Gone;
            }
            else {
                llAddPoint.Visibility = ViewStates.Gone;
                ivPointer.Visibility = ViewStates.Gone;
                ivActionPath.Visibility = ViewStates.Visible;
                ivActionPathSelected.Visibility = ViewStates.Gone;
                ivActionAdd.Visibility = ViewStates.Visible;
                ivActionSave.Visibility = ViewStates.Gone;
                ivActionCancel.Visibility = ViewStates.Gone;
                ivActionBoundary.Visibility = ViewStates.Visible;
                ivActionMapType.Visibility = ViewStates.Visible;
            }
            // Sets the pointer again after both branches, so in soilDetail mode it stays visible
            // even though the branches above hide it.
            if (((FieldReportActivity)Activity).soilDetail) {
                ivPointer.Visibility = ViewStates.Visible;
            }
            else {
                ivPointer.Visibility = ViewStates.Gone;
            }
        }
        void MapTypeButtonPressed(object sender, EventArgs e)
        {
            // Opens the map type list with the current choice highlighted; a tap goes to
            // MapTypeSelected.
            ActivityHelper.SpawnGenericList(base.Activity, base.GetString(2131624329), this.mapTypes, new Action<object, AdapterView.ItemClickEventArgs>(this.MapTypeSelected), this.SelectedMapType, null, false);
        }

        void MapTypeSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Maps each list position to a map type code, so the order of mapTypes must match
            // these cases. A position above 3 changes neither the map nor SelectedMapType.
            switch (e.Position) {
                case 0:
                    this.map.MapType = 1;
                    SelectedMapType = this.mapTypes[e.Position];
                    break;
                case 1:
                    this.map.MapType = 4;
                    SelectedMapType = this.mapTypes[e.Position];
                    break;
                case 2:
                    this.map.MapType = 2;
                    SelectedMapType = this.mapTypes[e.Position];
                    break;
                case 3:
                    this.map.MapType = 3;
                    SelectedMapType = this.mapTypes[e.Position];
                    break;
            }
        }

        void OverlaySelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Only stores the index; it takes effect at the next boundary redraw in
            // RedrawPathAndPolygon.
            selectedOverlayIndex = e.Position;
        }

        private void ShowPolygonAndPath(object sender, EventArgs e, List<int> selectedPathIds, List<int> selectFieldPathId, List<int> selectReportPathId)
        {
            // Full redraw that clears old paths, reloads them, rebuilds the overlay boundary and
            // selects no path.
            this.RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId, true, null, true, true);
        }

        private void PathNameEntered(object sender, EventArgs e, string pathName, string typeName)
        {
            // Management zones need a boundary KML layer for the field and crop year; without one
            // only a toast is shown.
            if (typeName == "ManagementZone") {
                bool hasBoundary = new Mitevex.Droid.DependencyServices.KmlService().GetBoundaryKmlLayer(ViewModelBag.FieldDetailId, ViewModelBag.CropYear).Any();
                if (hasBoundary) {
                    Intent intent = new Intent(base.Activity, typeof(FieldManagementZonesMapActivity));
                    intent.PutExtra("ManagementZoneName", pathName);
                    intent.PutExtra("SelectedImageryId", this.selectedImageryId);
                    intent.PutExtra("SelectedCoverageId", this.selectedCoverageId);
                    intent.PutExtra("SelectedCoverageLayerOption", this.selectedCoverageLayerOption);
                    intent.PutExtra("SelectedImagerySubType", this.SelectedImagerySubType);
                    // Request code 2003 tells the zone editor's result apart from REQ_CODE_EDIT.
                    StartActivityForResult(intent, 2003);
                    imm.HideSoftInputFromWindow(view.WindowToken, 0);
                }
                else {
                    Toast.MakeText(Activity, FieldTranslationHelper.TranslateFieldString("boundaryForZonesNotPresent", base.Activity), ToastLength.Short).Show();
                }
            }
            else {
                // Resets the selection state for a new path. With fieldPathId null, the PathId
                // extra below is 0.
                this.newPathEntered = true;
                this.pathId = 0;
                this.fieldPathId = null;
                this.pathName = pathName;
                this.typeName = typeName;
                this.pathColor = null;

                // The add-point bar is hidden before the editor starts, and the soft keyboard is
                // hidden after it.
                llAddPoint.Visibility = ViewStates.Gone;
                Intent intent = new Intent(base.Activity, typeof(FieldPathEditActivity));
                if (this.bounds != null && this.bounds.Center != null) {
                    intent.PutExtra("Latitude", this.bounds.Center.Latitude);
                    intent.PutExtra("Longitude", this.bounds.Center.Longitude);
                }
                intent.PutExtra("PathName", pathName);
                intent.PutExtra("TypeName", typeName);
                intent.PutExtra("PathId", this.fieldPathId.GetValueOrDefault());
                intent.PutExtra("IsReport", true);
                intent.PutExtra("SelectedImageryId", this.selectedImageryId);
                intent.PutExtra("SelectedCoverageId", this.selectedCoverageId);
                intent.PutExtra("SelectedCoverageLayerOption", this.selectedCoverageLayerOption);
                intent.PutExtra("SelectedImagerySubType", this.SelectedImagerySubType);
                StartActivityForResult(intent, FieldReportActivity.REQ_CODE_EDIT);
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
            }
        }

        /// <summary>
        /// Redraws every shown path from the database without rebuilding the overlay boundary.
        /// With isReportPathSelected the last report path (the one just drawn or edited) is the
        /// selected one; with enableAddPoint its vertex markers stay shown for further edits.
        /// </summary>
        private void RedrawPathAndPolygon(List<int> selectedPathIds, List<int> selectFieldPathId, List<int> selectReportPathId, bool isReportPathSelected = false, bool enableAddPoint = false)
        {
            // Example: with isReportPathSelected true and selectReportPathId [5, 9], selectedKey
            // is 9. An empty list or a false flag gives null.
            int? selectedKey = isReportPathSelected && selectReportPathId.Count > 0 ? selectReportPathId.Last() : null;
            // Calls the full overload, which clears old paths and saves but leaves the overlay
            // boundary as it is.
            RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId, true, selectedKey, true, false);
            // Vertex markers are shown only if the selected path got annotations during the
            // redraw.
            if (enableAddPoint && selectedKey.HasValue && visiblePathAnnotations.ContainsKey(selectedKey.Value))
            {
                EditableId = selectedKey;
                ShowOrHidePolylineMarkers(true);
            }
        }

        /// <summary>
        /// Rebuilds all path and polygon overlays from the given id lists. When drawPolygons is
        /// set, the overlay boundary is also rebuilt.
        /// </summary>
        private void RedrawPathAndPolygon(List<int> selectedPathIds, List<int> selectFieldPathId, List<int> selectReportPathId, bool clearVisiblePaths, int? selectedPolyLineKey, bool saveToDatabase, bool drawPolygons = false)
        {
            if (drawPolygons) {
                this.pbOverlayLoadProgress.Visibility = ViewStates.Visible;
                // The boundary rebuild runs on a background thread and shows polygons through
                // RunOnUiThread, alongside the path redraw below. The progress bar can still be
                // visible after this method returns.
                Thread thread = new Thread(() => {
                    this.ReDrawBoundary(selectedOverlayIndex);
                    Activity.RunOnUiThread(() => {
                        // Every layer's polygons are hidden first, so only the current
                        // PolygonGroup ends up shown.
                        foreach (LayerModel layerModel in Layers) {
                            if (layerModel.PolygonGroup != null) {
                                layerModel.PolygonGroup.HidePolygons();
                            }
                        }
                        if (PolygonGroup != null) {
                            // For a layer whose name contains that string resource, fill color 0,
                            // fully transparent in ARGB, leaves only outlines. The count check
                            // keeps selectedOverlayIndex within Layers.
                            if (Layers != null && Layers.Count > selectedOverlayIndex && Layers[selectedOverlayIndex].Name.Contains(GetString(2131624621))) {
                                foreach (Polygon p in PolygonGroup.Polygons) {
                                    p.FillColor = 0;
                                }
                                PolygonGroup.ShowPolygons();
                            }
                            else {
                                PolygonGroup?.ShowPolygons();
                            }
                        }
                        this.pbOverlayLoadProgress.Visibility = ViewStates.Gone;
                    });
                });
                thread.Start();
            }
            // The new selection is stored before the overlays are cleared and GetAllPaths reloads
            // them.
            this.selectedPathIds = selectedPathIds;
            ClearPathAndPolygons();
            foreach (Marker mark in polyLineMarkers) {
                mark.Remove();
            }
            GetAllPaths();

            this.selectFieldPathId = selectFieldPathId;
            this.selectReportPathId = selectReportPathId;
            // Annotation markers are removed from the map and forgotten only when
            // clearVisiblePaths is set; otherwise they stay.
            if (clearVisiblePaths && visiblePathAnnotations != null && visiblePathAnnotations.Count > 0) {
                foreach (List<Marker> markers in visiblePathAnnotations.Values) {
                    foreach (Marker marker in markers) {
                        marker.Remove();
                    }
                }
                visiblePathAnnotations.Clear();
                visibleGroupPathAnnotations.Clear();
            }
            // Markers queued in toDeleteMarkers are taken off the map and the queue is emptied.
            if (toDeleteMarkers != null && toDeleteMarkers.Count > 0) {
                foreach (Marker mark in toDeleteMarkers) {
                    mark.Remove();
                }
                toDeleteMarkers.Clear();
            }
            // The option dictionaries are emptied before AddMarkers fills them again, so no path
            // id is left from the previous draw.
            polyLineMarkers.Clear();
            visiblePaths.Clear();
            visiblePolygonOptions.Clear();
            // Field paths are loaded by field path id and tied to the current report through
            // FrpId. Report paths are loaded by their own id, and the flag passed to AddMarkers
            // tells the two kinds apart.
            if (saveToDatabase) {
                foreach (int selectFieldPathIds in selectFieldPathId)
                {
                    FieldReportPathViewModel fieldReportPath = new FieldReportPathViewModel();
                    fieldReportPath.GetFieldPathId(selectFieldPathIds);
                    fieldReportPath.FrpId = ViewModelBag.FieldReportId;
                    AddMarkers(fieldReportPath, true);
                }

                foreach (int selectReportPathIds in selectReportPathId)
                {
                    FieldReportPathViewModel fieldReportPath = new FieldReportPathViewModel();
                    fieldReportPath.Get(selectReportPathIds);
                    AddMarkers(fieldReportPath, false);
                }
            }
            // DrawRout gets the key to select, and the selection state is cleared right after.
            DrawRout(selectedPolyLineKey);
            ClearSelectedPolyLine();
        }
    }
}
