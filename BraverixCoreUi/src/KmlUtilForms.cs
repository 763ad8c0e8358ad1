/*
 * Loads cached KML layer files for a field and crop year and parses them with KmlReader into IKml
 * shapes for a map. Each file path joins ViewModelBag.PhoneDataDir, the FarmMasterId, a geo_cache
 * folder and the layer's FileName. The center output starts from ViewModelBag's latitude and
 * longitude and is replaced by the center of a parsed boundary. Three of the four methods with a
 * center output also write that center back to ViewModelBag, so later calls start from it. A
 * failed file read is logged and leaves the layer's Kml text unchanged.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.KML;

namespace Braverix.CoreUi
{
	public static class KmlUtilForms
	{
		/// <summary>
		/// Returns zone and boundary layers keyed by layer Id and skips other types; center ends as
		/// the center of the last boundary parsed, and ViewModelBag is not touched.
		/// </summary>
		public static Dictionary<int, IKml> GetKmlLayers(int fieldId, int cropYear, out double[] center)
		{
			var fileService = DependencyService.Get<IFileSystemService>();
			Dictionary<int, IKml> layers = new Dictionary<int, IKml>();

			var kmlLayers = GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear);

			center = new double[2] {ViewModelBag.Latitude, ViewModelBag.Longitude};

			foreach (var kmlLayer in kmlLayers)
			{
				var fileLoc = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/geo_cache/" + kmlLayer.FileName;
				if (fileService.FileExists(fileLoc))
				{
					try
					{
						// If this read throws, Kml keeps whatever text it already held, and the
						// empty check below decides whether parsing goes on.
						kmlLayer.Kml = fileService.ReadAllText (fileLoc);
					}
					catch(Exception e)
					{
						BraverixLogger.DefaultLogger.WriteLine ("Couldn't read kml file. It's probably being held by the service");
					}

					if (!string.IsNullOrEmpty (kmlLayer.Kml))
					{
						try
						{
							// A null Type, a duplicate Id rejected by Add or a parser exception is
							// caught below, so one bad layer drops only that layer.
							if (kmlLayer.Type.ToLower () == "zone") 
							{
								// A missing ZoneId is passed as 0.
								var kml = KmlReader.ReadPowerZone (kmlLayer.Kml, kmlLayer.ZoneId ?? 0);
								if (kml == null) {
									continue;
								}
								kml.Name = kmlLayer.Name;
								kml.Type = kmlLayer.Type;
								layers.Add (kmlLayer.Id, kml);
							} 
							else if (kmlLayer.Type.ToLower () == "boundary") 
							{
								var kml = KmlReader.ReadBoundary (kmlLayer.Kml);
								if (kml == null) {
									continue;
								}
								kml.Name = kmlLayer.Name;
								kml.Type =kmlLayer.Type;
								layers.Add (kmlLayer.Id, kml);
								center = KmlReader.GetCenter (kml);						
							}
						}
						catch (Exception e)
						{
							BraverixLogger.DefaultLogger.WriteLine("Couldn't read kml file. It could be partial or mal-formed.");
						}
					}
				}
				else
				{
					BraverixLogger.DefaultLogger.WriteLine("File doesn't exist");
					BraverixLogger.DefaultLogger.WriteLine("File Path : " + fileLoc);
				}
			}

			return layers;
		}

		/// <summary>
		/// Returns only zone and boundary layers, matched case-insensitively, or an empty list when
		/// none remain.
		/// </summary>
		public static List<GeoFileLayerViewModel> GetKmlLayersName(int fieldId, int cropYear)
		{
			var kmlLayers = GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear);
			// Iterating over an array copy lets Remove change the list without breaking the loop.
			foreach(var  layer in kmlLayers.ToArray())
			{
				if (!layer.Type.Equals("zone", StringComparison.OrdinalIgnoreCase) && !layer.Type.Equals("boundary", StringComparison.OrdinalIgnoreCase))
				{
					kmlLayers.Remove(layer);
				}
			}
			if (kmlLayers != null && kmlLayers.Count > 0)
			{
				return kmlLayers;
			}
			return new List<GeoFileLayerViewModel>();
		}

		/// <summary>
		/// Parses one layer and returns its IKml, or null when the file is missing, the type is
		/// neither zone nor boundary, or the parser returns null.
		/// </summary>
		public static IKml GetKmlLayersByGeoFileLayer(GeoFileLayerViewModel geoFile,out double[] center)
		{
			IKml kml = null; 
			var fileService = DependencyService.Get<IFileSystemService>();

			center = new double[2] {ViewModelBag.Latitude, ViewModelBag.Longitude};

			var fileLoc = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/geo_cache/" + geoFile.FileName;
			if (fileService.FileExists(fileLoc))
			{
				try
				{
					geoFile.Kml = fileService.ReadAllText (fileLoc);
				}
				catch(Exception e){
					BraverixLogger.DefaultLogger.WriteLine ("Couldn't read kml file. It's probably being held by the service");
				}

					if (geoFile.Type.ToLower () == "zone") {
						var zone = KmlReader.ReadPowerZone (geoFile.Kml, geoFile.ZoneId ?? 0);
						if (zone != null) {
							zone.Name = geoFile.Name;
							zone.Type = geoFile.Type;
							kml = zone;
						}
					} else if (geoFile.Type.ToLower () == "boundary") {
						var currentBoundary = KmlReader.ReadBoundary (geoFile.Kml);
						if (currentBoundary != null) {
							currentBoundary.Name = geoFile.Name;
							currentBoundary.Type = geoFile.Type;
							kml = currentBoundary;

							// Only a boundary moves center and ViewModelBag; for a zone, center
							// keeps the ViewModelBag values.
							center = KmlReader.GetCenter (currentBoundary);
							ViewModelBag.Latitude = center [0]; 
							ViewModelBag.Longitude = center [1];
						} 
					}
					return kml;
			}
			BraverixLogger.DefaultLogger.WriteLine("File doesn't exist");
			BraverixLogger.DefaultLogger.WriteLine("File Path : " + fileLoc);
			return kml;
		}

		/// <summary>
		/// Keeps boundary layers only; the dictionary is created at the first parsed boundary, so
		/// the result is null when none parse and callers must check it.
		/// </summary>
		public static Dictionary<int, IKml> GetBoundaryKmlLayers(int fieldId, int cropYear, out double[] center)
		{
			Dictionary<int, IKml> layers = null;
			var fileService = DependencyService.Get<IFileSystemService>();

			var kmlLayers = GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear);

			center = new double[2] {ViewModelBag.Latitude, ViewModelBag.Longitude};

			foreach (var boundary in kmlLayers)
			{
				var fileLoc = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/geo_cache/" + boundary.FileName;
				if (fileService.FileExists(fileLoc))
				{
					try
					{
						boundary.Kml = fileService.ReadAllText (fileLoc);
					}
					catch(Exception e)
					{
						BraverixLogger.DefaultLogger.WriteLine ("Couldn't read kml file. It's probably being held by the service");
					}
					if (!string.IsNullOrEmpty (boundary.Kml))
					{
						try
						{
							if (boundary.Type.ToLower () == "boundary") 
							{
								var currentBoundary = KmlReader.ReadBoundary (boundary.Kml);
								if (currentBoundary == null)
								{
									continue;
								}
								currentBoundary.Name = boundary.Name;
								currentBoundary.Type = boundary.Type;
								if (layers == null)
								{
									layers = new Dictionary<int, IKml> ();
								}
								layers.Add (boundary.Id, currentBoundary);
								// Each boundary overwrites center and ViewModelBag, so with
								// several boundaries the last one wins.
								center = KmlReader.GetCenter (currentBoundary);	
								ViewModelBag.Latitude = center [0]; 
								ViewModelBag.Longitude = center [1];
							}
						}
						catch (Exception e)
						{
							BraverixLogger.DefaultLogger.WriteLine("Couldn't read kml file. It could be partial or mal-formed.");
						}
					}
				}
				else
				{
					BraverixLogger.DefaultLogger.WriteLine("File doesn't exist");
					BraverixLogger.DefaultLogger.WriteLine("File Path : " + fileLoc);
				}
			}
				
			return layers;
		}

		/// <summary>
		/// Loads a single boundary keyed by GlyId; returns null on a missing file, empty text, a
		/// parser null, a non-boundary type or an exception before the layer is added.
		/// </summary>
		public static Dictionary<int, IKml> GetBoundaryKmlLayers(FieldDetailBoundaryViewModel fieldBoundary, out double[] center)
		{
			Dictionary<int, IKml> layers = null;
			var fileService = DependencyService.Get<IFileSystemService>();

			center = new double[2] {ViewModelBag.Latitude, ViewModelBag.Longitude};
			var fileLoc = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/geo_cache/" + fieldBoundary.FileName;

			if (fileService.FileExists(fileLoc))
			{
				try
				{
					fieldBoundary.Kml = fileService.ReadAllText (fileLoc);
				}
				catch(Exception e)
				{
					BraverixLogger.DefaultLogger.WriteLine ("Couldn't read kml file. It's probably being held by the service");
				}

				if (string.IsNullOrEmpty(fieldBoundary.Kml))
				{
					return null;
				}

				try
				{
					if(fieldBoundary.Type.ToLower()== "boundary")
					{
						var currentBoundary = KmlReader.ReadBoundary (fieldBoundary.Kml);
						if( currentBoundary == null){
							return null;
						}
						currentBoundary.Name = fieldBoundary.Name;
						currentBoundary.Type =fieldBoundary.Type;
						if(layers == null)
						{
							layers = new Dictionary<int, IKml>();
						}
						layers.Add( fieldBoundary.GlyId,currentBoundary );
						center = KmlReader.GetCenter( currentBoundary );	
						ViewModelBag.Latitude = center [0]; 
						ViewModelBag.Longitude = center [1];
					}
				}
				catch(Exception e){
					BraverixLogger.DefaultLogger.WriteLine("Couldn't read kml file. It could be partial or mal-formed.");
				}
			}		
			else
			{
				BraverixLogger.DefaultLogger.WriteLine("File doesnt exist, Path : " + fileLoc + ", Name : " + fieldBoundary.FileName + " for field " + fieldBoundary.Id);
			}

			return layers;
		}

		/// <summary>
		/// Returns the first layer whose type is boundary in any letter case, or null; no file is
		/// read.
		/// </summary>
		public static GeoFileLayerViewModel GetGeoFileLayerViewModel(int fieldId, int cropYear)
		{
			var kmlLayers = GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear);
			foreach (var kmlLayer in kmlLayers) {
				if (kmlLayer.Type.ToLower () == "boundary") {
					return kmlLayer;
				}
			}

			return null;
		}
	}
}
