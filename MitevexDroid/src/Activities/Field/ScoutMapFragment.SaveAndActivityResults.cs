/*
 * Handles the save and cancel actions of a scouting map, the round trip to the layers screen,
 * marker clicks, boundary drawing and the loading of report paths. ActionSave commits the entered
 * or selected path through Save. It then reloads paths with InitializePath and GetAllPaths,
 * rebuilds the selected-id lists from visiblePathAnnotations and redraws through
 * RedrawPathAndPolygon. ActionBoundary packs the current layer state into a LayersParcelableInput
 * and starts the layers activity with request code LAYERS; OnActivityResult reads the answer back
 * through OnLayersActivityResult, which clears the map and redraws it. The methods share
 * newPathEntered, appendNewPath, selectedPolyLine (whose first element is the selected path key),
 * visiblePathAnnotations and the three selected-id lists, and allPathAnnotations is reloaded from
 * the store before it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Mitevex.Core.ViewModel;
using Android.Graphics.Drawables;
using Android.Gms.Maps;
using Mitevex.Droid.Util;
using Square.Picasso;
using Android.Gms.Maps.Utils.Clustering;
using NetTopologySuite.Geometries;
using Newtonsoft.Json.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core;
using Android.Runtime;
using Mitevex.Droid.Activities.Layers;
using Newtonsoft.Json;
using Android.Locations;
using Android.Gms.Maps.Utils;

namespace Mitevex.Droid.Activities.Field
{
    public partial class ScoutMapFragment :   MitevexMapFragment
    , GoogleMap.IOnMarkerClickListener
    , Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener
    , Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener
    , IOnMapReadyCallback
    {


        #region Callbacks

        /// <summary>
        /// Only edit access can save; any other access type just disables the save button. Two
        /// cases come before the save itself. A newly entered path or a selected polyline marker is
        /// written with UpdateSelectedPathAnnotation. Otherwise, when a polyline is selected, a
        /// marker is dropped at the current coordinates and attached to that path. After Save, the
        /// paths are reloaded and the map is redrawn.
        /// </summary>
        private void ActionSave(object sender, EventArgs e)
        {
            if(accessType == AccessType.Edit)
            {
                if (newPathEntered)
                {
                    // Records the count of allPathAnnotations as it stands before Save and the
                    // reload that follows it.
                    selectedPaths.Add(allPathAnnotations.Count);
                }
                if (selectedPolyLineMarker != null || newPathEntered)
                {                        
                    UpdateSelectedPathAnnotation();
                    // Clearing the marker and the new-path flag keeps the next save from writing
                    // the same annotation again, while appendNewPath makes the redraw below keep
                    // the current selection.
                    selectedPolyLineMarker = null;                        
                    newPathEntered = false;
                    appendNewPath = true;
                }
                else if (selectedPolyLine != null && selectedPolyLine.Count > 0)
                {
                    double Latitude = this.coords.Latitude;

                    double Longitude = this.coords.Longitude;
                    // Either coordinate being exactly zero skips the marker, so a fix at (0, 12.5)
                    // adds nothing.
                    if (Latitude != 0 && Longitude != 0)
                    {

                        Marker marker = ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId(37), map, new LatLng(Latitude, Longitude), "", "");
                        // The anchor at 0.6 on both axes moves the icon's reference point away
                        // from its default position.
                        marker.SetAnchor(0.6f, 0.6f);
                        marker.Snippet = typeName;
                        if (selectedPolyLine.Count > 0)
                        {
                            // Looks for the visible annotation list whose key equals the selected
                            // path key and appends the marker to it. When no key matches, the
                            // marker is still on the map and pathId keeps its earlier value.
                            foreach (var item in visiblePathAnnotations)
                            {
                                if (selectedPolyLine[0] == item.Key)
                                {
                                    pathId = item.Key;
                                    visiblePathAnnotations[selectedPolyLine[0]].Add(marker);
                                    break;
                                }
                            }
                        }
                        // The marker goes into toDeleteMarkers whether or not a matching path was
                        // found.
                        toDeleteMarkers.Add(marker);

                        FieldReportPathViewModel viewModel = new FieldReportPathViewModel();
                        
                        // The title comes from a view model loaded by fieldPathId when one is set;
                        // otherwise it comes from a fresh, unloaded view model.
                        if(fieldPathId != null) { 
                            viewModel.GetFieldPathId((int)fieldPathId);
                        }
                        marker.Title = viewModel.DisplayOptionsTitle;
                        marker.Snippet = typeName;
                    }
                }

                Save();
                InitializePath();
                List<FieldReportPathViewModel> list = GetAllPaths();
                // The three id lists are cleared, but only selectedPathIds and selectReportPathId
                // are refilled here, so selectFieldPathId goes to the redraw empty.
                selectedPathIds.Clear();
                selectFieldPathId.Clear();
                selectReportPathId.Clear();
                selectedPathIds = visiblePathAnnotations.Select(x => x.Key).ToList();
                // Keeps the ids that are both visible and present in the combined path list. For
                // example, visible keys [3, 8] and list ids [3, 5] give selectReportPathId [3].
                for (int i = 0; i < list.Count; i++)
                {
                    if (selectedPathIds.Contains(list[i].Id))
                    {
                        selectReportPathId.Add(list[i].Id);
                    }
                }

                if (appendNewPath)
                {
                    // With appendNewPath set, the selected path key is passed to the redraw, or
                    // null when nothing is selected. Otherwise the selection is cleared and the
                    // fourth argument is true instead of false.
                    if (selectedPolyLine.Count == 0)
                    {
                        RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId, false, null, true, false);
                   }
                    else
                    {
                        RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId, false, selectedPolyLine[0], true, false);
                   }
                }
                else
                {
                    selectedPolyLine.Clear();
                    RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId, true, null, true, false);
                  }

                ShowPathSelectedUI(false);
                // Hides the soft keyboard that may still be open from entering a path name.
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
            }
            else
            {
                ivActionSave.Enabled = false;
            }
        }

        /// <summary>
        /// Cancel discards the pending selection and redraws through ClearAllData; nothing is
        /// saved.
        /// </summary>
        private void ActionCancel(object sender, EventArgs e)
        {
            ClearAllData();
        }

        /// <summary>
        /// Resets both path flags. When a polyline is selected, it unmarks the matching entry in
        /// polyLineInnerBounds and empties pathName, which happens only if a match is found, and
        /// then clears the selection. With no selection, only the flags change.
        /// </summary>
        private void ClearSelectedPolyLine()
        {
            appendNewPath = false;
            newPathEntered = false;
            if (selectedPolyLine.Count > 0)
            {
                for(int i=0; i< polyLineInnerBounds.Count; i++)
                {
                    if(polyLineInnerBounds[i].polyLineId == selectedPolyLine[0])
                    {
                        polyLineInnerBounds[i].isSelected = false;
                        pathName = string.Empty;
                        break;
                    }
                }
                selectedPolyLine.Clear();
            }
        }

        /// <summary>
        /// Drops every selection: benchmark, polyline marker and polyline. It sets each visible
        /// path back to GetReportPathWidth and each polygon outline to width 1, hides the
        /// selected-path UI, and then clears and redraws all paths and polygons.
        /// </summary>
        private void ClearAllData()
        {
            newPathEntered = false;
            appendNewPath = false;
            selectedBenchmark = null;
            selectedPolyLineMarker = null;
            ClearSelectedPolyLine();
            foreach (var path in visiblePaths)
            {
                path.Value.InvokeWidth(GetReportPathWidth(path.Key));
            }
            foreach (var polygonOts in visiblePolygonOptions)
            {
                polygonOts.Value.InvokeStrokeWidth(1);
            }
            ShowPathSelectedUI(false);
            ClearPathAndPolygons();
            DrawPathAndPolygons();
        }

        /// <summary>
        /// Event-handler overload that opens the layers screen without imagery shown.
        /// </summary>
        private void ActionBoundary(object sender1, EventArgs e1)
        {
            ActionBoundary(sender1, e1, false);
        }

        /// <summary>
        /// Reloads allPathAnnotations and the popup lists before filling the input, so the names
        /// sent to the layers screen reflect what is stored now. The answer comes back in
        /// OnActivityResult under request code LAYERS.
        /// </summary>
        private void ActionBoundary(object sender, EventArgs eventArg, bool showImagery = false)
        {
            InitializePath();
            var fieldReport = allPathAnnotations.Select(x => x.Value).ToList();

            GetAllPathsForPopUp();
            var intent = new Intent(Activity, typeof(FieldLayerActivityNew));
            LayersParcelableInput input = new LayersParcelableInput();
            input.selectedMapIndex = selectedOverlayIndex;
            input.ShowZoneLabel = showZoneLabel;
            input.outlineBoundaryIndex = OutlineBoundaryIndex;
            input.selectedImageryId = selectedImageryId;
            input.selectedCoverageId = selectedCoverageId;
            // The selected field-path ids always go out as an empty array.
            input.selectedFieldPathIds = new List<int>().ToArray();
            input.FieldPaths = allFieldPaths.Select(x => x.Name).ToArray();
            input.Boundaries = Layers.Select(x => x.Name).ToArray();
            // A layer without a type is sent as an empty string, which keeps this array the same
            // length as Boundaries.
            input.BoundaryType = Layers.Select(x => x.Type ?? "").ToArray();
            input.ShowReportPaths = true;
            input.ShowImagery = showImagery;
            input.ReportPaths = allFieldReportPaths.Select(x => x.Name).ToArray();
            input.selectedPathsIds = visiblePathAnnotations.Select(x => x.Key).ToArray();
            input.selectedManagementZoneId = selectedManagementZoneId;
            intent.PutExtra("InputObject", input);
            StartActivityForResult(intent, LAYERS);
        }

        /// <summary>
        /// Three branches, checked in order. An Ok result from the layers screen applies the new
        /// layer choices. An Ok result from the report edit or add-point screen applies saved or
        /// deleted paths. Request code 2003 reloads layers for any result code. The first two
        /// branches return early so they never reach the third.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == LAYERS && resultCode == (int)Result.Ok)
            {
                // The inner bounds are rebuilt by the redraw, so old entries with stale selection
                // flags are dropped first.
                if (polyLineInnerBounds != null)
                {
                    polyLineInnerBounds.Clear();
                }

                OnLayersActivityResult(data);
                InitializePath();
                List<FieldReportPathViewModel> list = GetAllPaths();
                // Rebuilds the selected ids in the same way as at the end of ActionSave, after
                // OnLayersActivityResult has changed which paths are visible.
                selectedPathIds.Clear();
                selectFieldPathId.Clear();
                selectReportPathId.Clear();
                selectedPathIds = visiblePathAnnotations.Select(x => x.Key).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    if (selectedPathIds.Contains(list[i].Id))
                    {
                        selectReportPathId.Add(list[i].Id);
                    }
                }
                return;
            }
            if (resultCode == (int)Result.Ok)
            {
                if (requestCode == FieldReportActivity.REQ_CODE_EDIT || requestCode == FieldReportActivity.REQ_CODE_ADD_POINT)
                {
                    if (polyLineInnerBounds != null)
                    {
                        polyLineInnerBounds.Clear();
                    }
                    newPathEntered = false;
                    appendNewPath = false;
                    InitializePath();
                    selectedPaths.Add(allPathAnnotations.Count);
                    // Zero stands for "no id" in both extras, so a screen that returns neither
                    // leaves the paths as they are.
                    int pathid = data.GetIntExtra("PathId", 0);
                    int deletedPathId = data.GetIntExtra("DeletedPathId", 0);
                    // A deleted path is dropped from the visible annotations and from the selected
                    // report ids so the redraws below do not ask for it.
                    if (deletedPathId != 0)
                    {
                        if (visiblePathAnnotations.ContainsKey(deletedPathId))
                        {
                            visiblePathAnnotations.Remove(deletedPathId);
                        }
                        if (selectReportPathId.Contains(deletedPathId))
                        {
                            selectReportPathId.Remove(deletedPathId);
                        }
                    }

                    // A saved path is redrawn together with all visible paths, selected and with
                    // adding points enabled. The report ids go in as a copy, so selectReportPathId
                    // itself is unchanged. For example, [4, 7] plus path 9 passes [4, 7, 9] and
                    // keeps [4, 7].
                    if (pathid != 0)
                    {
                        

                        List<int> pathIdDisplay = visiblePathAnnotations.Select(x => x.Key).ToList();
                        
                        List<int> _selectReportPathId = new List<int>();
                        _selectReportPathId.AddRange(selectReportPathId);
                        if (!_selectReportPathId.Contains(pathid))
                        {
                            _selectReportPathId.Add(pathid);
                        }
                        RedrawPathAndPolygon(pathIdDisplay, selectFieldPathId, _selectReportPathId, isReportPathSelected:true, enableAddPoint:true);
                    }
                    else if (deletedPathId != 0)
                    {

                        // When a deletion leaves no visible annotations, the map is emptied by
                        // hand, polyline markers included, rather than redrawn.
                        if (visiblePathAnnotations != null && visiblePathAnnotations.Count > 0)
                        {
                            RedrawPathAndPolygon(visiblePathAnnotations.Select(x => x.Key).ToList(), selectFieldPathId, selectReportPathId);
                        }
                        else
                        {
                            ClearPathAndPolygons();

                            foreach (var item in polyLineMarkers)
                            {
                                item.Remove();
                            }
                            polyLineMarkers.Clear();
                            visiblePolygonOptions.Clear();
                        }
                    }
                    return;
                }
            }
            // This branch also runs for a cancelled result, so data can be null here.
            if (requestCode == 2003)
            {
                // Clearing each cached PolygonGroup after map.Clear makes the boundary code, which
                // builds only when the group is null, draw the shapes again on the cleared map.
                foreach (var item in Layers) item.PolygonGroup = null;
                map.Clear();
                // The overlay goes back to the outline boundary layer.
                selectedOverlayIndex = OutlineBoundaryIndex;
                PopulateBenchmarks();
                RedrawPathAndPolygon(selectedPathIds, selectFieldPathId, selectReportPathId);

                if (selectedImageryId != null)
                {
                    SetUpImageryTileOverlay(selectedImageryId);
                    UpdateImageryInfo();
                }

                if (selectedCoverageId != null)
                {
                    SetUpTaskCoverageTileOverlay();
                }

                // Without data the current zone id is kept; otherwise a missing ZoneId extra
                // becomes zero.
                int zoneId = data != null ? data.GetIntExtra("ZoneId", 0) : selectedManagementZoneId;
                selectedManagementZoneId = zoneId;
                DrawManagementZone(selectedManagementZoneId);
            }
        }

        /// <summary>
        /// Expects data to carry a LayersParcelableOutput extra; the caller here passes it only
        /// after an Ok result. The map is cleared and rebuilt from the returned overlay index,
        /// zone-label flag and the three id arrays, each copied into a new list.
        /// </summary>
        public void OnLayersActivityResult(Intent data)
        {
            foreach (var item in Layers) item.PolygonGroup = null;
            map.Clear();
            LayersParcelableOutput updatedLayersInfo = (LayersParcelableOutput)data.GetParcelableExtra("LayersParcelableOutput");
            selectedOverlayIndex = updatedLayersInfo.selectedMapOverlayIndex;
            showZoneLabel = updatedLayersInfo.ShowZoneLabel;
            PopulateBenchmarks();

            RedrawPathAndPolygon(new List<int>(updatedLayersInfo.selectedPathsIds), new List<int>(updatedLayersInfo.selectedFieldPathsIds), new List<int>(updatedLayersInfo.selectedReportPathsIds));

            if (updatedLayersInfo.selectedImageryId != null)
            {
                selectedImageryId = updatedLayersInfo.selectedImageryId;
                SetUpImageryTileOverlay(selectedImageryId);
                UpdateImageryInfo();
            }

            // A newly chosen coverage resets selectedCoverageLayerOption to -1 before the coverage
            // overlay is built.
            if (updatedLayersInfo.selectedCoverageId != null)
            {
                selectedCoverageId = updatedLayersInfo.selectedCoverageId;
                selectedCoverageLayerOption = -1;
                SetUpTaskCoverageTileOverlay();
            }

            // With neither imagery nor coverage chosen, the layer info views are hidden and the
            // tile overlay is removed.
            if (
                updatedLayersInfo.selectedImageryId == null &&
                updatedLayersInfo.selectedCoverageId == null)
            {
                rlLayerInfo.Visibility = ViewStates.Gone;
                rlLayerNameDisplay.Visibility = ViewStates.Gone;
                imageryInfoView.Visibility = ViewStates.Gone;
                RemoveOverlayFromMap();
            }
            // Assigned whether or not they are null, so a layer cleared on the layers screen also
            // clears the stored id here.
            selectedImageryId = updatedLayersInfo.selectedImageryId;
            selectedCoverageId = updatedLayersInfo.selectedCoverageId;

            selectedManagementZoneId = updatedLayersInfo.selectedManagementZoneId;
            DrawManagementZone(selectedManagementZoneId);
        }

        private void ActionMapType(object sender, EventArgs e)
        {
            // Shows the map types as a list; the choice is handled by MapTypeSelected, with
            // SelectedMapType as the current value.
            ActivityHelper.SpawnGenericList(Activity, GetString(Resource.String.global_select_map_type), mapTypes, MapTypeSelected, SelectedMapType);
        }

        private void NewOverlay(object sender, EventArgs e)
        {
        }

        private void LayerNameEntered(string name)
        {
        }


        #endregion

        #region Google Map

        /// <summary>
        /// Discards the invisible marker and remembers the clicked one. A titled marker whose info
        /// window is hidden may select a path group, and the info window is toggled unless that
        /// group is a single path. An untitled marker gets the "not available" title and its info
        /// window is toggled.
        /// </summary>
        private void Map_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            Marker marker = e.Marker;

            _invisibleMarker?.Remove();
            _invisibleMarker = null;
            selectedMarker = marker;
            
                if (!string.IsNullOrEmpty(marker.Title))
                {
                    if (!marker.IsInfoWindowShown)
                    {
                        // A group is matched by exact latitude and longitude equality with one of
                        // its markers. The break leaves only the inner loop, so a later group with
                        // a marker at the same position overrides the earlier match. When nothing
                        // matches, selectedPolyLine keeps its previous content.
                        foreach (var path in visibleGroupPathAnnotations)
                        {

                            for (int i = 0; i < path.Value.Count; i++)
                            {
                                if (path.Value[i].Position.Latitude == marker.Position.Latitude && path.Value[i].Position.Longitude == marker.Position.Longitude)
                                {
                                    appendNewPath = true;
                                    newPathEntered = false;
                                    selectedPolyLine.Clear(); 
                                    selectedPolyLine.Add(path.Key);
                                    fieldPathId = path.Key;

                                    break;
                                }
                            }
                        }
                        bool isSinglePath = false;
                        if (selectedPolyLine.Any())
                        {
                            // The selected key is a single path only when the first hashed value
                            // is a visible annotation key and the second is zero.
                            Tuple<int, int> hashValues = HashHelper.GetInitialHashedValues(selectedPolyLine[0]);
                            isSinglePath = visiblePathAnnotations.ContainsKey(hashValues.Item1) && hashValues.Item2 == 0;
                        }

                        if (!isSinglePath)
                        {
                            // The outer check already found the window hidden, so on this path it
                            // is shown and the method returns.
                            if (!selectedMarker.IsInfoWindowShown)
                        { 
                        selectedMarker.ShowInfoWindow();
                            
                        
                        }
                        else if (selectedMarker.IsInfoWindowShown)
                               { selectedMarker.HideInfoWindow(); }
                            return;
                        }


                        // For a single path, the path widths are reset and everything is redrawn
                        // instead of showing the info window.
                        foreach (var path in visiblePaths)
                        {
                            path.Value.InvokeWidth(GetReportPathWidth(path.Key));
                        }
                        ShowPathSelectedUI(false);
                        ClearPathAndPolygons();
                        DrawPathAndPolygons();
                    }
                    else if (marker.IsInfoWindowShown)
                    { marker.HideInfoWindow(); }
                }
                else
                {
                    marker.Title = GetString(Resource.String.global_not_available);
                if (!marker.IsInfoWindowShown)
                    { 
                        marker.ShowInfoWindow(); }
                    else if(marker.IsInfoWindowShown)
                       { marker.HideInfoWindow(); }
                }
            }

        /// <summary>
        /// Location.DistanceBetween writes the distance in metres to element 0, the initial bearing
        /// to element 1 and the final bearing to element 2. The array always has three elements, so
        /// both length checks pass. The results are also kept in the shared distanceResults field.
        /// </summary>
        private void CalculateDistance(FieldBenchmarkLocationViewModel bench, double lat1, double lon1, double lat2, double lon2)
        {
            distanceResults = new float[3];
            Android.Locations.Location.DistanceBetween(lat1, lon1, lat2, lon2, distanceResults);
            bench.DistanceFromUser = distanceResults[0];
            if (distanceResults.Length > 1)
            {
                bench.InitialBearingFromUser = distanceResults[1];
            }
            if (distanceResults.Length > 2)
            {
                bench.FinalBearingFromUser = distanceResults[2];
            }
        }

        /// <summary>
        /// An index past the last layer is ignored; for example, with three layers an index of 3
        /// returns at once. When field view models exist, the boundary comes from the first one's
        /// field boundary data; otherwise CreatePolygons builds it from the KML layer.
        /// </summary>
        private void ReDrawBoundary( int index)
        {
            if (index > Layers.Count - 1)
            {
                return;
            }
            if (viewModels.Count > 0)
            {

                bool flag = true;
                // Index 1 is the only index that passes false to CreateExistingFieldPolygons.
                if (index == 1) { flag = false; }

                var item1 = Layers[index];
                // The polygons are built once per layer and cached on it, so later calls reuse
                // them until the cache is set back to null.
                if (item1.PolygonGroup == null)
                {
                    item1.PolygonGroup = KmlUtil.CreateExistingFieldPolygons(Activity, viewModels[0].GetFieldBoundaryData(), map, "#8DF2F0", flag);
                }

                PolygonGroup = item1.PolygonGroup;
                this.bounds = PolygonGroup.innerBounds;
                // On the UI thread, the old field-name overlays are removed before new ones are
                // added, so labels are not doubled.
                Activity.RunOnUiThread(() =>
                {
                    if (MapFieldNameList != null)
                    {
                        var Fields = MapFieldNameList.Values.ToList();
                        foreach (GroundOverlay field in Fields)
                        {
                            field.Remove();
                        }
                        MapFieldNameList.Clear();
                    }
                    MapFieldNameList = PolygonGroup.AddFieldName(PolygonGroup, map, fieldDetail.Name);
                });
            }
            else
            {
                CreatePolygons(index);
            }
        }

        /// <summary>
        /// Builds and caches the polygons of a layer that has none yet. A null ZoneId becomes zero
        /// when the KML layer is fetched. Any exception is logged and not rethrown, so the caller
        /// goes on with whatever PolygonGroup holds.
        /// </summary>
        private void CreatePolygons(int index)
        {
            try
            {
                LayerModel item = this.Layers[index];


                if (item.PolygonGroup == null)
                {
                    Mitevex.Core.KML.IKml boundaryLayer = KmlUtil.GetKmlLayer(item.Id, item.ZoneId.GetValueOrDefault());

                    if (boundaryLayer != null)
                    {
                        // The layer type is compared in lower case. "boundary" builds boundary
                        // polygons and field-name labels, "zone" builds zone polygons that honour
                        // showZoneLabel, and any other type leaves the cache null.
                        if (boundaryLayer.Type.ToLower() == "boundary")
                        {
                            item.PolygonGroup = KmlUtil.CreateBoundaryPolygons(Activity, map, (Mitevex.Core.KML.KmlObject)boundaryLayer, true);
                            this.bounds = item.PolygonGroup.innerBounds;
                            Activity.RunOnUiThread(() =>
                            {
                                if (MapFieldNameList != null)
                                {
                                    var Fields = MapFieldNameList.Values.ToList();
                                    foreach (GroundOverlay field in Fields)
                                    {
                                        field.Remove();
                                    }
                                    MapFieldNameList.Clear();
                                }
                                MapFieldNameList = PolygonGroup.AddFieldName(item.PolygonGroup, map, fieldDetail.Name);
                            });
                        }
                        else if (boundaryLayer.Type.ToLower() == "zone")
                        {
                            item.PolygonGroup = KmlUtil.CreatePowerZonePolygons(Activity, map, (Mitevex.Core.KML.KmlGroup)boundaryLayer, item.ZoneId, showZoneLabel);
                        }

                    }
                }


                // Runs for cached and newly built layers alike, and can set PolygonGroup to null
                // when no KML layer was found.
                PolygonGroup = item.PolygonGroup;
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        #endregion

        #region Get Data

        /// <summary>
        /// Computes the access type that ActionSave checks, plus the GIS and starter-account flags,
        /// and makes the paths panel read-only for anything but edit access.
        /// </summary>
        void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            accessType = authorizationManager.CheckAccountAndResourceAccess(85, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);
            IsGISEnabled = AccessCheckHelper.GISModuleEnabled(ViewModelBag.CurrentFarm.Id, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            isStarterAccount = ModuleAccessView.CheckFarmAccess("LIC-AGRI-DATA-STARTER", ViewModelBag.FarmMasterId);
            if (accessType != AccessType.Edit)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<RelativeLayout>(Resource.Id.rlPaths));
            }
        }

        /// <summary>
        /// Replaces allPathAnnotations with the stored report paths, keyed by id; when the store
        /// returns null, the collection stays empty.
        /// </summary>
        private void InitializePath()
        {
            allPathAnnotations.Clear();
            List<FieldReportPathViewModel> allPaths = new FieldReportPathViewModel().GetByFieldReportId(ViewModelBag.FieldReportId);
            if (allPaths != null)
            {
                foreach (var path in allPaths)
                {
                    allPathAnnotations.Add(path.Id, path);
                }
            }
        }

        /// <summary>
        /// Like InitializePath, but it also adds each path's markers and queues every path that is
        /// not yet visible in selectReportPathId. The route is drawn only when at least one path
        /// exists.
        /// </summary>
        private void GetExistingPaths()
        {
            allPathAnnotations.Clear();
            List<FieldReportPathViewModel> allPaths = new FieldReportPathViewModel().GetByFieldReportId(ViewModelBag.FieldReportId);

            if (allPaths != null)
            {
                foreach (var path in allPaths)
                {
                    allPathAnnotations.Add(path.Id, path);
                    AddMarkers(path, false);
                    if (!visiblePathAnnotations.ContainsKey(path.Id))
                    {
                        selectReportPathId.Add(path.Id);
                    }
                }

                if (allPaths.Any())
                {
                    DrawRout(null);
                }
            }
        }

        /// <summary>
        /// Fills two separate lists for the layers screen: the stored report paths, and the field's
        /// paths for the current crop year, each converted into a view model through FromViewModel.
        /// </summary>
        private void GetAllPathsForPopUp()
        {
            allFieldPaths = new List<FieldReportPathViewModel>();
            allFieldReportPaths = new List<FieldReportPathViewModel>();
            List<FieldReportPathViewModel> allPaths = new FieldReportPathViewModel().GetByFieldReportId(ViewModelBag.FieldReportId);

            if (allPaths != null)
            {
                allFieldReportPaths.AddRange(allPaths);
            }

            List<FieldPath> pathList = new FieldReportPathViewModel().GetByFieldId(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear);

            if (pathList != null)
            {
                foreach (var path in pathList)
                {
                    FieldReportPathViewModel viewModel = new FieldReportPathViewModel();
                    viewModel.FptId = path.fpt_id;
                    viewModel.Name = path.fpt_name;
                    viewModel.Data = path.fpt_data;
                    viewModel.FromViewModel();
                    allFieldPaths.Add(viewModel);
                }
            }
        }

        /// <summary>
        /// Same sources as GetAllPathsForPopUp, merged into one new list with report paths first;
        /// either source may add nothing when it returns null.
        /// </summary>
        private List<FieldReportPathViewModel> GetAllPaths()
        {
            List<FieldReportPathViewModel> result = new List<FieldReportPathViewModel>();

            List<FieldReportPathViewModel> allPaths = new FieldReportPathViewModel().GetByFieldReportId(ViewModelBag.FieldReportId);

            if (allPaths != null)
            {
                result.AddRange(allPaths);
            }

            List<FieldPath> pathList = new FieldReportPathViewModel().GetByFieldId(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear);

            if (pathList != null)
            {
                foreach (var path in pathList)
                {
                    FieldReportPathViewModel viewModel = new FieldReportPathViewModel();
                    viewModel.FptId = path.fpt_id;
                    viewModel.Name = path.fpt_name;
                    viewModel.Data = path.fpt_data;
                    viewModel.FromViewModel();
                    result.Add(viewModel);
                }
            }
            return result;
        }

        /// <summary>
        /// Resets every visible path width. A non-null key sets appendNewPath when a visible
        /// polygon has that key, and a null key skips the check. The selected-path UI is then
        /// hidden and everything is redrawn with true passed to DrawPathAndPolygons.
        /// </summary>
        private void DrawRout(int? key)
        {
            foreach (var path in visiblePaths)
            {
                path.Value.InvokeWidth(GetReportPathWidth(path.Key));
            }
            foreach (var polygonOts in visiblePolygonOptions)
            {
                if(key != null) { 
                    if (polygonOts.Key == (int)key)
                {
                    appendNewPath = true;
                }
                }
            }
            ShowPathSelectedUI(false);
            DrawPathAndPolygons(true);
        }

        #endregion
    }
}
