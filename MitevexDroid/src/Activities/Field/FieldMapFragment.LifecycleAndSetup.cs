/*
 * Runs the field map screen: it builds the view, attaches the Google map, rebuilds boundary layers
 * on a worker thread, handles the back, home and volume keys, and saves edited benchmarks and
 * field paths. InitMapFragment either reuses the fragment tagged "map" or adds a new TouchableMap
 * whose MapDrawCompleted event asks for the map. OnMapReady keeps only the first map and calls
 * UpdateMapUI. UpdateMapUI calls SetupMapFragment, which rebinds the map events, clears the map
 * and starts the thread that fills Layers and centres the camera. The methods share fragment
 * fields such as map, mapState, selectedBenchmark, fieldPathId, pathColor and the visible path and
 * polygon dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Model;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Layers;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using Java.Lang;
using Java.Security;
using Newtonsoft.Json;
using Xamarin.Forms.Platform.Android.AppCompat;
using Xamarin.Forms.Platform.Android.FastRenderers;
using Square.Picasso;

namespace Mitevex.Droid.Activities.Field
{
    public partial class FieldMapFragment : MitevexMapFragment, IOnMapReadyCallback
    {
        /// <summary>
        /// Saves pending edits in three stages, each guarded by its own state: the selected
        /// benchmark, then the group path built from visibleGroupPathAnnotations, then deletion of
        /// the stored field path when visiblePathAnnotations is empty. A benchmark that fails
        /// validation returns from the whole method, so both path stages are skipped on that call.
        /// </summary>
        private void Save()
        {
            if (selectedBenchmark != null)
            {
                // The form text is copied onto the view model before Validate runs, so validation
                // checks exactly what the user typed.
                selectedBenchmark.Name = etName.Text;
                if (string.IsNullOrEmpty(selectedBenchmark.Name))
                {
                    // An empty name is stored as a single space, so the saved Name is never null
                    // or empty.
                    selectedBenchmark.Name = " ";
                }
                selectedBenchmark.Notes = etDescription.Text;
                selectedBenchmark.Lat = etLatitude.Text;
                selectedBenchmark.Long = etLongitude.Text;
                if (!Validate())
                {
                    return;
                }
                // Id 0 marks a benchmark that has not been stored yet; it gets the current crop
                // year and field before Insert, and its marker is keyed by the Id it has after
                // Insert.
                if (selectedBenchmark.Id == 0)
                {
                    selectedBenchmark.CropYear = ViewModelBag.CropYear;
                    selectedBenchmark.FldId = ViewModelBag.FieldDetailId;
                    selectedBenchmark.Insert();
                    var marker = Util.ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId(selectedBenchmark.IconModel.fbi_id), this.map, new LatLng(selectedBenchmark.Lattitude, selectedBenchmark.Longitude), selectedBenchmark.Name, selectedBenchmark.Notes.ToString());
                    // Markers is keyed by benchmark Id, so a later update of this benchmark can
                    // find and move the same marker instead of adding a second one.
                    this.Markers[selectedBenchmark.Id] = marker;
                    // The list on the field detail is created on first use, so the new benchmark
                    // also appears in the in-memory field data.
                    if (fieldDetail.FieldBenchmarks == null)
                    {
                        fieldDetail.FieldBenchmarks = new List<FieldBenchmarkLocationViewModel>();
                    }
                    fieldDetail.FieldBenchmarks.Add(selectedBenchmark);
                }
                else
                {
                    selectedBenchmark.Update();
                    // A benchmark with no marker under its Id is still updated in storage; only
                    // the on-map refresh is skipped.
                    if (this.Markers.ContainsKey(selectedBenchmark.Id))
                    {
                        Marker selectedMarker;
                        selectedMarker = this.Markers[selectedBenchmark.Id];
                        selectedMarker.Position = new LatLng(selectedBenchmark.Lattitude, selectedBenchmark.Longitude);
                        selectedMarker.Title = selectedBenchmark.Name;
                        selectedMarker.Snippet = selectedBenchmark.Notes;
                        // The icon changes only when an icon model is set and its fbi_id is
                        // non-zero; otherwise the marker keeps its current icon.
                        if (selectedBenchmark.IconModel != null && selectedBenchmark.IconModel.fbi_id != 0)
                        {
                            var currentDescriptor = BitmapDescriptorFactory.FromResource(BitmapUtils.GetMapMarkerResourceId(selectedBenchmark.IconModel.fbi_id));
                            selectedMarker.SetIcon(currentDescriptor);
                        }
                    }
                }
                // Distances and heading are recalculated after the position may have changed.
                // Clearing selectedBenchmark stops the next Save from writing it again.
                UpdateDistancesAndHeading();
                selectedBenchmark = null;
            }
            if (visibleGroupPathAnnotations.Count > 0)
            {
                var paths = new List<List<FieldReportPathData>>();
                try
                {
                    // Only group annotations whose hashed key maps back to the current fieldPathId
                    // are collected. Each matching annotation list becomes one list of
                    // latitude/longitude points in paths.
                    var q = from vgpa in visibleGroupPathAnnotations
                            where HashHelper.GetInitialHashedValues(vgpa.Key).Item1 == fieldPathId.Value
                            select vgpa;

                    foreach (var ann in q)
                    {
                        var completelist = ann.Value;

                        paths.Add((from pathAnn in completelist
                                   select new FieldReportPathData(pathAnn.Position.Latitude, pathAnn.Position.Longitude)).ToList());
                    }

                    // need to save
                    if (!fieldPathId.HasValue)
                    {
                        // With no stored path id, a new path record is inserted with the current
                        // name, type and colour. Its ids are kept in pathId and fieldPathId so
                        // later saves update this record.
                        var fieldReport = new FieldReportPathViewModel();
                        fieldReport.Name = pathName;
                        fieldReport.Type = typeName;
                        fieldReport.Color = pathColor;
                        fieldReport.Insert(new ReportListPathData(paths, ReportPathDataType.FieldGroupPath), true);
                        pathId = fieldReport.Id;
                        fieldPathId = fieldReport.FptId;
                    }
                    else if (fieldPathId.HasValue)
                    {
                        // need to rename / update
                        var fieldReport = new FieldReportPathViewModel();
                        // The existing record is loaded by fieldPathId. An empty pathColor falls
                        // back to the colour and type string already stored on that record.
                        fieldReport.GetFieldPathId(fieldPathId.Value);
                        if (string.IsNullOrEmpty(pathColor))
                        {
                            pathColor = fieldReport.GetColorAndTypeString();
                        }
                        // If every gathered list is empty, for example paths = [[], []],
                        // SelectMany yields nothing and the record is deleted rather than saved
                        // with no points.
                        if (!paths.SelectMany(x => x).Any())
                        {
                            fieldReport.Delete(true);
                        }
                        else
                        {
                            fieldReport.Color = pathColor;
                            fieldReport.Type = typeName;
                            fieldReport.Update(new ReportListPathData(paths, ReportPathDataType.FieldGroupPath), true);
                        }
                        // Resetting pathColor makes the next save read the colour from the stored
                        // record again.
                        pathColor = null;
                    }
                }
                catch
                {
                    // there was a problem create/save, delete just in case
                    if (fieldPathId.HasValue)
                    {
                        // On any failure, the same delete-or-update choice is repeated with
                        // whatever points were gathered before the exception.
                        var fieldReport = new FieldReportPathViewModel();
                        fieldReport.GetFieldPathId(fieldPathId.Value);
                        if (!paths.SelectMany(x => x).Any())
                        {
                            fieldReport.Delete(true);
                        }
                        else
                        {
                            fieldReport.Update(new ReportListPathData(paths, ReportPathDataType.FieldGroupPath), true);
                        }
                    }
                }
            }
            // When no path annotations remain visible, the stored path for fieldPathId is treated
            // as empty and removed.
            if (visiblePathAnnotations.Count == 0)
            {
                if (fieldPathId.HasValue)
                {
                    var fieldPath = new FieldReportPathViewModel();
                    var fieldPathItem = (from x in fieldPath.GetByFieldId(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear)
                                         where x.fpt_id == fieldPathId.Value
                                         select x).Select(x => x).First();
                    try
                    {
                        // drawing just a point, so no need to save
                        // also need to delete the path since nothing here
                        var fieldReportVM = new FieldReportPathViewModel();
                        fieldReportVM.GetFieldPathId(fieldPathItem.fpt_id);
                        fieldReportVM.Delete();
                        fieldPathItem.Delete();
                        pathId = 0;
                        pathName = string.Empty;
                        typeName = string.Empty;
                        fieldPathId = null;
                    }
                    catch (System.Exception ex)
                    {
                        // Failures are logged and the path fields keep their values, so
                        // fieldPathId still points at the path.
                        BraverixLogger.DefaultLogger.LogException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// MapsInitializer runs before Init and Bind, because the Maps API must be initialised
        /// before helpers such as BitmapDescriptorFactory are used. setLayoutParams runs last, once
        /// the inflated view exists.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.FieldMapFragment, container, false);
            MapsInitializer.Initialize(Activity);
            Init();
            Bind();
            setLayoutParams();
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            Refresh();   // twice because we might jump directly to map activity
            // The permission request is made only once: the flag is cleared first, and the request
            // waits until the map is initialised and expanded.
            if (Initialized && mapState == MapState.Expanded && requestLocationPermission)
            {
                requestLocationPermission = false;
                RequestLocationPermission();
            }
        }

        /// <summary>
        /// Adds each visible polyline and polygon option to the map on the UI thread. Each shape is
        /// tagged with its dictionary key as a Java Integer and stored under that key. Run
        /// ClearPathAndPolygons first, because Dictionary.Add throws on a key that is already
        /// present.
        /// </summary>
        private void DrawPathAndPolygons(bool invokeZIndex = false)
        {
            Activity.RunOnUiThread(() =>
            {
                // Returns when the fragment or the map is not ready yet; the condition amounts to
                // mapFragment == null || map == null.
                if (mapFragment == null || (mapFragment != null && map == null))
                {
                    return;
                }

                foreach (var path in visiblePaths)
                {
                    path.Value.Visible(true);
                    if (invokeZIndex)
                    {
                        // With invokeZIndex, the options get z-index 5 before they are added, so
                        // these shapes draw over overlays with a lower z-index.
                        path.Value.InvokeZIndex(5f);
                    }
                    var polyshape = map.AddPolyline(path.Value);
                    polyshape.Tag = new Java.Lang.Integer(path.Key);
                    this.visiblePolylines.Add(path.Key, polyshape);
                }

                foreach (var polygon in visiblePolygonOptions)
                {
                    var currentPolygon = polygon.Value;
                    currentPolygon.Visible(true);
                    if (invokeZIndex)
                    {
                        currentPolygon.InvokeZIndex(5f);
                    }
                    var polyshape = map.AddPolygon(currentPolygon);
                    polyshape.Tag = new Java.Lang.Integer(polygon.Key);
                    this.visiblePolygons.Add(polygon.Key, polyshape);
                }
            });
        }

        /// <summary>
        /// Removes the drawn shapes from the map and empties the shape dictionaries. The options in
        /// visiblePaths and visiblePolygonOptions are kept, so DrawPathAndPolygons can draw them
        /// again.
        /// </summary>
        private void ClearPathAndPolygons()
        {
            foreach (var path in this.visiblePolylines.Values)
            {
                path.Remove();
            }
            this.visiblePolylines.Clear();

            foreach (var polygon in this.visiblePolygons.Values)
            {
                polygon.Remove();
            }
            this.visiblePolygons.Clear();
        }

        public override void OnStop()
        {
            base.OnStop();

            // Location updates stop here only when the whole app has left the foreground, so
            // moving between the app's own screens keeps tracking active.
            if (!MyApplication.IsAppOnForeground)
            {
                StopLocationUpdates();
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Location updates always stop on destroy; the external receiver stops only when
            // CanStopExternalReciver allows it.
            StopLocationUpdates();
            if (CanStopExternalReciver)
            {
                StopDA2Receiver();
            }
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // The layout sizes are recomputed for the new configuration, such as after a rotation.
            setLayoutParams();
        }

        /// <summary>
        /// An open add-point panel is closed first. Otherwise the screen is left: isBackPressed is
        /// set, the KML layers are dropped, the map is cleared and the activity finishes.
        /// </summary>
        public void OnBackPressed()
        {
            if (llAddPoint.Visibility == ViewStates.Visible)
            {
                ShowHideAddUI(false);
            }
            else
            {
                isBackPressed = true;
                fieldDetail.KmlLayers = null;
                if (this.map != null)
                {
                    this.map.Clear();
                }
                this.Activity.Finish();
            }
        }

        /// <summary>
        /// Home does the same as back, and also hides the soft keyboard; returning true marks the
        /// item as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                isBackPressed = true;
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                fieldDetail.KmlLayers = null;
                if (this.map != null)
                {
                    this.map.Clear();
                }
                this.Activity.Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Always returns true, so every key, including ones not handled below, is reported as
        /// consumed.
        /// </summary>
        public bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.VolumeDown)
            {
                // Volume down acts only when no path is being drawn or appended, the
                // selected-polyline list exists and is empty, no polyline marker is selected, and
                // a current location is known.
                if (!newPathEntered && !appendNewPath && selectedPolyLine != null && selectedPolyLine.Count == 0 && selectedPolyLineMarker == null)
                {
                    if (coords != null)
                    {
                        BraverixLogger.DefaultLogger.Info("Volume down button pressed. Adding/Saving a new benchmark..");
                        // When rlButtonLayout1 is hidden, the first press starts a new benchmark
                        // at the current coordinates and opens the add form. The next press, with
                        // the buttons showing, saves it and resets the path selection.
                        if (rlButtonLayout1.Visibility == ViewStates.Gone)
                        {
                            selectedBenchmark = new FieldBenchmarkLocationViewModel();
                            selectedBenchmark.CropYear = ViewModelBag.CropYear;
                            selectedBenchmark.FldId = ViewModelBag.FieldDetailId;
                            selectedBenchmark.Lat = coords.Latitude.ToString();
                            selectedBenchmark.Long = coords.Longitude.ToString();
                            BindActiveBenchmark();
                            ShowHideAddUI(true);
                        }
                        else
                        {
                            Save();
                            InitializePath();
                            selectedPolyLine.Clear();
                            RedrawPathAndPolygon(selectedPaths, true);
                            ShowPathSelectedUI(false);
                            imm.HideSoftInputFromWindow(view.WindowToken, 0);
                        }
                    }
                }
            }
            else if (keyCode == Keycode.VolumeUp)
            {
                BraverixLogger.DefaultLogger.Info("Volume up button pressed. Relocating..");
                Relocate();
            }
            else if (keyCode == Keycode.Back)
            {
                // Back through the key handler follows the same two steps as OnBackPressed.
                if (llAddPoint.Visibility == ViewStates.Visible)
                {
                    ShowHideAddUI(false);
                }
                else
                {
                    isBackPressed = true;
                    fieldDetail.KmlLayers = null;
                    if (this.map != null)
                    {
                        this.map.Clear();
                    }
                    this.Activity.Finish();
                }
            }
            return true;
        }

        /// <summary>
        /// Does nothing until OnMapReady has set Initialized, or while the fragment has no
        /// activity. It stores mapState and reruns SetupMapFragment. It then shows the full map
        /// tools and starts location updates when the host is FieldScoutReportMapActivity, or
        /// FieldDetailsActivity with its action bar hidden. In every other case it hides the tools
        /// and stops updates.
        /// </summary>
        public void UpdateMapUI(MapState mapState, bool isSlided=false)
        {
            if (!this.Initialized || this.Activity == null)
            {
                return;
            }

            this.mapState = mapState;

            SetupMapFragment(isSlided);

            if ((this.Activity is FieldDetailsActivity && !((FieldDetailsActivity)this.Activity).IsActionBarDisplayed())
                || this.Activity is FieldScoutReportMapActivity)
            {
                // Paths, benchmarks and overlays are drawn again here because SetupMapFragment has
                // just cleared everything from the map.
                RedrawPathAndPolygon(selectedPaths, true, null, true);
                PopulateBenchmarks();
                UpdateDistancesAndHeading();
                ShowDistanceLayout();
                if (rlLayerInfo.Visibility == ViewStates.Visible || this.imageryInfoView.Visibility == ViewStates.Visible)
                {
                    // When both an imagery id and a coverage id are set, the imagery overlay is
                    // chosen.
                    if (selectedImageryId != null)
                    {
                        SetUpImageryTileOverlay(selectedImageryId);
                    }
                    else if (selectedCoverageId != null)
                    {
                        SetUpTaskCoverageTileOverlay();
                    }
                }
                DrawManagementZone(selectedManagementZoneId);
                llButtonLayout.Visibility = ViewStates.Visible;
                // The add buttons use the stored isAddButtonVisible value instead of being forced
                // visible.
                llAddButtons.Visibility = isAddButtonVisible;
                ibTrackMode.Visibility = ViewStates.Visible;
                StartLocationUpdates();
                if (LocationSourceManager.Instance.IsSocketLocationAvailable)
                {
                    AddSocketLocationMarker(GetLastKnownLocation());
                }
            }
            else
            {
                RemoveLayerName();
                rlDistance.Visibility = ViewStates.Gone;
                rlLayerInfo.Visibility = ViewStates.Gone;
                imageryInfoView.Visibility = ViewStates.Gone;
                ShowHideAddUI(false);
                //Hide LLButtonLayout & IBTrackMode, Stop the location update also
                llButtonLayout.Visibility = ViewStates.Gone;
                llAddButtons.Visibility = ViewStates.Gone;
                ibTrackMode.Visibility = ViewStates.Gone;
                StopLocationUpdates();
            }
            // In landscape, the maximise button appears only if the enlarge layout was hidden; an
            // enlarge layout that is already showing keeps its buttons. In portrait, both buttons
            // are hidden and isLayoutVisible controls the separator.
            if (this.Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                // landscape
                UpdateButtonLayoutOrientation(true);
                if (rlEnlargeLayout.Visibility == ViewStates.Gone)
                {
                    rlEnlargeLayout.Visibility = this.isLayoutVisible;
                    ibMaximize.Visibility = ViewStates.Visible;
                    ibMinimize.Visibility = ViewStates.Gone;
                }
                rlSeparator.Visibility = ViewStates.Gone;
            }
            else
            {
                // portrait
                UpdateButtonLayoutOrientation(false);
                rlEnlargeLayout.Visibility = ViewStates.Gone;
                ibMaximize.Visibility = ViewStates.Gone;
                ibMinimize.Visibility = ViewStates.Gone;
                rlSeparator.Visibility = this.isLayoutVisible;
            }
        }

        /// <summary>
        /// Packs the current layer selection into a LayersParcelableInput and starts
        /// FieldLayerActivityNew for a result under the LAYERS request code.
        /// </summary>
        private void CallLayersActivity(bool ShowImagery = false)
        {
            InitializePath();
            var allFieldReports = allPathAnnotations.Select(x => x.Value).ToList();
            var intent = new Intent(Activity, typeof(FieldLayerActivityNew));
            LayersParcelableInput parcelableInput;
            parcelableInput = new LayersParcelableInput();

            parcelableInput.selectedMapIndex = selectedOverlayIndex;
            parcelableInput.ShowZoneLabel = showZoneLabel;
            parcelableInput.outlineBoundaryIndex = OutlineBoundaryIndex;
            parcelableInput.selectedImageryId = selectedImageryId;
            parcelableInput.selectedCoverageId = selectedCoverageId;
            parcelableInput.selectedFieldPathIds = selectedPaths.ToArray();
            parcelableInput.FieldPaths = allFieldReports.Select(x => x.Name).ToArray();
            parcelableInput.Boundaries = Layers.Select(x => x.Name).ToArray();
            // Null boundary types become "", so BoundaryType has no null entries and stays
            // index-aligned with Boundaries.
            parcelableInput.BoundaryType = Layers.Select(x => x.Type ?? "").ToArray();
            // Report paths are switched off and passed as empty arrays rather than null.
            parcelableInput.ShowReportPaths = false;
            parcelableInput.ReportPaths = new List<string>().ToArray();
            parcelableInput.selectedPathsIds = new List<int>().ToArray();
            parcelableInput.ShowImagery = ShowImagery;
            parcelableInput.selectedManagementZoneId = selectedManagementZoneId;
            intent.PutExtra("InputObject", parcelableInput);
            StartActivityForResult(intent, LAYERS);
        }

        /// <summary>
        /// selectedPolyLine[0] is matched against polyLineInnerBounds. Only the first match is
        /// unselected and clears pathName; the selection list is emptied in either case.
        /// </summary>
        private void ClearSelectedPolyLine()
        {
            appendNewPath = false;
            newPathEntered = false;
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
        }

        /// <summary>
        /// Drops all selection state, restores the default stroke widths, then removes and redraws
        /// the shapes. Width changes on options affect only shapes added after the change, which is
        /// why the shapes are redrawn.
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
                // Each path's width comes from GetPathWidth for its key, so the default widths
                // replace any widths set while a path was selected.
                var width = GetPathWidth(path.Key);
                path.Value.InvokeWidth(width);
            }

            foreach (var polygon in visiblePolygonOptions)
            {
                // Polygon strokes return to a width of 1.
                polygon.Value.InvokeStrokeWidth(1f);//Work around for not so wide
            }

            ShowPathSelectedUI(false);
            ClearPathAndPolygons();
            DrawPathAndPolygons(false);
        }

        /// <summary>
        /// A fragment found under the "map" tag can ask for its map at once. A newly added
        /// TouchableMap asks only after its MapDrawCompleted event fires; the handler is attached
        /// only to fragments created here.
        /// </summary>
        private void InitMapFragment()
        {
            mapFragment = this.Activity.SupportFragmentManager.FindFragmentByTag("map") as TouchableMap;
            if (mapFragment == null)
            {
                AndroidX.Fragment.App.FragmentTransaction fragTransaction = this.Activity.SupportFragmentManager.BeginTransaction();
                mapFragment = new TouchableMap();
                mapFragment.MapDrawCompleted += MapFragment_MapDrawCompleted;
                fragTransaction.Add(Resource.Id.lmfMapContainer, mapFragment, "map");
                fragTransaction.Commit();
            }
            else
            {
                mapFragment.GetMapAsync(this);
            }
        }

        /// <summary>
        /// Passes the saved state to the fragment's OnCreate, then requests the map; OnMapReady
        /// receives it.
        /// </summary>
        private void MapFragment_MapDrawCompleted(object sender, MapDrawCompletedEventArgs e)
        {
            mapFragment.OnCreate(e.savedInstanceState);
            mapFragment.GetMapAsync(this);
        }

        /// <summary>
        /// Only the first map is kept; later callbacks return early so handlers and state are not
        /// reset. Initialized is set before UpdateMapUI, because UpdateMapUI returns early until it
        /// is true. Landscape starts Expanded and portrait starts Collapsed.
        /// </summary>
        public virtual void OnMapReady(GoogleMap map)
        {
            if (this.map != null)
            {
                return;
            }
            this.map = map;

            // we don't know what the initial MapState will be at this point,
            // i.e. it will be initialized NEXT. This is true of all platforms (iOS, Android, WPF)
            if (!Initialized)
            {
                Initialized = true;
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    // tablet
                    UpdateMapUI(MapState.Expanded);
                }
                else
                {
                    // phone
                    UpdateMapUI(MapState.Collapsed);
                }
            }
        }

        /// <summary>
        /// Runs only when the fragment, the map and the field detail all exist. Fixed coordinates
        /// at zoom 3 are the default; a non-zero field latitude switches to the field's own
        /// position at zoom 13.3.
        /// </summary>
        public void SetupMapFragment(bool isSlided=false)
        {
            if (mapFragment != null && this.map != null && this.fieldDetail != null)
            {
                coords = new LatLng(46.262152, -104.1406555);
                ViewModelBag.CurrentZoom = 3;
                if (fieldDetail.Latitude != 0)
                {
                    coords = new LatLng(fieldDetail.Latitude, fieldDetail.Longitude);
                    ViewModelBag.CurrentZoom = 13.3f;
                }
                map.MapType = GoogleMap.MapTypeSatellite;
                map.UiSettings.MyLocationButtonEnabled = false;
                // if we don't remove listeners, we'll have them double (or quadruple and beyond) defined
                map.MarkerClick -= Map_MarkerClick;
                // Each handler is removed before it is added, so repeated calls leave exactly one
                // subscription per event.
                map.MarkerClick += Map_MarkerClick;
                mapFragment.Surface.Touched -= Surface_Touched;
                mapFragment.Surface.Touched += Surface_Touched;
                map.UiSettings.ZoomGesturesEnabled = true;
                map.InfoWindowClick -= Map_InfoWindowClick;
                map.InfoWindowClick += Map_InfoWindowClick;
                map.CameraChange -= Map_CameraChange;
                map.CameraChange += Map_CameraChange;
                map.MapClick -= Map_MapClick;
                map.MapClick += Map_MapClick;
                map.PolygonClick -= PolygonClick;
                map.PolygonClick += PolygonClick;
               
                // end bind events

                map.Clear();
                this.Layers.Clear();
                bounds = null;
                if (PolygonGroup != null)
                {
                    PolygonGroup.Polygons.Clear();
                    PolygonGroup = null;
                }
                
                // Layers are built off the UI thread; only the polygon display, camera move and
                // field label are posted back with RunOnUiThread.
                System.Threading.Thread loadMap = new System.Threading.Thread(delegate ()
                {
                    try
                    {
                        fieldDetail.BoundaryCenter = new double[] { ViewModelBag.Latitude, ViewModelBag.Longitude };

                        viewModels = FieldBoundaryViewModel.GetAllByFieldId(fieldDetail.Id, fieldDetail.CropYear);
                        // With no stored boundary view models, layers come from KML. Each entry
                        // adds one layer, named "<crop year> Boundary" when it has no name, and
                        // each boundary-type entry adds an outline layer right after it. For
                        // entries [zone, boundary], Layers becomes [zone, boundary, outline], with
                        // outLineBoundaryIndex 1 (the KML index x) and OutlineBoundaryIndex 2.
                        if (viewModels == null || viewModels.Count == 0)
                        {
                            var outLineBoundaryIndex = 0;
                            var boundList = KmlUtil.GetBoundaryKmlLayersName(fieldDetail.Id, fieldDetail.CropYear);
                            for (int x = 0; x < boundList.Count; x++)
                            {
                                var item = boundList[x];
                                if (!string.IsNullOrEmpty(item.Name))
                                {
                                    this.Layers.Add(new LayerModel()
                                    {
                                        Id = item.Id,
                                        Name = item.Name,
                                        Type = item.Type,
                                        ZoneId = item.ZoneId
                                    });
                                }
                                else
                                {
                                    this.Layers.Add(new LayerModel()
                                    {
                                        Id = item.Id,
                                        Name = ViewModelBag.CropYear + " Boundary",
                                        Type = item.Type,
                                        ZoneId = item.ZoneId
                                    });
                                }
                                if (item.Type.Equals("boundary", StringComparison.OrdinalIgnoreCase))
                                {
                                    outLineBoundaryIndex = x;
                                    this.Layers.Add(new LayerModel()
                                    {
                                        Id = item.Id,
                                        Name = item.CropYear + " " + GetString(Resource.String.boundaryOutlineLayerText),
                                        Type = item.Type
                                    });
                                    OutlineBoundaryIndex = Layers.Count - 1;
                                }
                            }
                            // -1 means no overlay has been chosen yet; an earlier choice is kept.
                            if (selectedOverlayIndex == -1)
                            {
                                selectedOverlayIndex = outLineBoundaryIndex;
                            }
                        }
                        else
                        {
                            // With stored boundary view models, there are exactly two layers: the
                            // boundary (Id 0) and its outline (Id 1). The default selection is 0,
                            // and OutlineBoundaryIndex becomes 1.
                            this.Layers.Add(new LayerModel()
                            {
                                Id = 0,
                                Name = ViewModelBag.CropYear + " Boundary",
                                Type = "Boundary"
                            });
                            this.Layers.Add(new LayerModel()
                            {
                                Id = 1,
                                Name = ViewModelBag.CropYear + " " + GetString(Resource.String.boundaryOutlineLayerText),
                                Type = "Boundary"
                            });
                            if (selectedOverlayIndex == -1)
                            {
                                selectedOverlayIndex = 0;//For app boundary option.
                            }
                            OutlineBoundaryIndex = Layers.Count - 1;
                        }

                        ReDrawBoundary(selectedOverlayIndex);

                        this.Activity.RunOnUiThread(() =>
                        {
                            if (PolygonGroup != null)
                            {
                                PolygonGroup.ShowPolygons();
                            }
                            // Zoom is set to 13.3 here even when the field had no coordinates and
                            // the default zoom of 3 was chosen above.
                            ViewModelBag.CurrentZoom = 13.3f;
                            
                            SetCenterMapPoint(isSlided);

                            RemoveOldFieldLabel();

                            FieldNameList = PolygonGroup.AddFieldName(PolygonGroup, map, fieldDetail.Name);
                        });
                    }
                    catch (System.Exception ex)
                    {
                        BraverixLogger.DefaultLogger.LogException(ex);
                    }
                    
                });
                loadMap.Start();
            }
        }

        /// <summary>
        /// Returns early when the map is missing or the activity is finishing, since it runs from
        /// work posted after a background load.
        /// </summary>
        private void SetCenterMapPoint(bool isSlided)
        {
            if (map == null || Activity == null || Activity.IsFinishing)
            {
                return;
            }
            if (bounds != null)
            {
                if (mapState == (int)MapState.Collapsed)
                {
                    // In the collapsed state, the camera is placed by an offset helper instead of
                    // a plain fit to the bounds.
                    LocateOffsetForCollapsedBound(bounds,isSlided);
                }
                else
                {
                    try
                    {
                        // NewLatLngBounds with padding only throws when the map has not been laid
                        // out yet. The fallback passes the display's width and height in pixels
                        // with the same 40 px padding.
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 40));
                    }
                    catch (System.Exception ex)
                    {
                        BraverixLogger.DefaultLogger.WriteLine(ex);
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, Resources.DisplayMetrics.WidthPixels, Resources.DisplayMetrics.HeightPixels, 40));
                    }

                }
            }
            else
            {
                // Without boundary bounds, the camera goes to the field's stored location.
                SetToFieldLocation();
            }
        }
    }
}
