/*
 * Drives a scouting map screen: it obtains the Google map, wires marker, cluster, polygon, click
 * and camera handlers, and positions the camera over the field. Map setup goes from
 * InitMapFragment through GetMapAsync to OnMapReady, which runs SetupMapFragment once the map
 * exists. SetupMapFragment then loads boundary layers on a background thread and moves the camera
 * on the UI thread. The click handlers share selection state (selectedPolyLine, appendNewPath,
 * fieldPathId, _invisibleMarker) to decide whether a tap picks a path, shows a path's title or
 * opens a path options menu. Save writes the edited benchmark and the currently shown group path
 * points back to their view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Resources;
using System.Threading;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Model;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Layers;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.Clustering;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using Java.Util;
using Android.Gms.Maps.Utils.Clustering.View;
using AndroidX.RecyclerView.Widget;
using Newtonsoft.Json.Linq;
using AndroidX.Fragment.App;
using AndroidX.Core.View;
using GoogleMapsOverlay = Android.Gms.Maps.GoogleMap;
using ExternalStorage = Android.OS.Environment;
using Environment = System.Environment;
using Path = System.IO.Path;
using Picture = Android.Graphics.Picture;
using AColor = Android.Graphics.Color;
using File = System.IO.File;

namespace Mitevex.Droid.Activities.Field
{
    public partial class ScoutMapFragment : MitevexMapFragment, GoogleMap.IOnMarkerClickListener,
        ClusterManager.IOnClusterClickListener,
        ClusterManager.IOnClusterItemClickListener,
        IOnMapReadyCallback
    {


        /// <summary>
        /// Returns the display width in pixels: the Display.Width property on API levels below 11,
        /// otherwise the X of the size filled in by Display.GetSize.
        /// </summary>
        private int GetLegendSize()
        {
            Display display = Activity.WindowManager.DefaultDisplay;
            int width = 0;
            // SdkInt is an enum, so it is cast to int to compare against the raw API level 11.
            if ((int)Android.OS.Build.VERSION.SdkInt < 11) // Honeycomb
            {
                width = display.Width;
                display.Height.ToString();
            }
            else
            {
                Android.Graphics.Point screensize = new Android.Graphics.Point();
                display.GetSize(screensize);
                width = screensize.X;
                screensize.Y.ToString();
            }
            return width;
        }

        private void vMapOverlay_Click(object sender, EventArgs e)
        {
        }

        private void vMapOverlay_Drag(object sender, View.DragEventArgs e)
        {
            return;
        }

        private void touched(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Runs the setup sequence only while Initialized is false. SetupMapFragment does nothing
        /// until the map exists, so if this runs first, the map work is left to OnMapReady, which
        /// checks this.map rather than Initialized.
        /// </summary>
        private void Refresh()
        {
            if (!Initialized)
            {
                InitMapFragment();
                SetupMapFragment();

                PopulateBenchmarks();
                Initialized = true;
            }
        }

        /// <summary>
        /// Save calls this after copying the form fields into selectedBenchmark; a false result
        /// would return before the insert or update, leaving the in-memory benchmark changed but
        /// not stored.
        /// </summary>
        private bool Validate()
        {
            return true;
        }



        /// <summary>
        /// Does two independent jobs: it stores the selected benchmark and refreshes its marker,
        /// then stores the visible group path points for pathId. Either job can run without the
        /// other.
        /// </summary>
        private void Save()
        {
            if (selectedBenchmark != null)
            {
                selectedBenchmark.Name = etName.Text;
                // A blank name is stored as a single space. The later checks trim it, so a new
                // benchmark gets no marker title and an edited one gets the "benchmark" string.
                if (string.IsNullOrEmpty(selectedBenchmark.Name)) selectedBenchmark.Name = " ";
                selectedBenchmark.Notes = etDescription.Text;
                selectedBenchmark.Lat = etLatitude.Text;
                selectedBenchmark.Long = etLongitude.Text;

                if (!Validate()) return;

                // An Id of 0 marks a benchmark that has not been stored yet, so it is inserted and
                // gets a new marker; any other Id updates the stored row and its existing marker.
                if (selectedBenchmark.Id == 0)
                {
                    selectedBenchmark.CropYear = ViewModelBag.CropYear;
                    selectedBenchmark.FldId = ViewModelBag.FieldDetailId;



                    selectedBenchmark.Insert();

                    // The marker icon is looked up from the benchmark's chosen icon id, which
                    // IconSelected sets.
                    var iconResourceId = BitmapUtils.GetMapMarkerResourceId(selectedBenchmark.IconModel.fbi_id);
                    
                    var opts = new MarkerOptions();
                    var bearingDrawable = BitmapDescriptorFactory.FromResource(iconResourceId);
                    opts.InvokeIcon(bearingDrawable);

                    opts.SetPosition(new LatLng(selectedBenchmark.Lattitude, selectedBenchmark.Longitude));
                    // New benchmark markers go into the "markers" collection, whose click listener
                    // is this fragment's OnMarkerClick.
                    var marker = markerManager.GetCollection("markers").AddMarker(opts);


                    if (!string.IsNullOrEmpty(selectedBenchmark.Name.Trim()))
                    {
                        marker.Title = selectedBenchmark.Name; // Property to display when marker is clicked
                    }

                    // Appending "" turns a null Notes into an empty string, so the snippet is only
                    // set when there is real text.
                    if (!string.IsNullOrEmpty(selectedBenchmark.Notes + ""))
                    {
                        marker.Snippet = selectedBenchmark.Notes + ""; // Property to display when marker is clicked
                    }

                    // Keyed by the Id read after Insert, so later edits of this benchmark find the
                    // marker in the update branch.
                    Markers[selectedBenchmark.Id] = marker;

                    // The benchmark list is created on first use so the new benchmark can be
                    // appended.
                    if (fieldDetail.FieldBenchmarks == null)
                    {
                        fieldDetail.FieldBenchmarks = new List<FieldBenchmarkLocationViewModel>();
                    }

                    fieldDetail.FieldBenchmarks.Add(selectedBenchmark);
                    UpdateDistancesAndHeading();

                }
                else
                {
                    selectedBenchmark.Update();

                    // Only a benchmark that already has a marker gets its marker moved and
                    // relabelled; otherwise the stored row is updated without any marker change.
                    if (Markers.ContainsKey(selectedBenchmark.Id))
                    {
                        Marker marker = Markers[selectedBenchmark.Id];
                        marker.Position = new LatLng(
                            selectedBenchmark.Lattitude,
                            selectedBenchmark.Longitude);


                        if (!string.IsNullOrEmpty(selectedBenchmark.Name.Trim()))
                        {
                            marker.Title = selectedBenchmark.Name; // Property to display when marker is clicked
                        }
                        else
                        {
                            marker.Title = GetString(Resource.String.benchmark);
                        }

                        marker.Snippet = selectedBenchmark.Notes; // Property to display when marker is clicked

                        // The icon is replaced only when an icon with a non-zero id is chosen;
                        // otherwise the marker keeps its current icon.
                        if (selectedBenchmark.IconModel != null && selectedBenchmark.IconModel.fbi_id != 0)
                        {
                            var icon = BitmapDescriptorFactory.FromResource(BitmapUtils.GetMapMarkerResourceId(selectedBenchmark.IconModel.fbi_id));
                            marker.SetIcon(icon);
                        }
                    }

                    UpdateDistancesAndHeading();
                }
                // Clearing the selection means a second Save does not write the same benchmark
                // again.
                selectedBenchmark = null;
            }

            // The path part runs only while group annotations are shown and a path is being
            // edited, which is when pathId is non-zero.
            if (visibleGroupPathAnnotations.Count > 0 && pathId != 0)
            {
                try
                {
                    var groupPoints = new List<List<FieldReportPathData>>();

                    // Keeps only the groups whose key hashes to pathId as Item1 and turns each
                    // group's marker positions into a point list. For example, two matching groups
                    // with 3 and 4 markers give two lists of 3 and 4 points.
                    foreach (var vgpa in visibleGroupPathAnnotations.Where(vgpa => HashHelper.GetInitialHashedValues(vgpa.Key).Item1 == pathId))
                    {
                        groupPoints.Add(vgpa.Value.Select(pathAnn => new FieldReportPathData(pathAnn.Position.Latitude,
                            pathAnn.Position.Longitude)).ToList());
                    }

                    var frpViewModel = new FieldReportPathViewModel();
                    frpViewModel.Get(pathId);

                    // A colour is only read from the stored path when none was picked; pathColor
                    // is reset after the save, so a picked colour applies to one save.
                    if (string.IsNullOrEmpty(pathColor))
                    {
                        pathColor = frpViewModel.GetColorAndTypeString();
                    }

                    frpViewModel.FrpId = ViewModelBag.FieldReportId;
                    // FptId is set to null here, so the second argument passed to Update below is
                    // always false.
                    frpViewModel.FptId = null;
                    frpViewModel.Type = typeName;

                    // If every group is empty once flattened, the path has no points left and its
                    // record is deleted rather than updated.
                    if (!groupPoints.SelectMany(x => x).Any())
                    {
                        frpViewModel.Delete(false);
                    }

                    else
                    {
                        frpViewModel.Color = pathColor;
                        frpViewModel.Type = typeName;
                        frpViewModel.Update(new ReportListPathData(groupPoints, ReportPathDataType.TempOffline), frpViewModel.FptId != null);
                    }

                    pathColor = null;
                }
                catch
                {
                    // On any failure in the block above, the path is reloaded from pathId and
                    // deleted.
                    var frpViewModel = new FieldReportPathViewModel();
                    frpViewModel.Get(pathId);
                    frpViewModel.Delete(false);
                }
            }
        }

        #region Methods

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Re-applies the options bar minimum height of 80 pixels after the base class handles
            // the configuration change.
            llOptions.SetMinimumHeight(80);
        }

        #region map methods
        /// <summary>
        /// Guarded by this.map being null, so a second GetMapAsync callback does not register
        /// handlers again or redraw the map. The map is stored first because SetupMapFragment
        /// returns without doing anything while map is null.
        /// </summary>
        public void OnMapReady(GoogleMap map)
        {
            if (this.map == null)
            {
                this.map = map;

                // Setting Initialized here keeps a later Refresh from running the setup sequence a
                // second time.
                Initialized = true;
                SetupMapFragment();
                PopulateBenchmarks();
                GetExistingPaths();
                UpdateDistancesAndHeading();
                RequestLocationPermission(true);
            }


        }

        /// <summary>
        /// Finds the map fragment by the "map" tag. If none exists and there is no field report, it
        /// adds a new TouchableMap to llMap and waits for MapDrawCompleted before requesting the
        /// map. With a field report it reuses fieldReportMapFragment. An existing tagged fragment
        /// requests the map at once.
        /// </summary>
        private void InitMapFragment()
        {
            mapFragment = Activity.SupportFragmentManager.FindFragmentByTag("map") as TouchableMap;
            if (mapFragment == null)
            {
                if (!withFieldReport)
                {

                    AndroidX.Fragment.App.FragmentTransaction fragTx = Activity.SupportFragmentManager.BeginTransaction();
                    mapFragment = new TouchableMap();
                    mapFragment.MapDrawCompleted += mapFragment_MapDrawCompleted;
                    fragTx.Add(Resource.Id.llMap, mapFragment, "map");
                    fragTx.Commit();

                }
                else mapFragment = fieldReportMapFragment;
            }
            else
            {
                mapFragment.GetMapAsync(this);
            }

        }

        public void RemoveMapFragment()
        {
        }

        /// <summary>
        /// Passes the saved state to the map fragment's OnCreate before asking for the map, whose
        /// callback is OnMapReady.
        /// </summary>
        void mapFragment_MapDrawCompleted(object sender, MapDrawCompletedEventArgs e)
        {
            mapFragment.OnCreate(e.savedInstanceState);
            mapFragment.GetMapAsync(this);
        }

        /// <summary>
        /// Needs both the map fragment and the map; otherwise it does nothing. It creates the
        /// marker and cluster managers, subscribes the map events, then starts a thread that builds
        /// the boundary layer list and draws the boundary, and finally returns to the UI thread to
        /// show polygons and place the camera.
        /// </summary>
        public void SetupMapFragment()
        {
            if (mapFragment != null && map != null)
            {
                markerManager = new MarkerManager(map);

                // The "markers" collection name is shared with Save and SetToFieldLocation, which
                // add markers through it.
                markerManager.NewCollection("markers");
                map.MapType = GoogleMap.MapTypeHybrid;
                map.UiSettings.MyLocationButtonEnabled = false;

                clusterManager = new ClusterManager(Activity, map, markerManager);
                clusterManager.Renderer = new PhotoClusterRenderer(Activity, map, clusterManager);

                mapFragment.Surface.Touched += Surface_Touched;

                map.UiSettings.ZoomControlsEnabled = false;
                map.UiSettings.ZoomGesturesEnabled = true;


                // Removing each handler before adding it keeps a repeated setup from subscribing
                // the same handler twice.
                map.MarkerClick -= Map_MarkerClick;
                map.MarkerClick += Map_MarkerClick;


                map.InfoWindowClick -= Map_InfoWindowClick;
                map.InfoWindowClick += Map_InfoWindowClick;

                map.CameraChange += Map_CameraChange;

                map.MapClick += Map_MapClick;

                map.PolygonClick -= PolygonClick;
                map.PolygonClick += PolygonClick;


                SetViewPoint(new LatLng(ViewModelBag.Latitude, ViewModelBag.Longitude), false);

                MarkerManager.Collection markerManagerCollection = markerManager.GetCollection("markers");

                clusterManager.SetOnClusterClickListener(this);
                clusterManager.SetOnClusterItemClickListener(this);

                // The map's marker clicks go to markerManager, which passes them to the listener
                // of the collection that owns the marker; the cluster manager was built on the
                // same markerManager.
                map.SetOnMarkerClickListener(markerManager);

                AddClusterItems();
                markerManagerCollection.SetOnMarkerClickListener(this);

                // Boundary data is loaded off the UI thread; map changes that follow are posted
                // back through RunOnUiThread.
                var thread = new Thread(() =>
                {

                    fieldDetail.BoundaryCenter = new double[] { ViewModelBag.Latitude, ViewModelBag.Longitude };

                    viewModels = FieldBoundaryViewModel.GetAllByFieldId(fieldDetail.Id, fieldDetail.CropYear);
                    // With no boundary view models, the layer list is built from the field's KML
                    // layer names; otherwise two fixed entries are added, a boundary with Id 0 and
                    // its outline with Id 1.
                    if (viewModels == null || viewModels.Count == 0)
                    {

                        int selectIndex = 0;
                        var bondaryKmlSource = KmlUtil.GetBoundaryKmlLayersName(fieldDetail.Id, fieldDetail.CropYear);
                        Layers.Clear();
                        // Each KML item becomes a layer, and an unnamed one is called "<crop year>
                        // Boundary". A "boundary" item also adds an outline layer right after it.
                        // For KML items [zone, boundary], Layers becomes [zone, boundary,
                        // outline], selectIndex is 1 and OutlineBoundaryIndex is 2.
                        for (int i = 0; i < bondaryKmlSource.Count; i++)
                        {
                            var item = bondaryKmlSource[i];

                            if (!string.IsNullOrEmpty(item.Name))
                            {

                                Layers.Add(new LayerModel { Id = item.Id, Name = item.Name, Type = item.Type, ZoneId = item.ZoneId, });
                            }
                            else
                            {
                                Layers.Add(new LayerModel { Id = item.Id, Name = ViewModelBag.CropYear + " Boundary", Type = item.Type, ZoneId = item.ZoneId });
                            }
                            if (item.Type.Equals("boundary", StringComparison.OrdinalIgnoreCase))
                            {
                                selectIndex = i;
                                Layers.Add(new LayerModel { Id = item.Id, Name = item.CropYear + " " + GetString(Resource.String.outline_boundary), Type = item.Type });
                                OutlineBoundaryIndex = Layers.Count - 1;

                            }
                        }
                        selectedOverlayIndex = selectIndex;
                    }
                    else
                    {
                        Layers.Add(new LayerModel { Id = 0, Name = ViewModelBag.CropYear + " Boundary", Type = "Boundary" });
                        Layers.Add(new LayerModel { Id = 1, Name = ViewModelBag.CropYear + " " + GetString(Resource.String.outline_boundary), Type = "Boundary" });
                        selectedOverlayIndex = 0;
                        OutlineBoundaryIndex = Layers.Count - 1;
                    }

                    ReDrawBoundary(selectedOverlayIndex);

                    Activity.RunOnUiThread(() =>
                    {
                        if (PolygonGroup != null)
                        {
                            PolygonGroup.ShowPolygons();
                        }
                        CheckForLocationOfUser();
                        if (fieldDetail.BoundaryCenter != null)
                        {

                            // This zoom is only used by the latitude branch below; the other
                            // branches set their own zoom.
                            ViewModelBag.CurrentZoom = 13.3f;

                            if (bounds != null)
                            {
                                try
                                {
                                    // NewLatLngBounds with padding alone throws if the map has not
                                    // been laid out yet, so the fallback passes the display's
                                    // pixel size explicitly.
                                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 40));
                                }
                                catch (Exception e)
                                {
                                    BraverixLogger.DefaultLogger.WriteLine(e);
                                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, Resources.DisplayMetrics.WidthPixels, Resources.DisplayMetrics.HeightPixels,
                                          40));
                                }
                            }
                            else
                            {

                                // A non-zero latitude centres the camera there at zoom 13.3, and
                                // the return skips SetToFieldLocation.
                                if (latitude != 0)
                                {
                                    var cu = CameraUpdateFactory.NewLatLngZoom(new LatLng(latitude, longitude), ViewModelBag.CurrentZoom);
                                    map.MoveCamera(cu);
                                    return;
                                }

                                SetToFieldLocation();
                            }
                        }
                        else
                        {
                            SetToFieldLocation();
                        }
                    });

                });
                thread.Start();
            }
        }

        /// <summary>
        /// Handles clicks on markers in the "markers" collection. Point-tagged path markers may
        /// select their path and open the move, resize and delete menu; any other marker toggles
        /// its info window. Returning true stops the map's default marker behaviour.
        /// </summary>
        public bool OnMarkerClick(Marker p0)
        {
            selectedMarker = p0;
            selectedPolyLineMarker = p0;

            // Path point markers need a non-null snippet and title, and a Tag whose text parses to
            // MarkerType.Point; the Tag text must name a MarkerType member, or Enum.Parse throws.
            if (p0.Snippet != null && p0.Title != null && p0.Tag != null && (MarkerType)Enum.Parse(typeof(MarkerType), p0.Tag + "") == MarkerType.Point)
            {
                // Point markers titled "location" are ignored here.
                if (p0.Title != "location")
                {
                    if (!p0.IsInfoWindowShown)
                    {
                        if (!string.IsNullOrEmpty(p0.Snippet))
                        {
                            // The snippet holds the path type and the title holds the path name;
                            // both are used by the menu below and by Save.
                            typeName = p0.Snippet;
                            pathName = p0.Title;
                            var data = p0.Snippet;
                            p0.Snippet = "";
                            p0.Snippet = data;
                        }

                        // Each group annotation marker at exactly the clicked position adds its
                        // group key, so several matching groups add several keys.
                        foreach (var vpa in visibleGroupPathAnnotations)
                        {
                            for (int i = 0; i < vpa.Value.Count; i++)
                            {
                                if (vpa.Value[i].Position.Latitude == p0.Position.Latitude &&
                                    vpa.Value[i].Position.Longitude == p0.Position.Longitude)
                                {
                                    appendNewPath = true;
                                    newPathEntered = false;
                                    selectedPolyLine.Add(vpa.Key);
                                    fieldPathId = vpa.Key;
                                }
                            }
                        }


                        // A selection counts as grouped when its first key hashes to an Item1
                        // present in visiblePathAnnotations with an Item2 of 0. Anything else ends
                        // the click without opening the menu.
                        bool isGroupedPath = false;
                        if (selectedPolyLine.Any())
                        {
                            var ishp = HashHelper.GetInitialHashedValues(selectedPolyLine[0]);
                            isGroupedPath = visiblePathAnnotations.ContainsKey(ishp.Item1) && ishp.Item2 == 0;
                        }

                        if (!isGroupedPath)
                        {
                            return true;
                        }

                        // the user tried to select the group and not the annotations.   Show the default
                        // path annoations dialog (instead of the group annotations menu options)
                        if (selectedPolyLine.Count > 1)
                        {
                            // Narrows the selection to the one path whose annotation matches this
                            // marker's title and position. The break only leaves the inner loop,
                            // so a later matching path would replace the earlier one.
                            foreach (var vpa in visiblePathAnnotations)
                            {
                                for (int i = 0; i < vpa.Value.Count; i++)
                                {
                                    if (vpa.Value[i].Title == p0.Title &&
                                        vpa.Value[i].Position.Latitude == p0.Position.Latitude &&
                                        vpa.Value[i].Position.Longitude == p0.Position.Longitude)
                                    {
                                        appendNewPath = true;
                                        selectedPolyLine.Clear();
                                        selectedPolyLine.Add(vpa.Key);
                                        fieldPathId = vpa.Key;
                                        break;
                                    }
                                }
                            }
                        }

                        // since we show both the polygon and path lines
                        // we have to keep the widths in sync
                        // when a selected path's indeces are in the visiblePolyLines
                        foreach (var visiblePath in visiblePaths)
                        {
                            visiblePath.Value.InvokeWidth(GetReportPathWidth(visiblePath.Key));
                        }

                        // The selected-path UI is hidden and the paths redrawn before the menu
                        // opens.
                        ShowPathSelectedUI(false);

                        ClearPathAndPolygons();
                        DrawPathAndPolygons(false);

                        List<string> menu = new List<string>{
                            GetString(Resource.String.move_path),
                            GetString(Resource.String.resize),
                            GetString(Resource.String.delete_path)
                        };

                        // The menu title is the path name taken from the marker title;
                        // MoveDeleteOption handles the chosen option and DismissClicked handles a
                        // dismissed menu.
                        ActivityHelper.SpawnGenericListForMaps(Activity
                            , pathName
                            , menu.ToArray()
                            , MoveDeleteOption
                            , DismissClicked
                            , "", AccessType.ReadWrite, null);
                    }
                    else
                    {
                        if (p0.IsInfoWindowShown)
                        {
                            p0.HideInfoWindow();
                        }
                    }
                }
            }
            else
            {
                // Benchmark and other non-path markers get the "benchmark" string when they have
                // no title, so the toggled info window has text to show.
                if (p0.Title == null)
                {
                    p0.Title = GetString(Resource.String.benchmark);
                }

                if (!p0.IsInfoWindowShown)
                {
                    p0.ShowInfoWindow();
                }
                else if (p0.IsInfoWindowShown)
                {
                    p0.HideInfoWindow();
                }
            }

            return true;
        }

        /// <summary>
        /// A polygon tap replaces the selection with the polygon's Tag, which must be a boxed int.
        /// A non-grouped path only shows its title at the centre of its inner bounds; a grouped
        /// path opens the edit options when it matches EditableId, and the regular options
        /// otherwise.
        /// </summary>
        private void PolygonClick(object sender, GoogleMap.PolygonClickEventArgs e)
        {
            // Any title marker from an earlier tap is removed first, so at most one invisible
            // marker exists at a time.
            _invisibleMarker?.Remove();
            _invisibleMarker = null;

            var tagId = (int) e.Polygon.Tag;

            selectedPolyLine.Clear();
            selectedPolyLine.Add(tagId);
            fieldPathId = tagId;

            List<Marker> poTag;
            var ipHashedValue = HashHelper.GetInitialHashedValues(tagId);
            if (!(visiblePathAnnotations.ContainsKey(ipHashedValue.Item1) && ipHashedValue.Item2 == 0))
            {
                var polyLineBounds = polyLineInnerBounds.FirstOrDefault(x => x.polyLineId == tagId);
                if (polyLineBounds != null)
                {
                    // create an invisible marker that shows an info window at the PL clicked on
                    _invisibleMarker = ActivityHelper.AddMarkerWithColor(AColor.Transparent,
                        map, polyLineBounds.bounds.Center, polyLineBounds.Title, string.Empty,
                        1, AColor.Transparent); // the 1 is a random z-score. Be down with it.

                    _invisibleMarker.ShowInfoWindow();
                }

                // Clearing appendNewPath means the next map tap does not treat this path as the
                // active selection.
                appendNewPath = false;
                return;
            }
            else
            {
                poTag = visiblePathAnnotations[tagId];
                // The first annotation marker of the group supplies the snippet and title for the
                // options and becomes the marker later actions use.
                selectedPolyLineMarker = poTag[0];
            }


            if (EditableId != null && EditableId.Value == selectedPolyLine[0])
            {
                ShowEditPathAndPolygonOptions(poTag[0].Snippet, poTag[0].Title);
            }
            else
            {
                ShowPathAndPolygonOptions(poTag[0].Snippet, poTag[0].Title);
            }
        }

        /// <summary>
        /// A map tap first gives management zones a chance to handle it. Otherwise, while no new
        /// path is being entered and the save action is hidden, it deselects or selects a path
        /// within a 30-pixel reach, shows either a title or the path options, and redraws the
        /// paths.
        /// </summary>
        private void Map_MapClick(object sender, GoogleMap.MapClickEventArgs e)
        {
                LatLng point = e.Point;
                _invisibleMarker?.Remove();
                _invisibleMarker = null;

                if (ManagementZoneClicked(point)) return;

                 if (!newPathEntered && ivActionSave.Visibility != ViewStates.Visible)
                {
                    selectedBenchmark = null;

                    

                        // With a path selected, a tap off it clears the selection when that path
                        // has annotation markers; if it has none, or the key is not found, the
                        // selection stays.
                        if (appendNewPath)
                        {
                            foreach (var annotation in visiblePathAnnotations)
                            {
                                if (selectedPolyLine.Count > 0 && selectedPolyLine[0] == annotation.Key)
                                {
                                    if (annotation.Value.Count > 0)
                                    {
                                        selectedPolyLine.Clear();
                                        appendNewPath = false;
                                        break;
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            selectedPolyLine.Clear();
                        }
                        // check whether the click lies within 30 pixels of a path
                    var currentZoomLevel = map.CameraPosition.Zoom;
                    // The 30-pixel hit tolerance is turned into meters for the current zoom and
                    // the tap's latitude. For example, at 2 pixels per meter the path must lie
                    // within 15 meters.
                    var legacyMetersDblWidth = 30.0 / Mitevex.Droid.Util.Point.PixelsPerMeter(Context, point.Latitude, currentZoomLevel); 
                        foreach (var poly in visiblePaths)
                        {
                            var po = visiblePaths[poly.Key];
                            // The last argument is a tolerance in meters, and false tests the
                            // path's straight segments rather than geodesic ones. The first path
                            // hit replaces the selection, and the break stops the search.
                            if (PolyUtil.IsLocationOnPath(point
                                , po.Points
                                , false
                                , legacyMetersDblWidth))
                            {
                                appendNewPath = true;
                                selectedPolyLine.Clear();
                                selectedPolyLine.Add(poly.Key);
                                fieldPathId = poly.Key;

                                break;
                            }
                        }

                        // since we show both the polygon and path lines
                        // we have to keep the widths in sync
                        // when a selected path's indeces are in the visiblePolyLines
                        foreach (var visiblePath in visiblePaths)
                        {
                            visiblePath.Value.InvokeWidth(GetReportPathWidth(visiblePath.Key));
                        }

                        bool isGroupedPath = false;
                        if (selectedPolyLine.Any())
                        {
                            var ishp = HashHelper.GetInitialHashedValues(selectedPolyLine[0]);
                            isGroupedPath = visiblePathAnnotations.ContainsKey(ishp.Item1) && ishp.Item2 == 0;
                            if (!isGroupedPath)
                            {
                                // First throws if the selected path has no entry in
                                // polyLineInnerBounds, so every visible path key needs one. The
                                // title is shown at the tap point, whereas PolygonClick shows it
                                // at the bounds centre.
                                var polyLineBounds = polyLineInnerBounds.First(x => x.polyLineId == selectedPolyLine[0]);
                                // create an invisible marker that shows an info window at the point clicked on
                                _invisibleMarker = ActivityHelper.AddMarkerWithColor(AColor.Transparent, 
                                    map, e.Point, polyLineBounds.Title, string.Empty,
                                    1, AColor.Transparent); // the 1 is a random z-score. Be down with it.

                                _invisibleMarker.ShowInfoWindow();
                                appendNewPath = false;
                                return;
                            }
                        }
                        
                        // Only a grouped path still marked for appending opens the options;
                        // everything else hides the selected-path UI.
                        if (appendNewPath && isGroupedPath)
                        {
                            if (selectedPolyLine.Count > 0)
                            {
                                if (visiblePathAnnotations.ContainsKey(selectedPolyLine[0]))
                                {
                                    List<Marker> poTag = visiblePathAnnotations[selectedPolyLine[0]];
                                    if (poTag != null && poTag.Count > 0)
                                    {
                                        if (EditableId != null && EditableId.Value == selectedPolyLine[0])
                                        {
                                            ShowEditPathAndPolygonOptions(poTag[0].Snippet, poTag[0].Title);
                                        }
                                        else
                                        {
                                            ShowPathAndPolygonOptions(poTag[0].Snippet, poTag[0].Title);
                                        }

                                        selectedPolyLineMarker = poTag[0];
                                    }
                                }
                            }
                        }
                        else
                        {
                            ShowPathSelectedUI(false);
                        }

                        // Every tap that passes the checks above redraws paths and polygons, so
                        // the width and selection changes take effect.
                        ClearPathAndPolygons();
                        DrawPathAndPolygons(false);
                    }
                 
        }

        private void Map_MyLocationButtonClick(object sender, EventArgs e)
        {
            // The flag is cleared before the base handler runs, so the base handler sees it as
            // false.
            requestLocationPermission = false;
            base.Map_MyLocationButtonClick(sender, e);
        }

        /// <summary>
        /// Puts the camera on the field's recorded locations. With several locations it adds a
        /// "location" marker for each and fits them all in view; with one location it zooms to 13.3
        /// on it; with none it moves to the fixed default coords at zoom 3.
        /// </summary>
        private void SetToFieldLocation()
        {
            coords = new LatLng(46.262152, -104.1406555);
            ViewModelBag.CurrentZoom = 3.000000f;

            fieldDetail.GetAllLocations();

            if (fieldDetail.Latitudes.Count > 0)
            {
                if (fieldDetail.Latitudes.Count > 1)
                {
                    LatLngBounds.Builder builder = new LatLngBounds.Builder();
                    for (int i = 0; i < fieldDetail.Latitudes.Count; i++)
                    {
                        var opts = new MarkerOptions();
                        opts.InvokeIcon(BitmapDescriptorFactory.FromResource(BitmapUtils.GetMapMarkerResourceId(38)));
                        opts.SetPosition(new LatLng(fieldDetail.Latitudes[i], fieldDetail.Longitudes[i]));
                        opts.SetTitle("location");
                        var marker = markerManager.GetCollection("markers").AddMarker(opts);

                        builder.Include(new LatLng(fieldDetail.Latitudes[i], fieldDetail.Longitudes[i]));
                    }
                    bounds = null;

                    bounds = builder.Build();
                    if (bounds != null)
                    {
                        var w = Resources.DisplayMetrics.WidthPixels;
                        var h = Resources.DisplayMetrics.HeightPixels;

                        try
                        {
                            // The padding is 30% of the screen width; for a 1080-pixel width that
                            // is 324 pixels. If that call throws, a 40-pixel padding is used
                            // instead.
                            map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, w, h,
                                (int)(w * 0.3)
                                ));
                        }
                        catch
                        {
                            map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, w, h, 40));
                        }
                    }
                }
                else
                {
                    ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId(38), map, new LatLng(fieldDetail.Latitudes[0], fieldDetail.Longitudes[0]), "location", "");
                    var cu = CameraUpdateFactory.NewLatLngZoom(new LatLng(fieldDetail.Latitudes[0], fieldDetail.Longitudes[0]), 13.3f);
                    map.MoveCamera(cu);
                }
            }
            else
            {
                //if map has loaded, set position just in case coords are empty or not correct
                if (mapFragment != null && map != null)
                {
                    // Only this branch checks that the map and its fragment exist before moving
                    // the camera.
                    var cu = CameraUpdateFactory.NewLatLngZoom(coords, ViewModelBag.CurrentZoom);
                    map.MoveCamera(cu);
                }
            }
        }

        /// <summary>
        /// args.Position indexes icons, so the spinner must list icons in the same order. Both the
        /// icon model and its id are stored; the marker icon only changes on Save, and nothing
        /// happens when no benchmark is selected.
        /// </summary>
        private void IconSelected(object sender, AdapterView.ItemSelectedEventArgs args)
        {
            if (selectedBenchmark != null)
            {
                FieldBenchmarkIcon icon = icons[args.Position];
                selectedBenchmark.IconModel = icon;
                selectedBenchmark.FbiId = icon.fbi_id;
            }
        }

        private void Map_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            try
            {
                CameraPosition position = e.Position;

                // The hosting activity must be a FieldReportActivity; any exception, including a
                // failed cast, goes to the catch below and is logged.
                if (((FieldReportActivity)Activity).soilDetail && ivActionSave.Visibility != ViewStates.Visible)
                {
                    // In soil detail mode with the save action hidden, only coords follows the
                    // camera and the event goes on to the soil detail view.
                    if (position != null && position.Target != null) coords = position.Target;
                    ((FieldReportActivity)Activity).fieldSoilDetail.Map_CameraChange(sender, e);
                }
                else
                {
                    if (position != null && position.Target != null)
                    {
                        // Outside that mode the latitude and longitude boxes follow the camera
                        // target, so Save stores the map centre as a benchmark's position.
                        coords = position.Target;
                        etLatitude.Text = coords.Latitude + "";
                        etLongitude.Text = coords.Longitude + "";
                    }

                    ViewModelBag.CurrentZoom = position.Zoom;

                    isMapCentered = true;
                }

                // Path and polyline widths are recomputed from GetReportPathWidth for each key
                // after every camera change.
                foreach (var visiblePath in visiblePaths)
                {
                    visiblePath.Value.InvokeWidth(GetReportPathWidth(visiblePath.Key));
                }

                foreach (var vPl in visiblePolylines)
                {
                    vPl.Value.Width = GetReportPathWidth(vPl.Key);
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        #endregion

        #endregion
    }
}
