/*
 * Maps a FieldZone row, including its raw JSON settings column, to a view model and back. On load,
 * four settings are parsed out of the JSON into separate properties. Saving writes only the Json
 * string as it stands, so changes to those parsed properties are not stored unless Json itself is
 * changed.
 */
using System;
using Mitevex.Core.DataModel;
using Newtonsoft.Json.Linq;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core.ViewModel
{
	public class FieldZoneViewModel : IViewModel
	{
		private IDataModel model { get; set; }

		public int Id { get; set; } 
		public int FldId { get; set; }
		public int CropYear { get; set; }
		public string Name { get; set; }
		public int? NutrientZone { get; set; }
		public string ZoneIdCol { get; set; }
		public string ZoneNotes { get; set; }
		public int? Type { get; set; }
		public int? Mzset_id { get; set; }
		public string Json { get; set; }

		//Json items
		public int? prescriptionUnitsID { get; set; }
		public string rateColumn { get; set; }
		public int? leadTime { get; set; }
		public int? offPrescriptionBehavior { get; set; }

		/// <summary>
		/// Starts with an empty FieldZone, so Insert writes into this row instead of creating one.
		/// </summary>
		public FieldZoneViewModel()
		{
			this.model = new FieldZone();
		}

		public FieldZoneViewModel(IDataModel model)
		{
			this.model = model;
			this.ToViewModel(model);
		}

		/// <summary>
		/// Builds a new detached row from the current values; the held model is not touched.
		/// </summary>
		public IDataModel FromViewModel()
		{
			var lsModel = new FieldZone();
			this.FromViewModel(lsModel);
			return lsModel;
		}

		public void FromViewModel(IDataModel model)
		{
			var theModel = (model as FieldZone);
			if (theModel != null)
			{
				theModel.fzn_id = Id;
				theModel.fzn_fld_id = FldId;
				theModel.fzn_crop_year = CropYear;
				theModel.fzn_name = Name;
				theModel.fzn_nutrient_zone = NutrientZone;
				theModel.fzn_zone_id_col = ZoneIdCol;
				theModel.fzn_zone_notes = ZoneNotes;
				theModel.fzn_type = Type;
				theModel.fzn_mzset_id = Mzset_id;
				theModel.fzn_json = Json;
			}
		}

		/// <summary>
		/// Input that is not a FieldZone leaves every property unchanged. Json is assigned before
		/// it is parsed, so the parsed values always come from the column just loaded.
		/// </summary>
		public void ToViewModel(IDataModel model)
		{
			var theModel = (model as FieldZone);

			if (theModel != null)
			{
				//Populate Json extra values
				this.Id = theModel.fzn_id;
				this.FldId = theModel.fzn_fld_id;
				this.CropYear = theModel.fzn_crop_year;
				this.Name = theModel.fzn_name;
				this.NutrientZone = theModel.fzn_nutrient_zone;
				this.ZoneIdCol = theModel.fzn_zone_id_col;
				this.ZoneNotes = theModel.fzn_zone_notes;
				this.Type = theModel.fzn_type;
				this.Mzset_id = theModel.fzn_mzset_id;
				this.Json = theModel.fzn_json;

				FetchJsonExtras(this.Json);
			}
		}

		/// <summary>
		/// Null or empty JSON leaves the four properties as they were. Otherwise all four keys must
		/// be present: a missing key yields a null token, so ToString throws. Any of the three
		/// numeric values that is not an integer makes Convert.ToInt32 throw.
		/// </summary>
		void FetchJsonExtras(string json)
		{
			if (!string.IsNullOrEmpty(json))
			{
				JObject jObj = JObject.Parse(json);
				prescriptionUnitsID = Convert.ToInt32(jObj["prescriptionUnitsID"].ToString());
				rateColumn = jObj["rateColumn"].ToString();
				leadTime = Convert.ToInt32(jObj["leadTime"].ToString());
				offPrescriptionBehavior = Convert.ToInt32(jObj["offPrescriptionBehavior"].ToString());
			}
		}


		public void Get(int Id)
		{
			// Replaces the held row with the one loaded for Id and reparses its JSON.
			this.model = new FieldZone().Get(Id);
			this.ToViewModel(model);
		}

		public void Insert()
		{
			if (this.model == null)
				this.model = new FieldZone();
			this.FromViewModel(model);
			this.model.Insert();
		}

		public void Update()
		{
			this.FromViewModel(this.model);
			this.model.Update();
		} 

		public void Delete()
		{
			this.model.Delete();
		}



	}
}
