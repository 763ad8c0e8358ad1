/*
 * Wraps one SessionImplement row, holding area and unit cost both as stored and in the user's
 * current area unit. ToViewModel copies the stored values in, looks up the implement's name, and
 * derives DisplayArea and DisplayUnitCost. FromViewModel does the reverse conversion before
 * writing, so the display fields are the ones to edit. Insert and Update compute TotalCost from
 * the display values and then save through the kept data model. CopyFromImplementViewModel creates
 * and inserts a row from an implement and a session, and GetImplementExpensesByFieldIdAndCropYear
 * builds lists of rows for a field and crop year without a backing model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class SessionImplementViewModel : IViewModel, ISearchable
    {
        public long ID;

        /// <summary>
        /// Backing record. Update and Delete call it directly, so the IDataModel constructor,
        /// Insert or a GetBy* method must set it first.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public long SessionID { get; set; }
        public long ImplementID { get; set; }
        public decimal Area { get; private set; }
        public decimal UnitCost { get; set; }
        public decimal DisplayUnitCost { get; set; }
        public decimal TotalCost { get; set; }
        public long? CfImplementProfileId { get; set; }
        public string Name { get; set; }
        public string DisplayValue1 => string.Empty;
        public string DisplayValue2 => string.Empty;
        public string DisplayValue3 => string.Empty;
        public DateTime? SearchDate => DateTime.Now;
        public decimal DisplayArea { get; set; }
        public bool IsSelected { get; set; }

        public SessionImplementViewModel()
        {
            IsSelected = false;
        }

        public SessionImplementViewModel(IDataModel model)
        {
            IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // A null model, or one of another type, fails the cast and leaves the properties
            // unchanged.
            var item = model as SessionImplement;

            if (item != null)
            {
                ID = item.sni_id;
                SessionID = item.sni_ssn_id;
                ImplementID = item.sni_cf_implement_id;
                Area = item.sni_area;
                UnitCost = item.sni_unit_cost;
                TotalCost = item.sni_total_cost;
                CfImplementProfileId = item.sni_cf_implement_profile_id;

                // One implement lookup is made per call, so GetBySessionId does one lookup per
                // returned row.
                var availImplement = new FarmImplementViewModel();
                availImplement.Get((int)ImplementID);
                Name = availImplement.Name;
                ConvertDisplayAreaAndCost();
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var item = model as SessionImplement;
            if (item != null)
            {
                // Area and UnitCost are overwritten here from DisplayArea and DisplayUnitCost, so
                // values written to Area or UnitCost directly are replaced before saving.
                ConvertDbAreaAndCost();
                item.sni_id = ID;
                item.sni_ssn_id = SessionID;
                item.sni_cf_implement_id = ImplementID;
                item.sni_area = Area;
                item.sni_unit_cost = UnitCost;
                item.sni_total_cost = TotalCost;
                item.sni_cf_implement_profile_id = CfImplementProfileId;
            }
        }

        public IDataModel FromViewModel()
        {
            var item = new SessionImplement();
            FromViewModel(item);
            return item;
        }

        public void Get(int id)
        {
            throw new NotSupportedException();
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new SessionImplement();
            }
            // A new id is drawn on every call, even when a loaded model is reused.
            ID = Database.Instance.GetNextNegativeId("SessionImplement", "sni_id");
            CalculateTotalCost();
            FromViewModel(model);
            model.Insert();
        }
        public void Update()
        {
            CalculateTotalCost();
            FromViewModel(model);
            model.Update();
        }
        public void Delete()
        {
            model.Delete();
        }
        public void GetByImplementId(long id)
        {
            model = new SessionImplement().GetByImplementID(id);
            ToViewModel(model);
        }
        public void GetByImplementIdAndSessionId(long implementId, long sessionId)
        {
            model = new SessionImplement().GetByImplementIDAndSessionID(implementId, sessionId);
            ToViewModel(model);
        }

        public static List<SessionImplementViewModel> GetBySessionId(long id)
        {
            var list = from x in SessionImplement.GetBySessionID(id)
                       select new SessionImplementViewModel(x);
            return list.ToList();
        }

        public void ConvertDbAreaAndCost()
        {
            Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
            // Uses the same helper as ConvertDisplayAreaAndCost, with the "ha" and current-unit
            // arguments in swapped order. A null result becomes 0.
            UnitCost = Unit.ConvertToDisplayAreaCost("ha", ViewModelBag.GetAreaUnit(), DisplayUnitCost) ?? 0;
        }

        public void ConvertDisplayAreaAndCost()
        {
            // Runs after each load. The area unit is read from ViewModelBag at this moment, so
            // after a change of unit this must run again to keep the display fields in step.
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
            DisplayUnitCost = Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), "ha", UnitCost) ?? 0;
        }

        private void CalculateTotalCost()
        {
            // Works in display units, so the result does not depend on the conversion in
            // FromViewModel. For example, DisplayUnitCost 25 and DisplayArea 40 give 1000.
            TotalCost = DisplayUnitCost * DisplayArea;
        }


        public SessionImplementViewModel Clone()
        {
            // ID, SessionID and the backing model are not copied, so Insert on the copy adds a new
            // record with a new id.
            var clone = new SessionImplementViewModel
            {
                ImplementID = ImplementID,
                Area = Area,
                DisplayArea = DisplayArea,
                UnitCost = UnitCost,
                DisplayUnitCost = DisplayUnitCost,
                TotalCost = TotalCost,
                Name = Name,
                CfImplementProfileId = CfImplementProfileId
            };
            return clone;
        }

        public bool Compare(SessionImplementViewModel target)
        {
            // Returns true at the first differing field, and false only when all seven match. ID,
            // SessionID and DisplayArea are not compared.
            var different = false;

            if (ImplementID == target.ImplementID) different = false;
            else { return true; }

            if (Area == target.Area) different = false;
            else { return true; }

            if (UnitCost == target.UnitCost) different = false;
            else { return true; }

            if (DisplayUnitCost == target.DisplayUnitCost) different = false;
            else { return true; }

            if (TotalCost == target.TotalCost) different = false;
            else { return true; }

            if (Name == target.Name) different = false;
            else { return true; }

            if (CfImplementProfileId == target.CfImplementProfileId) different = false;
            else { return true; }

            return different;
        }

        public static SessionImplementViewModel CopyFromImplementViewModel(FarmImplementViewModel implementViewModel, SessionViewModel CurrentSessionTask)
        {
            // DisplayUnitCost falls back to 0 when the implement has none, which makes TotalCost 0
            // once Insert runs.
            var sessionImplementViewModel = new SessionImplementViewModel
            {
                DisplayUnitCost = implementViewModel.DisplayUnitCost ?? 0
            };

            sessionImplementViewModel.UnitCost = MitevexConvert.ToDecimal((implementViewModel.UnitCost ?? 0).ToString());
            sessionImplementViewModel.ImplementID = implementViewModel.Id;
            sessionImplementViewModel.DisplayArea = CurrentSessionTask.DisplayArea;
            sessionImplementViewModel.SessionID = CurrentSessionTask.ID;
            // The row is inserted before returning, using the session's DisplayArea for both
            // TotalCost and the stored Area.
            sessionImplementViewModel.Insert();
            return sessionImplementViewModel;
        }

        public static List<SessionImplementViewModel> GetImplementExpensesByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            // Rows here are built without a backing model or an implement lookup, so Name stays
            // null and Update or Delete on them have no record to act on.
            var list = (from o in SessionImplement.GetImplementExpensesByFieldIdAndCropYear(fieldId, cropYear)
                       select new SessionImplementViewModel
                       {
                           ID = o.sni_id,
                           SessionID = o.sni_ssn_id,
                           ImplementID = o.sni_cf_implement_id,
                           Area = o.sni_area,
                           UnitCost = o.sni_unit_cost,
                           TotalCost = o.sni_total_cost,
                           CfImplementProfileId = o.sni_cf_implement_profile_id
                       }).ToList();
            // Each row's display area and unit cost are derived afterwards, because the
            // initializer fills only the stored values.
            foreach (var x in list)
            {
                x.ConvertDisplayAreaAndCost();
            }    
            return list;
        }
    }
}
