/*
 * Wraps one stored session-material record (amounts, costs, re-entry and pre-harvest intervals,
 * mix order) for display and editing, copying its fields to and from SessionMaterial or
 * SessionMaterialLight data models. After a load, GetDisplayValue turns the stored values into the
 * farm's display units, using the material's applied and purchase units of measure.
 * ConvertToDBValue goes the other way and recomputes quantity and total cost from rate and area.
 * Insert, Update and Delete act on the wrapped data model, so Update and Delete need a model set
 * by a constructor, Get or an earlier Insert. Static helpers load lists of these view models and
 * renumber or reorder pesticide mix order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class SessionMaterialViewModel : IViewModel, ISearchable, IMaterialDisplay
    {
        /* these will be used by the view code*/
        #region Properties

        /// <summary>
        /// Just a factor to all SessionMaterials of a task
        /// </summary>
        public Guid? TaskOperationGroupId { get; set; }
        /// <summary>
        /// Record key copied to and from snm_id. The Id property below is not filled by
        /// ToViewModel, so code that needs the stored key must read this field.
        /// </summary>
        public long ID;

        /// <summary>
        /// The wrapped data record. Insert creates one when it is null, but Update and Delete call
        /// it directly.
        /// </summary>
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public long SessionID { get; set; }
        public long CfMaterialID { get; set; }
        public double Quantity { get; set; }
        /// <summary>
        /// Stored rate. The conversions read it as the base unit of the applied unit's domain per
        /// hectare.
        /// </summary>
        public double TargetRate { get; set; }

        /// <summary>
        /// in sq meters
        /// </summary>
       
        public decimal Area { get; set; }
        public decimal UnitCost { get; set; }
        public decimal TotalCost { get; set; }
        public long? CfParentMaterialID { get; set; }

        /* Display values */
        public decimal DisplayQuantity { get; set; }
        /// <summary>
        /// Target rate in DisplayTargetRateUnit. ConvertToDBValue reads it back to rebuild
        /// TargetRate.
        /// </summary>
        public decimal CalculatedTargetRate { get; set; }
        /// <summary>
        /// Math.Round on decimal rounds midpoints to even, so 1.245 shows as 1.24 and 1.235 shows
        /// as 1.24.
        /// </summary>
        public decimal DisplayTargetRate => Math.Round(CalculatedTargetRate, 2);

        /// <summary>
        /// area after unit conversion
        /// </summary>
        public decimal DisplayArea { get; set; }
        public decimal DisplayUnitCost { get; set; }

		public decimal DisplayTotalCost { get; set; }

		/// <summary>
		/// total cost per area after unit conversion
		/// </summary>
		public decimal DisplayTotalCostPerArea { get; set; }
        public string DisplayTargetRateUnit { get; set; }
        public string DisplayUnitCostUnit { get; set; }

        /// <summary>
        /// Re-entry-interval
        /// </summary>
        public double? ReiValue { get; set; }
        public int? ReiUnitId { get; set; }

        /// <summary>
        /// Pre-harvest-interval
        /// </summary>
        public double? PhiValue { get; set; }
        public int? PhiUnitId { get; set; }
        /// <summary>
        /// Position of the material in a mix. OrderSessionMaterials sorts a null value after all
        /// numbered ones.
        /// </summary>
        public int? MixOrder { get; set; }

        /// <summary>
        /// Not Implemented
        /// </summary>
        public string DisplayValue1 => string.Empty;

        /// <summary>
        /// Not Implemented
        /// </summary>
        public string DisplayValue2 => string.Empty;

        /// <summary>
        /// Not Implemented
        /// </summary>
        public string DisplayValue3 => string.Empty;

        /// <summary>
        /// Always the current time, not the session's date.
        /// </summary>
        public DateTime? SearchDate => DateTime.Now;

        public bool IsSelected { get; set; }

		/// <summary>
		/// refer as desription
		/// </summary>
		public string MaterialName { get; set; }
        public DateTime SessionStartDateTime { get; set; }
        public DateTime SessionEndDateTime { get; set; }
		/// MaterialDisplay

		public string MD_TotalQuantity => $"{DisplayQuantity.ToString("#,##0.##")} {DisplayUnitCostUnit}";
		/// <summary>
		/// Built from the currency symbol, the unit cost with at most two decimals and no trailing
		/// zeros, and the purchase unit. For example, a cost of 1234.5 per kg shows as
		/// "&lt;symbol&gt; 1,234.5 /kg".
		/// </summary>
		public string MD_Cost => $"{ViewModelBag.GetCurrentFarmCurrencySymbol()} {DisplayUnitCost.ToString("#,##0.##")} /{DisplayUnitCostUnit}";
		public string MD_Rate => $"{DisplayTargetRate.ToString("#,##0.##")} {DisplayTargetRateUnit}";
		public string MD_Name => MaterialName;

		#endregion

		#region Constructors
		/// <summary>
		/// Leaves model null. Insert creates a record when first called.
		/// </summary>
		public SessionMaterialViewModel()
        {
        }

        /// <summary>
        /// If the model is not a SessionMaterial, all fields keep their defaults, but the model is
        /// still kept for Update and Delete.
        /// </summary>
        public SessionMaterialViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Loads the full SessionMaterial by key so Update and Delete have a record to act on. The
        /// fields themselves come from the light row, which also carries session times and the task
        /// group id.
        /// </summary>
        public SessionMaterialViewModel(SessionMaterialLight lightModel)
        {
            model = new SessionMaterial().Get(lightModel.snm_id);
            ToViewModelFromLight(lightModel);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Copies only when the model is a SessionMaterial, then recomputes every display value.
        /// Session times and TaskOperationGroupId are left unchanged here.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var o = model as SessionMaterial;
            if (o != null)
            {
                ID = o.snm_id;
                SessionID = o.snm_ssn_id;
                CfMaterialID = o.snm_cf_material_id;
                Quantity = o.snm_qty;
                TargetRate = o.snm_target_rate;
                Area = o.snm_area;
                UnitCost = o.snm_unit_cost;
                TotalCost = o.snm_total_cost;
                CfParentMaterialID = o.snm_cf_parent_material_id;
                PhiUnitId = o.snm_cf_phi_unit_id;
                ReiUnitId = o.snm_cf_rei_unit_id;
                ReiValue = o.snm_rei_value;
                PhiValue = o.snm_phi_value;
                MixOrder = o.snm_mix_order;
                GetDisplayValue();
            }
        }

        /// <summary>
        /// Same field copy as ToViewModel, plus the session start and end times and the task
        /// operation group.
        /// </summary>
        public void ToViewModelFromLight(SessionMaterialLight o)
        {
            if (o != null)
            {
                ID = o.snm_id;
                SessionID = o.snm_ssn_id;
                CfMaterialID = o.snm_cf_material_id;
                Quantity = o.snm_qty;
                TargetRate = o.snm_target_rate;
                Area = o.snm_area;
                UnitCost = o.snm_unit_cost;
                TotalCost = o.snm_total_cost;
                CfParentMaterialID = o.snm_cf_parent_material_id;
                PhiUnitId = o.snm_cf_phi_unit_id;
                ReiUnitId = o.snm_cf_rei_unit_id;
                ReiValue = o.snm_rei_value;
                PhiValue = o.snm_phi_value;
                // The light row stores UTC times, and they are shown in local time.
                SessionStartDateTime = o.ssn_start_utc.ToLocalTime();
                SessionEndDateTime = o.ssn_end_utc.ToLocalTime();
                TaskOperationGroupId = o.tsk_operation_group_id;
                MixOrder = o.snm_mix_order;
                GetDisplayValue();
            }
        }

        /// <summary>
        /// Writes only the stored fields, never the display ones. Edits made to display values must
        /// first go through ConvertToDBValue or SetDisplayArea to reach the database.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var o = model as SessionMaterial;
            if (o != null)
            {
                o.snm_id = ID;
                o.snm_ssn_id = SessionID;
                o.snm_cf_material_id = CfMaterialID;
                o.snm_qty = Quantity;
                o.snm_target_rate = TargetRate;
                o.snm_area = Area;
                o.snm_unit_cost = UnitCost;
                o.snm_total_cost = TotalCost;
                o.snm_cf_parent_material_id = CfParentMaterialID;
                o.snm_cf_phi_unit_id = PhiUnitId;
                o.snm_cf_rei_unit_id = ReiUnitId;
                o.snm_rei_value = ReiValue;
                o.snm_phi_value = PhiValue;
                o.snm_mix_order = MixOrder;
            }
        }

        /// <summary>
        /// Returns a new SessionMaterial filled from this view model. It is not attached to the
        /// wrapped model.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var model = new SessionMaterial();
            FromViewModel(model);
            return model;
        }

        /// <summary>
        /// The int overload leaves the view model unchanged. Only the long overload loads a record.
        /// </summary>
        public void Get(int id)
        {
            //no implementation
        }

        public void Get(long id)
        {
            // ReSharper disable once RedundantCast This cast is required to compile the CI
            this.model = new SessionMaterial().Get(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null) model = new SessionMaterial();
            // Every insert overwrites ID with the next negative id from Database before copying
            // fields, so a cloned or reused view model gets a new key.
            ID = Database.Instance.GetNextNegativeId("SessionMaterial", "snm_id");
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // FromViewModel ignores a null model, but model.Update() then throws, so a model must
            // already be set.
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            model.Delete();
        }

        /// <summary>
        /// If the owning session belongs to a task, this deletes every session material in that
        /// task with the same CfMaterialID, not just this row. Without a task, only this record is
        /// deleted.
        /// </summary>
        public void DeleteInTask()
        {
            var session = new SessionViewModel();
            session.Get(SessionID);
            if (session.TaskID != 0)
            {
                // Each match is wrapped in a new view model so that its own Delete has a loaded
                // model to remove.
                var list = SessionMaterial.GetSessionMaterialsInTask(session.TaskID, CfMaterialID)
                    .Select(x => new SessionMaterialViewModel(x)).ToList();
                foreach (var item in list)
                {
                    item.Delete();
                }
            }
            else
            {
                this.Delete();
            }
        }

        #endregion

        #region Utility methods

        /// <summary>
        /// Returns list of view model(s)
        /// </summary>
        public static List<SessionMaterialViewModel> GetBySessionId(long id)
        {
            return SessionMaterial.GetBySessionID(id).Select(x => new SessionMaterialViewModel(x)).ToList();
        }

        public static List<SessionMaterialViewModel> GetByMaterialIDAndSessionID(long materialId, long sessionId)
        {
            // Runs the query twice. When it returns null, the method returns null instead of an
            // empty list, so callers must check for null.
            if (SessionMaterial.GetByMaterialIDAndSessionID(materialId, sessionId) != null)
            {
                return SessionMaterial.GetByMaterialIDAndSessionID(materialId, sessionId).Select(x => new SessionMaterialViewModel(x)).ToList();
            }
            return null;
        }

        public static List<SessionMaterialViewModel> GetByMaterialTypeAndSessionID(int materialType, long sessionId)
        {
            return SessionMaterial.GetByMaterialTypeAndSessionID(materialType, sessionId).Select(x => new SessionMaterialViewModel(x)).ToList();
        }

        public static List<SessionMaterialViewModel> GetByMaterialTypeAndSessionIDs(int materialType, List<long> sessionIds)
        {
            return SessionMaterial.GetByMaterialTypeAndSessionIDs(materialType, sessionIds).Select(x => new SessionMaterialViewModel(x)).ToList();
        }

        public static List<SessionMaterialViewModel> GetByCfMaterialIDAndSessionID(long materialId, long sessionId)
        {
            if (SessionMaterial.GetByCfMaterialIDAndSessionID(materialId, sessionId) != null)
            {
                return SessionMaterial.GetByCfMaterialIDAndSessionID(materialId, sessionId).Select(x => new SessionMaterialViewModel(x)).ToList();
            }
            return null;
        }

        /// <summary>
        /// Copies the material, amounts and display values. ID, SessionID, MixOrder, the interval
        /// fields and the wrapped model are not copied, so the clone is an unsaved record that
        /// needs a session id before Insert.
        /// </summary>
        public SessionMaterialViewModel Clone()
        {
            var newSessionMaterialViewModel = new SessionMaterialViewModel
            {
                CfMaterialID = CfMaterialID,
                Quantity = Quantity,
                TargetRate = TargetRate,
                Area = Area,
                UnitCost = UnitCost,
                TotalCost = TotalCost,
                CfParentMaterialID = CfParentMaterialID,
                DisplayArea = DisplayArea,
                DisplayUnitCost = DisplayUnitCost,
                CalculatedTargetRate = CalculatedTargetRate,
                DisplayUnitCostUnit = DisplayUnitCostUnit,
                DisplayTargetRateUnit = DisplayTargetRateUnit,
                DisplayQuantity = DisplayQuantity,
                MaterialName = MaterialName,
				DisplayTotalCost = DisplayTotalCost
			};

            return newSessionMaterialViewModel;
        }

        /// <summary>
        /// Returns true at the first difference in material, quantity, area, unit cost, rate or
        /// either display unit. A null origin returns false. Doubles are compared exactly, and
        /// other fields such as MixOrder or TotalCost are ignored.
        /// </summary>
        public bool Compare(SessionMaterialViewModel origin)
        {
            var isEdited = false;
            if (origin != null)
            {
                if (CfMaterialID != origin.CfMaterialID)
                    return true;
                if (Quantity != origin.Quantity)
                    return true;
                if (Area != origin.Area)
                    return true;
                if (UnitCost != origin.UnitCost)
                    return true;
                if (TargetRate != origin.TargetRate)
                    return true;
                if (DisplayTargetRateUnit != origin.DisplayTargetRateUnit)
                    return true;
                if (DisplayUnitCostUnit != origin.DisplayUnitCostUnit)
                    return true;
            }
            return isEdited;
        }

        public void GetDisplayValue()
        {
            // Stored area is in square metres and is converted to the farm's current area unit.
            DisplayArea = Convert.ToDecimal(Unit.Convert("m2", ViewModelBag.GetAreaUnit(), Area).HighPrecisionValue());

            // If no material is found for the id, only DisplayArea changes and every other display
            // value keeps its previous value.
            GetDisplayValue(MaterialViewModel.GetMaterialById((int)CfMaterialID));
        }

        private void GetDisplayValue(MaterialViewModel material)
        {
            if (material != null)
            {
                var targetUom = (UnitOfMeasure)new UnitOfMeasure().Get(material.AppliedUofMID);
                var targetDomain = UnitOfMeasure.GetBaseUnitByDomainID(targetUom.DomainID.GetValueOrDefault());
                // The rate unit is the applied unit's abbreviation over the area unit, so an
                // applied unit "L" on an "ac" farm gives "L/ac". The stored rate in base unit per
                // hectare is then converted into that unit.
                DisplayTargetRateUnit = $"{targetUom.Abbrev}/{ViewModelBag.GetAreaUnit()}";
                CalculatedTargetRate =
                    ProductRate.ConvertRate($"{targetDomain}/ha", DisplayTargetRateUnit, Convert.ToDecimal(TargetRate))
                        .Rate;

                // Purchase unit and its domain's base unit. When the domain has no base unit,
                // UnitCost is shown without conversion.
                var costUom = (UnitOfMeasure)new UnitOfMeasure().Get(material.PurchaseUofMID);
                var costDomain = UnitOfMeasure.GetBaseUnitByDomainID(costUom.DomainID.GetValueOrDefault());
                DisplayUnitCostUnit = costUom.Abbrev;

                if (costDomain != null)
                    DisplayUnitCost =
                        Convert.ToDecimal(Unit.Convert(costUom.Abbrev, costDomain, UnitCost).HighPrecisionValue());
                else
                    DisplayUnitCost = UnitCost;

                // A round trip through "G29" strips trailing zeros, so 2.500 becomes 2.5.
                DisplayUnitCost = Convert.ToDecimal(DisplayUnitCost.ToString("G29"));

                // With a nonzero conversion, the stored quantity is divided by it and then by the
                // material's conversion factor when that factor is positive. For example, quantity
                // 100, conversion 4 and factor 2.5 give 100 / 4 = 25, then 25 / 2.5 = 10.
                // Otherwise the quantity is converted from the base unit to the purchase unit.
                if(targetUom.Conversion!=0)
                {
                    this.DisplayQuantity = (decimal)(this.Quantity / targetUom.Conversion);
                    if (material.ConversionFactor>0)
                    {
                        this.DisplayQuantity = this.DisplayQuantity / (decimal)material.ConversionFactor;
                    }
                }
                else
                {
                    this.DisplayQuantity = Unit.Convert(targetDomain, costUom.Abbrev, Convert.ToDecimal(Quantity));
                }
                
                DisplayTotalCost = Convert.ToDecimal(DisplayQuantity) * DisplayUnitCost;

                // Cost per area is set to zero when the display area is zero, which avoids a
                // division by zero.
                DisplayTotalCostPerArea = DisplayArea != decimal.Zero ? DisplayTotalCost / DisplayArea : decimal.Zero;

                MaterialName = material.Name;
            }
        }

        /// <summary>
        /// Converts DisplayArea, DisplayQuantity, DisplayTargetRate, DisplayTargetRateUnit,
        /// DisplayUnitCost, DisplayUnitCostUnit, DisplayTotalCost to database value
        /// </summary>
        public void ConvertToDBValue()
        {
            // Reverses GetDisplayValue: the display area goes back to square metres before the
            // other values are rebuilt.
            Area = Unit.Convert(ViewModelBag.GetAreaUnit(), "m2", DisplayArea);

            ConvertToDBValue(MaterialViewModel.GetMaterialById((int)CfMaterialID));
        }

        private void ConvertToDBValue(MaterialViewModel material)
        {
            if (material != null)
            {
                var uom = (UnitOfMeasure)new UnitOfMeasure().Get(material.AppliedUofMID);
                var targetDomain = UnitOfMeasure.GetBaseUnitByDomainID(uom.DomainID.GetValueOrDefault());
                // Depends on DisplayTargetRateUnit from an earlier GetDisplayValue. The display
                // rate is converted back to base unit per hectare.
                TargetRate = Convert.ToDouble(ProductRate.ConvertRate(DisplayTargetRateUnit, $"{targetDomain}/ha", CalculatedTargetRate).Rate);

                var costUom = (UnitOfMeasure)new UnitOfMeasure().Get(material.PurchaseUofMID);
                var costDomain = UnitOfMeasure.GetBaseUnitByDomainID(costUom.DomainID.GetValueOrDefault());

                // Reverses the display conversion of unit cost. Without a base unit, the display
                // cost is stored as is.
                if (costDomain != null)
                    UnitCost = Unit.Convert(costDomain, DisplayUnitCostUnit, DisplayUnitCost);
                else
                    UnitCost = DisplayUnitCost;

                // Quantity is rebuilt from rate times area in hectares, not taken from
                // DisplayQuantity. For example, a rate of 2 on 15000 m2 (1.5 ha) gives 3, and
                // TotalCost is then 3 times UnitCost.
                Quantity = TargetRate * (double)Unit.Convert("m2", "ha", Area);
                TotalCost = Convert.ToDecimal(Quantity) * UnitCost;
            }
        }

        /// <summary>
        /// Sets the area in both units, recomputes the stored rate, cost and quantity from the
        /// current display rate and cost, then refreshes the display values. Passing the material
        /// avoids a lookup. If no material is found, only the two areas change.
        /// </summary>
        public void SetDisplayArea(decimal newArea, MaterialViewModel material = null)
        {
            DisplayArea = newArea;
            Area = Unit.Convert(ViewModelBag.GetAreaUnit(), "m2", DisplayArea);

            if (material == null)
            {
                material = MaterialViewModel.GetMaterialById((int)CfMaterialID);
            }

            if (material != null)
            {
                ConvertToDBValue(material);
                GetDisplayValue(material);
            }
        }

        #endregion

        /// <summary>
        /// Get all the sessionMaterial of the specific material types which happened on one specific field in one specific crop year
        /// </summary>
        public static List<SessionMaterialViewModel> GetAllByFieldAndMaterialType(int fldId, int cropYear, int materialType)
        {
            return SessionMaterialLight.GetAllByFieldAndMaterialType(fldId, cropYear, materialType).Select(x => new SessionMaterialViewModel(x)).ToList();
        }

        /// <summary>
        /// Acts only when materialType is 4. Session materials whose ID matches a pesticide's
        /// MaterialId are sorted by MixOrder, with nulls last and ties keeping list order. They are
        /// then renumbered from 1 and each one is saved. The session's materials are reloaded for
        /// every type.
        /// </summary>
        public static void OrderSessionMaterials(SessionViewModel currentTask, int materialType)
        {
            //only allow pesticide type for now
            if (materialType == 4)
            {
                var filteredREcord = currentTask.SessionMaterials
                    .Where(x => currentTask.Pesticides.Any(y => y.MaterialId == x.ID)).OrderBy(x => x.MixOrder == null ? int.MaxValue : x.MixOrder);
                var sortedMaterials = filteredREcord.ToList();
                for (var i = 0; i < sortedMaterials.Count; i++)
                {
                    sortedMaterials[i].MixOrder = i + 1;
                    // When reordering a sequence, not always the materials associated
                    // to the respective task should get updated, because this code runs for two tasks simultaneously
                    // in some occasions (logical 'many to many' association between tasks and materials).
                    // Currently, this problem is seen in crop estab and in-crop. Both of the task code are calling
                    // this function here
                    // The case is that the user entered a harvest from crop-estab, than changed and recorded the same report in in-crop
                    // now we have a many-to-many relationship
                    sortedMaterials[i].Update();
                }
            }
            currentTask.GetSessionMaterials();
        }

        /// <summary>
        /// Returns pesticidesList sorted to follow the MixOrder of the matching session materials,
        /// where matches are found through the session material ID equal to a pesticide's
        /// MaterialId. OrderBy on a nullable MixOrder puts null mix orders first.
        /// </summary>
        public static List<PesticideApplicationViewModel> OrderPesticideList(List<PesticideApplicationViewModel> pesticidesList, List<SessionMaterialViewModel> sessionMaterials, List<PesticideApplicationViewModel> pesticides)
        {
            var filteredREcord = sessionMaterials
                    .Where(x => pesticides.Any(y => y.MaterialId == x.ID)).OrderBy(x => x.MixOrder);
            var orderedMaterials = filteredREcord.ToList();
            // The join produces the pesticide Ids in mix order, for example [7, 3, 9] when mix
            // orders are 1, 2, 3.
            var changedMaterials = orderedMaterials.Join(pesticidesList, x => x.ID,y => y.MaterialId,(x, y) => new { Id = y.Id, MaterialName = x.MaterialName, MixOrder = x.MixOrder }).OrderBy(x => x.MixOrder).ToList();

            // Each pesticide is placed by its index in that Id list. A pesticide with no match
            // gets -1 and sorts first. With [7, 3, 9], the list orders 7, 3, 9, and the stable
            // sort keeps unmatched pesticides in their original order.
            return pesticidesList.OrderBy(x => changedMaterials.Select(y => y.Id).ToList().IndexOf(x.Id)).ToList();
        }

   
        /// <summary>
        /// Each new item takes the MixOrder of the first old item with the same CfMaterialID. Items
        /// without a match keep their own MixOrder. Every new item is saved whether it matched or
        /// not, so each needs a loaded model.
        /// </summary>
        public static void UpdateSessionMaterialsMixOrder(List<SessionMaterialViewModel> sessionMaterials, List<SessionMaterialViewModel> newSessionMaterials)
        {
            foreach(var newsessionMaterial in newSessionMaterials)
            {
                var oldSessionMaterial = sessionMaterials.FirstOrDefault(d => d.CfMaterialID == newsessionMaterial.CfMaterialID);

                if (oldSessionMaterial != null)
                {
                    newsessionMaterial.MixOrder = oldSessionMaterial.MixOrder;
                }

                newsessionMaterial.Update();
            }
        }

        public void CalculateQuantityUsed(SessionMaterialViewModel sessionMaterial)
        {
            
        }
    }
}
