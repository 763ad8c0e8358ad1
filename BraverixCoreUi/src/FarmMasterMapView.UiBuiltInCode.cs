/*
 * Builds the farm map page in code and routes the map's events to handlers that drive its panels
 * and zoom. InitializeComponent creates the style resources, three toolbar buttons and an
 * eight-row grid: the weather header, the date filter, the map, the vehicle panels and the
 * work-order strip. It also wires every control event to the handlers below. Vehicle and cluster
 * selections set AutoZoomAssetList and restart AutoZoomTimer, while the weather and boundary
 * polygon updates set load flags. AutoZoomToFarmMap reads those flags, CurrentCenter and the asset
 * list, and is called again on every size change and polygon update. The constructor must run
 * InitializeComponent before it changes FilterButton or removes resources, because both are
 * created there.
 */
using Mitevex.Core;
using Mitevex.Core.Models;
using Mitevex.Core.Services;
using Mitevex.Core.Services.Navigation;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Maps;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mitevex.Core.Models.Weather;
using System.Linq;
using Braverix.CoreUi.Views;
using Braverix.CoreUi.Helpers;

namespace Braverix.CoreUi
{
    public partial class FarmMasterMapView : MitevexContentPage, INotifyPropertyChanged
    {
        /// <summary>
        /// Each toolbar item gets its own StyleId, and OnFilterClicked and OnDropDownClicked
        /// compare StyleId to decide which item keeps its highlight.
        /// </summary>
        private MitevexToolbarItem FilterButton;
        private MitevexToolbarItem RefreshButton;
        private MitevexToolbarItem WorkOrderButton;
        private StackLayout baseLayout;
        private Grid allBoundariesPageGrid;
        private StackLayout historicalWeatherStack;
        private MitevexLabel title;
        private MitevexLabel closeButton;
        private StackLayout dateDropDownDivider;
        private StackLayout dateDropDownStack;
        private MitevexLabel lblSelectedDateFilter;
        private MitevexLabel expandButton;
        private StackLayout dateFilterDivider;
        private StackLayout dateDropDownFilter;
        private ListView lvDateFilters;
        private StackLayout mapStack;
        private MitevexMapView mapView;
        private BoxView mapViewBorderLine;
        private StackLayout vehicleInfoStack;
        private VehicleInfoView vehicleInfoView;
        private StackLayout vehicleSelectionStack;
        private VehicleSelectionContentView vehicleSelectionView;
        private StackLayout workOrderStack;
        private MitevexLabel workOrderImage;
        private MitevexLabel workOrderButton;

        private IServiceNavigation ServiceNavigation;

        private bool LayersShown = false;
        /// <summary>
        /// Set to true by OnWeatherPolygonsUpdated, and only when phones get no error message.
        /// AutoZoomToFarmMap needs this flag and the boundary flag both true before it does the
        /// farm zoom.
        /// </summary>
        private bool WeatherPolygonsAreLoaded;
        private bool BoundaryPolygonsAreLoaded;
        /// <summary>
        /// Starts true and is cleared by AutoZoomToFarmMap after its first farm zoom.
        /// </summary>
        private bool AutoZoomToFarm = true;
        /// <summary>
        /// Cancelled and replaced on each vehicle or cluster selection, and reset by
        /// OnZoomOutTapped.
        /// </summary>
        private Timer AutoZoomTimer;
        /// <summary>
        /// Null until the first vehicle or cluster selection. After that, every AutoZoomToFarmMap
        /// call zooms to this list.
        /// </summary>
        private List<Track> AutoZoomAssetList;

        /// <summary>
        /// Created empty in the constructor. Its ScaleLatitude and ScaleLongitude place the farm
        /// zoom span in AutoZoomToFarmMap.
        /// </summary>
        public FarmLocation CurrentCenter;
        /// <summary>
        /// The ItemsSource of lvDateFilters binds to this by the path "DateFilters", so renaming
        /// the field silently breaks that binding.
        /// </summary>
        public List<DateFilter> DateFilters;

        private bool filterExpanded;
        public bool FilterExpanded
        {
            get { return filterExpanded; }
            set
            {
                // Raises PropertyChanged only on a real change, so bindings are not refreshed for
                // repeated sets.
                if(filterExpanded != value)
                {
                    filterExpanded = value;
                    OnPropertyChanged(nameof(FilterExpanded));
                }
            }
        }

