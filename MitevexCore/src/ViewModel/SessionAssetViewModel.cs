/*
 * Wraps one SessionAsset row for editing. ToViewModel copies the stored fields in and looks up the
 * asset's name, icon path and group, while FromViewModel writes the fields back after turning
 * DisplayArea into the stored Area. Insert and Update first set TotalCost from UnitCost and
 * Duration, then map onto the kept data model and call its Insert or Update. Area conversions read
 * the current area unit from ViewModelBag on each call, so the unit in force at load time and at
 * save time decides the numbers. CopyFromAssetViewModel builds and inserts a new row from an asset
 * and a session in one step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{

    public class SessionAssetViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Backing record, set by the IDataModel constructor, Insert or a GetBy* method. Update and
        /// Delete call it directly, so one of these must run first.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public long ID { get; set; }
        public long SessionID { get; set; }
        public long AssetID { get; set; }
        public double Duration { get; set; }
        public decimal Area { get; private set; }
        public decimal UnitCost { get; set; }
        public bool ChargeByArea { get; set; }

        public decimal TotalCost { get; set; }

        public String Name { get; set; }

        public String LocalPath { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// ISearchable members: the three display strings are always empty, and SearchDate returns
        /// the current time on each read.
        /// </summary>
        public string DisplayValue1 => string.Empty;
        public string DisplayValue2 => string.Empty;
        public string DisplayValue3 => string.Empty;
        public DateTime? SearchDate => DateTime.Now;
        /// <summary>
        /// Area in the user's current unit. FromViewModel recomputes Area from it, so edits to the
        /// area must go here.
        /// </summary>
        public decimal DisplayArea { get; set; }
        public bool IsSelected { get; set; }

        public SessionAssetViewModel()
        {
            IsSelected = false;
        }

        public SessionAssetViewModel(IDataModel model)
        {
            IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // A null model, or one of another type, fails the cast and leaves every property as it
            // was.
            var item = model as SessionAsset;

            if (item != null)
            {
                ID = item.sna_id;
                SessionID = item.sna_ssn_id;
                AssetID = item.sna_cf_asset_id;
                Duration = item.sna_duration;
                Area = item.sna_area;
                UnitCost = item.sna_unit_cost;
                ChargeByArea = item.sna_charge_by_area;
                TotalCost = item.sna_total_cost;

                // Each call loads the matching asset, so GetBySessionId performs one asset lookup
                // per returned row.
                var availAsset = new AssetViewModel();
                availAsset.Get((int)AssetID);
                Name = availAsset.Name;
                LocalPath = availAsset.AssetIcon.LocalPath;
                GroupName = availAsset.GroupName;
                ConvertDisplayArea();
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var item = model as SessionAsset;
            if (item != null)
            {
                // Area has a private setter and is refreshed here from DisplayArea before it is
                // written out.
                ConvertDbArea();
                item.sna_id = ID;
                item.sna_cf_asset_id = AssetID;
                item.sna_ssn_id = SessionID;
                item.sna_duration = Duration;
                item.sna_area = Area;
                item.sna_unit_cost = UnitCost;
                item.sna_charge_by_area = ChargeByArea;
                item.sna_total_cost = TotalCost;
            }
        }

        public IDataModel FromViewModel()
        {
            var item = new SessionAsset();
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
                model = new SessionAsset();
            }
            // A fresh id is drawn on every call, so Insert on an object that already holds a model
            // reuses that model with a new id.
            ID = Database.Instance.GetNextNegativeId("SessionAsset", "sna_id");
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
        public void GetByAssetId(long id)
        {
            model = new SessionAsset().GetByAssetID(id);
            ToViewModel(model);
        }


        public void GetByAssetIdAndSessionId(long assetId, long sessionId)
        {
            model = new SessionAsset().GetByAssetIDAndSessionID(assetId, sessionId);
            ToViewModel(model);
        }

        public static List<SessionAssetViewModel> GetBySessionId(long id)
        {
            var list = from x in SessionAsset.GetBySessionID(id)
                       select new SessionAssetViewModel(x);
            return list.ToList();
        }



        public SessionAssetViewModel Clone()
        {
            // ID, SessionID and the backing model are not copied, so Insert on the copy creates a
            // new model with a new id.
            var clone = new SessionAssetViewModel
            {
                AssetID = AssetID,
                Duration = Duration,
                Area = Area,
                UnitCost = UnitCost,
                ChargeByArea = ChargeByArea,
                TotalCost = TotalCost,
                Name = Name,
                LocalPath = LocalPath
            };
            return clone;
        }

        public bool Compare(SessionAssetViewModel target)
        {

            // Checks the fields in a fixed order and returns true at the first mismatch, or false
            // only when all eight match. ID and SessionID are not compared. Example: equal AssetID
            // but Duration 2 against 2.5 returns true without looking further.
            var different = false;
            if (AssetID == target.AssetID) different = false;
            else { return true; }

            if (Duration == target.Duration) different = false;
            else { return true; }

            if (Area == target.Area) different = false;
            else { return true; }

            if (UnitCost == target.UnitCost) different = false;
            else { return true; }

            if (ChargeByArea == target.ChargeByArea) different = false;
            else { return true; }

            if (TotalCost == target.TotalCost) different = false;
            else { return true; }

            if (Name == target.Name) different = false;
            else { return true; }

            if (LocalPath == target.LocalPath) different = false;
            else { return true; }


            return different;
        }

        public void ConvertDbArea()
        {
            Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
        }

        public void ConvertDisplayArea()
        {
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
        }

        public static SessionAssetViewModel CopyFromAssetViewModel(AssetViewModel assetViewModel, SessionViewModel CurrentSessionTask)
        {
            var sessionAssetViewModel = new SessionAssetViewModel();
            sessionAssetViewModel.UnitCost = MitevexConvert.ToDecimal(assetViewModel.UnitCost.ToString());
            sessionAssetViewModel.AssetID = assetViewModel.As_Id;
            // A session with a WorkOrderGroupId gets Duration 0, which makes the TotalCost set in
            // Insert 0. Otherwise the session's Duration is used, so UnitCost 8 and Duration 2
            // give 16.
            if (CurrentSessionTask.WorkOrderGroupId != null)
                sessionAssetViewModel.Duration = 0;
            else
                sessionAssetViewModel.Duration = CurrentSessionTask.Duration;
            sessionAssetViewModel.DisplayArea = CurrentSessionTask.DisplayArea;
            sessionAssetViewModel.SessionID = CurrentSessionTask.ID;
            // The new row is saved before returning, so callers receive an item that is already
            // inserted.
            sessionAssetViewModel.Insert();
            return sessionAssetViewModel;
        }

        private void CalculateTotalCost()
        {
            // Duration passes through its string form into MitevexConvert.ToDecimal before the
            // multiplication. For UnitCost 12.50 and Duration 3.5, the total is 43.75.
            TotalCost = UnitCost * MitevexConvert.ToDecimal(Duration.ToString());
        }
    }
}
