/*
 * Read-only wrapper around a GeoFileLayer row, used to list map layers for a field, a zone or the
 * whole farm. Most properties read straight through to the held row. Name is computed once on
 * load; for a layer tied to a zone it becomes the crop year followed by the zone name. Insert,
 * Update and FromViewModel(model) do nothing, and FromViewModel() hands back the held row itself,
 * so a change made through Kml lands on that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core.ViewModel
{
	public class GeoFileLayerViewModel : IViewModel
	{
		GeoFileLayer Model;
		/// <summary>
		/// The setter discards the value; the id always comes from the row. These read-through
		/// properties need Model set, which the constructor does.
		/// </summary>
		public int Id { get { return Model.gly_id; } set { } }
		public int FldId { get { return Model.gly_fld_id; } }
		public int CropYear { get { return Model.gly_crop_year; } }
		public int? ZoneId { get { return Model.gly_zon_id; } }
		public string Name { get; set; }
		public string Type { get { return Model.gly_type; } }
		public string Kml
		{
			get { return Model.gly_kml; }
			set {
				Model.gly_kml = value;
			}
		}
		/// <summary>
		/// Every ".shp" in the stored name becomes ".kml", so "north.shp" reads as "north.kml". A
		/// null name gives an empty string.
		/// </summary>
		public string FileName { get { return GetFileName(Model.gly_filename); } }

		private string GetFileName(string glyFileName)
		{
			if(glyFileName == null)
			{
				return string.Empty;
			}
			return glyFileName.Replace(".shp", ".kml");
		}

		public GeoFileLayerViewModel(GeoFileLayer model)
		{
			this.ToViewModel(model);
		}

        public void ToViewModel(IDataModel model)
        {
            // The hard cast throws for input that is not a GeoFileLayer. If the zone lookup finds
            // no zone, or the zone has no name, gly_name is kept.
            Model = (GeoFileLayer)model;
            Name = Model.gly_name;
            if (ZoneId.HasValue)
            {
                var zone = FieldZone.GetById(ZoneId.Value);
                if (zone != null && !string.IsNullOrEmpty(zone.fzn_name))
                {
                    Name = string.Concat(CropYear, " ", zone.fzn_name);
                }
            }
        }

        public void FromViewModel(IDataModel model)
        {
        }

        public IDataModel FromViewModel()
        {
            return Model;
        }

        public void Get(int id)
        {
            this.Model = new GeoFileLayer();
            // Loads by id through a throwaway instance and replaces Model with the result before
            // recomputing Name.
            this.Model = this.Model.Get(id) as GeoFileLayer;
            this.ToViewModel(this.Model);
        }
        public static GeoFileLayerViewModel GetLayersKmlLayer(int id)
        {
            var model = new GeoFileLayer().Get(id) as GeoFileLayer;
            return new GeoFileLayerViewModel(model);
        }

        /// <summary>
        /// This and the following list helpers return an empty list rather than null when the data
        /// lookup returns null or nothing.
        /// </summary>
        public static List<GeoFileLayerViewModel> GetLayersKmlLayers(int fieldId, int cropYear)
        {

            var layerList = GeoFileLayer.GetLayersKmlLayers(fieldId, cropYear);

            if (layerList != null && layerList.Count > 0)
                return layerList.Select(x => new GeoFileLayerViewModel(x)).ToList();
            else
                return (new List<GeoFileLayerViewModel>());
        }

        public static List<GeoFileLayerViewModel> GetBoundaryKMLLayersForField(int fieldId, int cropYear)
        {
            var result = GeoFileLayer.GetBoundaryKMLLayersForField(fieldId, cropYear); 
            
            if (result != null && result.Count > 0)
                return result.Select(x => new GeoFileLayerViewModel(x)).ToList();
            else
                return (new List<GeoFileLayerViewModel>());
        }

        public static List<GeoFileLayerViewModel> GetLayersKmlLayersForFarmMap(int cropYear)
        {
            var result = GeoFileLayer.GetLayersKmlLayersForFarmMap(cropYear);
            
            if (result != null && result.Count > 0)
                return result.Select(x => new GeoFileLayerViewModel(x)).ToList();
            else
                return (new List<GeoFileLayerViewModel>());
        }

        public static List<GeoFileLayerViewModel> GetZoneKMLLayersForField(int fieldId, int cropYear, int zoneId)
        {
            var result = GeoFileLayer.GetZoneKMLLayersForField(fieldId, cropYear, zoneId); 
            
            if (result != null && result.Count > 0)
                return result.Select(x => new GeoFileLayerViewModel(x)).ToList();
            else
                return (new List<GeoFileLayerViewModel>());
        }

        public void Insert()
        {
            // not implemented
        }

        public void Update()
        {
            // not implemented
        }

        /// <summary>
        /// With no held row this does nothing.
        /// </summary>
        public void Delete()
        {
            if (this.Model != null)
                this.Model.Delete();
        }
    }
}
