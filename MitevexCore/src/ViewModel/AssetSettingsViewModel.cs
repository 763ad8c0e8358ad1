#region Using Directives

using System.Collections.Generic;
using Mitevex.Core.DataModel;

#endregion

namespace Mitevex.Core.ViewModel
{
	/// <summary>
	/// Asset settings.
	/// </summary>
	/// <seealso cref="IViewModel" />
	public class AssetSettingsViewModel : IViewModel
	{
		#region Properties

		/// <summary>
		/// Gets or sets the data model.
		/// </summary>
		/// <value>The model.</value>
		private IDataModel model { get; set; }

		/// <summary>
		/// The model created by the parameterless constructor until it is inserted.
		/// </summary>
		private IDataModel unsavedModel;

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		public int Id { get; set; }

		/// <summary>
		/// Gets or sets the farm identifier.
		/// </summary>
		/// <value>The farm identifier.</value>
		public int FarmId { get; set; }

		/// <summary>
		/// Gets or sets the selected groups.
		/// </summary>
		/// <value>The selected groups.</value>
		public string SelectedGroups { get; set; }

		/// <summary>
		/// Gets or sets the selected types.
		/// </summary>
		/// <value>The selected types.</value>
		public string SelectedTypes { get; set; }

		/// <summary>
		/// Gets or sets the selected contract types.
		/// </summary>
		/// <value>The selected contract types.</value>
		public List<int> SelectedContractTypes { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [show assets].
		/// </summary>
		/// <value><c>true</c> if [show assets]; otherwise, <c>false</c>.</value>
		public bool ShowAssets { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [show tile boundaries].
		/// </summary>
		/// <value><c>true</c> if [show tile boundaries]; otherwise, <c>false</c>.</value>
		public bool ShowTileBoundaries { get; set; }

		/// <summary>
		/// Gets or sets the type of the selected map.
		/// </summary>
		/// <value>The type of the selected map.</value>
		public string SelectedMapType { get; set; }

		/// <summary>
		/// Gets or sets the bearer token.
		/// </summary>
		/// <value>The bearer token.</value>
		public string BearerToken { get; set; }

		/// <summary>
		/// Gets or sets the identity.
		/// </summary>
		/// <value>The identity.</value>
		public string Identity { get; set; }

		/// <summary>
		/// Gets or sets the certificate.
		/// </summary>
		/// <value>The certificate.</value>
		public string Certificate { get; set; }

		/// <summary>
		/// Gets or sets the private key.
		/// </summary>
		/// <value>The private key.</value>
		public string PrivateKey { get; set; }

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="AssetSettingsViewModel"/> class.
		/// </summary>
		public AssetSettingsViewModel()
		{
			model = new AssetSettings();
			unsavedModel = model;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AssetSettingsViewModel"/> class.
		/// </summary>
		/// <param name="model">The model.</param>
		public AssetSettingsViewModel(IDataModel model)
		{
			// Keeping the passed instance lets Update and Delete act on that same record.
			this.model = model;
			this.ToViewModel(model);
		}

		#endregion

		/// <summary>
		/// Deletes this instance.
		/// </summary>
		public void Delete()
		{
			// Requires a model; after a GetByFarmId that found nothing this call fails on null.
			model.Delete();
		}

		/// <summary>
		/// Froms the view model.
		/// </summary>
		/// <returns>IDataModel.</returns>
		public IDataModel FromViewModel()
		{
			// Builds a detached copy; the held model is not changed.
			var result = new AssetSettings();
			this.FromViewModel(result);
			return result;
		}

		/// <summary>
		/// Froms the view model.
		/// </summary>
		/// <param name="model">The model.</param>
		public void FromViewModel(IDataModel model)
		{
			// Any other model type is ignored silently and nothing is copied.
			var settings = model as AssetSettings;
			if (settings != null)
			{
				settings.as_id = Id;
				settings.as_frm_id = FarmId;
				settings.as_sel_grp = SelectedGroups;
				settings.as_sel_type = SelectedTypes;
				settings.as_show_assets = ShowAssets;
				settings.as_show_tile_boundaries = ShowTileBoundaries;
				settings.as_map_type = SelectedMapType;
				settings.as_bearer_token = BearerToken;
				settings.as_identity = Identity;
				settings.as_certificate = Certificate;
				settings.as_privateKey = PrivateKey;
			}
		}

		/// <summary>
		/// Fills the view model from the model.
		/// </summary>
		/// <param name="model">The model.</param>
		public void ToViewModel(IDataModel model)
		{
			// A null or foreign model leaves every property unchanged.
			var settings = model as AssetSettings;
			if (settings != null)
			{
				this.Id = settings.as_id;
				this.FarmId = settings.as_frm_id;
				this.SelectedGroups = settings.as_sel_grp;
				this.SelectedTypes = settings.as_sel_type;
				this.ShowAssets = settings.as_show_assets;
				this.ShowTileBoundaries = settings.as_show_tile_boundaries;
				this.SelectedMapType = settings.as_map_type;
				this.BearerToken = settings.as_bearer_token;
				this.Identity = settings.as_identity;
				this.Certificate = settings.as_certificate;
				this.PrivateKey = settings.as_privateKey;
			}
		}

		/// <summary>
		/// Gets the specified id.
		/// </summary>
		/// <param name="id">The id.</param>
		public void Get(int id)
		{
			var model = new AssetSettings();
			// The loaded instance replaces the held model, so later updates act on it.
			this.model = model.Get(id);
			this.ToViewModel(this.model);
		}

		/// <summary>
		/// Gets the by farm identifier.
		/// </summary>
		/// <param name="farmId">The farm identifier.</param>
		/// <returns>true if a record exists, false otherwise</returns>
		public bool GetByFarmId(int farmId)
		{
			// FarmId is set first so that, when no record exists, a following Insert still stores
			// the requested farm.
			this.FarmId = farmId;
			var model = new AssetSettings();
			this.model = model.GetByFarmId(farmId);
			this.ToViewModel(this.model);
			// A null result means no record exists for the farm; the other fields keep their
			// earlier values because ToViewModel ignores null, and a later UpdateOrInsert will
			// insert.
			return (this.model != null)
					   ? true
					   : false;
		}

		/// <summary>
		/// Inserts this instance.
		/// </summary>
		public void Insert()
		{
			// Defaults apply only when no record was loaded, as after GetByFarmId returned false;
			// a model passed in or loaded keeps its own flag values.
			if (model == null)
			{
				model = new AssetSettings();
				ShowAssets = true;
				ShowTileBoundaries = false;
			}

			// The Id is drawn before FromViewModel so the new record carries it; GetNextNegativeId
			// supplies a negative value for the as_id column of AssetSettings.
			Id = Database.Instance.GetNextNegativeId("AssetSettings", "as_id");

			FromViewModel(model);
			model.Insert();
			unsavedModel = null;
		}

		/// <summary>
		/// Updates this instance.
		/// </summary>
		public void Update()
		{
			// Requires a loaded or inserted model; with none, the copy is skipped and the Update
			// call fails on null.
			FromViewModel(model);
			model.Update();
		}

		/// <summary>
		/// Updates the or insert.
		/// </summary>
		public void UpdateOrInsert()
		{
			// The choice rests on whether a stored model is held, not on Id, so a loaded record is
			// always updated and never inserted twice.
			if (model != null && model != unsavedModel)
			{
				Update();
			}
			else
			{
				Insert();
			}
		}

	}
}