        public FarmMasterMapView()
        {
            // The map token is read only to choose the phone filter icon below.
            var mapToken = ServiceLocator.Current.GetInstance<IAmMapToken>() as IAmMapToken;
            InitializeComponent();
            // Used by LocationHistoryClicked to open the vehicle reports view.
            ServiceNavigation = DependencyService.Resolve<IServiceNavigation>();
            CurrentCenter = new FarmLocation();
            // The map provider decides whether the white or the black filter icon is used on
            // phones.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                FilterButton.Icon = new FileImageSource
                {
                    File = mapToken.Id == MapIdentifierConstants.MicrosoftMapsServiceId ? "Filter_white.png" : "Filter_black.png"
                };
            }

            // Removes styles already added in InitializeComponent, which must run first. Single
            // throws if a key is missing or added twice.
            if (Device.RuntimePlatform == Device.UWP)
            {
                Resources.Remove(Resources.Keys.Single(i => i == "AccordionExpansionLabelStyle"));
                Resources.Remove(Resources.Keys.Single(i => i == "AccordionCancelLabelStyle"));
                Resources.Remove(Resources.Keys.Single(i => i == "AccordionWorkOrderLabelStyle"));
            }

        }

        /// <summary>
        /// Calls the theme markup extension directly with a null service provider, so the code can
        /// reach theme values that XAML would normally supply. Callers cast the result to Color or
        /// Style themselves.
        /// </summary>
        private static object GetThemeResource(string key)
        {
            return ((IMarkupExtension)new ThemeResourceExtension { Key = key }).ProvideValue(null);
        }

