/*
 * Shows field data on the Google map and keeps benchmark and path-point interaction in step with
 * it. Coverage and imagery each replace the single tile overlay held in mTileOverlay, and set the
 * legend image and the layer name and date labels. Benchmark distances and heading are recomputed
 * from the position in ViewModelBag, which NewLocationReceived updates before recomputing. A click
 * on a path-point marker selects its path in selectedPolyLine and PathFptId and opens the move,
 * delete and hide menu. Boundary and zone polygons are built once per layer and cached on it, and
 * management zones are loaded on a background task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.KML;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Core.TileServer;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Activities.Layers;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Layers;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Util;
using Color = Android.Graphics.Color;
using Exception = System.Exception;
using String = System.String;
using Timer = System.Timers.Timer;
using Location = Android.Locations.Location;

namespace Mitevex.Droid.Activities.Field
{
    public partial class FieldMapFragment : MitevexMapFragment, IOnMapReadyCallback
    {
        /// <summary>
        /// Replaces the tile overlay with coverage tiles for selectedCoverageId, drawn with the
        /// sensor at selectedCoverageLayerOption. It also fills coverageLayerOptions with the
        /// sensor names so a sensor can be picked. Without internet it only clears the layer name
        /// and shows a toast, leaving any existing overlay on the map.
        /// </summary>
        private void SetUpTaskCoverageTileOverlay()
        {
            if (!ActivityHelper.IsConnectedToInternet(Activity))
            {
                RemoveLayerName();
                Toast.MakeText(Activity, Activity.GetString(Resource.String.noInternet), ToastLength.Short).Show();
                return;
            }

            //Remove the old overlay.
            if (mTileOverlay != null)
            {
                // Removed before the new overlay is added, so this method leaves only one of its
                // overlays on the map; mTileOverlay is set again at the end.
                mTileOverlay.Remove();
                mTileOverlay = null;
            }

            var authToken = SavedToken;

            var taskCoverageVM = new FieldTaskCoverageViewModel();
            taskCoverageVM.GetByTaskId(selectedCoverageId);

            // Each entry's index matches its index in sensorInfo, so selectedCoverageLayerOption
            // can index both.
            coverageLayerOptions = new string[taskCoverageVM.sensorInfo.Count];
            for (int i = 0; i < taskCoverageVM.sensorInfo.Count; i++)
            {
                coverageLayerOptions[i] = taskCoverageVM.sensorInfo[i].Name;
            }

            //First time coming to this task coverage, set the selcted bitmask with the default.
            if (selectedCoverageLayerOption == -1)
            {
                // -1 marks the first visit to this coverage; any index picked earlier is kept on
                // later calls.
                selectedCoverageLayerOption = taskCoverageVM.GetDefaultSensorIndex();
            }

            var tileServerConfig = new CFTaskCoverageTileServerConfig(SysAppSettings.GetSettings().CFTileUrl, authToken,
                                                                      taskCoverageVM.TaskId,
                                                                      taskCoverageVM.sensorInfo[
                                                                          selectedCoverageLayerOption]);

            // Metric only when DistanceMetric is true; a null setting counts as imperial.
            var isMetric = true;
            if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
            {
                isMetric = false;
            }

            // ...update the legend for this layer.
            ivLegend.SetImageResource(0);
            // The old legend is cleared first so a stale image is not shown while the download
            // runs; the legend width requested is the display width in pixels from GetLegendSize.
            BitmapUtils.DownloadImageUsingPicasso(Activity,
                                                  tileServerConfig.LegendUrlForImagery((uint)GetLegendSize(), false,
                                                      isMetric), ivLegend);

            // A zero in any of the four coordinates is treated as missing bounds, so the camera
            // check is skipped; a real corner on the equator or prime meridian also skips it.
            if (taskCoverageVM.MinPoint.Latitude != 0 && taskCoverageVM.MinPoint.Longitude != 0 &&
                taskCoverageVM.MaxPoint.Latitude != 0 && taskCoverageVM.MaxPoint.Longitude != 0)
            {
                var boundsOfField = new LatLngBounds.Builder();
                boundsOfField.Include(new LatLng(taskCoverageVM.MinPoint.Latitude,
                                                 taskCoverageVM.MinPoint.Longitude));
                boundsOfField.Include(new LatLng(taskCoverageVM.MaxPoint.Latitude,
                                                 taskCoverageVM.MaxPoint.Longitude));
                CheckForFieldOrCoverage(boundsOfField.Build());
            }

            // Coverage shows the legend, the name bar and the date, and hides the imagery info
            // panel that the imagery path uses.
            ivLegend.Visibility = ViewStates.Visible;
            rlLayerInfo.Visibility = ViewStates.Visible;
            rlLayerNameDisplay.Visibility = ViewStates.Visible;
            tvLayerDate.Visibility = ViewStates.Visible;
            imageryInfoView.Visibility = ViewStates.Gone;

            tvLayerDate.Text = taskCoverageVM.StartDateUTC.ToLocalTime().ToShortDateString();

            // For example, a task "Spray" with a display area of 12.345 gives "Spray - 12.35"
            // followed by the area unit.
            tvLayerName.Text = taskCoverageVM.TaskName + " - " + Math.Round(taskCoverageVM.TaskTotalDisplayArea, 2) +
                               ViewModelBag.GetAreaUnit();

            tvLegendName.Text = taskCoverageVM.sensorInfo[selectedCoverageLayerOption].Name;

            //Add the new tile overlay - there is some overhead but it's ok. Need to add it as the task list will not change and references will remain the same.
            var tileOverlayOptions = new TileOverlayOptions();
            // The provider fetches each tile through tileServerConfig, which carries the token,
            // task id and chosen sensor.
            tileOverlayOptions.InvokeTileProvider(new FieldTaskCoverageTileProvider(tileServerConfig));
            mTileOverlay = map.AddTileOverlay(tileOverlayOptions);
        }

        /// <summary>
        /// Passed to ImageryControl as its selection callback. It records the chosen order, reloads
        /// its sibling options and finds the order's index among them; FindIndex gives -1 if the
        /// order is not in the list.
        /// </summary>
        private void UpdateImagery(string imageryId, string groudpId)
        {
            selectedImageryId = imageryId;
            SelectedImageriesOptions.Clear();
            var imageryOptions = new FieldImageryOrderViewModel();
            imageryOptions.GetByOrderId(imageryId);
            SelectedImageriesOptions = imageryOptions.GetAllImageryOptionsByImageryId(selectedImageryId);

            selectedImageryLayerOption = SelectedImageriesOptions.FindIndex(x => x.OrderId.Equals(selectedImageryId));

            //Previous imagery was visibile and new group has the subtype -> update the imagery accordingly

            if (SelectedImagerySubType != null && imageryOptions.SubType != SelectedImagerySubType)
            {
                var newGroupSubtypeImage =
                    FieldImageryOrderViewModel.GetByGroupIdAndSubType(imageryOptions.GroupId, SelectedImagerySubType);
                if (newGroupSubtypeImage != null)
                {
                    SelectedImagerySubType = newGroupSubtypeImage.SubType;
                    imageryId = newGroupSubtypeImage.OrderId;
                }
            }

            // Tiles use the possibly substituted id, but the info panel is refreshed with
            // selectedImageryId.
            SetUpImageryTileOverlay(imageryId);
            UpdateImageryInfo();
        }

        private void UpdateImageryInfo()
        {
            // The control is built once, from the orders for the current field's grown crop and
            // crop year with the list order reversed; later calls only move its selection.
            if (imageryControl == null)
            {
                imageryOrders = new FieldImageryOrderViewModel().GetAllByFieldId(ViewModelBag.CurrentField.CfGrownCropId,
                                                                                 ViewModelBag.CropYear);
                imageryOrders.Reverse();

                imageryInfoView.Visibility = ViewStates.Visible;
                imageryControl = new ImageryControl(Activity, imageryInfoView, UpdateImagery, imageryOrders);
            }

            imageryControl.UpdateImageryInfo(selectedImageryId);
        }

        /// <summary>
        /// Shows an imagery order as the tile overlay after a connectivity check. It stores the
        /// order's SubType in SelectedImagerySubType, which UpdateImagery compares on the next
        /// selection, and sets the legend and labels. It centres the field once, then adds the
        /// tiles.
        /// </summary>
        private void SetUpImageryTileOverlay(string imageryId)
        {
            var authToken = SavedToken;

            if (!ActivityHelper.IsConnectedToInternet(Activity))
            {
                RemoveLayerName();
                Toast.MakeText(Activity, Activity.GetString(Resource.String.noInternet), ToastLength.Short).Show();
                return;
            }

            RemoveOverlayFromMap();

            var imageryViewModel = new FieldImageryOrderViewModel();
            imageryViewModel.GetByOrderId(imageryId);
            SelectedImagerySubType = imageryViewModel.SubType;

            // Set up the legend...
            if (imageryViewModel.LegendUrl == null)
            {
                ivLegend.Visibility = ViewStates.Gone;
                tvLegendName.Text = GetString(Resource.String.noLegend);
            }
            else
            {
                ivLegend.Visibility = ViewStates.Visible;
                tvLegendName.Text = imageryViewModel.NameInLayerOptions;
                ivLegend.SetImageResource(0);

                // The legend config needs only the tile URL and token; the image URL comes from
                // the order's LegendUrl and fieldDetail.
                var legendConfig = CFImageryTileServerConfig.ForLegend(SysAppSettings.GetSettings().CFTileUrl, authToken);
                BitmapUtils.DownloadImageUsingPicasso(Activity,
                                                      legendConfig.LegendUrlForImagery(imageryViewModel.LegendUrl,
                                                                                       fieldDetail), ivLegend);
            }

            // Set up the display name...
            rlLayerInfo.Visibility = ViewStates.Visible;
            rlLayerNameDisplay.Visibility = ViewStates.Gone;
            imageryInfoView.Visibility = ViewStates.Visible;

            // The date label is hidden for imagery, but its text is still set.
            tvLayerDate.Visibility = ViewStates.Gone;
            tvLayerDate.Text = imageryViewModel.AcquiredDate.ToShortDateString();
            tvLayerName.Text = imageryViewModel.NameInList;

            // CenterField runs only while isMapCentered is false, and this method then sets the
            // flag, so later imagery changes keep the user's camera.
            if (!isMapCentered)
            {
                CenterField();
                isMapCentered = true;
            }

            var tileServerConfig = CFImageryTileServerConfig.ForTile(SysAppSettings.GetSettings().CFTileUrl, authToken,
                                                                     imageryId);
            var tileOverlayOptions = new TileOverlayOptions();
            tileOverlayOptions.InvokeTileProvider(new FieldImageryTileProvider(tileServerConfig));
            mTileOverlay = map.AddTileOverlay(tileOverlayOptions);
        }

        /// <summary>
        /// Returns the default display's width in pixels, used as the requested legend size.
        /// </summary>
        private int GetLegendSize()
        {
            var display = Activity.WindowManager.DefaultDisplay;
            var width = 0;
            // API level 11 and above read the size through GetSize; older levels use the display's
            // Width property.
            if ((int) Build.VERSION.SdkInt >= 11)
            {
                var size = new Android.Graphics.Point();
                display.GetSize(size);
                width = size.X;
                var height = size.Y;
            }
            else
            {
                width = display.Width;
                var height = display.Height;
            }

            return width;
        }

        /// <summary>
        /// Hides the add UI and, for a selected benchmark with a non-zero Id, deletes it and
        /// removes its marker from the map, from Markers and from the field's benchmark list. With
        /// Id 0 only the selection is cleared and distances recomputed.
        /// </summary>
        private void RemoveBenchmark(object sender, EventArgs e)
        {
            ShowHideAddUI(false);
            if (selectedBenchmark != null)
            {
                if (selectedBenchmark.Id != 0)
                {
                    selectedBenchmark.Delete();
                    // The map marker has to be taken from the dictionary before its entry is
                    // removed; the indexer throws if Markers has no entry for this Id.
                    Markers[selectedBenchmark.Id].Remove();
                    Markers.Remove(selectedBenchmark.Id);
                    fieldDetail.FieldBenchmarks.Remove(selectedBenchmark);
                }

                // Recomputed after removal so the closest-benchmark text and heading can no longer
                // refer to the deleted benchmark.
                UpdateDistancesAndHeading();
                selectedBenchmark = null;
            }
        }

        /// <summary>
        /// Copies the selected benchmark into the edit form and moves the camera to it at the
        /// current zoom when both coordinate strings are non-empty. The icon spinner is set to the
        /// icon whose fbi_id matches.
        /// </summary>
        private void BindActiveBenchmark()
        {
            if (selectedBenchmark != null)
            {
                etName.Text = selectedBenchmark.Name;
                etDescription.Text = selectedBenchmark.Notes;
                etLongitude.Text = selectedBenchmark.Long;
                etLatitude.Text = selectedBenchmark.Lat;

                if (mapFragment != null && map != null && !string.IsNullOrEmpty(selectedBenchmark.Long) &&
                    !string.IsNullOrEmpty(selectedBenchmark.Lat))
                {
                    // The shared coords field is reused; the numeric Lattitude and Longitude
                    // properties are used here, while the form shows the Lat and Long strings.
                    coords.Latitude = selectedBenchmark.Lattitude;
                    coords.Longitude = selectedBenchmark.Longitude;
                    map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(coords, ViewModelBag.CurrentZoom));
                }

                if (selectedBenchmark.FbiId != null)
                {
                    var i = 0;
                    for (; i < icons.Length; i++)
                    {
                        if (icons[i].fbi_id == selectedBenchmark.FbiId)
                        {
                            break;
                        }
                    }

                    spIcon.SetSelection(i);
                }
            }
        }

        private void UpdateDistancesAndHeading()
        {
            // 1e11 metres acts as infinity, so the first benchmark always becomes the closest.
            // Equal distances keep the earlier benchmark because the test is strictly less than.
            // If FieldBenchmarks is null, the labels keep their previous values.
            var closestDistance = 100000000000f;
            if (fieldDetail.FieldBenchmarks != null)
            {
                closestBenchmark = null;
                foreach (var bench in fieldDetail.FieldBenchmarks)
                {
                    // Fills each benchmark's distance and bearings from the user position held in
                    // ViewModelBag.
                    CalculateDistance(bench, ViewModelBag.Latitude, ViewModelBag.Longitude, bench.Lattitude,
                                      bench.Longitude);

                    if (bench.DistanceFromUser < closestDistance)
                    {
                        // Stores the winning distance as a float for the next comparison.
                        closestDistance = float.Parse(bench.DistanceFromUser.ToString());
                        closestBenchmark = bench;
                    }
                }

                if (closestBenchmark != null)
                {
                    var accuracy = ActivityHelper.GetConvertedAccuracyValue(closestBenchmark.DistanceFromUser, false);
                    // A name of a single space shows only the distance, with no "name - " prefix.
                    if (closestBenchmark.Name == " ")
                    {
                        txtDistance.Text = " " + accuracy;
                    }
                    else
                    {
                        txtDistance.Text = " " + closestBenchmark.Name + " - " + accuracy;
                    }

                    // The initial bearing from Location.DistanceBetween is in degrees east of true
                    // north, so the arrow points toward the closest benchmark.
                    ivHeading.Rotation = float.Parse(closestBenchmark.InitialBearingFromUser.ToString());
                }
                else
                {
                    // An empty benchmark list clears the text and resets the arrow to north.
                    txtDistance.Text = null;
                    ivHeading.Rotation = 0;
                }
            }
        }

        /// <summary>
        /// Location callbacks are moved onto the UI thread because NewLocationReceived updates
        /// views and the map; when the fragment has no Activity the update is dropped.
        /// </summary>
        public override void HandleLocationChanged(object sender, LocationChangedEventArgs e)
        {
            var location = e.Location;
            Activity?.RunOnUiThread(() => { NewLocationReceived(location); });
        }

        /// <summary>
        /// Ignores a null fix. Otherwise it shows the accuracy and, in track mode, animates the
        /// camera over 100 ms at a zoom of at least 13.3. It then stores the fix and refreshes
        /// benchmark distances.
        /// </summary>
        public void NewLocationReceived(Location location)
        {
            if (location == null)
            {
                return;
            }

            txtGpsAccuracy.Text = "[" + ActivityHelper.GetConvertedAccuracyValue(location.Accuracy, true) + "]";

            if (mapFragment != null && map != null)
            {
                // Users position.
                if (trackModeEnabled)
                {
                    if (ViewModelBag.CurrentZoom < 13.3f)
                    {
                        // This is a high enough zoom to start seeing some boundaries, but not too high to be taxing on the system.
                        ViewModelBag.CurrentZoom = 13.3f;
                    }

                    var coordinates = new LatLng(ViewModelBag.Latitude, ViewModelBag.Longitude);
                    map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(coordinates, ViewModelBag.CurrentZoom), 100,
                                      null);
                }
            }

            // Stored before UpdateDistancesAndHeading, which reads these values as the user's
            // position.
            ViewModelBag.Latitude = location.Latitude;
            ViewModelBag.Longitude = location.Longitude;

            UpdateDistancesAndHeading();
        }

        /// <summary>
        /// Any touch on the map surface turns off track mode, so the camera stops following
        /// location updates.
        /// </summary>
        void Surface_Touched(object sender, MotionEvent e)
        {
            trackModeEnabled = false;
        }

        /// <summary>
        /// With fill on, each polygon is made transparent (colour 0); with fill off, it is filled
        /// with its own stroke colour. The flag flips only when a PolygonGroup exists, keeping it
        /// in step with what is drawn.
        /// </summary>
        private void ToggleFill(object sender, EventArgs e)
        {
            if (PolygonGroup != null)
            {
                foreach (var polygon in PolygonGroup.Polygons)
                {
                    if (fill)
                    {
                        polygon.FillColor = 0;
                    }
                    else
                    {
                        polygon.FillColor = polygon.StrokeColor;
                    }
                }

                if (fill)
                {
                    fill = false;
                }
                else
                {
                    fill = true;
                }
            }
        }

        /// <summary>
        /// Point markers need a snippet, a title and a tag naming MarkerType.Point; Enum.Parse
        /// throws on a tag that names no member. A point on a group path is selected and its path
        /// redrawn, then the move and delete menu opens. Other points toggle their info window and
        /// return without the menu. Other markers select a benchmark, on FieldDetailsActivity only.
        /// </summary>
        public virtual void Map_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            selectedMarker = e.Marker;

            // Any temporary invisible marker is dropped on every click, whatever marker was hit.
            _invisibleMarker?.Remove();
            _invisibleMarker = null;

            if (selectedMarker.Snippet != null && selectedMarker.Title != null && selectedMarker.Tag != null &&
                (MarkerType) Enum.Parse(typeof(MarkerType), selectedMarker.Tag.ToString()) == MarkerType.Point)
            {
                // The "location" marker skips the path lookup and goes straight to the menu.
                if (selectedMarker.Title != "location")
                {
                    if (!selectedMarker.IsInfoWindowShown)
                    {
                        if (!string.IsNullOrEmpty(selectedMarker.Snippet))
                        {
                            // The snippet and title are kept as typeName and pathName for the move
                            // intent and the menu title.
                            typeName = selectedMarker.Snippet;
                            pathName = selectedMarker.Title;
                            var currentSnippet = selectedMarker.Snippet;
                            selectedMarker.Snippet = string.Empty;
                            selectedMarker.Snippet = currentSnippet;
                        }

                        // A path is matched by an exact coordinate match of one of its vertices.
                        // The break ends only the inner loop, so a later group sharing the vertex
                        // overwrites the selection; with no match, selectedPolyLine keeps its
                        // earlier contents.
                        foreach (var groupDataPath in visibleGroupPathAnnotations)
                        {
                            for (var j = 0; j < groupDataPath.Value.Count; j++)
                            {
                                if (groupDataPath.Value[j].Position.Latitude == selectedMarker.Position.Latitude &&
                                    groupDataPath.Value[j].Position.Longitude == selectedMarker.Position.Longitude)
                                {
                                    appendNewPath = true;
                                    newPathEntered = false;
                                    selectedPolyLine.Clear();
                                    PathFptId = groupDataPath.Key;
                                    selectedPolyLine.Add(groupDataPath.Key);
                                    break;
                                }
                            }
                        }

                        var isGroupPath = false;

                        if (selectedPolyLine.Any())
                        {
                            // The path counts as a group path only when the selected key is also
                            // in visiblePathAnnotations.
                            if (visiblePathAnnotations.ContainsKey(selectedPolyLine[0]))
                            {
                                isGroupPath = true;
                            }
                        }

                        if (isGroupPath) // GroupPath
                        {
                            foreach (var item in visiblePaths)
                            {
                                // Each visible path width is reset through GetPathWidth before the
                                // redraw, so the selection is shown.
                                item.Value.InvokeWidth(GetPathWidth(item.Key));
                            }

                            ClearPathAndPolygons();
                            DrawPathAndPolygons(false);
                        }
                        else
                        {
                            if (!selectedMarker.IsInfoWindowShown)
                            {
                                selectedMarker.ShowInfoWindow();
                            }
                            else if (selectedMarker.IsInfoWindowShown)
                            {
                                selectedMarker.HideInfoWindow();
                            }

                            return;
                        }
                    }
                    else if (selectedMarker.IsInfoWindowShown)
                    {
                        selectedMarker.HideInfoWindow();
                    }
                }

                ShowMoveDeleteOption();
            }
            else
            {
                if (Activity is FieldDetailsActivity)
                {
                    // Markers maps benchmark Id to map marker, so this reverses it by marker Id;
                    // with no match FirstOrDefault yields a default pair whose Key is 0.
                    var fieldBenchmarks_id = Markers.FirstOrDefault(x => x.Value.Id == selectedMarker.Id).Key;

                    selectedBenchmark = fieldDetail?.FieldBenchmarks?.FirstOrDefault(x => x.Id == fieldBenchmarks_id);

                    if (selectedBenchmark != null)
                    {
                        if (selectedMarker.Title == null)
                        {
                            // Benchmarks without a title get a generic one so the info window has
                            // text to show.
                            selectedMarker.Title = GetString(Resource.String.title_benchmark);
                        }

                        if (!selectedMarker.IsInfoWindowShown)
                        {
                            selectedMarker.ShowInfoWindow();
                        }
                        else if (selectedMarker.IsInfoWindowShown)
                        {
                            selectedMarker.HideInfoWindow();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Location.DistanceBetween writes the distance in metres, then the initial and final
        /// bearings in degrees. The array always has three slots, so both bearings are set on every
        /// call; distanceResults is replaced on each call.
        /// </summary>
        private void CalculateDistance(FieldBenchmarkLocationViewModel bench, double lat1, double lon1, double lat2,
                                       double lon2)
        {
            distanceResults = new float[3];
            Location.DistanceBetween(lat1, lon1, lat2, lon2, distanceResults);

            bench.DistanceFromUser = distanceResults[0];
            if (distanceResults.Length > 1)
                bench.InitialBearingFromUser = distanceResults[1];
            if (distanceResults.Length > 2)
                bench.FinalBearingFromUser = distanceResults[2];
        }

        /// <summary>
        /// An index past the last layer does nothing. With boundary view models, index 1 draws
        /// without a label, and its polygons are built once from the first view model and cached on
        /// the layer. The group becomes the current PolygonGroup and bounds, and the field labels
        /// are replaced. With no view models it falls back to CreatePolygons and KML.
        /// </summary>
        private void ReDrawBoundary(int index)
        {
            if (index > this.Layers.Count - 1)
                return;

            if (viewModels.Count > 0)
            {
                var showLabel = true;
                if (index == 1)
                    showLabel = false;

                var layer = this.Layers[index];
                if (layer.PolygonGroup == null)
                    layer.PolygonGroup = KmlUtil.CreateExistingFieldPolygons(Activity, viewModels[0].GetFieldBoundaryData(),
                        map, "#8DF2F0", showLabel);

                PolygonGroup = layer.PolygonGroup;
                bounds = PolygonGroup.innerBounds;

                RemoveOldFieldLabel();

                // Both the removal in RemoveOldFieldLabel and this add go through RunOnUiThread,
                // so old labels are cleared before the new ones are stored in FieldNameList.
                Activity.RunOnUiThread(() =>
                {
                    FieldNameList = Mitevex.Droid.Util.PolygonGroup.AddFieldName(PolygonGroup, map, fieldDetail.Name);
                });

            }
            else
            {
                CreatePolygons(index);
            }
        }

        /// <summary>
        /// The three entries must stay in this order, because MoveDeleteOption maps positions 0, 1
        /// and 2 to move, delete and hide. Both dismiss callbacks call DismissClicked, and pathName
        /// is the list title.
        /// </summary>
        private void ShowMoveDeleteOption()
        {
            var strings = new List<string>();
            strings.Add(GetString(Resource.String.line_move));
            strings.Add(GetString(Resource.String.line_delete));
            strings.Add(GetString(Resource.String.hideNote));

            ActivityHelper.SpawnGenericListForMaps(Activity, 
                pathName, 
                strings.ToArray(), 
                MoveDeleteOption,
                () =>
            {
                                                       DismissClicked();
                                                   }, "", AccessType.Edit, () =>
                                                                                 {
                                                                                     DismissClicked();
                                                                                 });
        }

        private void MoveDeleteOption(object sender, AdapterView.ItemClickEventArgs args)
        {
            // Position 0 opens the point editor in move mode with the path and marker. It also
            // passes the imagery and coverage selections so the map layers can be restored, and
            // the result comes back under REQ_CODE_ADD_POINT. Position 2 hides the polyline
            // markers and clears EditableId.
            switch (args.Position)
            {
                case 0:
                    var intent = new Intent(Activity, typeof(FieldPathAddPointActivity));
                    intent.PutExtra("PathName", pathName);
                    intent.PutExtra("TypeName", typeName);
                    intent.PutExtra("IsMovePoint", true);
                    if (selectedMarker != null)
                    {
                        intent.PutExtra("selectedMarkerPosition", selectedMarker.Position);
                    }

                    intent.PutExtra("PathId", PathFptId);
                    intent.PutExtra("SelectedImageryId", selectedImageryId);
                    intent.PutExtra("SelectedCoverageId", selectedCoverageId);
                    intent.PutExtra("SelectedCoverageLayerOption", selectedCoverageLayerOption);                    
                    intent.PutExtra("SelectedImagerySubType", SelectedImagerySubType);

                    StartActivityForResult(intent, REQ_CODE_ADD_POINT);
                    break;
                case 1:
                    DeletePoint(PathFptId);
                    break;
                case 2:
                    ShowOrHidePolylineMarkers(false);
                    EditableId = null;
                    break;
            }
        }

        /// <summary>
        /// The parameter hides the PathFptId property. Id 0 or no selected marker does nothing. In
        /// each segment, the first point equal to the marker position is removed.
        /// </summary>
        private void DeletePoint(int PathFptId)
        {
            if (selectedMarker != null)
            {
                if (PathFptId != 0)
                {
                    FieldReportPathViewModel pathModel = allPathAnnotations[PathFptId];

                    if (pathModel != null)
                    {
                        var reportPathData = pathModel.GetFieldReportPathData(ViewModelBag.CurrentField.Id);
                        pathModel.GetFieldPathId(PathFptId);
                        var colorTypeString = pathModel.GetColorAndTypeString();

                        foreach (var pathData in reportPathData.ReportPathList)
                        {
                            foreach (var isSamePoint in pathData)
                            {
                                if (isSamePoint.isSamePoint(selectedMarker.Position.Latitude, selectedMarker.Position.Longitude))
                                {
                                    var reportPathDataLength = pathModel.Type == "Polygon" ? 3 : 2;

                                    pathData.Remove(isSamePoint);
                                    if (pathData.Count >= reportPathDataLength)
                                    {
                                        pathModel.Update(reportPathData, true);                                        
                                        RedrawPathAndPolygon(selectedPaths, true);
                                    }
                                    else
                                    {
                                        DeletePath(selectedPolyLine[0]);
                                    }

                                    // The break must follow Remove, because pathData is being
                                    // enumerated and going on would throw; the outer loop still
                                    // goes on to later segments.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the layer's polygons from its KML once and caches them on the layer; index 1
        /// draws the boundary without a label. A boundary also sets bounds, hasBoundary and the
        /// field name labels, while a zone drops the field labels and uses showZoneLabel. Any
        /// exception is logged by message only, and PolygonGroup is left unchanged.
        /// </summary>
        private void CreatePolygons(int index)
        {
            try
            {
                var layer = this.Layers[index];
                if (layer.PolygonGroup == null)
                {
                    var showLabel = true;
                    if (index == 1)
                        showLabel = false;

                    // A null ZoneId is passed as 0.
                    var kmlObject = KmlUtil.GetKmlLayer(layer.Id, layer.ZoneId.GetValueOrDefault());
                    if (kmlObject != null)
                    {
                        // ToLower makes the type match case-insensitive, so "Boundary" and
                        // "boundary" take the same branch.
                        if (kmlObject.Type.ToLower() == "boundary")
                        {
                            layer.PolygonGroup = KmlUtil.CreateBoundaryPolygons(Activity, map, (KmlObject)kmlObject, showLabel);
                            bounds = layer.PolygonGroup.innerBounds;
                            hasBoundary = true;

                            RemoveOldFieldLabel();

                            Activity.RunOnUiThread(() =>
                            {
                                FieldNameList = Mitevex.Droid.Util.PolygonGroup.AddFieldName(layer.PolygonGroup, map, fieldDetail.Name);
                            });
                        }
                        else if (kmlObject.Type.ToLower() == "zone")
                        {
                            RemoveOldFieldLabel();
                            layer.PolygonGroup = KmlUtil.CreatePowerZonePolygons(Activity, map, (KmlGroup)kmlObject, layer.ZoneId, showZoneLabel);
                            bounds = layer.PolygonGroup.innerBounds;
                        }
                    }
                }

                PolygonGroup = layer.PolygonGroup;
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info(e.Message);
            }
        }

        protected virtual void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            // A null company id is passed as 0, both here and in the GIS check.
            accessType = authorizationManager.CheckAccountAndResourceAccess(
                                                (int)ResourceType.FIELD_MAP,
                                                ViewModelBag.AccountAccessName,
                                                ViewModelBag.CropYear,
                                                ViewModelBag.FarmMasterId,
                                                ViewModelBag.CurrentFarm.CmpId ?? 0,
                                                ViewModelBag.FieldDetailId);

            IsGISEnabled = AccessCheckHelper.GISModuleEnabled(ViewModelBag.CurrentFarm.Id, ViewModelBag.CurrentFarm.CmpId ?? 0);

            //Update editing form based on access for current user
            if (accessType != AccessType.Edit)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<RelativeLayout>(Resource.Id.relativeLayoutActionBar));
            }
        }

        private void RemoveOldFieldLabel()
        {
            if (FieldNameList != null)
            {
                if (FieldNameList.Count > 0)
                {
                    // Labels are removed on the UI thread from a copied list of values, and the
                    // dictionary is then emptied; with no Activity the labels stay.
                    Activity?.RunOnUiThread(() =>
                    {
                        foreach (var labelID in FieldNameList.Values.ToList())
                        {
                            labelID.Remove();
                        }

                        FieldNameList.Clear();
                    });
                }
            }
        }

        private void DrawPolyline()
        {
            // Adds each benchmark's position, in list order, to the shared polylineOptions, which
            // is then coloured white.
            using (var arrayList = new ArrayList())
            {
                foreach (var benchmark in fieldDetail.FieldBenchmarks)
                {
                    using (var point = new LatLng(benchmark.Lattitude, benchmark.Longitude))
                    {
                        arrayList.Add(point);
                    }
                }

                polylineOptions.AddAll(arrayList);
            }

            polylineOptions.InvokeColor((int) Color.White);
        }

        /// <summary>
        /// A zone id of 0 does nothing. A modal, non-cancelable dialog is shown, and the old zone
        /// polygons are removed on the calling thread. Features are then fetched and
        /// CreateExistingZonePolygons is called on a thread-pool thread.
        /// </summary>
        private async void DrawManagementZone(int zoneId)
        {
            if (zoneId == 0)
            {
                return;
            }

            var pdLoading = new ProgressDialog(Activity);
            pdLoading.SetMessage(GetString(Resource.String.loadingManagementZone));
            pdLoading.SetCancelable(false);
            pdLoading.Show();

            foreach (var item in MapZonePolygons)
            {
                item.Remove();
            }

            MapZonePolygons.Clear();

            await Task.Run(() =>
                           {
                               var features =
                                   FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId,
                                                                                     ViewModelBag.CropYear, zoneId);
                               if (features != null)
                               {
                                   CreateExistingZonePolygons(features);
                               }
                           });

            // After the await the dialog is dismissed only if it is still showing.
            if (pdLoading != null && pdLoading.IsShowing)
            {
                pdLoading.Dismiss();
            }
        }
    }
}
