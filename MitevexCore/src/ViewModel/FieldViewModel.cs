/*
 * Maps a Field row to a view model and back, and drives its insert, update and delete. The static
 * lookups by row id or by FldId return a populated view model, or null when no row is found.
 * ToViewModel also keeps the row it read, so a view model from a lookup or from the model
 * constructor can be updated or deleted in place.
 */
using System;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;

namespace Mitevex.Core.ViewModel
{
	public class FieldViewModel : IViewModel
	{
		private IDataModel model { get; set; }
		/// <summary>
		/// There are two id properties. Only ID (long) is copied to and from Field.Id; Id is not
		/// mapped in either direction.
		/// </summary>
		public int Id { get; set; }
		public long ID { get; set; }
		public int FrmId { get; set; }
		public int? FldId { get; set; }
		public int? GfmId { get; set; }
		public string Name { get; set; }
		public bool IsRetired { get; set; }
		public bool IsDeleted { get; set; }
		public float Area { get; set; }
		public string LegalDescription { get; set; }
		public string MapGroup { get; set; }
		public Guid? ExternalGuid { get; set; }
		public DateTime ExternalUpdateUtc { get; set; }

		public FieldViewModel()
		{
		}

		public FieldViewModel(IDataModel model) : this()
		{
			this.model = model;
			ToViewModel(model);
		}

		/// <summary>
		/// Builds a new detached Field from the current values; the held row is not touched.
		/// </summary>
		public IDataModel FromViewModel()
		{
			var model = new Field();
			FromViewModel(model);
			return model;
		}

		/// <summary>
		/// Input that is not a Field leaves the view model unchanged, including the row it holds.
		/// </summary>
		public void ToViewModel(IDataModel model)
		{
			var theModel = (model as Field);
			if (theModel != null)
			{
				this.model = theModel;
				ID = theModel.Id;
				FrmId = theModel.FrmId;
				FldId = theModel.FldId;
				GfmId = theModel.GfmId;
				Name = theModel.Name;
				IsRetired = theModel.IsRetired;
				IsDeleted = theModel.IsDeleted;
				Area = theModel.Area;
				LegalDescription = theModel.LegalDescription;
				MapGroup = theModel.MapGroup;
				ExternalGuid = theModel.ExternalGuid;
				ExternalUpdateUtc = theModel.ExternalUpdateUtc;
			}
		}

		public void FromViewModel(IDataModel model)
		{
			var theModel = (model as Field);
			if (theModel != null)
			{
				theModel.Id = ID;
				theModel.FrmId = FrmId;
				theModel.FldId = FldId;
				theModel.GfmId = GfmId;
				theModel.Name = Name;
				theModel.IsRetired = IsRetired;
				theModel.IsDeleted = IsDeleted;
				theModel.Area = Area;
				theModel.LegalDescription = LegalDescription;
				theModel.MapGroup = MapGroup;
				theModel.ExternalGuid = ExternalGuid;
				theModel.ExternalUpdateUtc = ExternalUpdateUtc;
			}
		}

		/// <summary>
		/// Does nothing; rows are loaded through GetById or GetByFldId instead.
		/// </summary>
		public void Get(int Id)
		{
		}

		public static FieldViewModel GetById(long id)
		{
			var model = Field.GetById(id);
			if(model != null)
			{
				var field = new FieldViewModel();
				field.ToViewModel(model);
				return field;
			}
			return null;
		}

		public static FieldViewModel GetByFldId(int fldId)
		{
			var model = Field.GetByFldId(fldId);
			if (model != null)
			{
				var field = new FieldViewModel();
				field.ToViewModel(model);
				return field;
			}
			return null;
		}

		/// <summary>
		/// Needs a held row from the model constructor, ToViewModel or Insert.
		/// </summary>
		public void Update()
		{
			FromViewModel(model);
			model.Update();
		}

		public void Delete()
		{
			model.Delete();
		}

		/// <summary>
		/// Assigns a new negative ID from the database and sets FrmId to the current farm master
		/// before writing, replacing any values the caller set. A row is created only if none is
		/// held.
		/// </summary>
		public void Insert()
		{
			ID = Database.Instance.GetNextNegativeId(nameof(Field), "Id");
			FrmId = ViewModelBag.FarmMasterId;
			if (model == null)
				model = new Field();
			
			this.FromViewModel(model);
			model.Insert();
		}
	}
}
