/*
 * Runs the field map's path and zone editing actions: the option menus, confirming and deleting a
 * path, switching between line and polygon, and changing a path's name, colour and width. It also
 * draws benchmarks, sets the map type and rebuilds the map when child activities return. The first
 * entry of selectedPolyLine is the key of the selected path, and most actions map it to
 * fieldPathId through visiblePathAnnotations before loading a FieldReportPathViewModel. Changes
 * are persisted with Save. InitializePath and RedrawPathAndPolygon then redraw from selectedPaths,
 * a list of positions in allPathAnnotations. Confirmation dialogs complete a TaskCompletionSource
 * that the async handler awaits, so the choice is acted on after the dialog closes.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Activities.Layers;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ZXing.Mobile;

namespace Mitevex.Droid.Activities.Field
{
    public partial class FieldMapFragment : MitevexMapFragment, IOnMapReadyCallback
    {
        /// <summary>
        /// Clears the current selection and restores the highlighted line to its normal width. When
        /// appendNewPath is set, the selection is kept unless the selected path already has
        /// annotation markers.
        /// </summary>
        private void DismissClicked()
        {
            if (selectedPolyLineMarker != null && selectedPolyLineMarker.IsInfoWindowShown == true)
            {
                selectedPolyLineMarker.HideInfoWindow();
            }

            selectedPolyLineMarker = null;

            if (selectedPolyLine.Count > 0)
            {
                // The highlighted path is found by matching its width against GetPathWidth for the
                // selected key, not by dictionary key. If no stored options match, nothing is
                // restored.
                var targetPolylineOpt = visiblePaths.Values.ToList().Find(x => x.Width == GetPathWidth(selectedPolyLine[0], false));
                if (targetPolylineOpt != null)
                {
                    // While a path is in point-editing mode (EditableId set), lines return to the
                    // fixed PATH_WIDTH. Otherwise they return to the width computed for that path.
                    if (this.EditableId != null)
                    {
                        targetPolylineOpt.InvokeWidth(PATH_WIDTH);
                    }
                    else
                    {
                        targetPolylineOpt.InvokeWidth(CalculatePathWidth(selectedPolyLine[0], false));
                    }
                }
            }

            if (selectedPolyLine.Count > 0)
            {
                // The same width match is repeated on the Polyline objects already on the map,
                // because changing the stored options does not change a line that has already been
                // drawn.
                var targetPolyline = visiblePolylines.Values.ToList().Find(x => x.Width == GetPathWidth(selectedPolyLine[0], false));
                if (targetPolyline != null)
                {
                    if (this.EditableId != null)
                    {
                        targetPolyline.Width = PATH_WIDTH;
                    }
                    else
                    {
                        targetPolyline.Width = CalculatePathWidth(selectedPolyLine[0], false);
                    }
                }
            }

            if (appendNewPath)
            {
                // In append mode the selection is cleared and appendNewPath reset only when the
                // selected path has at least one marker. An empty marker list, or a key with no
                // entry, leaves both unchanged.
                foreach (KeyValuePair<int, List<Marker>> obj in visiblePathAnnotations)
                {
                    if (selectedPolyLine.Count > 0 && selectedPolyLine[0] == obj.Key)
                    {
                        if (obj.Value.Count <= 0)
                        {
                            break;
                        }
                        selectedPolyLine.Clear();
                        appendNewPath = false;
                        return;
                    }
                }
            }
            else
            {
                selectedPolyLine.Clear();
            }
        }

        /// <summary>
        /// Menu handler for a selected polygon: 0 rename, 1 recolour, 2 redraw, 3 edit points, 4
        /// delete. It expects selectedPolyLine to hold a key, because cases 3 and 4 index it
        /// directly.
        /// </summary>
        private void PolygonOptionSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            switch (args.Position)
            {
                case 0:
                    // pathName is loaded from the stored path so the rename dialog opens with the
                    // current name filled in.
                    if (selectedPolyLine.Count > 0)
                    {
                        foreach (var obj in visiblePathAnnotations)
                        {
                            if (selectedPolyLine[0] == obj.Key)
                            {
                                fieldPathId = obj.Key;
                                FieldReportPathViewModel pathViewModel = new FieldReportPathViewModel();
                                pathViewModel.GetFieldPathId(fieldPathId.Value);
                                pathName = pathViewModel.Name;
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
                    // Only one path can show draggable markers at a time, so the markers of the
                    // previously editable path are hidden before EditableId moves to the selected
                    // one.
                    if(this.EditableId != null)
                    {
                        ShowOrHidePolylineMarkers(false);
                    }
                    this.EditableId = selectedPolyLine[0];
                    ShowOrHidePolylineMarkers(true);
                    break;
                case 4:
                    DeleteEntirePath();
                    break;
            }
        }

        /// <summary>
        /// Menu handler for a selected line. It matches the polygon menu but adds "edit width" at
        /// position 2, which moves redraw, edit points and delete to positions 3, 4 and 5.
        /// </summary>
        private void PathOptionSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            switch (args.Position)
            {
                case 0:
                    if (selectedPolyLine.Count > 0)
                    {
                        foreach (var obj in visiblePathAnnotations)
                        {
                            if (selectedPolyLine[0] == obj.Key)
                            {
                                fieldPathId = obj.Key;
                                FieldReportPathViewModel pathViewModel = new FieldReportPathViewModel();
                                pathViewModel.GetFieldPathId(fieldPathId.Value);
                                pathName = pathViewModel.Name;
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
                    if (selectedPolyLine.Count > 0)
                    {
                        foreach (var obj in visiblePathAnnotations)
                        {
                            if (selectedPolyLine[0] == obj.Key)
                            {
                                fieldPathId = obj.Key;
                                break;
                            }
                        }
                        // The width dialog receives a view model loaded for the selected key. The
                        // chosen value comes back through WidthValueAndUnitSelected.
                        var pathViewModel = new FieldReportPathViewModel();
                        pathViewModel.GetFieldPathId(selectedPolyLine[0]);
                        ShowEditWidthDialog(pathViewModel);
                    }
                    break;
                case 3:
                    Redraw();
                    break;
                case 4:
                    if (this.EditableId != null)
                    {
                        ShowOrHidePolylineMarkers(false);
                    }
                    this.EditableId = selectedPolyLine[0];
                    ShowOrHidePolylineMarkers(true);
                    break;
                case 5:
                    DeleteEntirePath();
                    break;
            }
        }

        /// <summary>
        /// Menu shown while a path is in point-editing mode: 0 opens the add-point screen, 1
        /// redraw, 2 switch between line and polygon, 3 delete, 4 leave edit mode.
        /// </summary>
        private void PathPolygonEditOptionSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            switch (args.Position)
            {
                case 0:
                    // The current imagery and coverage choices are passed along so the add-point
                    // screen can show the same layers. Its result returns under
                    // REQ_CODE_ADD_POINT.
                    Intent intent = new Intent(this.Activity, typeof(FieldPathAddPointActivity));
                    intent.PutExtra("PathName", pathName);
                    intent.PutExtra("TypeName", typeName);
                    intent.PutExtra("PathId", this.PathFptId);
                    intent.PutExtra("SelectedImageryId", selectedImageryId);
                    intent.PutExtra("SelectedCoverageId", selectedCoverageId);
                    intent.PutExtra("SelectedCoverageLayerOption", selectedCoverageLayerOption);
                    intent.PutExtra("SelectedImagerySubType", SelectedImagerySubType);
                    this.StartActivityForResult(intent, REQ_CODE_ADD_POINT);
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
                // Leaving edit mode hides the draggable markers and clears EditableId, so
                // DismissClicked then restores lines to their computed width instead of
                // PATH_WIDTH.
                case 4:
                    ShowOrHidePolylineMarkers(false);
                    this.EditableId = null;
                    break;
            }
        }

        /// <summary>
        /// Width dialog callback. The value and unit strings are passed to UpdatePathWidth with a
        /// false flag.
        /// </summary>
        public override void WidthValueAndUnitSelected(string value, string units)
        {
            UpdatePathWidth(value, units, false);
        }

        /// <summary>
        /// Asks for confirmation, then deletes the selected path. The key is read before the dialog
        /// opens, so the delete applies to the path that was selected when the menu was used.
        /// </summary>
        private async void DeleteEntirePath()
        {
            var deletePathTcs = new TaskCompletionSource<bool>();
            int currentPolyline = selectedPolyLine[0];

            var AlertDialog = new Android.App.AlertDialog.Builder(this.Activity);
            // typeName "LineString" means a line. Any other value gets the zone wording.
            if (typeName == "LineString")
            {
                AlertDialog.SetMessage(GetString(Resource.String.mapPathDeleteConfirmMessage));
            }
            else
            {
                AlertDialog.SetMessage(GetString(Resource.String.mapZoneDeleteConfirmMessage));
            }
            AlertDialog.SetPositiveButton(GetString(Resource.String.Yes), (sender, args) => { deletePathTcs.SetResult(true); });
            AlertDialog.SetNegativeButton(GetString(Resource.String.No), (sender, args) => { deletePathTcs.SetResult(false); });
            // The cancel listener receives the same completion source, so dismissing the dialog
            // without pressing a button can also end the await.
            AlertDialog.SetOnCancelListener(new PolylineCancelListener(deletePathTcs));
            Util.ActivityHelper.SetFont(AlertDialog.Show());

            if (await deletePathTcs.Task)
            {
                DeletePath(currentPolyline);
            }
            else
            {
                // Declining keeps the path and only removes the selection highlight.
                DismissClicked();
            }
        }

        /// <summary>
        /// Deletes the path with key currentPolyline from storage and from the map, resets the
        /// editing state and redraws. Any exception is logged, not rethrown.
        /// </summary>
        private void DeletePath(int currentPolyline)
        {
            try
            {
                // index counts dictionary entries as they are enumerated. The matching entry's
                // position is kept in i and later used to adjust selectedPaths.
                int index = -1;
                foreach (var obj in visiblePathAnnotations)
                {
                    index++;
                    if (currentPolyline == obj.Key)
                    {
                        int i = index;
                        fieldPathId = obj.Key;
                        var pathViewModel = new FieldReportPathViewModel();
                        pathViewModel.GetFieldPathId(fieldPathId.Value);

                        // The stored path is removed first. The code below only removes what is on
                        // the map and in memory.
                        pathViewModel.Delete(true);

                        foreach (var item in obj.Value)
                        {
                            foreach (var polylineDrag in polyLineMarkers)
                            {
                                // Draggable markers are matched to annotation markers by exact
                                // latitude and longitude equality. At most one draggable marker is
                                // removed for each annotation marker.
                                if (polylineDrag.Position.Latitude == item.Position.Latitude && polylineDrag.Position.Longitude == item.Position.Longitude)
                                {
                                    polylineDrag.Remove();
                                    polyLineMarkers.Remove(polylineDrag);
                                    break;
                                }
                            }
                        }

                        obj.Value.Clear();
                        visiblePathAnnotations.Remove(obj.Key);

                        // All per-path editing state is reset so that no later action refers to
                        // the removed path.
                        pathName = string.Empty;
                        pathColor = string.Empty;
                        typeName = string.Empty;
                        fieldPathId = null;
                        newPathEntered = false;
                        appendNewPath = false;
                        ShowPathSelectedUI(false);
                        selectedPolyLineMarker = null;
                        // Save runs in try/finally so the map is rebuilt even when saving throws.
                        // The exception still reaches the outer catch.
                        try
                        {
                            Save();
                        }
                        finally
                        {
                            InitializePath();
                            // Entries after position i are lowered by one, then position i is
                            // removed. For example, [0, 2, 5] with i = 1 becomes [0, 2, 4] and
                            // then [0, 4].
                            for (int j = i + 1; j < this.selectedPaths.Count; j++)
                                this.selectedPaths[j] = this.selectedPaths[j] - 1;
                            this.selectedPaths.RemoveAt(i);
                            this.selectedPolyLine.Clear();
                            this.RedrawPathAndPolygon(this.selectedPaths, true, null, false);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, then switches the selected path between line and polygon.
        /// Declining does nothing more, unlike delete, which also dismisses the selection.
        /// </summary>
        private async void UpdateType()
        {
            var updateTypeTcs = new TaskCompletionSource<bool>();

            int currentPolyline = selectedPolyLine[0];

            var AlertDialog = new Android.App.AlertDialog.Builder(this.Activity);
            if (typeName == "LineString")
            {
                AlertDialog.SetMessage(GetString(Resource.String.mapPathUpdateConfirmMessage));
            }
            else
            {
                AlertDialog.SetMessage(GetString(Resource.String.mapZoneUpdateConfirmMessage));
            }
            AlertDialog.SetTitle(GetString(Resource.String.mapEditOptionsMenuSelectType));
            AlertDialog.SetPositiveButton(GetString(Resource.String.Yes), (sender, args) => { updateTypeTcs.SetResult(true); });
            AlertDialog.SetNegativeButton(GetString(Resource.String.No), (sender, args) => { updateTypeTcs.SetResult(false); });
            AlertDialog.SetOnCancelListener(new PolylineCancelListener(updateTypeTcs));
            Util.ActivityHelper.SetFont(AlertDialog.Show());

            if (await updateTypeTcs.Task)
            {
                SelectOkType(currentPolyline);
            }
        }

        /// <summary>
        /// Switches typeName between "Polygon" and "LineString" for the given key, adjusts its
        /// points, saves and redraws. If the key is not found, fieldPathId keeps its earlier value.
        /// </summary>
        private void SelectOkType(int currentPolyline)
        {
            foreach (var obj in visiblePathAnnotations)
            {
                if (currentPolyline == obj.Key)
                {
                    fieldPathId = obj.Key;
                }
            }

            // A polygon's last marker can repeat its first point to close the ring. When it does,
            // that marker is dropped from both annotation dictionaries so the line does not end
            // where it started.
            if (typeName == "Polygon")
            {
                typeName = "LineString";
                var markerFrst = (visiblePathAnnotations[fieldPathId.Value]).First();
                var markerLast = (visiblePathAnnotations[fieldPathId.Value]).Last();
                FieldReportPathData pointfrst = new FieldReportPathData(markerFrst.Position.Latitude, markerFrst.Position.Longitude);
                FieldReportPathData pointlast = new FieldReportPathData(markerLast.Position.Latitude, markerLast.Position.Longitude);
                if (pointfrst.isSamePoint(pointlast))
                {
                    visiblePathAnnotations[fieldPathId.Value].Remove(markerLast);
                    visibleGroupPathAnnotations[fieldPathId.Value].Remove(markerLast);
                }
            }
            else
            {
                // A zone needs at least three points. For example, a two-point line gives
                // temp.Count 2, so a toast is shown, the selection is dismissed and nothing is
                // saved.
                int minPoints = 3;
                List<FieldReportPathData> temp = new List<FieldReportPathData>();
                foreach (var item in visiblePathAnnotations[fieldPathId.Value])
                {
                    temp.Add(new FieldReportPathData(item.Position.Latitude, item.Position.Longitude));
                }

                if (temp.Count < minPoints)
                {
                    Toast.MakeText(this.Activity, Activity.GetString(Resource.String.mapZoneMinimumPointsValidation), ToastLength.Long).Show();
                    DismissClicked();
                    return;
                }
                typeName = "Polygon";
            }

            // Save persists the new typeName. InitializePath and RedrawPathAndPolygon then rebuild
            // the shapes, with fieldPathId passed as the path to single out.
            Save();
            InitializePath();
            this.RedrawPathAndPolygon(this.selectedPaths, true, this.fieldPathId, false);

            selectedPolyLineMarker = null;
        }

        /// <summary>
        /// Opens the rename dialog, titled for a path or a zone, with the current name filled in.
        /// The key is captured first so the callback renames that path even if the selection
        /// changes later. Cancelling calls DismissClicked.
        /// </summary>
        private void UpdatePathName()
        {
            int currentPolyline = selectedPolyLine[0];
            var titleTxt = string.Empty;
            if (this.typeName == "LineString")
            {
                titleTxt = GetString(Resource.String.modifypathname);
            }
            else
            {
                titleTxt = GetString(Resource.String.modifyzonename);
            }
            ActivityHelper.SpawnAddPathName(this.Activity, titleTxt,
            new Action<object, EventArgs, string, string>((o, args, pathName,typeName) => { UpdatePathNameEntered(currentPolyline,pathName, typeName); }), 
            new Action(DismissClicked), this.accessType, this.pathName, true, this.typeName);
        }

        /// <summary>
        /// Opens a colour picker for the selected path. The handler is assigned after Show and runs
        /// only when a colour is chosen, which is when the new colour is applied, the marker icons
        /// updated and the path saved.
        /// </summary>
        private void UpdatePathColor()
        {
            foreach (var obj in visiblePathAnnotations)
            {
                if (selectedPolyLine[0] == obj.Key)
                {
                    fieldPathId = obj.Key;
                    break;
                }
            }

            ColorSelector ColorPicker = new ColorSelector(ColorSelectorSource.General);
            ColorPicker.Show(this.Activity.FragmentManager, "dialog");
            ColorPicker.ColorSelected = (() =>
            {
                pathColor = ColorPicker.ColorString;
                // Keys found in visiblePaths are lines. Any other key is treated as a polygon.
                if(visiblePaths.ContainsKey(fieldPathId.Value))
                {
                    //Polyline-remove existing and add new
                    foreach (var objPolyline in visiblePolylines)
                    {
                        if(fieldPathId == objPolyline.Key)
                        {
                            // A drawn polyline is not recoloured in place. It is removed and
                            // redrawn from its stored options, which now carry the new colour and
                            // the normal width, and the new polyline is stored under the same key.
                            objPolyline.Value.Remove();
                            visiblePolylines.Remove(fieldPathId.Value);
                            break;
                        }
                    }

                    foreach (var objPolylineOps in visiblePaths)
                    {
                        if (fieldPathId == objPolylineOps.Key)
                        {
                            objPolylineOps.Value.InvokeWidth(this.GetPathWidth(fieldPathId.Value, false));
                            objPolylineOps.Value.InvokeColor((int)ActivityHelper.CalculatePathColor(pathColor));
                            var polyline = map.AddPolyline(objPolylineOps.Value);
                            polyline.Tag = objPolylineOps.Key;
                            visiblePolylines.Add(fieldPathId.Value, polyline);
                            break;
                        }
                    }
                }
                //polygon
                else
                {
                    foreach (var objPolygon in visiblePolygons)
                    {
                        if (fieldPathId == objPolygon.Key)
                        {
                            objPolygon.Value.Remove();
                            visiblePolygons.Remove(fieldPathId.Value);
                            break;
                        }
                    }

                    foreach (var objPolygonOps in visiblePolygonOptions)
                    {
                        if (fieldPathId == objPolygonOps.Key)
                        {
                            // The stroke keeps the full colour, while the fill uses alpha 88 of
                            // 255 (about 35 percent opacity) so the map shows through the zone.
                            Color fillColor = ActivityHelper.CalculatePathColor(pathColor);
                            Color strokeColor = ActivityHelper.CalculatePathColor(pathColor);
                            fillColor.A = 88;
                            objPolygonOps.Value.InvokeStrokeColor((int)strokeColor);
                            objPolygonOps.Value.InvokeFillColor((int)fillColor);
                            // The redrawn polygon is made clickable and tagged with its key so
                            // taps on it can be traced back to this path.
                            objPolygonOps.Value.Clickable(true);
                            var polygon = map.AddPolygon(objPolygonOps.Value);
                            polygon.Tag = objPolygonOps.Key;
                            visiblePolygons.Add(fieldPathId.Value, polygon);
                            break;
                        }
                    }
                }

                // The colour string is looked up in Constants.ColorDictionary to get a drawable
                // name, which is then resolved to a resource id for the marker icons. A colour
                // with no entry makes the indexer throw.
                var icon = $"{Constants.ColorDictionary[pathColor]}";
                int resourceId = this.Resources.GetIdentifier(icon, "drawable", this.Activity.PackageName);
                foreach (var obj in visiblePathAnnotations)
                {
                    if (fieldPathId == obj.Key)
                    {
                        foreach (var item in obj.Value)
                        {
                            item.SetIcon(BitmapDescriptorFactory.FromResource(resourceId));
                        }
                        break;
                    }
                }

                Save();
                DismissClicked();
                selectedPolyLineMarker = null;
                // pathColor is cleared after saving so the next action does not reuse the chosen
                // colour.
                pathColor = null;
            });
        }

        /// <summary>
        /// Reads a stored path's colour string and converts it to an Android colour. Any failure,
        /// such as loading or converting, returns white.
        /// </summary>
        public static Android.Graphics.Color GetPathColor(int fldPathId)
        {
            try
            {
                var pathViewModel = new FieldReportPathViewModel();
                pathViewModel.GetFieldPathId(fldPathId);
                return ActivityHelper.CalculatePathColor(pathViewModel.GetColorAndTypeString());
            }
            catch
            {
                return Android.Graphics.Color.White;
            }
        }

        /// <summary>
        /// Callback from the rename dialog: stores the new name for the path with key
        /// currentPolyline and updates its marker titles. It expects currentPolyline to be in
        /// visiblePathAnnotations, because it is indexed directly.
        /// </summary>
        private void UpdatePathNameEntered(int currentPolyline, string pathName, string typeName)
        {
            foreach (var obj in visiblePathAnnotations)
            {
                if (currentPolyline == obj.Key)
                {
                    fieldPathId = obj.Key;
                }
            }
            FieldReportPathViewModel pathViewModel = new FieldReportPathViewModel();
            pathViewModel.GetFieldPathId(fieldPathId.Value);
            // pathColor is refreshed from storage so that Save calls made later do not write an
            // old colour.
            pathColor = pathViewModel.GetColorAndTypeString();
            typeName = pathViewModel.Type;
            pathViewModel.UpdateFieldPathName(fieldPathId.Value, pathName);
            foreach (var item in visiblePathAnnotations[currentPolyline])
            {
                item.Title = pathViewModel.DisplayOptionsTitle;
            }
            DismissClicked();
            selectedPolyLineMarker = null;
        }

        /// <summary>
        /// Reloads benchmarks into fieldDetail. They are drawn only once both the map fragment and
        /// the map exist, while distances and heading are updated in every case.
        /// </summary>
        public virtual void PopulateBenchmarks()
        {
            fieldDetail.GetBenchmarks();
            if (mapFragment != null && map != null)
            {
                if (fieldDetail.FieldBenchmarks != null)
                    RenderBenchmarks();
            }
            UpdateDistancesAndHeading();
        }

        /// <summary>
        /// Rebuilds the benchmark marker dictionary. Markers already on the map are not removed
        /// here, so redraw paths call map.Clear first, as the activity-result handler does.
        /// </summary>
        public virtual void RenderBenchmarks()
        {
            if (fieldDetail.FieldBenchmarks != null)
            {
                Markers.Clear();

                foreach (FieldBenchmarkLocationViewModel item in fieldDetail.FieldBenchmarks)
                {
                    // Benchmarks without an icon model are skipped. With a duplicate id, a second
                    // marker is still added to the map, but the dictionary keeps the first one.
                    if (item.IconModel != null)
                    {
                        Marker marker = ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId(item.IconModel.fbi_id), this.map, new LatLng(item.Lattitude, item.Longitude), item.Name, item.Notes.ToString());

                        if (!Markers.ContainsKey(item.Id))
                            Markers.Add(item.Id, marker);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the path editor in redraw mode for the selected path. The result comes back under
        /// REQ_CODE_EDIT.
        /// </summary>
        private void Redraw()
        {
            int currentPolyline = selectedPolyLine[0];
                foreach (var obj in visiblePathAnnotations)
                {
                    if (currentPolyline == obj.Key)
                    {
                        fieldPathId = obj.Key;
                    }
                }
                Intent intent = new Intent(this.Activity, typeof(FieldPathEditActivity));
                // The map's bounds centre is sent only when it is known, so the editor can open on
                // the same area.
                if (bounds != null && bounds.Center != null)
                {
                    intent.PutExtra("Latitude", bounds.Center.Latitude);
                    intent.PutExtra("Longitude", bounds.Center.Longitude);
                }

                intent.PutExtra("PathName", pathName);
                intent.PutExtra("TypeName", typeName);
                intent.PutExtra("IsRedraw", true);
                // If no key matched, PathId is sent as 0.
                intent.PutExtra("PathId", this.fieldPathId.GetValueOrDefault());
                intent.PutExtra("SelectedImageryId", selectedImageryId);
                intent.PutExtra("SelectedCoverageId", selectedCoverageId);
                intent.PutExtra("SelectedCoverageLayerOption", selectedCoverageLayerOption);
                intent.PutExtra("SelectedImagerySubType", SelectedImagerySubType);
                this.StartActivityForResult(intent, REQ_CODE_EDIT);
        }

        /// <summary>
        /// Switches between add-point mode (pointer and add panel shown, main buttons hidden) and
        /// the normal toolbar.
        /// </summary>
        private void ShowHideAddUI(bool show)
        {
            if (show)
            {
                llAddPoint.Visibility = ViewStates.Visible;
                ibPathPolygon.Visibility = ViewStates.Gone;
                ibAddPoint.Visibility = ViewStates.Gone;
                ivPointer.Visibility = ViewStates.Visible;
                llButtonLayout.Visibility = ViewStates.Gone;
                rlButtonLayout1.Visibility = ViewStates.Visible;
            }
            else
            {
                llAddPoint.Visibility = ViewStates.Gone;
                ibPathPolygon.Visibility = ViewStates.Visible;
                ibAddPoint.Visibility = ViewStates.Visible;
                ivPointer.Visibility = ViewStates.Gone;
                llButtonLayout.Visibility = ViewStates.Visible;
                rlButtonLayout1.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Shows the selected-path button row or the main button row. The add-point button follows
        /// isLayoutVisible, and the pointer and add panel are always hidden.
        /// </summary>
        private void ShowPathSelectedUI(bool show)
        {
            ibPathPolygon.Visibility = ViewStates.Visible;
            ibAddPoint.Visibility = this.isLayoutVisible;

            if (show)
            {
                llAddPoint.Visibility = ViewStates.Gone;
                ivPointer.Visibility = ViewStates.Gone;
                llButtonLayout.Visibility = ViewStates.Gone;
                rlButtonLayout1.Visibility = ViewStates.Visible;
            }
            else
            {
                llAddPoint.Visibility = ViewStates.Gone;
                ivPointer.Visibility = ViewStates.Gone;
                llButtonLayout.Visibility = ViewStates.Visible;
                rlButtonLayout1.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Shows the map-type list with the current choice selected. The item picked is handled by
        /// MapTypeSelected.
        /// </summary>
        private void MapTypeButtonPressed(object sender, EventArgs e)
        {
            ActivityHelper.SpawnGenericList(this.Activity, Resources.GetString(Resource.String.mapsTools_mapLayerTypes), mapTypes,
                new Action<object, AdapterView.ItemClickEventArgs>(MapTypeSelected), SelectedMapType);
        }

        /// <summary>
        /// Positions 0 to 3 must follow the order of mapTypes: normal, hybrid, satellite, terrain.
        /// Any other position leaves the map type and SelectedMapType unchanged.
        /// </summary>
        private void MapTypeSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            switch (e.Position)
            {
                case 0:
                    map.MapType = GoogleMap.MapTypeNormal;
                    SelectedMapType = mapTypes[e.Position];
                    break;
                case 1:
                    map.MapType = GoogleMap.MapTypeHybrid;
                    SelectedMapType = mapTypes[e.Position];
                    break;
                case 2:
                    map.MapType = GoogleMap.MapTypeSatellite;
                    SelectedMapType = mapTypes[e.Position];
                    break;
                case 3:
                    map.MapType = GoogleMap.MapTypeTerrain;
                    SelectedMapType = mapTypes[e.Position];
                    break;
            }
        }

        #region OnActivityResult
        /// <summary>
        /// Rebuilds the map after the layers, path-editor, add-point or zone screens return, using
        /// the request code to pick the branch.
        /// </summary>
        public async override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == LAYERS && resultCode == (int)Result.Ok)
            {
                // Polygon groups are detached before map.Clear so the layers do not keep
                // references to shapes that clearing the map removes.
                foreach (var objPolygonGroup in this.Layers)
                {
                    objPolygonGroup.PolygonGroup = null;
                }
                map?.Clear();

                // Every visible layer is redrawn from the layers screen output: benchmarks, the
                // selected paths, imagery or coverage tiles, and the management zone.
                var layersParcelableOutput = (LayersParcelableOutput)data.GetParcelableExtra("LayersParcelableOutput");
                selectedOverlayIndex = layersParcelableOutput.selectedMapOverlayIndex;
                showZoneLabel = layersParcelableOutput.ShowZoneLabel;
                RenderBenchmarks();
                RedrawPathAndPolygon(new List<int>(layersParcelableOutput.selectedFieldPathsIds), true, null, true);

                selectedCoverageId = null;
                selectedImageryId = null;
                if (layersParcelableOutput.selectedImageryId != null)
                {
                    selectedImageryId = layersParcelableOutput.selectedImageryId;
                    SetUpImageryTileOverlay(selectedImageryId);
                    UpdateImageryInfo();
                }
                if (layersParcelableOutput.selectedCoverageId != null)
                {
                    selectedCoverageId = layersParcelableOutput.selectedCoverageId;
                    // A newly selected coverage starts from layer option -1 before its tile
                    // overlay is built.
                    selectedCoverageLayerOption = -1;
                    SetUpTaskCoverageTileOverlay();
                }
                selectedManagementZoneId = layersParcelableOutput.selectedManagementZoneId;
                DrawManagementZone(selectedManagementZoneId);

                ShowDistanceLayout();

                // With neither imagery nor coverage chosen, the layer info panels are hidden and
                // any tile overlay is removed.
                if (layersParcelableOutput.selectedImageryId == null && layersParcelableOutput.selectedCoverageId == null)
                {
                    rlLayerInfo.Visibility = ViewStates.Gone;
                    rlLayerNameDisplay.Visibility = ViewStates.Gone;
                    imageryInfoView.Visibility = ViewStates.Gone;
                    RemoveOverlayFromMap();
                }

                selectedImageryId = layersParcelableOutput.selectedImageryId;
                selectedCoverageId = layersParcelableOutput.selectedCoverageId;
            }
            else if(requestCode == REQ_CODE_EDIT || requestCode == REQ_CODE_ADD_POINT)
            {
                if (resultCode == (int)Result.Ok)
                {
                    newPathEntered = false;
                    appendNewPath = false;
                    // The deleted path's position in allPathAnnotations is found before
                    // InitializePath. A missing DeletedPathId extra reads as 0.
                    int deletedPathIndex = allPathAnnotations.Values.ToList().FindIndex(a => a.FptId == data.GetIntExtra("DeletedPathId", 0));
                    this.InitializePath();
                    int newPathId = data.GetIntExtra("NewPath", 0);
                    int deletedPathId = data.GetIntExtra("DeletedPathId", 0);
                    typeName = data.GetStringExtra("TypeName");
                    pathName = data.GetStringExtra("PathName");
                    // selectedPaths holds positions, so the deleted position is removed by value
                    // and larger positions move down by one. For example, [1, 3, 4] with deleted
                    // position 3 becomes [1, 4] and then [1, 3].
                    if (deletedPathId != 0)
                    {
                        if (deletedPathIndex != -1)
                        {
                            selectedPaths.Remove(deletedPathIndex);
                            for (int j = 0; j < selectedPaths.Count; j++)
                                if (selectedPaths[j] > deletedPathIndex)
                                    selectedPaths[j] = selectedPaths[j] - 1;
                        }
                    }
                 
                    // A newly created path is added to the selection only if it was found and is
                    // not already there. The redraw then uses this copied list, and selectedPaths
                    // itself is not changed.
                    if (newPathId != 0)
                    {
                        int selectPathIndex = allPathAnnotations.Values.ToList().FindIndex(a => a.FptId == newPathId);
                        {
                            List<int> selectedPathIndices = new List<int>();
                            selectedPathIndices.AddRange(selectedPaths);
                            if (!selectedPathIndices.Contains(selectPathIndex) && selectPathIndex != -1)
                                selectedPathIndices.Add(selectPathIndex);
                            this.RedrawPathAndPolygon(selectedPathIndices, true, null, true);
                        }
                    }
                    else if (deletedPathId != 0)
                    {
                        this.RedrawPathAndPolygon(this.selectedPaths, true, null, true);
                    }
                }
            }
            else if(requestCode == REQ_CODE_ZONE)
            {
                foreach (var obj in this.Layers)
                {
                    obj.PolygonGroup = null;
                }
                map?.Clear();

                this.selectedOverlayIndex = this.OutlineBoundaryIndex;
                RenderBenchmarks();
                this.RedrawPathAndPolygon(this.selectedPaths, true, null, true);

                if (this.selectedImageryId != null)
                {
                    SetUpImageryTileOverlay(this.selectedImageryId);
                    this.UpdateImageryInfo();
                }
                if (this.selectedCoverageId != null)
                {
                    SetUpTaskCoverageTileOverlay();
                }

                // With no returned intent, or no ZoneId extra, the zone id becomes 0.
                int zoneId = data?.GetIntExtra("ZoneId", 0) ?? 0;
                this.selectedManagementZoneId = zoneId;
                this.DrawManagementZone(this.selectedManagementZoneId);
            }
        }
        #endregion
    }
}
