/*
 * Maps the SessionHarvest table, which holds a session's harvest quantity, area, moisture, price
 * and income. InsertNewSessionHarvest creates a record with a negative id and the session's area
 * in database units. When the field's crop has an organization commodity, it also records that
 * commodity's id and standard moisture. FillValues updates an existing record from a
 * FieldHarvestDataViewModel, converting the entered yield and price into the commodity's harvest
 * unit. It falls back to a bushel–tonne path when the two units are in different domains. Get
 * returns null, and records are found through GetBySessionId.
 */
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using System;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class SessionHarvest : IDataModel
    {
        /// <summary>
        /// sys_row_id is the primary key, so Update and Delete find the row by it and not by
        /// snh_id.
        /// </summary>
        [SQLite.Net.Attributes.PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public long snh_id { get; set; }
        public long snh_ssn_id { get; set; }
        public int? snh_cf_master_commodity_id { get; set; }
        /// <summary>
        /// The quantity is a double while money fields are decimal, so FillValues converts between
        /// the two types when computing income.
        /// </summary>
        public double snh_qty { get; set; }
        public decimal snh_area { get; set; }
        public decimal snh_moisture { get; set; }
        public decimal snh_unit_price { get; set; }
        public decimal snh_total_income { get; set; }

        public SessionHarvest()
        {
            snh_id = 0;
            snh_area = 0;
            snh_cf_master_commodity_id = 0;
            snh_moisture = 0;
            snh_qty = 0;
            snh_total_income = 0;
            snh_unit_price = 0;
        }

        /// <summary>
        /// Always returns null; GetBySessionId is the lookup for this type.
        /// </summary>
        public IDataModel Get(int id)
        {
            return null;
        }

        /// <summary>
        /// Full object insert.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Full object update.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Full object delete.
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        public static SessionHarvest GetBySessionId(long sessionId)
        {
            // Returns the first harvest of the session, or null when the session has none.
            var listSessionHarvests = Database.Instance.Query<SessionHarvest>("Select * from SessionHarvest where snh_ssn_id = ?", sessionId);

            if (listSessionHarvests != null && listSessionHarvests.Count > 0)
                return listSessionHarvests[0];
            return null;
        }

        public SessionHarvest Clone()
        {
            // Copies only the measured values. snh_id and snh_ssn_id stay 0 from the constructor,
            // so a caller must set them before inserting the clone.
            SessionHarvest sh = new SessionHarvest();
            sh.snh_area = snh_area;
            sh.snh_cf_master_commodity_id = snh_cf_master_commodity_id;
            sh.snh_moisture = snh_moisture;
            sh.snh_qty = snh_qty;
            sh.snh_total_income = snh_total_income;
            sh.snh_unit_price = snh_unit_price;
            return sh;
        }

        public static SessionHarvest InsertNewSessionHarvest(SessionViewModel sessionViewModel)
        {
            SessionHarvest sessionHarvest = new SessionHarvest();
            // New local rows get a negative id from GetNextNegativeId.
            sessionHarvest.snh_id = Database.Instance.GetNextNegativeId("SessionHarvest", "snh_id");
            sessionHarvest.snh_ssn_id = sessionViewModel.ID;
            // DisplayArea is in the current area unit and is converted to the database area unit.
            sessionHarvest.snh_area = Core.Util.Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), sessionViewModel.DisplayArea);
            sessionHarvest.snh_moisture = 0.0M;
            sessionHarvest.snh_total_income = 0.0M;
            sessionHarvest.snh_unit_price = 0.0M;
            sessionHarvest.snh_qty = 0;
            sessionHarvest.snh_cf_master_commodity_id = 0;

            // The field's found crop and farm pick the organization commodity. Without one,
            // moisture and commodity id stay 0.
            FieldDetailViewModel field = ViewModelBag.GetSessionFieldDetails(sessionViewModel.FldId, sessionViewModel.CropYear);
            OrganizationCommodity commodity = OrganizationCommodity.GetByMasterCropId(field.FoundCropId, field.FrmId);
            if (commodity != null)
            {
                if (commodity.StandardMoisture.HasValue)
                    sessionHarvest.snh_moisture = Convert.ToDecimal(commodity.StandardMoisture);
                sessionHarvest.snh_cf_master_commodity_id = commodity.ID;
            }

            // Inserts immediately, so the returned object is already stored.
            sessionHarvest.Insert();
            return sessionHarvest;
        }

        public void FillValues(FieldHarvestDataViewModel fieldHarvest)
        {
            // An area that cannot be converted is stored as 0.
            decimal? area = Core.Util.Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), fieldHarvest.DisplayArea);
            if (area != null)
                snh_area = area.Value;
            else
                snh_area = 0;
            // Without a yield unit, only the area is updated.
            if (fieldHarvest.TotalYieldUnit != null)
            {
                FieldDetailViewModel field = ViewModelBag.GetSessionFieldDetails(fieldHarvest.FldId, fieldHarvest.CropYear);
                OrganizationCommodity commodity = OrganizationCommodity.GetByMasterCropId(field.FoundCropId, field.FrmId);
                if (commodity != null)
                {
                    if (commodity.StandardMoisture != null)
                        snh_moisture = Convert.ToDecimal(commodity.StandardMoisture);
                    snh_cf_master_commodity_id = commodity.ID;
                    //conversions
                    UnitOfMeasure pricedUOM = UnitOfMeasure.GetByAbbrev(Unit.GetUnitOfMeasureAbbrev(fieldHarvest.TotalYieldUnit));//price UOM can be different from total yield
                    UnitOfMeasure commodityHarvestUOM = UnitOfMeasure.GetByAbbrev(commodity.HarvestAbbrev);
                    // An unknown yield or harvest unit abbreviation leaves price, quantity and income
                    // unchanged, though area, moisture and commodity id are already set.
                    if (pricedUOM == null || commodityHarvestUOM == null)
                        return;
                    //don't convert any UOM, just insert as entered, since they are of the same domain, but are just in different units
                    //ex: acre and Ha (Imperial to Metric) or mile and km.. 
                    if (pricedUOM.DomainID == commodityHarvestUOM.DomainID)
                    {
                        //this is the conversion factor of the unit as entered on harvest
                        double harvestUOMConversion = pricedUOM.Conversion / commodityHarvestUOM.Conversion;
                        // With equal domains, a priced unit conversion of 2, a harvest unit
                        // conversion of 1 and a HarvestConversion of 1 give a ratio of 2. A price
                        // of 10 then becomes a unit price of 5, a yield of 100 becomes a quantity
                        // of 200, and the income is 1000.00. HarvestConversion must have a value
                        // here. A zero ratio leaves price, quantity and income unchanged.
                        if (harvestUOMConversion != 0)
                        {
                            // An empty price is taken as 0, so the yield is still stored with no
                            // unit price or income.
                            snh_unit_price = fieldHarvest.Price.GetValueOrDefault() / Convert.ToDecimal(harvestUOMConversion * commodity.HarvestConversion.Value);
                            // With no TotalYield, snh_qty keeps its previous value, and the income
                            // on the next line is still computed from it.
                            if (fieldHarvest.TotalYield.HasValue)
                                snh_qty = Convert.ToDouble(fieldHarvest.TotalYield.Value) * harvestUOMConversion * commodity.HarvestConversion.Value;
                            // Income is rounded to two decimal places.
                            snh_total_income = Math.Round(Convert.ToDecimal(snh_qty) * snh_unit_price, 2);
                        }
                    }
                    else if (field.BushelToTonne > 0)
                    {
                        //bu - T
                        //T - bu
                        //in case bu - T conversion
                        if (fieldHarvest.TotalYieldUnit.Equals("bu"))
                        {
                            //pricedUOM is Bu / commodityHarvestUOM is MT
                            pricedUOM = UnitOfMeasure.GetByAbbrev(Unit.GetUnitOfMeasureAbbrev("MT"));//get tonne since it can be kg or lb..
                            // Bushels are converted to tonnes first: the price is multiplied by
                            // BushelToTonne and the yield divided by it. For example, with
                            // BushelToTonne 36.7, a price of 5 per bushel becomes 183.5 and a
                            // yield of 367 becomes 10 before the unit ratio is applied. When the
                            // domains still differ, or when BushelToTonne is not positive, only
                            // area, moisture and commodity id change.
                            if (pricedUOM.DomainID == commodityHarvestUOM.DomainID)
                            {
                                double harvestUOMConversion = pricedUOM.Conversion / commodityHarvestUOM.Conversion;
                                if (harvestUOMConversion != 0)
                                {
                                    snh_unit_price = (fieldHarvest.Price.GetValueOrDefault() * field.BushelToTonne) / Convert.ToDecimal(harvestUOMConversion * commodity.HarvestConversion.Value);
                                    if (fieldHarvest.TotalYield.HasValue)
                                        snh_qty = Convert.ToDouble(fieldHarvest.TotalYield.Value / field.BushelToTonne) * harvestUOMConversion * commodity.HarvestConversion.Value;
                                    snh_total_income = Math.Round(Convert.ToDecimal(snh_qty) * snh_unit_price, 2);
                                }
                            }
                        }
                        //in case T - bu conversion
                        else if (commodity.HarvestAbbrev.Equals("bu"))
                        {
                            // When the commodity is kept in bushels, the tonne unit replaces the
                            // commodity unit for the ratio.
                            commodityHarvestUOM = UnitOfMeasure.GetByAbbrev(Unit.GetUnitOfMeasureAbbrev("MT"));//get tonne since it can be kg or lb..
                            if (pricedUOM.DomainID == commodityHarvestUOM.DomainID)
                            {
                                double harvestUOMConversion = pricedUOM.Conversion / commodityHarvestUOM.Conversion;
                                if (harvestUOMConversion != 0)
                                {
                                    // This is the reverse of the bushel case: the price is divided
                                    // by BushelToTonne and the yield multiplied by it.
                                    snh_unit_price = (fieldHarvest.Price.GetValueOrDefault() / field.BushelToTonne) / Convert.ToDecimal(harvestUOMConversion * commodity.HarvestConversion.Value);
                                    if (fieldHarvest.TotalYield.HasValue)
                                        snh_qty = Convert.ToDouble(fieldHarvest.TotalYield.Value * field.BushelToTonne) * harvestUOMConversion * commodity.HarvestConversion.Value;
                                    snh_total_income = Math.Round(Convert.ToDecimal(snh_qty) * snh_unit_price, 2);
                                }
                            }
                        }
                    }

                }
            }
        }
    }
}
