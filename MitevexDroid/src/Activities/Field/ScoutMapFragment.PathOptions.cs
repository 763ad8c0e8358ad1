/*
 * Responds to taps on map info windows by telling drawn paths and polygons apart from benchmark
 * markers, then shows an option menu for the chosen shape and carries out the picked action:
 * rename, recolor, change width, move, vertex editing, type conversion, delete, or save as a field
 * path. The shared state ties the methods together. selectedPolyLine holds the matched path ids,
 * and every handler acts on its first entry. typeName, pathId, fieldPathId and pathName describe
 * that shape, and EditableId names the path whose vertex markers are shown for editing. The
 * info-window handler must fill selectedPolyLine, and the menu builders must set typeName, before
 * any option handler runs. Deleting a shape or converting its type saves the change and then
 * redraws every path still left in visiblePathAnnotations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.Model;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    public partial class ScoutMapFragment : MitevexMapFragment, GoogleMap.IOnMarkerClickListener, ClusterManager.IOnClusterClickListener, ClusterManager.IOnClusterItemClickListener, IOnMapReadyCallback
    {
        /// <summary>
        /// Treats the marker as a path or polygon marker when its title contains the localized Path
        /// or Polygon string, and as a benchmark marker otherwise. Any exception thrown here is
        /// logged and swallowed, so a failed tap leaves the map unchanged.
        /// </summary>
        void Map_InfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            Marker m = e.Marker;

            try
            {
                if (m.Title.Contains(GetString(Resource.String.Path)) || m.Title.Contains(GetString(Resource.String.Polygon)))
                {
                    selectedPolyLineMarker = m;

                    // Adds every path id that has an annotation marker at exactly the tapped
                    // coordinates. A vertex shared by two paths adds both ids, and the list is
                    // appended to, not cleared. If nothing matches, the selectedPolyLine[0] read
                    // further down throws, and the catch below logs it.
                    foreach (var item in visiblePathAnnotations)
                    {
                        for (int i = 0; i < item.Value.Count; i++)
                        {
                            if (item.Value[i].Position.Latitude == m.Position.Latitude && item.Value[i].Position.Longitude == m.Position.Longitude)
                            {
                                selectedPolyLine.Add(item.Key);
                                fieldPathId = item.Key;
                            }
                        }
                    }
                    // With several candidates, narrows the selection by matching the title as well
                    // as the position. Example: paths 4 and 9 share a vertex, and the tapped
                    // marker's title belongs to path 9, so the list ends as [9]. The break only
                    // leaves the inner loop, so if several paths match both title and position,
                    // the last one wins.
                    if (selectedPolyLine.Count > 1)
                    {
                        foreach (var item in visiblePathAnnotations)
                        {
                            for (int i = 0; i < item.Value.Count; i++)
                            {
                                if (item.Value[i].Title == m.Title && item.Value[i].Position.Latitude == m.Position.Latitude && item.Value[i].Position.Longitude == m.Position.Longitude)
                                {
                                    selectedPolyLine.Clear();
                                    selectedPolyLine.Add(item.Key);
                                    fieldPathId = item.Key;
                                    break;
                                }
                            }
                        }
                    }

                    // The marker's Snippet is passed on as the shape type. If the selected path is
                    // the one already in vertex-edit mode, the edit menu opens; otherwise the
                    // normal menu does.
                    if (EditableId.HasValue && EditableId.Value == selectedPolyLine[0])
                    {
                        ShowEditPathAndPolygonOptions(m.Snippet, m.Title);
                    }
                    else
                    {
                        ShowPathAndPolygonOptions(m.Snippet, m.Title);
                    }
                }
                else
                {
                    // For a benchmark, looks up the dictionary key of the entry whose marker Id
                    // equals selectedMarker's Id. When nothing matches, FirstOrDefault yields key
                    // 0, no benchmark with that Id is found, and nothing further happens.
                    ClearAllData();
                    int key = Markers.FirstOrDefault(x => x.Value.Id == selectedMarker.Id).Key;
                    selectedBenchmark = fieldDetail?.FieldBenchmarks?.FirstOrDefault(x => x.Id == key);
                    if (selectedBenchmark != null)
                    {
                        selectedMarker.HideInfoWindow();
                        ShowHideAddUI(true, true);
                        BindActiveBenchmark();
                    }
                }
            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Builds the option list whose order must match the case numbers in PathOptionSelected and
        /// PolygonOptionSelected. A line gets Name, Color, Width, Move, EditPoints, Delete and
        /// Save, at positions 0 to 6. A polygon has no Width entry, so every option after Color
        /// moves up by one, giving positions 0 to 5.
        /// </summary>
        private void ShowPathAndPolygonOptions(string type, string title)
        {
            typeName = type;
            var items = new List<string>();
            items.Add(GetString(Resource.String.EditPathName));
            items.Add(GetString(Resource.String.Color));
            if (type != "Polygon")
            {
                items.Add(GetString(Resource.String.EditWidth));
            }
            items.Add(GetString(Resource.String.Move));
            if (type == "Polygon")
            {
                items.Add(GetString(Resource.String.EditVertices));
                items.Add(GetString(Resource.String.DeletePolygon));
                items.Add(GetString(Resource.String.SavePolygonAsFieldPath));
                ActivityHelper.SpawnGenericListForMaps(Activity, title, items.ToArray(), PolygonOptionSelected, DismissClicked, "", accessType);
            }
            else
            {
                items.Add(GetString(Resource.String.EditPoints));
                items.Add(GetString(Resource.String.DeleteLine));
                items.Add(GetString(Resource.String.SaveLineAsFieldPath));
                ActivityHelper.SpawnGenericListForMaps(Activity, title, items.ToArray(), PathOptionSelected, DismissClicked, "", accessType);
            }
        }

        /// <summary>
        /// Menu shown while the path is in vertex-edit mode: AddVertex, Move, Convert, Delete and
        /// DoneEditing, at positions 0 to 4 of PathPolygonEditOptionSelected. Both the dismiss
        /// callback and the trailing extra argument route to DismissClicked.
        /// </summary>
        private void ShowEditPathAndPolygonOptions(string type, string title)
        {
            typeName = type;
            var items = new List<string>();
            items.Add(GetString(Resource.String.AddVertex));
            items.Add(GetString(Resource.String.Move));
            if (type == "Polygon")
            {
                items.Add(GetString(Resource.String.ConvertToLine));
                items.Add(GetString(Resource.String.DeletePolygon));
            }
            else
            {
                items.Add(GetString(Resource.String.ConvertToPolygon));
                items.Add(GetString(Resource.String.DeleteLine));
            }
            items.Add(GetString(Resource.String.DoneEditing));
            ActivityHelper.SpawnGenericListForMaps(Activity, title, items.ToArray(), PathPolygonEditOptionSelected, DismissClicked, "", accessType, DismissClicked);

        }
        /// <summary>
        /// Handles the line menu. The case numbers are list positions, so reordering the items in
        /// ShowPathAndPolygonOptions requires the same change here.
        /// </summary>
        private void PathOptionSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            switch (args.Position)
            {
                // Loads the stored name into pathName first, so the rename dialog opened by
                // UpdatePathName starts out with the current name.
                case 0:
                    if (selectedPolyLine.Count > 0)
                    {
                        foreach (var item in visiblePathAnnotations)
                        {
                            if (selectedPolyLine[0] == item.Key)
                            {
                                pathId = item.Key;
                                FieldReportPathViewModel lineString = new FieldReportPathViewModel();
                                lineString.Get(pathId);
                                pathName = lineString.Name;
                                break;
                            }
                        }
                    }
                    UpdatePathName();
                    break;
                case 1:
                    UpdatePathColor();
                    break;
                // Loads the selected path's view model and passes it to the width dialog. The
                // chosen value comes back through WidthValueAndUnitSelected.
                case 2:
                    if (selectedPolyLine.Count > 0)
                    {
                        foreach (var item in visiblePathAnnotations)
                        {
                            if (selectedPolyLine[0] == item.Key)
                            {
                                fieldPathId = item.Key;
                                break;
                            }
                        }
                        FieldReportPathViewModel lineString = new FieldReportPathViewModel();
                        lineString.Get(selectedPolyLine[0]);
                        ShowEditWidthDialog(lineString);
                    }
                    break;
                case 3:
                    Redraw();
                    break;
                // Hides any vertex markers already shown before EditableId is set to the new path,
                // so markers from two paths are never left in edit mode together.
                case 4:
                    if (EditableId.HasValue)
                    {
                        ShowOrHidePolylineMarkers(false);
                    }
                    EditableId = selectedPolyLine[0];
                    ShowOrHidePolylineMarkers(true);
                    break;
                case 5:
                    DeleteEntirePath();
                    break;
                case 6:
                    SaveAsFieldPath();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Same actions as the line menu, but with no width option, so from Move onward every case
        /// number is one lower than in PathOptionSelected.
        /// </summary>
        private void PolygonOptionSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            switch (args.Position)
            {
                case 0:
                    if (selectedPolyLine.Count > 0)
                    {
                        foreach (var item in visiblePathAnnotations)
                        {
                            if (selectedPolyLine[0] == item.Key)
                            {
                                pathId = item.Key;
                                FieldReportPathViewModel lineString = new FieldReportPathViewModel();
                                lineString.Get(pathId);
                                pathName = lineString.Name;
                                break;
                            }
                        }
                    }
                    UpdatePathName();
                    break;
                case 1:
                    UpdatePathColor();
                    break;
                case 2:
                    Redraw();
                    break;
                case 3:
                    if (EditableId.HasValue)
                    {
                        ShowOrHidePolylineMarkers(false);
                    }
                    EditableId = selectedPolyLine[0];
                    ShowOrHidePolylineMarkers(true);
                    break;
                case 4:
                    DeleteEntirePath();
                    break;
                case 5:
                    SaveAsFieldPath();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles the edit-mode menu. Add Vertex opens FieldPathAddPointActivity, passing the path
        /// identity and the current imagery and coverage selections. The result comes back under
        /// REQ_CODE_ADD_POINT.
        /// </summary>
        private void PathPolygonEditOptionSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            switch(args.Position)
            {
                case 0:
                    Intent addPointIntent = new Intent(Activity, typeof(FieldPathAddPointActivity));
                    addPointIntent.PutExtra("PathName", pathName);
                    addPointIntent.PutExtra("TypeName", typeName);
                    // A null fieldPathId is sent as 0.
                    addPointIntent.PutExtra("PathId", fieldPathId.GetValueOrDefault());
                    addPointIntent.PutExtra("IsReport", true);
                    addPointIntent.PutExtra("PathId", fieldPathId.GetValueOrDefault());
                    addPointIntent.PutExtra("SelectedImageryId", selectedImageryId);
                    addPointIntent.PutExtra("SelectedCoverageId", selectedCoverageId);
                    addPointIntent.PutExtra("SelectedCoverageLayerOption", selectedCoverageLayerOption);
                    addPointIntent.PutExtra("SelectedImagerySubType", SelectedImagerySubType);
                    StartActivityForResult(addPointIntent, FieldReportActivity.REQ_CODE_ADD_POINT);
                    break;
                case 1:
                    Redraw();
                    break;
                case 2:
                    UpdateType();
                    break;
                case 3:
                    DeleteEntirePath();
                    break;
                // Done Editing hides the vertex markers and clears EditableId, so the next tap on
                // this path opens the normal menu again.
                case 4:
                    ShowOrHidePolylineMarkers(false);
                    EditableId = null;
                    break;
            }
        }

        /// <summary>
        /// Called by the width dialog; passes the chosen value and unit on to UpdatePathWidth with
        /// its flag set to true.
        /// </summary>
        public override void WidthValueAndUnitSelected(string value, string units)
        {
            UpdatePathWidth(value, units, true);
        }

        /// <summary>
        /// Handles the menu for a single vertex marker: 0 moves the point, 1 deletes it, and 2
        /// leaves edit mode. The move intent is the add-point intent with IsMovePoint set.
        /// </summary>
        private void MoveDeleteOption(object sender, AdapterView.ItemClickEventArgs args)
        {
            switch (args.Position)
            {
                case 0:
                    Intent addPointIntent = new Intent(Activity, typeof(FieldPathAddPointActivity));
                    addPointIntent.PutExtra("PathName", pathName);
                    addPointIntent.PutExtra("TypeName", typeName);
                    addPointIntent.PutExtra("PathId", fieldPathId.GetValueOrDefault());
                    addPointIntent.PutExtra("IsReport", true);
                    addPointIntent.PutExtra("IsMovePoint", true);
                    // The current vertex position is sent only when a vertex marker is selected,
                    // so the receiving activity can know which point is moving.
                    if (selectedMarker != null)
                    {
                        addPointIntent.PutExtra("selectedMarkerPosition", selectedMarker.Position);
                    }
                    addPointIntent.PutExtra("PathId", fieldPathId.GetValueOrDefault());
                    addPointIntent.PutExtra("SelectedImageryId", selectedImageryId);
                    addPointIntent.PutExtra("SelectedCoverageId", selectedCoverageId);
                    addPointIntent.PutExtra("SelectedCoverageLayerOption", selectedCoverageLayerOption);
                    addPointIntent.PutExtra("SelectedImagerySubType", SelectedImagerySubType);
                    StartActivityForResult(addPointIntent, FieldReportActivity.REQ_CODE_ADD_POINT);
                    break;
                case 1:
                    DeletePoint(fieldPathId.GetValueOrDefault());
                    break;
                case 2:
                    ShowOrHidePolylineMarkers(false);
                    EditableId = null;
                    break;
            }
        }

        /// <summary>
        /// Does nothing unless a vertex marker is selected and the path id is nonzero. It takes the
        /// cached view model from allPathAnnotations, reads the point lists for the current field,
        /// and removes the first stored point that matches the marker's position.
        /// </summary>
        private void DeletePoint(int PathId)
        {
            if (selectedMarker != null && PathId != 0)
            {
                // Delete the selected point from the path or polygon it belongs to.
                FieldReportPathViewModel AllPathDetails = null;
                if (allPathAnnotations.ContainsKey(PathId))
                {
                    AllPathDetails = allPathAnnotations[PathId];
                }
                if (AllPathDetails != null)
                {

                    ReportListPathData ReportPathList = AllPathDetails.GetFieldReportPathData(ViewModelBag.CurrentField.Id);

                    AllPathDetails.Get(PathId);
                    AllPathDetails.GetColorAndTypeString();

                    foreach (var list in ReportPathList.ReportPathList)
                    {
                        // Find the path or polygon node of selected marker position.
                        foreach (var item in list)
                        {
                            if (item.isSamePoint(selectedMarker.Position.Latitude, selectedMarker.Position.Longitude))
                            {
                                // A polygon needs at least 3 points and a line at least 2.
                                // Example: a line with 3 points drops to 2 and is updated and
                                // redrawn. A line with 2 points drops to 1, falls below the
                                // minimum, and the whole path is deleted.
                                int MinimumPoints = AllPathDetails.Type == "Polygon" ? 3 : 2;

                                list.Remove(item);

                                if (list.Count >= MinimumPoints)
                                {
                                    // Update path or polygon after removing one node.
                                    AllPathDetails.Update(ReportPathList, false);
                                    // After deleting node, old polyline is removed and add new updated polyline.
                                    RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId, true, null, true);
                                }
                                else
                                {
                                    DeletePath(selectedPolyLine[0]);
                                }
                                // Leaves the inner loop right after list.Remove, so the enumerator
                                // of the changed list is never advanced again. Advancing it would
                                // throw.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the selected path, loads its name, color and type, and opens the name dialog
        /// filled with the current name. The label is the localized Path or Polygon word plus a
        /// space. pathId is kept so SaveAsFieldPathEntered knows which path to copy.
        /// </summary>
        private void SaveAsFieldPath()
        {
            foreach (var item in visiblePathAnnotations)
            {
                if (selectedPolyLine[0] == item.Key)
                {
                    pathId = item.Key;
                    FieldReportPathViewModel lineString = new FieldReportPathViewModel();
                    lineString.Get(pathId);
                    string pathType = string.Empty;
                    pathName = lineString.Name;
                    pathColor = lineString.GetColorAndTypeString();
                    typeName = lineString.Type;

                    if (typeName == "Polygon")
                    {
                        pathType = GetString(Resource.String.Polygon) + " ";
                    }
                    else
                    {
                        pathType = GetString(Resource.String.Path) + " ";
                    }
                    ActivityHelper.SpawnAddPathName(Activity, pathType, SaveAsFieldPathEntered, DismissClicked, accessType, pathName, true, typeName);

                    break;
                }
            }
        }

        /// <summary>
        /// Undoes the selection display: closes the info window and restores the width of the
        /// selected shape. The shape is found as the first visible entry whose Width equals
        /// GetReportPathWidth for the selected id. It gets the fixed PATH_WIDTH while in edit mode,
        /// and a width from CalculatePathWidth otherwise.
        /// </summary>
        private void DismissClicked()
        {
            if (selectedPolyLineMarker != null && selectedPolyLineMarker.IsInfoWindowShown)
            {
                selectedPolyLineMarker.HideInfoWindow();
            }
            selectedPolyLineMarker = null;

            if (selectedPolyLine.Count > 0)
            {
                var polyOptions = visiblePaths.Values.ToList().Find(x => x.Width == GetReportPathWidth(selectedPolyLine[0]));
                if (polyOptions != null)
                {
                    if (EditableId.HasValue)
                    {
                        polyOptions.InvokeWidth(PATH_WIDTH);
                    }
                    else
                    {
                        polyOptions.InvokeWidth(CalculatePathWidth(selectedPolyLine[0], true));
                    }
                }
            }

            // The same width restore is done for the drawn Polyline objects, separately from the
            // path option objects updated above.
            if (selectedPolyLine.Count > 0)
            {
                var polyLine = visiblePolylines.Values.ToList().Find(x => x.Width == GetReportPathWidth(selectedPolyLine[0]));
                if (polyLine != null)
                {
                    if (EditableId.HasValue)
                    {
                        polyLine.Width = PATH_WIDTH;
                    }
                    else
                    {
                        polyLine.Width = CalculatePathWidth(selectedPolyLine[0], true);
                    }
                }
            }

            // Clearing the selection comes last, because both width lookups above read
            // selectedPolyLine[0].
            ClearSelectedPolyLine();
        }

        /// <summary>
        /// Copies the report path chosen in SaveAsFieldPath (pathId) into a field path under the
        /// entered name, for the current field detail and crop year. It then resets the selection
        /// display.
        /// </summary>
        private void SaveAsFieldPathEntered(object sender, EventArgs e, string pathName, string typeName)
        {
            FieldReportPathViewModel task = new FieldReportPathViewModel();
            task.SaveFieldReportPathAsFieldPath(pathId, ViewModelBag.FieldDetailId, ViewModelBag.CropYear, pathName);

            DismissClicked();
            selectedPolyLineMarker = null;
        }

        /// <summary>
        /// The id is read before the dialog opens, so the path deleted on confirm is the one
        /// selected at that moment. The task source is completed by OK (true), by Cancel (false),
        /// or through the cancel listener. When the dialog does not confirm, DismissClicked
        /// restores the selection display.
        /// </summary>
        async void DeleteEntirePath()
        {
            var deletePathTcs = new TaskCompletionSource<bool>();
            int currentPolyline = selectedPolyLine[0];
            var builder = new AlertDialog.Builder(Activity);
            // Only the exact value "LineString" gets the line wording; any other typeName, empty
            // included, gets the polygon wording.
            if (typeName == "LineString")
            {
                builder.SetMessage(Resource.String.DeleteLineAlert);
            }
            else
            {
                builder.SetMessage(Resource.String.DeletePolygonAlert);
            }
            builder.SetPositiveButton("Ok", (object sender, DialogClickEventArgs args) => { deletePathTcs.SetResult(true); });
            builder.SetNegativeButton(GetString(Resource.String.cancel), (object sender, DialogClickEventArgs args) => { deletePathTcs.SetResult(false); });
            builder.SetOnCancelListener(new PolylineCancelListener(deletePathTcs));
            ActivityHelper.SetFont(builder.Show());

            if (await deletePathTcs.Task)
            {
                DeletePath(currentPolyline);
            }
            else
            {
                DismissClicked();
            }
        }

        /// <summary>
        /// Finds the annotations of the given path and checks that one sits at the chosen marker's
        /// position before deleting anything. Save and the full redraw still run even when no
        /// annotation matched. Exceptions are logged by message only.
        /// </summary>
        private void DeletePath(int currentPolyline)
        {
            try
            {
                foreach (var item in visiblePathAnnotations)
                {
                    if (currentPolyline == item.Key)
                    {
                        pathId = item.Key;
                        FieldReportPathViewModel lineString = new FieldReportPathViewModel();
                        lineString.Get(pathId);
                        pathColor = lineString.GetColorAndTypeString();
                        // Uses selectedPolyLineMarker, or the selected vertex marker when deletion
                        // comes from the vertex menu.
                        var positionMarker = selectedPolyLineMarker ?? selectedMarker;
                        // Keeps only the annotations at the exact coordinates of the info-window
                        // marker, or of the vertex marker when no info-window marker is set. If
                        // both markers are null, this throws and the outer catch logs it.
                        var deletePathAnnotations = item.Value.Where(x => x.Position.Latitude == positionMarker.Position.Latitude).Where(x => x.Position.Longitude == positionMarker.Position.Longitude).Select(x => x).ToList();

                        if (deletePathAnnotations != null && deletePathAnnotations.Count > 0)
                        {
                            //Remove all markers which are dragging.
                            foreach (var markers in item.Value)
                            {
                                foreach (var point in polyLineMarkers)
                                {
                                    if (point.Position.Latitude == markers.Position.Latitude && point.Position.Longitude == markers.Position.Longitude)
                                    {
                                        point.Remove();
                                        polyLineMarkers.Remove(point);
                                        break;
                                    }
                                }
                            }
                            item.Value.Clear();

                            // visiblePathAnnotations is changed while it is being enumerated. The
                            // break at the end of this iteration leaves the loop before the
                            // enumerator moves on.
                            visiblePathAnnotations.Remove(item.Key);

                            // Deletion goes through a freshly loaded view model, so it works on
                            // the stored path and not on a cached copy.
                            FieldReportPathViewModel selectedPathLine = new FieldReportPathViewModel();
                            selectedPathLine.Get(pathId);
                            selectedPathLine.Delete(false);

                            // Resets every piece of path state, so the next selection starts from
                            // nothing.
                            pathName = string.Empty;
                            pathColor = string.Empty;
                            typeName = string.Empty;
                            fieldPathId = null;
                            pathId = 0;
                            newPathEntered = false;
                            appendNewPath = false;
                            ShowPathSelectedUI(false);
                            selectedPolyLineMarker = null;
                        }
                        // The finally block rebuilds and redraws even if Save throws. The
                        // exception then reaches the outer catch and is logged.
                        try
                        {
                            Save();
                        }
                        finally
                        {
                            InitializePath();
                            selectedPolyLine.Clear();
                            var paths = GetAllPaths();
                            selectedPathIds.Clear();
                            selectFieldPathId.Clear();
                            selectReportPathId.Clear();

                            // Rebuilds the redraw lists from the paths still visible. Only ids
                            // also returned by GetAllPaths go into selectReportPathId, and
                            // selectFieldPathId stays empty. Example: visible ids [3, 7] with 7
                            // missing from GetAllPaths redraws report path 3 only.
                            selectedPathIds = visiblePathAnnotations.Select(x => x.Key).ToList();
                            for (int i = 0; i < paths.Count; i++)
                            {
                                if (selectedPathIds.Contains(paths[i].Id))
                                {
                                    selectReportPathId.Add(paths[i].Id);
                                }
                            }
                            RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId, true, null, true);
                        }
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation before switching the shape between line and polygon; the message
        /// names the target type. The id is captured before awaiting, just as in DeleteEntirePath.
        /// Declining does nothing further here.
        /// </summary>
        async void UpdateType()
        {
            var updateTypeTcs = new TaskCompletionSource<bool>();
            int currentPolyline = selectedPolyLine[0];
            var builder = new AlertDialog.Builder(Activity);

            if (typeName == "LineString")
            {
                builder.SetMessage(Resource.String.ConvertToPolygon);
            }
            else
            {
                builder.SetMessage(Resource.String.ConvertToLine);
            }
            builder.SetPositiveButton(GetString(Resource.String.okay), (object sender, DialogClickEventArgs args) => { updateTypeTcs.SetResult(true); });
            builder.SetNegativeButton(GetString(Resource.String.cancel), (object sender, DialogClickEventArgs args) => { updateTypeTcs.SetResult(false); });
            builder.SetOnCancelListener(new PolylineCancelListener(updateTypeTcs));
            ActivityHelper.SetFont(builder.Show());

            if (await updateTypeTcs.Task)
            {
                SelectOkType(currentPolyline);
            }
        }

        /// <summary>
        /// Sets pathId to the matched entry, then flips typeName. A polygon becomes a line, and a
        /// line becomes a polygon only if it has enough points. Save runs after typeName has
        /// changed.
        /// </summary>
        private void SelectOkType(int currentPolyline)
        {
            foreach (var item in visiblePathAnnotations)
            {
                if (currentPolyline == item.Key)
                {
                    pathId = item.Key;
                }
            }
            if (typeName == "Polygon")
            {
                typeName = "LineString";
                Marker currentPolylineFirstMarker = visiblePathAnnotations[fieldPathId.Value].First();
                Marker currentPolylineLastMarker = visiblePathAnnotations[fieldPathId.Value].Last();
                var firstMarkerData = new FieldReportPathData(currentPolylineFirstMarker.Position.Latitude, currentPolylineFirstMarker.Position.Longitude);
                // When a polygon's last annotation repeats its first (a closing point), that last
                // marker is removed from both annotation maps, so the line does not get a
                // duplicate end point.
                if (firstMarkerData.isSamePoint(new FieldReportPathData(currentPolylineLastMarker.Position.Latitude, currentPolylineLastMarker.Position.Longitude)))
                {
                    visiblePathAnnotations[fieldPathId.Value].Remove(currentPolylineLastMarker);
                    visibleGroupPathAnnotations[fieldPathId.Value].Remove(currentPolylineLastMarker);
                }
            }
            else
            {
                int MinimumPoints = 3;
                //Check the polygon has at least 3 points before updating.
                List<FieldReportPathData> NewPaths = new List<FieldReportPathData>();

                foreach (var point in visiblePathAnnotations[pathId])
                {
                    NewPaths.Add(new FieldReportPathData(point.Position.Latitude, point.Position.Longitude));
                }

                // Example: a line with 2 points gives a count of 2, which is below 3. A toast is
                // shown, the selection is dismissed, and typeName stays "LineString".
                if (NewPaths.Count < MinimumPoints)
                {
                    Toast.MakeText(Activity, GetString(Resource.String.PathHasMoreThanThreePoints), ToastLength.Long).Show();
                    DismissClicked();
                    return;
                }
                typeName = "Polygon";
            }
            // After the type change, saves and rebuilds the redraw lists the same way DeletePath
            // does, then redraws every visible path.
            Save();
            InitializePath();
            selectedPolyLine.Clear();
            var paths = GetAllPaths();

            selectedPathIds.Clear();
            selectFieldPathId.Clear();
            selectReportPathId.Clear();

            selectedPathIds = visiblePathAnnotations.Select(x => x.Key).ToList();
            for (int i = 0; i < paths.Count; i++)
            {
                if (selectedPathIds.Contains(paths[i].Id))
                {
                    selectReportPathId.Add(paths[i].Id);
                }
            }
            RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId, true, null, true);
            selectedPolyLineMarker = null;
        }

        /// <summary>
        /// Captures the selected id before the dialog opens and labels the dialog Path for
        /// "LineString" and Polygon otherwise. this.pathName and this.typeName are needed because
        /// the lambda's parameters hide those fields. The entered name and type go to
        /// UpdatePathNameEntered along with the captured id.
        /// </summary>
        void UpdatePathName()
        {
            var currentPolyline = selectedPolyLine[0];
            var pathType = string.Empty;

            if (typeName == "LineString")
            {
                pathType = GetString(Resource.String.Path);
            }
            else
            {
                pathType = GetString(Resource.String.Polygon);
            }
            ActivityHelper.SpawnAddPathName(Activity, pathType, (o, args, pathName, typeName) => UpdatePathNameEntered(currentPolyline, pathName, typeName), DismissClicked, accessType, this.pathName, true, this.typeName);
        }
    }
}
