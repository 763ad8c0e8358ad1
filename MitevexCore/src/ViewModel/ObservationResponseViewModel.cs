/*
 * Moves observation responses for permanent crops between the ObservationResponse data model, or
 * its lighter row form, and a view model with plain properties. It also wraps the data layer's
 * queries and batch writes. An instance may keep a backing model. ToViewModel copies fields in
 * from it, FromViewModel copies them back out, and Insert and Update push that copy through the
 * model, creating one if none exists. The static helpers either wrap each returned row in a new
 * view model or batch expire, insert, delete and restore responses through Database.Instance. A
 * response is retired by stamping its expiry time and made active again by clearing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;


namespace Mitevex.Core.ViewModel
{
	public class ObservationResponseViewModel : IViewModel
	{
		/// <summary>
		/// Backing record, set by the constructors or Get, or created lazily by GetDataModel,
		/// Insert and Update. FromViewModel always writes into it before it is persisted.
		/// </summary>
		private IDataModel model { get; set; }

		public int Id { get; set; }
		//for permanent crop observation responses
		public long ID { get; set; }
		public long PermanentCropId { get; set; }
		public int ObservationTypeOptionId { get; set; }
		public DateTime DateUtc { get; set; }
		public int LoginId { get; set; }
		public DateTime InsertUTC { get; set; }
		public DateTime UpdateUTC { get; set; }
		public DateTime? ExpiredUTC { get; set; }
		public bool IsUpdated { get; set; }

		public ObservationResponseViewModel ()
		{
			ID = 0;
		}

		public ObservationResponseViewModel (IDataModel model)
		{
			this.model = model;
			ToViewModel (model);
		}

		/// <summary>
		/// The backing model here is a fresh ObservationResponse, not one loaded from storage. Only
		/// sys_row_id and sys_row_version are copied onto it from the light row. The other fields
		/// live in the properties until FromViewModel runs, so a later Update writes through a
		/// model that carries the light row's identity and version.
		/// </summary>
		public ObservationResponseViewModel (ObservationResponseLight model)
		{
			this.model = new ObservationResponse ();
			ToViewModelFromLight (model);
			this.model.sys_row_id = model.sys_row_id;
			this.model.sys_row_version = model.sys_row_version;
		}

		/// <summary>
		/// Does nothing when the model is not an ObservationResponse. Id and IsUpdated are not
		/// written to the model.
		/// </summary>
		public void FromViewModel (IDataModel model)
		{
			var obs = model as ObservationResponse;
			if (obs != null) {
				obs.obr_id = ID;
				obs.obr_pcr_id = PermanentCropId;
				obs.obr_obo_id = ObservationTypeOptionId;
				obs.obr_date = DateUtc;
				obs.obr_login_id = LoginId;
				obs.obr_insert_utc = InsertUTC;
				obs.obr_update_utc = UpdateUTC;
				obs.obr_expiry_date = ExpiredUTC;
			}
		}

		/// <summary>
		/// Builds a detached copy and leaves the instance's own backing model untouched.
		/// </summary>
		public IDataModel FromViewModel ()
		{
			var obs = new ObservationResponse ();
			FromViewModel (obs);
			return obs;
		}

		public void ToViewModel (IDataModel model)
		{
			var obs = model as ObservationResponse;
			if (obs != null) {
				ID = obs.obr_id;
				PermanentCropId = obs.obr_pcr_id;
				ObservationTypeOptionId = obs.obr_obo_id;
				DateUtc = obs.obr_date;
				LoginId = obs.obr_login_id;
				InsertUTC = obs.obr_insert_utc;
				UpdateUTC = obs.obr_update_utc;
				ExpiredUTC = obs.obr_expiry_date;
			}
		}

		public void ToViewModelFromLight (ObservationResponseLight o)
		{
			if (o != null) {
				ID = o.obr_id;
				PermanentCropId = o.obr_pcr_id;
				ObservationTypeOptionId = o.obr_obo_id;
				DateUtc = o.obr_date;
				LoginId = o.obr_login_id;
				InsertUTC = o.obr_insert_utc;
				UpdateUTC = o.obr_update_utc;
				ExpiredUTC = o.obr_expiry_date;
			}
		}

		/// <summary>
		/// Replaces the backing model with the loaded record, so later updates go through it.
		/// </summary>
		public void Get (int id)
		{
			model = new ObservationResponse ().Get (id);
			ToViewModel (model);
		}

		public IDataModel GetDataModel ()
		{
			// The lazy load narrows the long ID to int for the lookup. FromViewModel then
			// overwrites the loaded fields with the property values, so the returned model
			// reflects the current view-model state.
			if (this.model == null) {
				this.model = new ObservationResponse ().Get ((int)this.ID);
			}
			FromViewModel (this.model);
			return this.model;
		}

		/// <summary>
		/// Copies only the crop and the option. ID stays 0 from the parameterless constructor,
		/// ExpiredUTC stays null, the dates are set to now and the login is the current account.
		/// There is no backing model, so Insert creates a new row.
		/// </summary>
		public ObservationResponseViewModel Clone ()
		{
			return new ObservationResponseViewModel {
				PermanentCropId = this.PermanentCropId,
				ObservationTypeOptionId = this.ObservationTypeOptionId,
				DateUtc = DateTime.UtcNow,
				LoginId = ViewModelBag.AccountId,
				InsertUTC = DateTime.UtcNow,
			};
		}

		public static List<ObservationResponseViewModel> GetFullHistoryByPermanentCropId (long id, int typeId)
		{
			return ObservationResponse.GetFullHistoryByPermanentCropId (id, typeId).Select (x =>	new ObservationResponseViewModel(x)).ToList ();
		}

		public static List<ObservationResponseViewModel> GetHistoryByPermanentCropId (long id, int typeId)
		{
			return ObservationResponse.GetHistoryByPermanentCropId (id, typeId).Select (x => new ObservationResponseViewModel(x)).ToList ();
		}

		public static List<ObservationResponseViewModel> GetActualResponsesByPermanetCropId (long id, int typeId)
		{
			return ObservationResponse.GetActualResponsesByPermanetCropId (id, typeId).Select (x=>new ObservationResponseViewModel(x)).ToList ();
		}

		public static List<ObservationResponseViewModel> GetAllResponsesByPermanetCropId (long id, int typeId)
		{
			return ObservationResponse.GetAllActualResponsesByPermanetCropId (id, typeId).Select(x=>new ObservationResponseViewModel(x)).ToList ();
		}

		/// <summary>
		/// Runs one query covering every type id, then buckets the rows by obo_obt_id. Every type
		/// gets a key, even one with an empty list, and rows whose type is not in the list are
		/// dropped. For example, types with ids 1 and 2 and rows of types 1, 1 and 3 give type 1
		/// two responses and type 2 none. ToDictionary throws if the same key occurs twice in the
		/// list.
		/// </summary>
		public static Dictionary<ObservationTypeViewModel,List<ObservationResponseViewModel>> GetAllResponsesByPermanetCropId(long id, List<ObservationTypeViewModel> types)
		{
			var response = ObservationResponseLight.GetAllActualResponsesByPermanetCropId (id, types.Select(x=>x.Id).ToList());
			return types.ToDictionary (x => x,
			                           x => (response.Where (resp => resp.obo_obt_id == x.Id).Select (filtResp => new ObservationResponseViewModel (filtResp)).ToList ()));
		}

		/// <summary>
		/// Groups the rows the same way, but the rows come from the light
		/// GetAllResponsesAddedBeforeEditMode query.
		/// </summary>
		public static Dictionary<ObservationTypeViewModel,List<ObservationResponseViewModel>> GetAllResponsesAddedInEditMode(long id, List<ObservationTypeViewModel> types)
		{
			var response = ObservationResponseLight.GetAllResponsesAddedBeforeEditMode (id, types.Select (x=>x.Id).ToList());
			return types.ToDictionary (x => x,
			                           x => (response.Where (resp => resp.obo_obt_id == x.Id).Select (filtResp => new ObservationResponseViewModel (filtResp)).ToList ()));
		}

		public static List<ObservationResponseViewModel> GetResponsesAddedInEditMode (long id,int typeId)
		{
			return ObservationResponse.GetResponsesAddedInEditMode (id, typeId).Select (x => new ObservationResponseViewModel (x)).ToList ();
		}

		public static List<ObservationResponseViewModel> GetResponsesAddedBeforeEditMode (long id,int typeId)
		{
			return ObservationResponse.GetResponsesAddedBeforeEditMode (id, typeId).Select (x => new ObservationResponseViewModel (x)).ToList ();
		}

		public static List<ObservationResponseViewModel> GetAllResponsesByPermanetCropIds (List<long> ids, int typeId)
		{
			return ObservationResponse.GetAllActualResponsesByPermanetCropIds (ids,typeId).Select(x => new ObservationResponseViewModel(x)).ToList ();
		}

		public static List<ObservationResponseViewModel> GetLatestObservationResponsesByExpiryDate (List<long> ids, int typeId)
		{
            return ObservationResponse.GetLatestObservationResponsesByExpiryDate(ids, typeId).Select(x => new ObservationResponseViewModel(x)).ToList();    
		}

		public static List<ObservationResponseViewModel> GetReponsesAddedAfterTime (DateTime timeStamp, int FieldId, int typeId)
		{
			// The type id is converted through ObservationTypeConversionForMapStatus before the
			// query runs.
			typeId=ObservationTypeViewModel.ObservationTypeConversionForMapStatus(typeId);
			return ObservationResponse.GetReponsesAddedAfterTime (timeStamp, FieldId, typeId, false).Select (y => new ObservationResponseViewModel (y)).ToList ();
		}

		/// <summary>
		/// New rows get the next negative id from the database. All three timestamps are set to
		/// now, which replaces any values set by Clone.
		/// </summary>
		public void Insert ()
		{
			this.ID = Database.Instance.GetNextNegativeId ("ObservationResponse", "obr_id");
			this.DateUtc = DateTime.UtcNow;
			InsertUTC = DateTime.UtcNow;
			UpdateUTC = DateTime.UtcNow;
			if (model == null) {
				model = new ObservationResponse ();
			}
			FromViewModel (model);
			model.Insert ();
		}

		/// <summary>
		/// Only UpdateUTC is stamped here. Without a backing model, the copy lands on an empty
		/// ObservationResponse, so fields not mapped by FromViewModel keep their defaults.
		/// </summary>
		public void Update ()
		{
			if (this.model == null) {
				model = new ObservationResponse ();
			}
			UpdateUTC = DateTime.UtcNow;
			FromViewModel (model);
			model.Update ();
		}

		public void Delete ()
		{
		}

		/// <summary>
		/// Makes the given option the current response for each vine. Existing responses with a
		/// different option are expired, and responses with the same option only get a new update
		/// time. Vines that already hold the option are dropped from the list, and each remaining
		/// vine gets a new row. For example, with option 5, vine 10 holding 5, vine 11 holding 4
		/// and vine 12 holding nothing: 11 is expired, 10 is touched, and 11 and 12 get new rows.
		/// </summary>
		public static void UpdateUntouchedVines(List<PermanentCropLightViewModel> unTouchedVines,int observationTypeId,int observationTypeValueId)
		{
			observationTypeId=ObservationTypeViewModel.ObservationTypeConversionForMapStatus(observationTypeId);
			var previousValues = ObservationResponse.GetAllActualResponsesByPermanetCropIds (unTouchedVines.Select(x=>x.Id).ToList(),observationTypeId).ToList();
			// First Change the old obrs to be expired
			var toBeExpires = previousValues.Where (x => x.obr_obo_id != observationTypeValueId).ToList ().Select (
				x => {
					x.obr_expiry_date = DateTime.UtcNow;
					x.obr_update_utc = DateTime.UtcNow;
					return x;
				}).ToList ();
			Database.Instance.UpdateAll (new List<IDataModel> (toBeExpires));
			var samestatus = previousValues.Where (x => x.obr_obo_id == observationTypeValueId);
			var retiredstatus = samestatus.Select (x => { x.obr_update_utc = DateTime.UtcNow; return x; }).ToList ();
			Database.Instance.UpdateAll (new List<IDataModel> (retiredstatus));

			var VineIdsWithSelectedOption = previousValues.Where (x => x.obr_obo_id == observationTypeValueId).Select(x=>x.obr_pcr_id).Distinct().ToList();
			// RemoveAll changes the caller's list, so afterwards it holds only the vines that
			// received new rows.
			unTouchedVines.RemoveAll (x => VineIdsWithSelectedOption.Contains(x.Id));

			// Ids are counted down locally from a single seed, because none of the new rows is
			// written until the single InsertAll after the loop.
			long seedId = Database.Instance.GetNextNegativeId ("ObservationResponse", "obr_id");
			var newObrs = new List<ObservationResponse> ();
			foreach (var permanentCrop in unTouchedVines) {
				var obr = new ObservationResponse ();
				obr.obr_id = seedId;
				obr.obr_date = DateTime.UtcNow;
				obr.obr_insert_utc = DateTime.UtcNow;
				obr.obr_update_utc = DateTime.UtcNow;
				obr.sys_row_id = Guid.NewGuid ();
				obr.obr_obo_id = observationTypeValueId;
				obr.obr_pcr_id = permanentCrop.Id;
				obr.obr_login_id = ViewModelBag.AccountId;
				seedId--;
				newObrs.Add (obr);
			}
			Database.Instance.InsertAll (new List<IDataModel> (newObrs));
		}


		/// <summary>
		/// Deletes the responses added since the start time for the current field, both through
		/// DeleteObservationResponses and through Database.DeleteAll. It then writes back the
		/// retired responses as the caller passed them. UnExpireObservationResponses runs after
		/// UpdateAll, so it acts on the rows as last written.
		/// </summary>
		public static void DiscardResponesInEditMode(DateTime bulkEditStartTime,int observationTypeId,List<ObservationResponse> retiredResponsesInTheSession)
		{
			// To Discard the responses added during the bulk edit session
			observationTypeId=ObservationTypeViewModel.ObservationTypeConversionForMapStatus(observationTypeId);
			var responsesToBeDiscarded = ObservationResponse.GetReponsesAddedAfterTime (bulkEditStartTime, ViewModelBag.FieldDetailId,observationTypeId,true).ToList ();
			if (responsesToBeDiscarded.Count > 0) {
				ObservationResponse.DeleteObservationResponses (responsesToBeDiscarded.Select(x=>x.obr_id).ToList());
				Database.Instance.DeleteAll (new List<IDataModel> (responsesToBeDiscarded));
			}
			if (retiredResponsesInTheSession.Count > 0) {
				Database.Instance.UpdateAll (new List<IDataModel> (retiredResponsesInTheSession));
				ObservationResponse.UnExpireObservationResponses(retiredResponsesInTheSession.Select(x=>x.obr_id).ToList());
			}
		}

		/// <summary>
		/// Sets the expiry and update times on every row the query returns for the vine across the
		/// given types, then writes them all in one batch.
		/// </summary>
		public static void ExpireVineResponses (List<ObservationTypeViewModel> observationTypes, long vineId)
		{
			//To expire all responses for given vine
			var obrs = ObservationResponse.GetAllResponsesByPermanetCropId (vineId,observationTypes.Select(x=>x.Id).ToList()).Select(x=>
			                                                      	{
			                                                      		x.obr_expiry_date=DateTime.UtcNow;
			                                                      		x.obr_update_utc=DateTime.UtcNow;
			                                                      		return x;
			                                                      	}).ToList();
			Database.Instance.UpdateAll (new List<IDataModel> (obrs));
		}

		/// <summary>
		/// Clearing ExpiredUTC and saving makes the response active again.
		/// </summary>
		public void MakeResponseActive()
		{
			ExpiredUTC = null;
			Update ();
		}

		public void ExpireReponse()
		{
			ExpiredUTC = DateTime.UtcNow;
			Update ();
		}
	}
}
