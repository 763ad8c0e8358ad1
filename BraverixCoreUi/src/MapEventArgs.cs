using System;
using System.Collections.Generic;
using Xamarin.Forms.Maps;

namespace Braverix.CoreUi
{
	/// <summary>An asset marker was tapped.</summary>
	public class AssetSelectedEventArgs : EventArgs
	{
		public AssetData Asset { get; set; }

		public AssetSelectedEventArgs(AssetData asset)
		{
			Asset = asset;
		}
	}

	/// <summary>A cluster of asset markers was tapped.</summary>
	public class AssetClusterSelectedEventArgs : EventArgs
	{
		public List<AssetData> AssetList { get; set; }

		public AssetClusterSelectedEventArgs(List<AssetData> assetList)
		{
			AssetList = assetList;
		}
	}

	/// <summary>The map was tapped where no marker or boundary took the tap.</summary>
	public class MapTappedEventArgs : EventArgs
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }

		public MapTappedEventArgs(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}
	}

	/// <summary>
	/// A field boundary or field marker was tapped: the field, its crop year and the tapped point.
	/// FieldIds holds every field the tap selected.
	/// </summary>
	public class FieldSelectedEventArgs : EventArgs
	{
		public int fieldId { get; set; }
		public int cropYear { get; set; }
		public double latitude { get; set; }
		public double longitude { get; set; }
		public List<int> FieldIds { get; set; }

		public FieldSelectedEventArgs(int fieldId, int cropYear, double latitude, double longitude)
		{
			this.fieldId = fieldId;
			this.cropYear = cropYear;
			this.latitude = latitude;
			this.longitude = longitude;
			FieldIds = new List<int> { fieldId };
		}
	}

	/// <summary>The map renderer tells the map view it is ready.</summary>
	public interface IMapReadyCallback
	{
		void OnMapReadyHandler();
	}

	/// <summary>The map renderer hands on a tap; true when the view handled it.</summary>
	public interface IMapTapped
	{
		bool OnMapTappedHandler(double latitude, double longitude);
	}

	public interface IFieldSelected
	{
		void OnFieldSelectedHandler(int fieldId, int cropYear, double latitude, double longitude);
	}

	public interface IAssetSelected
	{
		void OnAssetSelectedHandler(AssetData asset);
	}

	public interface IAssetClusterSelected
	{
		void OnAssetClusterSelectedHandler(List<AssetData> assetList);
	}

	public interface IBoundaryPolygonsUpdated
	{
		void OnBoundaryPolygonsUpdatedHandler(MapSpan boundaryBounds);
	}
}