        /// <summary>
        /// The three label styles are added first because closeButton, expandButton and
        /// workOrderImage later fetch them from Resources by key, and they could not be found if
        /// the adds moved below. Grid rows 0 to 4 size to their content and hold the weather
        /// header, the dividers and the date filter. Row 5 holds the map and gets six parts of the
        /// leftover height. Row 6 gets four parts and holds both vehicle panels, which overlap, so
        /// only one should be visible. Row 7 is the work-order strip.
        /// </summary>
        private void InitializeComponent()
        {
            var tabsSymbolConverter = new TabsFontSymbolConverter();

            Resources = new ResourceDictionary();
            Resources.Add("TabsSymbolConverter", tabsSymbolConverter);
            Resources.Add("AccordionExpansionLabelStyle", new Style(typeof(MitevexLabel))
            {
                Triggers =
                {
                    new DataTrigger(typeof(MitevexLabel))
                    {
                        Binding = new Binding("filterExpanded"),
                        Value = "true",
                        Setters =
                        {
                            new Setter
                            {
                                Property = Label.TextProperty,
                                Value = new Binding(".", converter: tabsSymbolConverter, converterParameter: TabsFontIconSymbols.ArrowUp)
                            }
                        }
                    },
                    new DataTrigger(typeof(MitevexLabel))
                    {
                        Binding = new Binding("filterExpanded"),
                        Value = "false",
                        Setters =
                        {
                            new Setter
                            {
                                Property = Label.TextProperty,
                                Value = new Binding(".", converter: tabsSymbolConverter, converterParameter: TabsFontIconSymbols.ArrowDown)
                            }
                        }
                    }
                },
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = GetThemeResource("AccordionIconColor") },
                    new Setter
                    {
                        Property = Label.TextProperty,
                        Value = new Binding(".", converter: tabsSymbolConverter, converterParameter: TabsFontIconSymbols.ArrowDown)
                    },
                    new Setter { Property = Label.FontFamilyProperty, Value = "tabs-header-icons" },
                    new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) }
                }
            });
            Resources.Add("AccordionCancelLabelStyle", new Style(typeof(MitevexLabel))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = GetThemeResource("AccordionIconColor") },
                    new Setter
                    {
                        Property = Label.TextProperty,
                        Value = new Binding(".", converter: tabsSymbolConverter, converterParameter: TabsFontIconSymbols.Cancel)
                    },
                    new Setter { Property = Label.FontFamilyProperty, Value = "tabs-header-icons" },
                    new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Small, typeof(Label)) }
                }
            });
            Resources.Add("AccordionWorkOrderLabelStyle", new Style(typeof(MitevexLabel))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = GetThemeResource("AccordionIconColor") },
                    new Setter
                    {
                        Property = Label.TextProperty,
                        Value = new Binding(".", converter: tabsSymbolConverter, converterParameter: TabsFontIconSymbols.WorkOrder)
                    },
                    new Setter { Property = Label.FontFamilyProperty, Value = "tabs-header-icons" },
                    new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Small, typeof(Label)) }
                }
            });

            SizeChanged += OnPageSizeChanged;

            FilterButton = new MitevexToolbarItem
            {
                StyleId = "FilterButton",
                Order = ToolbarItemOrder.Primary,
                Priority = 1,
                TintColor = (Color)GetThemeResource("NavigationBarIconTextColor"),
                UsesFontIcon = true
            };
            FilterButton.Clicked += OnFilterClicked;
            FilterButton.SetBinding(MenuItem.TextProperty, new Binding(".", converter: tabsSymbolConverter, converterParameter: TabsFontIconSymbols.Filter));
            ToolbarItems.Add(FilterButton);

            RefreshButton = new MitevexToolbarItem
            {
                StyleId = "RefreshButton",
                Order = ToolbarItemOrder.Primary,
                Priority = 1,
                TintColor = (Color)GetThemeResource("NavigationBarIconTextColor"),
                UsesFontIcon = true
            };
            RefreshButton.Clicked += OnRefreshClicked;
            RefreshButton.SetBinding(MenuItem.TextProperty, new Binding(".", converter: tabsSymbolConverter, converterParameter: TabsFontIconSymbols.Refresh));
            ToolbarItems.Add(RefreshButton);

            WorkOrderButton = new MitevexToolbarItem
            {
                StyleId = "WorkOrderButton",
                Order = ToolbarItemOrder.Primary,
                Priority = 1,
                TintColor = (Color)GetThemeResource("NavigationBarIconTextColor"),
                UsesFontIcon = true
            };
            WorkOrderButton.Clicked += OnDropDownClicked;
            WorkOrderButton.SetBinding(MenuItem.TextProperty, new Binding(".", converter: tabsSymbolConverter, converterParameter: TabsFontIconSymbols.CropEdit));
            ToolbarItems.Add(WorkOrderButton);

            baseLayout = new StackLayout
            {
                StyleId = "baseLayout",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical
            };

            allBoundariesPageGrid = new Grid
            {
                StyleId = "allBoundariesPageGrid",
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0),
                RowSpacing = 0,
                ColumnSpacing = 0,
                BackgroundColor = (Color)GetThemeResource("ListPageBackgroundColor"),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(6, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(4, GridUnitType.Star) },
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            historicalWeatherStack = new StackLayout
            {
                StyleId = "historicalWeatherStack",
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                IsVisible = false,
                Padding = new Thickness(15, 10, 0, 10),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(historicalWeatherStack, 0);
            var historicalWeatherTap = new TapGestureRecognizer();
            historicalWeatherTap.Tapped += CloseTapped;
            historicalWeatherStack.GestureRecognizers.Add(historicalWeatherTap);

            title = new MitevexLabel
            {
                StyleId = "title",
                Text = (string)((IMarkupExtension)new TranslateExtension { Text = "selectField_crop_zone" }).ProvideValue(null),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                FontSize = 18
            };
            historicalWeatherStack.Children.Add(title);

            closeButton = new MitevexLabel
            {
                StyleId = "closeButton",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                FontSize = 30,
                Style = (Style)Resources["AccordionCancelLabelStyle"],
                UsesFontIcons = true
            };
            closeButton.ItemTapped += CloseTapped;
            closeButton.SetBinding(MitevexLabel.ItemTappedParameterProperty, new Binding("."));
            historicalWeatherStack.Children.Add(closeButton);
            allBoundariesPageGrid.Children.Add(historicalWeatherStack);

            dateDropDownDivider = new StackLayout
            {
                StyleId = "dateDropDownDivider",
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.Gray,
                HeightRequest = 2,
                IsVisible = false
            };
            Grid.SetRow(dateDropDownDivider, 1);
            allBoundariesPageGrid.Children.Add(dateDropDownDivider);

            dateDropDownStack = new StackLayout
            {
                StyleId = "dateDropDownStack",
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                Padding = new Thickness(0, 5, 0, 5),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false
            };
            Grid.SetRow(dateDropDownStack, 2);
            var dateDropDownTap = new TapGestureRecognizer();
            dateDropDownTap.Tapped += ExpandTapped;
            dateDropDownStack.GestureRecognizers.Add(dateDropDownTap);

            var dateDropDownContent = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };

            lblSelectedDateFilter = new MitevexLabel
            {
                StyleId = "lblSelectedDateFilter",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            lblSelectedDateFilter.ItemTapped += ExpandTapped;
            dateDropDownContent.Children.Add(lblSelectedDateFilter);

            expandButton = new MitevexLabel
            {
                StyleId = "expandButton",
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)Resources["AccordionExpansionLabelStyle"],
                UsesFontIcons = true
            };
            expandButton.ItemTapped += ExpandTapped;
            expandButton.SetBinding(MitevexLabel.ItemTappedParameterProperty, new Binding("."));
            dateDropDownContent.Children.Add(expandButton);
            dateDropDownStack.Children.Add(dateDropDownContent);
            allBoundariesPageGrid.Children.Add(dateDropDownStack);

            dateFilterDivider = new StackLayout
            {
                StyleId = "dateFilterDivider",
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.Gray,
                HeightRequest = 2,
                IsVisible = false
            };
            Grid.SetRow(dateFilterDivider, 3);
            allBoundariesPageGrid.Children.Add(dateFilterDivider);

            dateDropDownFilter = new StackLayout
            {
                StyleId = "dateDropDownFilter",
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false
            };
            Grid.SetRow(dateDropDownFilter, 4);

            lvDateFilters = new ListView
            {
                StyleId = "lvDateFilters",
                HeightRequest = 180,
                SeparatorVisibility = SeparatorVisibility.None
            };
            lvDateFilters.SetBinding(ListView.ItemsSourceProperty, new Binding("DateFilters"));
            lvDateFilters.SetBinding(ListView.SelectedItemProperty, new Binding("CurrentSelectedDateFilter", BindingMode.TwoWay, new WeatherDateFilterConverter()));
            lvDateFilters.ItemTemplate = new DataTemplate(new DateFilterTemplateLoader { root = this }.LoadDataTemplate);
            dateDropDownFilter.Children.Add(lvDateFilters);
            allBoundariesPageGrid.Children.Add(dateDropDownFilter);

            mapStack = new StackLayout
            {
                StyleId = "mapStack",
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(mapStack, 5);

            mapView = new MitevexMapView
            {
                StyleId = "mapView",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            mapView.FieldSelected += OnFieldSelected;
            mapView.MapReady += OnMapReadyCallBack;
            mapView.AssetSelected += OnAssetSelected;
            mapView.AssetClusterSelected += OnAssetClusterSelected;
            mapView.MapTapped += OnMapTapped;
            mapView.WeatherPolygonsUpdated += OnWeatherPolygonsUpdated;
            mapView.BoundaryPolygonsUpdated += OnBoundaryPolygonsUpdated;
            mapView.OnLayersTapped += OnLayersTapped;
            mapView.OnZoomOutTappedEvent += OnZoomOutTapped;
            mapView.SetValue(MitevexMapView.ShowLayerButtonsProperty, true);
            mapStack.Children.Add(mapView);

            mapViewBorderLine = new BoxView
            {
                StyleId = "mapViewBorderLine",
                IsVisible = false,
                HeightRequest = 0,
                BackgroundColor = (Color)GetThemeResource("ListPageBackgroundColor"),
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            mapStack.Children.Add(mapViewBorderLine);
            allBoundariesPageGrid.Children.Add(mapStack);

            vehicleInfoStack = new StackLayout
            {
                StyleId = "vehicleInfoStack",
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = (Color)GetThemeResource("ListPageBackgroundColor"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(vehicleInfoStack, 6);

            vehicleInfoView = new VehicleInfoView
            {
                StyleId = "vehicleInfoView",
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            vehicleInfoView.CloseClicked += OnCloseVehicleInfo;
            vehicleInfoView.HistoryClicked += LocationHistoryClicked;
            vehicleInfoStack.Children.Add(vehicleInfoView);
            allBoundariesPageGrid.Children.Add(vehicleInfoStack);

            vehicleSelectionStack = new StackLayout
            {
                StyleId = "vehicleSelectionStack",
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = (Color)GetThemeResource("ListPageBackgroundColor"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false
            };
            Grid.SetRow(vehicleSelectionStack, 6);

            vehicleSelectionView = new VehicleSelectionContentView
            {
                StyleId = "vehicleSelectionView",
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            vehicleSelectionView.AssetSelectedEvent += OnAssetSelected;
            vehicleSelectionStack.Children.Add(vehicleSelectionView);
            allBoundariesPageGrid.Children.Add(vehicleSelectionStack);

            workOrderStack = new StackLayout
            {
                StyleId = "workOrderStack",
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.White,
                Padding = new Thickness(10),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false
            };
            Grid.SetRow(workOrderStack, 7);
            Grid.SetColumnSpan(workOrderStack, 5);
            var workOrderTap = new TapGestureRecognizer();
            workOrderTap.Tapped += CreateWorkOrderTapped;
            workOrderStack.GestureRecognizers.Add(workOrderTap);

            workOrderImage = new MitevexLabel
            {
                StyleId = "workOrderImage",
                TextColor = Color.Black,
                FontSize = 40,
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)Resources["AccordionWorkOrderLabelStyle"],
                UsesFontIcons = true
            };
            workOrderImage.SetBinding(MitevexLabel.ItemTappedParameterProperty, new Binding("."));
            workOrderStack.Children.Add(workOrderImage);

            workOrderButton = new MitevexLabel
            {
                StyleId = "workOrderButton",
                Text = "+ Create Work Order",
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            workOrderButton.ItemTapped += CreateWorkOrderTapped;
            workOrderStack.Children.Add(workOrderButton);
            allBoundariesPageGrid.Children.Add(workOrderStack);

            baseLayout.Children.Add(allBoundariesPageGrid);
            Content = baseLayout;
        }

        /// <summary>
        /// The info card is built from the service's latest location for the track's serial number,
        /// not from the track itself.
        /// </summary>
        public async void OnAssetSelected(object sender, AssetSelectedEventArgs e)
        {
            var track = e.Track;
            mapView.HideEntityInfoCardView();
            ShowLayerButtons(true);
            var vehicle = await VehicleService.GetLatestLocationBySerial(track.SerialNumber);
            // Returns without opening the info card when the service has no latest location. The
            // layer buttons and entity card have already been changed above.
            if (vehicle == null)
            {
                return;
            }
            var vehicleLocation = new FarmLocation();


            // Only Id and Name are copied. This location is what UpdateLocationFromSelection
            // receives below.
            vehicleLocation.ID = vehicle.Id;
            vehicleLocation.Name = vehicle.Name;

            // The property names of this anonymous object are what DisplayVehicleInfo receives.
            // Stopped and SelectedAsset share one threshold: a speed of 8 gives true and
            // "Stopped", and 9 gives false and "Moving". The icon color loses its '#', so a value
            // such as "#12AB34" becomes "12AB34".
            var utc = new
            {
                Id = vehicle.Device,
                Latitude = vehicle.Latitude,
                Longitude = vehicle.Longitude,
                VehicleName = vehicle.Name,
                LastReported = NormalizeDeviceLocationDate(vehicle.DateTime.ToUniversalTime()),
                VehicleModel = string.IsNullOrEmpty(vehicle.Device.Model) ? "" : vehicle.Device.Model,
                VehicleMake = string.IsNullOrEmpty(vehicle.Device.Make) ? "" : vehicle.Device.Make,
                VehicleIconUrl = vehicle.Device.VehicleType.VehicleIconUrl + "?" + Mitevex.Core.Models.Mitevex.ImageSize.Size32x32,
                VehicleIconColor = vehicle.Device.VehicleType.VehicleIconColor.Replace("#", ""),
                Speed = (double)vehicle.Speed,
                Stopped = vehicle.Speed <= 8,
                StopDuration = TimeSpanFormatter.SinceLastUpdateTimeString(vehicle.DateTime.ToUniversalTime()),
                SelectedAsset = vehicle.Speed <= 8 ? "Stopped" : "Moving",
                TrackIdentifier = track.Id,
                SerialNumber = vehicle.Device.SerialNumber,
            };
            // Any open list view is closed before the zoom target changes.
            await mapView.CloseOpenListView();
            // Cancels the previous timer before replacing it so a stale callback does not act on
            // the new selection.
            AutoZoomTimer?.Cancel();
            // AutoZoomToFarmMap zooms to this list whenever it is not null, so a single selected
            // vehicle becomes the zoom target.
            AutoZoomAssetList = new List<Track>() { track };
            // The auto-zoom timer is started with a zero delay.
            AutoZoomTimer = new Timer(TimeSpan.FromSeconds(0), () => DisableAutoZoom());
            await mapView.UpdateLocationFromSelection(vehicleLocation);
            // The popup opens only after the map location update has finished, with the history
            // option turned on.
            ShowVehicleInfoPopUp(utc, true);

        }
        /// <summary>
        /// Centres on CurrentCenter once the native map reports ready. Until then, CurrentCenter
        /// holds a new FarmLocation.
        /// </summary>
        public async void OnMapReadyCallBack() => await mapView.UpdateMapLocation(CurrentCenter);
        

        /// <summary>
        /// The sender must be a Field, because the cast throws for any other type. Layer buttons
        /// and the vehicle panel are hidden before the field is highlighted.
        /// </summary>
        public async void OnFieldSelected(object sender, EventArgs e)
        {
            ShowLayerButtons(false);
            ShowVehicleInfoPopUp(null);
            var field = (Field)sender;
            await mapView.HighLightSelectedField(field);
        }

        public void OnMapTapped(object sender, MapTappedEventArgs e)
        {
            ShowVehicleInfoPopUp(null);
        }

        public async void OnRefreshClicked(object sender, EventArgs e) => await UpdateMap();
        

        /// <summary>
        /// Only the phone and desktop idioms are handled, so on other idioms this click changes
        /// nothing.
        /// </summary>
        public void OnFilterClicked(object sender, EventArgs e)
        {
            if(Device.Idiom == TargetIdiom.Phone)
            {
                ToggleFilter();
            }
            else if(Device.Idiom == TargetIdiom.Desktop) {
                if(FilterSelectionStack.IsVisible == false) ToggleFilter();
                var mitevexToolbarItemFilter = (MitevexToolbarItem)sender;

                foreach (var toolbar in toolbarItemsList)
                {
                    if (toolbar.StyleId != mitevexToolbarItemFilter.StyleId)
                    {
                        toolbar.BackgroundColor = Color.Transparent;
                    }
                }

                // Falls back to transparent when the theme lookup returns null.
                mitevexToolbarItemFilter.BackgroundColor = (Color)(GetThemeResource("ListPageToolbarItemBackground") ?? Color.Transparent);

                if(FilterSelectionStack.IsVisible == true)
                {
                    ToggleFilter();
                    mitevexToolbarItemFilter.BackgroundColor = Color.Transparent;
                }
            }
            
        }

        /// <summary>
        /// Acts only on desktop and uses the same highlight pattern as OnFilterClicked, but for
        /// vehicleSelectionStack.
        /// </summary>
        public void OnDropDownClicked(object sender, EventArgs e)
        {
            if (Device.Idiom == TargetIdiom.Desktop)
            {
                if (vehicleSelectionStack.IsVisible == false) ToggleDropDown();

                var mitevexToolbarItemDropDown = (MitevexToolbarItem)sender;

                foreach (var toolbar in toolbarItemsList)
                {
                    if (toolbar.StyleId != mitevexToolbarItemDropDown.StyleId)
                    {
                        toolbar.BackgroundColor = Color.Transparent;
                    }
                }

                mitevexToolbarItemDropDown.BackgroundColor = (Color)(GetThemeResource("ListPageToolbarItemBackground") ?? Color.Transparent);
                if (vehicleSelectionStack.IsVisible == true)
                {
                    ToggleDropDown();
                    mitevexToolbarItemDropDown.BackgroundColor = Color.Transparent;
                }
            }
            
        }

        public void CreateWorkOrderTapped(object sender, EventArgs e)
        {
            // The message is sent before any layout change, on every idiom.
            MessagingCenter.Send(mapView, MessagingConstants.CREATE_WORK_ORDER_MESSAGE);
            if (Device.Idiom == TargetIdiom.Desktop)
            {
                if (vehicleSelectionStack.IsVisible == false) ToggleDropDown();
                workOrderButton.BackgroundColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Polygons are redrawn after the filter toggles so they match the newly visible map area.
        /// </summary>
        private async void ExpandTapped(object sender, EventArgs e)
        {
            ToggleDateFilter();
            await mapView.RefreshPolygons();
        }

        public async void CloseTapped(object sender, EventArgs e)
        {
            if(Device.Idiom == TargetIdiom.Phone)
            {
                ToggleFilter();
            }
            else
            {
                ToggleFilter();
            }
            // Clears the highlight that OnFilterClicked may have set on the filter button.
            FilterButton.BackgroundColor = Color.Transparent;
            await mapView.RefreshPolygons();
        }

        public void OnAssetClusterSelected(object sender, AssetClusterSelectedEventArgs e)
        {
            // On phones the filter panel is collapsed first, so the cluster list has room.
            if (Device.Idiom == TargetIdiom.Phone)
                ToggleFilterPhone(false);

            mapView.HideEntityInfoCardView();
            var clusterCenter = e.ClusterCenter;
            var assetList = e.ClusterAssetList;

            // The same timer handling as a single selection, but the whole cluster becomes the
            // zoom target.
            AutoZoomTimer?.Cancel();
            AutoZoomAssetList = assetList;
            AutoZoomTimer = new Timer(TimeSpan.FromSeconds(0), () => DisableAutoZoom());

            LocationListView.LoadAssets(assetList);
            // This fixed height lasts only until the next size change, when OnPageSizeChanged sets
            // the list height again from the page height.
            LocationListView.HeightRequest = 180;

            mapView.UpdateLocationList(assetList, clusterCenter);
        }

        /// <summary>
        /// Tapping an entry in the cluster list selects that track on the map, and the map then
        /// raises its own asset selection.
        /// </summary>
        private void LocationListView_AssetTappedEvent(object sender, AssetSelectedEventArgs e)
        {
            mapView.SelectTrack(e.Track);
        }

        private void ShowLayerButtons(bool show)
        {
            mapView.ShowLayerButtons(show);
        }

        /// <summary>
        /// Passing null hides the vehicle panel for the current idiom and leaves the view's content
        /// untouched. Non-null shows the panel and fills it.
        /// </summary>
        private void ShowVehicleInfoPopUp(object vehicleInfo, bool showVehicleHistory = false)
        {
            var vehicleInfoHasData = vehicleInfo != null;
            if (Device.Idiom == TargetIdiom.Phone)
            {
                ToggleFilterPhone(vehicleInfoHasData);
            }
            else if (Device.Idiom == TargetIdiom.Tablet)
            {
                vehicleInfoStack.IsVisible = vehicleInfoHasData;
            }
            else
            {
                vehicleInfoStack.IsVisible = vehicleInfoHasData;
            }

            if (vehicleInfoHasData)
            {
                vehicleInfoView.DisplayVehicleInfo(vehicleInfo, showVehicleHistory);
            }
        }

        /// <summary>
        /// vehicleInfoView.selectedItem must not be null, because its VehicleName is read without a
        /// check.
        /// </summary>
        private void LocationHistoryClicked(object sender, EventArgs e)
        {
            
            var selectedItem = vehicleInfoView.selectedItem;
            var deviceSerialNumber = vehicleInfoView.serial;

            var queryParameters = new List<QueryStringParameter>();
            // These parameter names are the keys the vehicle reports view is opened with.
            // Navigation happens only on iOS and Android.
            queryParameters.Add(new QueryStringParameter { Name = "deviceSerialnumber", Value = deviceSerialNumber });
            queryParameters.Add(new QueryStringParameter { Name = "vehicleDisplayName", Value = selectedItem.VehicleName });

            if (Device.RuntimePlatform == Device.iOS)
                ServiceNavigation.ShowView("vehiclereportsview", queryParameters);
            else if (Device.RuntimePlatform == Device.Android)
            {
                ServiceNavigation.ShowView("vehiclereportsview", queryParameters);
            }
        }

        private void OnCloseVehicleInfo(object sender, EventArgs e)
        {
            ShowVehicleInfoPopUp(null);
        }

        /// <summary>
        /// Calls the overload that takes no arguments, then redraws the polygons for the new
        /// layout.
        /// </summary>
        public async void ExpandDateFilter(object sender, EventArgs e)
        {
            ExpandDateFilter();
            await mapView.RefreshPolygons();
        }

        public async void OnWeatherPolygonsUpdated(object sender, WeatherPolygonsUpdatedEventArgs e)
        {
            // On phones, a non-empty message means no historical data. WeatherPolygonsAreLoaded
            // stays false in that case, so the farm auto-zoom waits for a later update.
            if (Device.Idiom == TargetIdiom.Phone && e.Message != "")
            {
                await DisplayAlert(Messages.Shared.NoHistoricalWeatherData, null, "OK");
            }
            else
            {
                WeatherPolygonsAreLoaded = true;
                await AutoZoomToFarmMap();
                if (Device.Idiom == TargetIdiom.Desktop)
                {
                    mapView.PolygonSidebar.IsVisible = false;
                }

            }
            // Runs on both branches. On phones with an alert it runs only after the alert is
            // dismissed, because DisplayAlert is awaited.
            UpdateLeftSideXofIconImages();
        }

        private void UpdateLeftSideXofIconImages()
        {
            // Update left side cancel icon x of icon based on size of iconeName
            var sizeOfFarmLabelTextSize = SizeHelpers.GetLabelSize(title.Text);
            // The 15 matches the left padding of historicalWeatherStack; the 10 adds a gap after
            // the title. For example, a 120-wide title gives 145.
            var sizeOfFarmTextWithPadding = sizeOfFarmLabelTextSize.Width + 15 + 10;
            // Rounds the close button's laid-out X to two decimals by formatting and parsing it,
            // so 100.456 becomes 100.46.
            Double maxRightPosition = Double.Parse(closeButton.X.ToString("0.00"));
            // Caps the margin at the close button's current X so the icon is not pushed past its
            // laid-out place. With X = 100 and 145 computed, the margin is 100.
            var leftSideAdjustment = System.Math.Min(maxRightPosition, sizeOfFarmTextWithPadding);
            this.closeButton.Margin = new Thickness(leftSideAdjustment, 0, 0, 0);
            // The date label gets the same left offset as the close button, so the two stay lined
            // up.
            this.lblSelectedDateFilter.Margin = new Thickness(leftSideAdjustment, 0, 0, 0);
        }
        /// <summary>
        /// Only redraws the polygons and does not change any zoom or panel state.
        /// </summary>
        public async void BoundarybuttonTapped(object sender, EventArgs e)
        {
            await mapView.RefreshPolygons();
        }

        private async void OnZoomOutTapped(object sender, EventArgs e)
        {
            // Restarts the timer instead of replacing it, so the current zoom target is kept.
            if (AutoZoomTimer != null)
            {
                AutoZoomTimer.Reset();
            }
            ShowLayerButtons(true);
            mapView.HideEntityInfoCardView();
            await mapView.AutoZoomMapOut();
        }

        public void OnLayersTapped(object sender, EventArgs e)
        {
            LayersShown = !LayersShown;
        }

        /// <summary>
        /// The list height is the page height minus a fixed allowance per idiom. For example, a
        /// 900-high tablet page gives a 620 list.
        /// </summary>
        private async void OnPageSizeChanged(object sender, EventArgs e)
        {
            // Other idioms leave the list height and label as they are, but still reach the
            // auto-zoom call.
            switch (Device.Idiom)
            {
                case TargetIdiom.Phone:
                    LocationListView.HeightRequest = this.Height - 125;
                    this.expandButton.Text = Vehicles.DateFilter.LabelForCollapsedFilter;
                    break;

                case TargetIdiom.Tablet:
                    LocationListView.HeightRequest = this.Height - 280;
                    this.expandButton.Text = Vehicles.DateFilter.LabelForCollapsedFilter;
                    break;

                case TargetIdiom.Desktop:
                    LocationListView.HeightRequest = this.Height - 390;
                    this.expandButton.Text = scroll.Collapsed;
                    break;


            }

            // Auto-zoom is retried here because a size change may come after the polygons have
            // loaded.
            await AutoZoomToFarmMap();
        }

        public async void OnBoundaryPolygonsUpdated(object sender, MapSpan e)
        {
            // Together with the weather flag, this gates the one-time farm zoom.
            BoundaryPolygonsAreLoaded = true;
            await AutoZoomToFarmMap();

            // Desktop hides the polygon sidebar after every boundary update, as the weather
            // handler does.
            if (Device.Idiom == TargetIdiom.Desktop)
            {
                mapView.PolygonSidebar.IsVisible = false;
            }
        }
        /// <summary>
        /// Zooms to the farm only once, after both the weather and the boundary polygons have
        /// loaded, because AutoZoomToFarm is cleared afterwards. Every caller (size change, either
        /// polygon update) can call it freely. Example with made-up values: ScaleLatitude 40.00,
        /// ScaleLongitude -90.00 and ScaleValue 0.05 give a span centred at (39.95, -90.05), 0.09
        /// degrees tall and 0.10 degrees wide.
        /// </summary>
        private async Task AutoZoomToFarmMap()
        {
            // CurrentCenter is a public field that can be replaced, so it is checked for null
            // before its scale values are read.
            if(CurrentCenter != null && WeatherPolygonsAreLoaded  
                                     && BoundaryPolygonsAreLoaded
                                     && AutoZoomToFarm)
            {
                await mapView.SetMapView(
                    new MapSpan(
                        new Position(
                                (CurrentCenter.ScaleLatitude - FarmLocation.ScaleValue),
                                (CurrentCenter.ScaleLongitude - FarmLocation.ScaleValue)),
                        FarmLocation.ScaleValue * 1.8,
                        FarmLocation.ScaleValue * 2));
                // The layer buttons are hidden once the farm view has been set.
                this.ShowLayerButtons(false);

                AutoZoomToFarm = false;
            }
            // Runs on every call, even after the farm zoom is spent, so a chosen vehicle or
            // cluster stays framed after a resize or polygon refresh.
            if (AutoZoomAssetList != null)
            {
                await mapView.ZoomMapFromClusterList(AutoZoomAssetList);
            }
        }
    }
}
