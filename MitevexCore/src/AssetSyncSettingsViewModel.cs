/*
 * Wraps an AssetSyncSettings record as a bindable view model. ToViewModel copies the record's
 * fields into properties, and FromViewModel copies them back. Insert, Update and Delete go through
 * the held model, and Get reloads it by id, optionally with a farm id. Static helpers count a
 * farm's enabled sync settings and how many of those assets appear in the latest sync activity,
 * and join the two counts into an "x/y" string. Of the properties, only SyncEnabled raises
 * PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Geometries;
using System.ComponentModel;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;

namespace Mitevex.Core {
	public class AssetSyncSettingsViewModel : IViewModel, INotifyPropertyChanged {

		/// <summary>
		/// Backing field for SyncEnabled. ToViewModel writes it directly, so loading a record
		/// raises no PropertyChanged event.
		/// </summary>
		bool _syncEnabled;

		/// <summary>
		/// The record that Insert, Update and Delete act on. The parameterless constructor sets a
		/// fresh AssetSyncSettings, and Get replaces it with the loaded record.
		/// </summary>
		private IDataModel model { get; set; }
		public int Id { get; set; }
		public int FrmId { get; set; }
		public bool SyncEnabled { get { return _syncEnabled; } set {
				_syncEnabled = value;
				OnPropertyChanged("SyncEnabled");
			}
		}
		public bool SendFields { get; set; }
		public bool SendVehicles { get; set; }
		public bool SendImplements { get; set; }
		public bool SendMaterials { get; set; }
		public bool SendOperators { get; set; }
		public DateTime? LastSyncUtc { get; set; }
		public DateTime InsertUtc { get; set; }
		public DateTime UpdateUtc { get; set; }
		public int AutoSyncStatusId { get; set; }

		public AssetSyncSettingsViewModel() {
			model = new AssetSyncSettings();
		}

		public AssetSyncSettingsViewModel(IDataModel model) {
			this.model = model;
			ToViewModel(model);
		}

		public void Delete() {
			model.Delete();
		}

		public IDataModel FromViewModel() {
			AssetSyncSettings s = new AssetSyncSettings();
			FromViewModel(s);
			return s;
		}

		/// <summary>
		/// Id maps to the record's AssetId. If the argument is not an AssetSyncSettings, nothing is
		/// copied and no error is raised.
		/// </summary>
		public void FromViewModel(IDataModel model) {
			AssetSyncSettings s = model as AssetSyncSettings;
			if (s != null) {
				s.AssetId = Id;
				s.FrmId = FrmId;
				s.SyncEnabled = _syncEnabled;
				s.SendFields = SendFields;
				s.SendVehicles = SendVehicles;
				s.SendImplements = SendImplements;
				s.SendMaterials = SendMaterials;
				s.SendOperators = SendOperators;
				s.LastSyncUtc = LastSyncUtc;
				s.InsertUtc = InsertUtc;
				s.UpdateUtc = UpdateUtc;
				s.AutoSyncStatusId = AutoSyncStatusId;
			}
		}

		public void ToViewModel(IDataModel model) {
			AssetSyncSettings s = model as AssetSyncSettings;
			if (s != null) {
				this.Id = (int)s.AssetId;
				this.FrmId = s.FrmId;
				this._syncEnabled = s.SyncEnabled;
				this.SendFields = s.SendFields;
				this.SendVehicles = s.SendVehicles;
				this.SendImplements = s.SendImplements;
				this.SendMaterials = s.SendMaterials;
				this.SendOperators = s.SendOperators;
				this.LastSyncUtc = s.LastSyncUtc;
				this.InsertUtc = s.InsertUtc;
				this.UpdateUtc = s.UpdateUtc;
				this.AutoSyncStatusId = s.AutoSyncStatusId;
			}
		}

		#region INotifyPropertyChanged implementation

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) {
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion


		/// <summary>
		/// Id is set from the argument after the load, so it keeps that value even when ToViewModel
		/// copies nothing because the loaded model is not an AssetSyncSettings.
		/// </summary>
		public void Get(int id) {
			model = new AssetSyncSettings().Get(id);
			this.Id = id;
			ToViewModel(model);
		}

		public void Get(int id, int farmId) {
			model = new AssetSyncSettings().Get(id, farmId);
			this.Id = id;
			ToViewModel(model);
		}

		/// <summary>
		/// A new record is created only when none is held; otherwise the current values are copied
		/// onto the held record before it is inserted.
		/// </summary>
		public void Insert() {
			if (model == null) {
				model = new AssetSyncSettings();
			}
			FromViewModel(model);
			model.Insert();
		}

		public void Update() {
			FromViewModel(model);
			model.Update();
		}

		/// <summary>
		/// Takes the Insert branch only when the held model is null, since both constructors set
		/// one.
		/// </summary>
		public void UpdateOrInsert() {
			if (model != null) {
				Update();
			} else {
				Insert();
			}
		}

		public bool CanAutoSync {
			// True only for status id 7; any other id, including the default 0, gives false.
			get {return AutoSyncStatusId == 7;}
		}


		/// <summary>
		/// Returns the number of enabled settings for the farm, or 0 when the list is null or
		/// empty.
		/// </summary>
		public static int GetSyncEnabledVehicleCount(int farmId) {
			int count = 0;
			List<AssetSyncSettings> syncSettingsList = null;
			syncSettingsList = AssetSyncSettings.GetEnabledAssetSyncSettings(farmId);
			if (syncSettingsList != null) {
				if (syncSettingsList.Count > 0) {
					count = syncSettingsList.Count;
				}
			}
			return count;
		}



		public static int GetEnabledAssetSyncCountByFarmId(int farmId) {
			return AssetSyncSettings.GetEnabledAssetSyncCountByFarmId(farmId);
		}


		/// <summary>
		/// Counts the asset ids found in both the latest sync activity list and the farm's enabled
		/// settings. The activity query takes no farm id, so the farm limit comes only from the
		/// intersection. Intersect drops duplicates: activity ids 3, 3, 5 with enabled ids 3, 4
		/// give 1.
		/// </summary>
		public static int GetEnabledVehiclesSyncedInLast24HoursCount(int farmId) {
			int count = 0;
			List<AssetSyncActivity> assetSyncActivityList = null;
			assetSyncActivityList = AssetSyncActivityViewModel.GetLatestSyncedVehicleIds();

			List<AssetSyncSettings> syncSettingsList = null;
			syncSettingsList = AssetSyncSettings.GetEnabledAssetSyncSettings(farmId);


			if ((assetSyncActivityList != null) && (syncSettingsList != null)) {
				if ((assetSyncActivityList.Count > 0) && (syncSettingsList.Count > 0)) {

					var vehicleIntesection = assetSyncActivityList.Select(a => a.AssetId).Intersect(syncSettingsList.Select(b => b.AssetId));

					if (vehicleIntesection != null) {
						if (vehicleIntesection.Any()) {
							count = vehicleIntesection.Count();
						}
					}
				}
			}

			return count;
		}

		/// <summary>
		/// Each count runs its own query for enabled settings. For example, 2 matching assets out
		/// of 5 enabled settings gives "2/5".
		/// </summary>
		public static string GetLatestSyncedWithTotalVehicleRatio(int farmId) {
			return GetEnabledVehiclesSyncedInLast24HoursCount(farmId).ToString() + "/" + GetSyncEnabledVehicleCount(farmId).ToString();
		}




		AssetSyncActivityViewModel activityViewModel;

		/// <summary>
		/// Each read builds a new AssetViewModel and loads it by Id; the result is not kept.
		/// </summary>
		public AssetViewModel Asset {
			get {
				AssetViewModel asset = new AssetViewModel();
				asset.Get(this.Id);
				return asset;
			}
		}

		/// <summary>
		/// Loaded once, on first read, with the Id and FrmId current at that moment. Later changes
		/// to either do not reload it.
		/// </summary>
		public AssetSyncActivityViewModel SyncActivityViewModel {
			get {
				if (activityViewModel == null) {
					activityViewModel = new AssetSyncActivityViewModel();
					activityViewModel.Get(this.Id, this.FrmId);
				}
				return activityViewModel;
			}
		}

	}
}
