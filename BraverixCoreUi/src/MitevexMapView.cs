using System;
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The farm map: a Forms map whose bindable properties tell the app's map renderer what to draw
	/// (asset markers, field boundaries, premium weather polygons, work order mode), and whose
	/// events tell the page what the user tapped. The renderer reports through the IXxx handler
	/// interfaces; a Refresh/Update call flips its property so the renderer redraws.
	/// </summary>
	public class MitevexMapView : Map, IMapReadyCallback, IMapTapped, IFieldSelected, IAssetSelected,
		IAssetClusterSelected, IBoundaryPolygonsUpdated, IWeatherPolygonsUpdated
	{
		public static readonly BindableProperty AssetAnnotationsProperty =
			BindableProperty.Create(nameof(AssetAnnotations), typeof(List<AssetData>), typeof(MitevexMapView), null);
		public static readonly BindableProperty ShowAllBoundariesProperty =
			BindableProperty.Create(nameof(ShowAllBoundaries), typeof(bool), typeof(MitevexMapView), false);
		public static readonly BindableProperty ShowTileBoundariesProperty =
			BindableProperty.Create(nameof(ShowTileBoundaries), typeof(bool), typeof(MitevexMapView), false);
		public static readonly BindableProperty StopBoundaryThreadProperty =
			BindableProperty.Create(nameof(StopBoundaryThread), typeof(bool), typeof(MitevexMapView), false);
		public static readonly BindableProperty WorkOrderModeProperty =
			BindableProperty.Create(nameof(WorkOrderMode), typeof(bool), typeof(MitevexMapView), false);
		public static readonly BindableProperty UpdateFieldBoundaryProperty =
			BindableProperty.Create(nameof(UpdateFieldBoundary), typeof(bool), typeof(MitevexMapView), false);
		public static readonly BindableProperty ShowBoundaryPolygonsProperty =
			BindableProperty.Create(nameof(ShowBoundaryPolygons), typeof(bool), typeof(MitevexMapView), false);
		public static readonly BindableProperty ShowPremimumWeatherPolygonsProperty =
			BindableProperty.Create(nameof(ShowPremimumWeatherPolygons), typeof(bool), typeof(MitevexMapView), false);
		public static readonly BindableProperty UpdateAssetIdProperty =
			BindableProperty.Create(nameof(UpdateAssetId), typeof(int), typeof(MitevexMapView), 0);
		public static readonly BindableProperty ZoomToAssetsProperty =
			BindableProperty.Create(nameof(ZoomToAssets), typeof(bool), typeof(MitevexMapView), false);
		public static readonly BindableProperty ShowLayerButtonsProperty =
			BindableProperty.Create(nameof(ShowLayerButtons), typeof(bool), typeof(MitevexMapView), false);

		/// <summary>Whether the renderer adds its zoom-out (to the farm) button.</summary>
		public static bool ShouldShowZoomOutButton { get; set; }

		/// <summary>The region the zoom-out button returns to.</summary>
		public static BoundingBoxViewModel FarmBounds { get; set; }

		/// <summary>The region a new map starts on.</summary>
		public static MapSpan MapSpanToInitControl { get; set; }

		/// <summary>A new map starts on MapSpanToInitControl, which its page sets before creating it.</summary>
		public MitevexMapView() : base(MapSpanToInitControl)
		{
		}

		/// <summary>
		/// Makes FarmBounds the box of the given region.
		/// </summary>
		public static void UpdateFarmBounds(MapSpan mapSpan)
		{
			if (mapSpan == null)
				return;
			var box = new BoundingBox
			{
				bbx_min_lat = (decimal)(mapSpan.Center.Latitude - mapSpan.LatitudeDegrees / 2),
				bbx_max_lat = (decimal)(mapSpan.Center.Latitude + mapSpan.LatitudeDegrees / 2),
				bbx_min_lon = (decimal)(mapSpan.Center.Longitude - mapSpan.LongitudeDegrees / 2),
				bbx_max_lon = (decimal)(mapSpan.Center.Longitude + mapSpan.LongitudeDegrees / 2)
			};
			FarmBounds = new BoundingBoxViewModel(box);
		}

		public event Action MapReady;
		public event EventHandler<FieldSelectedEventArgs> FieldSelected;
		public event EventHandler<AssetSelectedEventArgs> AssetSelected;
		public event EventHandler<AssetClusterSelectedEventArgs> AssetClusterSelected;
		public event EventHandler<MapTappedEventArgs> MapTapped;
		public event EventHandler<WeatherPolygonsUpdatedEventArgs> WeatherPolygonsUpdated;
		public event EventHandler<MapSpan> BoundaryPolygonsUpdated;
		public event EventHandler OnLayersTapped;
		public event EventHandler OnZoomOutTappedEvent;

		/// <summary>When set, region changes made by the user are applied to the page.</summary>
		public bool ApplyRegionChangedChanges { get; set; }
		public bool ShowAllFarms { get; set; }
		public AnalyticsManager.FarmMapScreen AnalyticsMapType { get; set; }
		/// <summary>Set by the renderer when it moved the camera to the user's position at start.</summary>
		public bool ZoomedToCurrentLocationOnStart { get; set; }
		/// <summary>The last field selection, for the renderer to redraw that field.</summary>
		public FieldSelectedEventArgs SelectedFieldArgs { get; set; }

		public List<AssetData> AssetAnnotations
		{
			get { return (List<AssetData>)GetValue(AssetAnnotationsProperty); }
			set { SetValue(AssetAnnotationsProperty, value); }
		}

		public bool ShowAllBoundaries
		{
			get { return (bool)GetValue(ShowAllBoundariesProperty); }
			set { SetValue(ShowAllBoundariesProperty, value); }
		}

		public bool ShowTileBoundaries
		{
			get { return (bool)GetValue(ShowTileBoundariesProperty); }
			set { SetValue(ShowTileBoundariesProperty, value); }
		}

		public bool StopBoundaryThread
		{
			get { return (bool)GetValue(StopBoundaryThreadProperty); }
			set { SetValue(StopBoundaryThreadProperty, value); }
		}

		public bool WorkOrderMode
		{
			get { return (bool)GetValue(WorkOrderModeProperty); }
			set { SetValue(WorkOrderModeProperty, value); }
		}

		public bool UpdateFieldBoundary
		{
			get { return (bool)GetValue(UpdateFieldBoundaryProperty); }
			set { SetValue(UpdateFieldBoundaryProperty, value); }
		}

		public bool ShowBoundaryPolygons
		{
			get { return (bool)GetValue(ShowBoundaryPolygonsProperty); }
			set { SetValue(ShowBoundaryPolygonsProperty, value); }
		}

		public bool ShowPremimumWeatherPolygons
		{
			get { return (bool)GetValue(ShowPremimumWeatherPolygonsProperty); }
			set { SetValue(ShowPremimumWeatherPolygonsProperty, value); }
		}

		/// <summary>The asset whose location history the renderer draws.</summary>
		public int UpdateAssetId
		{
			get { return (int)GetValue(UpdateAssetIdProperty); }
			set { SetValue(UpdateAssetIdProperty, value); }
		}

		public bool ZoomToAssets
		{
			get { return (bool)GetValue(ZoomToAssetsProperty); }
			set { SetValue(ZoomToAssetsProperty, value); }
		}

		public bool ShowLayerButtons
		{
			get { return (bool)GetValue(ShowLayerButtonsProperty); }
			set { SetValue(ShowLayerButtonsProperty, value); }
		}

		/// <summary>Switches field selection for a work order on or off.</summary>
		public void UpdateWorkOrderMode()
		{
			WorkOrderMode = !WorkOrderMode;
		}

		public void RefreshPremiumWeatherPolygons()
		{
			ShowPremimumWeatherPolygons = !ShowPremimumWeatherPolygons;
		}

		public void RefreshShowBoundaryPolygons()
		{
			ShowBoundaryPolygons = !ShowBoundaryPolygons;
		}

		public void RefreshFieldBoundary()
		{
			UpdateFieldBoundary = !UpdateFieldBoundary;
		}

		/// <summary>The renderer's layers button was tapped.</summary>
		public void OnLayesTapped()
		{
			OnLayersTapped?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>The renderer's zoom-out button was tapped.</summary>
		public void OnZoomOutTapped()
		{
			OnZoomOutTappedEvent?.Invoke(this, EventArgs.Empty);
		}

		public void OnMapReadyHandler()
		{
			MapReady?.Invoke();
		}

		public bool OnMapTappedHandler(double latitude, double longitude)
		{
			if (MapTapped == null)
				return false;
			MapTapped(this, new MapTappedEventArgs(latitude, longitude));
			return true;
		}

		public void OnFieldSelectedHandler(int fieldId, int cropYear, double latitude, double longitude)
		{
			SelectedFieldArgs = new FieldSelectedEventArgs(fieldId, cropYear, latitude, longitude);
			FieldSelected?.Invoke(this, SelectedFieldArgs);
		}

		public void OnAssetSelectedHandler(AssetData asset)
		{
			AssetSelected?.Invoke(this, new AssetSelectedEventArgs(asset));
		}

		public void OnAssetClusterSelectedHandler(List<AssetData> assetList)
		{
			AssetClusterSelected?.Invoke(this, new AssetClusterSelectedEventArgs(assetList));
		}

		public void OnBoundaryPolygonsUpdatedHandler(MapSpan boundaryBounds)
		{
			BoundaryPolygonsUpdated?.Invoke(this, boundaryBounds);
		}

		public void OnWeatherPolygonsUpdatedHandler(List<PremiumWeatherViewModel.Polygon> polygons, MapSpan weatherBounds)
		{
			WeatherPolygonsUpdated?.Invoke(this, new WeatherPolygonsUpdatedEventArgs(polygons, weatherBounds));
		}
	}
}
