/*
 * Links a session to a tank mix by wrapping a SessionTankMix row (session, tank mix, total,
 * carrier, target rate). Every load also resolves the related TankMixViewModel from the stored
 * tank mix id. The private model holds the row that Insert, Update and Delete act on; the
 * parameterless constructor creates it empty, and the other constructor and Get set it. The rate
 * helpers convert the stored target rate into the material's applied unit for display, while Clone
 * and Compare support copying entries and detecting changes. Delete removes dependent pesticide
 * and fertilizer records before the row itself.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using ProductRate = Mitevex.Core.Util.ProductRate;

using System;
using System.Collections.Generic;
using System.Linq;
using Unit = Mitevex.Core.Util.Unit;

namespace Mitevex.Core.ViewModel
{
    public class SessionTankMixViewModel : IViewModel
    {
        /// <summary>
        /// The row read or written by Insert, Update and Delete; the parameterless constructor sets
        /// it to an empty SessionTankMix.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public long SessionId { get; set; }
        public long CfTankMixId { get; set; }
        public double Total { get; set; }
        public string Carrier { get; set; }
        public double TargetRate { get; set; }
        public TankMixViewModel CfTankMix { get; set; } // Foreign key dereference.

        /// <summary>
        /// Selection flag only; it is not written to the row, and both constructors reset it to
        /// false.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// Returns the target rate converted into the unit the material is applied in, or null when
        /// the tank mix has no material. The material's unit of measure is loaded, and the base
        /// unit of its domain becomes the source unit.
        /// </summary>
        public string GetSessionTankMixRateValue()
        {
            if (CfTankMix.Material != null)
            {
                var uom = (UnitOfMeasure)new UnitOfMeasure().Get(CfTankMix.Material.AppliedUofMID);

                var convertTo = string.Empty;
                if (uom != null)
                {
                    // A null DomainID falls back to 0 for the base-unit lookup; when no unit is
                    // found, convertTo stays empty.
                    convertTo = UnitOfMeasure.GetBaseUnitByDomainID(uom.DomainID.GetValueOrDefault());
                }

                var value = TargetRate;

                // With acres as the area unit, the value is treated as a per-hectare rate and
                // converted to a per-acre rate; otherwise a plain unit conversion is done.
                if (ViewModelBag.GetAreaUnit() == "ac")
                {
                    // The "#.##" format rounds to two decimals and drops trailing zeros, so a zero
                    // result renders as an empty string.
                    return ProductRate.ConvertRate(convertTo + "/ha", uom?.Abbrev + "/ac", value.ToString().ToDecimal()).Rate.ToString("#.##");
                }
                

                return Unit.Convert(convertTo, uom?.Abbrev, value.ToString().ToDecimal()).ToString("#.##");
            }
            return null;
        }

        public string GetSessionTankMixRate()
        {
            var value = GetSessionTankMixRateValue();

            // An empty or null value, including a zero rate formatted as empty, yields null
            // instead of a bare unit label.
            return string.IsNullOrEmpty(value) ? null : value + " " + CfTankMix.DefaultRateUnit;
        }

        public SessionTankMixViewModel()
        {
            this.IsSelected = false;
            model = new DataModel.SessionTankMix();
        }

        public SessionTankMixViewModel(IDataModel model)
        {
            IsSelected = false;
            this.model = model;

            ToViewModel(model);
        }

        public IDataModel FromViewModel()
        {
            var stm = new DataModel.SessionTankMix();

            this.FromViewModel(stm);
            return stm;
        }

        public void FromViewModel(IDataModel model)
        {
            var stm = model as DataModel.SessionTankMix;
            if (stm != null)
            {
                stm.snt_id = Id;
                stm.snt_ssn_id = SessionId;
                stm.snt_cf_tank_mix_id = CfTankMixId;
                stm.snt_total = Total;
                stm.snt_carrier = Carrier;
                stm.snt_target_rate = TargetRate;
            }
        }

        /// <summary>
        /// Each mapping also runs TankMixViewModel.GetByMaterialId, so wrapping a list costs one
        /// lookup per row; the row id is narrowed to int by the cast.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var stm = model as DataModel.SessionTankMix;
            if (stm != null)
            {
                this.Id = (int)stm.snt_id;
                this.SessionId = stm.snt_ssn_id;
                this.CfTankMixId = stm.snt_cf_tank_mix_id;
                this.Total = stm.snt_total;
                this.Carrier = stm.snt_carrier;
                this.TargetRate = stm.snt_target_rate;

                this.CfTankMix = TankMixViewModel.GetByMaterialId(this.CfTankMixId);
            }
        }

        /// <summary>
        /// Id is preset to the requested id, and ToViewModel overwrites it from the row when a
        /// SessionTankMix is loaded.
        /// </summary>
        public void Get(int id)
        {
            model = new DataModel.SessionTankMix().Get(id);
            Id = id;

            ToViewModel(model);
        }

        public static SessionTankMixViewModel GetById(long id)
        {
            // Returns null instead of an empty view model when no row exists.
            var stm = DataModel.SessionTankMix.GetById(id);
            return stm == null ? null : new SessionTankMixViewModel(stm);
        }

        public static List<SessionTankMixViewModel> GetBySessionId(long id)
        {
            var stms = DataModel.SessionTankMix.GetBySessionID(id);
            return stms.Select(x => new SessionTankMixViewModel(x)).ToList();
        }

        /// <summary>
        /// Copies only the mix values. Id, SessionId and CfTankMix stay at their defaults, and the
        /// parameterless constructor gives the copy its own empty row, so inserting the copy
        /// creates a separate record.
        /// </summary>
        public SessionTankMixViewModel Clone()
        {
            return new SessionTankMixViewModel
            {
                CfTankMixId = CfTankMixId,
                Total = Total,
                Carrier = Carrier,
                TargetRate = TargetRate
            };
        }

        /// <summary>
        /// Returns true when the two mixes differ. It checks tank mix id, total, carrier and target
        /// rate in that order and stops at the first mismatch; Id and SessionId are not compared.
        /// Doubles are compared exactly, and carriers by string equality, so two null carriers
        /// match.
        /// </summary>
        public bool Compare(SessionTankMixViewModel target)
        {
            var diff = false;

            if (CfTankMixId == target.CfTankMixId)
                diff = false;
            else
                return true;

            if (Total == target.Total)
                diff = false;
            else
                return true;

            if (Carrier == target.Carrier)
                diff = false;
            else
                return true;

            if (TargetRate == target.TargetRate)
                diff = false;
            else
                return true;

            return diff;
        }

        public void Insert()
        {
            // The new negative key replaces any Id loaded earlier before the values are copied
            // into the row.
            this.Id = Database.Instance.GetNextNegativeId("SessionTankMix", "snt_id");
            if (model == null)
            {
                model = new DataModel.SessionTankMix();
            }

            this.FromViewModel(model);

            model.Insert();
        }

        public void Update()
        {
            this.FromViewModel(model);

            model.Update();
        }

        public void Delete()
        {
            // Dependent records are found by the tank mix material, this session, and the current
            // farm and crop year from ViewModelBag; when no tank mix was resolved, material id 0
            // is passed.
            var pesticide = PesticideApplicationViewModel.GetPesticideInTankMix(ViewModelBag.FarmMasterId, ViewModelBag.CropYear,
                CfTankMix?.MaterialId ?? 0L, SessionId, null);


            if (pesticide != null)
            {
                foreach (var pest in pesticide)
                {
                    pest.Delete();
                }
            }

            var fertilizer = SoilPlacementActualViewModel.GetFertilizersInTankMix(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, CfTankMix?.MaterialId ?? 0L, SessionId, null);
            if (fertilizer != null)
            {
                foreach (var fert in fertilizer)
                {
                    fert.Delete();
                }
            }

            // The session row is deleted only after its dependent pesticide and fertilizer
            // records.
            model.Delete();
        }
    }
}
