/*
 * Maps one FarmExpense purchase row and gathers the queries that read expenses for one farm and
 * crop year. Instance methods read or write a row through the shared Database.Instance connection.
 * The seed, fertilizer and pesticide link tables reach an expense through fex_id, which each link
 * row stores in its own *_fex_id column. Static methods join those link tables to product
 * catalogues and to the Material table. They return either filtered rows or summed invoice totals.
 * Insert draws no key itself, so fex_id must hold the new key, for example from GetNextNegativeId,
 * before Insert runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net;
using SQLite.Net.Cipher;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class FarmExpense : IDataModel 
    {
        /// <summary>
        /// Each member takes its value from a FarmExpenseType constant, so casting a member to int
        /// gives the number the queries compare with fex_type.
        /// </summary>
        public enum ExpenseType
        {
            Seed = FarmExpenseType.SEED,
            Fertilizer = FarmExpenseType.FERTILIZER,
            Pesticide = FarmExpenseType.CHEMICAL
        }

        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        /// <summary>
        /// fex_id carries the primary key, so Update and Delete locate the row by it; sys_row_id is
        /// an ordinary column in this table.
        /// </summary>
        [PrimaryKey]
        public int fex_id { get; set; }
        public int fex_frm_id { get; set; }
        public System.Nullable<int> fex_crop_year { get; set; }
        public System.Nullable<int> fex_type { get; set; }
        public System.Nullable<int> fex_product_id { get; set; }
        public string fex_invoice_no { get; set; }
        public System.Nullable<System.DateTime> fex_date { get; set; }
        public string fex_purchase_from { get; set; }
        public string fex_product_desc { get; set; }
        /// <summary>
        /// The queries multiply fex_quantity by fex_unit_size to get the amount bought: 4 units of
        /// size 25 give 100.
        /// </summary>
        public decimal fex_quantity { get; set; }
        public string fex_uofm { get; set; }
        public string fex_unit { get; set; }
        public decimal fex_unit_size { get; set; }
        public System.Nullable<decimal> fex_unit_price { get; set; }
        public System.Nullable<decimal> fex_taxes { get; set; }
        /// <summary>
        /// Summing queries treat a null total as 0, and the detail queries divide it by quantity ×
        /// unit size to get a price per amount.
        /// </summary>
        public System.Nullable<decimal> fex_total_invoiced { get; set; }
        public string fex_notes { get; set; }
        public bool fex_actual { get; set; }
        public System.Nullable<int> fex_quantity_uofm_id { get; set; }
        public System.Nullable<System.DateTime> fex_due_date { get; set; }

        public FarmExpense() : base() { }

        /// <summary>
        /// Looks up by fex_id and returns the match, or null when there is none; callers cast the
        /// IDataModel back to FarmExpense.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<FarmExpense> list = Database.Instance.Query<FarmExpense>("Select * from FarmExpense where fex_id = ?", id);
            if (list.Count > 0)
            { 
                return list[0];
            }

            return null;
        }

        /// <summary>
        /// Takes an expense id and returns the first fertilizer link whose fef_fex_id matches, or
        /// null; any further links for the same expense are ignored.
        /// </summary>
        public IDataModel GetFarmExpenseFertilizers(int id) 
        {
            List<FarmExpenseFertilizer> list = Database.Instance.Query<FarmExpenseFertilizer>("select * from FarmExpenseFertilizer where fef_fex_id=?", id);
            if (list.Count > 0)
            {
                return list[0];
            }

            return null; 
        }

        /// <summary>
        /// Same first-match-or-null lookup over FarmExpenseSeed by fes_fex_id.
        /// </summary>
        public IDataModel GetFarmExpenseSeeds(int id)
        {
            List<FarmExpenseSeed> list = Database.Instance.Query<FarmExpenseSeed>("select * from FarmExpenseSeed where fes_fex_id=?", id);
            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        /// <summary>
        /// Same first-match-or-null lookup over FarmExpensePesticide by fep_fex_id.
        /// </summary>
        public IDataModel GetFarmExpensePesticides(int id)
        {
            List<FarmExpensePesticide> list = Database.Instance.Query<FarmExpensePesticide>("select * from FarmExpensePesticide where fep_fex_id=?", id);
            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        /// <summary>
        /// Returns the expense only when its seed link reaches a variety, sub type and crop type
        /// that all have a cmp_id of -1; a missing link or another cmp_id anywhere in that chain
        /// drops the row and yields null.
        /// </summary>
        public IDataModel GetSeedDetails(int id) 
        {
            List<FarmExpense> list = Database.Instance.Query<FarmExpense>("Select a.* from FarmExpense a join FarmExpenseSeed on fex_id=fes_fex_id join CropVariety on fes_cvr_id=cvr_id \n                    and cvr_cmp_id=-1 join CropSubType on cvr_cst_id=cst_id and cst_cmp_id=-1 join CodeCropType on cst_cct_id = cct_id and cct_cmp_id=-1 \n                    where fex_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        /// <summary>
        /// Returns seed purchases of one variety, and the arguments bind to the ? marks in the
        /// order type, variety, farm, year. Only varieties with cvr_cmp_id -1 can match.
        /// </summary>
        public static List<FarmExpense> GetSeedExpenseDetail(int farmExpenseType, int cropVarietyId, int farmId, int cropYear)
        {
            return Database.Instance.Query<FarmExpense>("select * from FarmExpense inner join FarmExpenseSeed on fex_id=fes_fex_id\n                                                               inner join CropVariety on fes_cvr_id=cvr_id and cvr_cmp_id=-1 \n                                                               where fex_type= ? and cvr_id= ? and fex_frm_id = ? and fex_crop_year = ?",
                farmExpenseType, cropVarietyId, farmId, cropYear);
        }

        /// <summary>
        /// Arguments bind in the order type, product, farm, year.
        /// </summary>
        public static List<FarmExpense> GetFertilizerExpenseDetail(int farmExpenseType, int productId, int farmId, int cropYear)
        {
            // unit_price divides the invoiced total by quantity × unit size, so 120 over 10 × 2
            // gives 6. The CASE yields 0 when any of the three is null, and a zero divisor makes
            // SQLite return NULL.
            return Database.Instance.Query<FarmExpense>("select fex_id id, prd_type product_group_desc, prd_id product_id, fex_product_desc product_desc, prd_density product_density, \n                                                        (fex_quantity * fex_unit_size) quantity, fex_unit quantity_uofm, IfNull(fex_total_invoiced, 0) total_invoiced_sum, IfNull(fex_invoice_no, \") invoice_no, \n                                                        fex_date date, IfNull(fex_purchase_from, \") purchased_from, fex_taxes taxes,\n                                                        CASE\n                                                            WHEN ((fex_total_invoiced is not null) and (fex_quantity is not null) and (fex_unit_size is not null)) THEN (fex_total_invoiced / (fex_quantity * fex_unit_size)) ELSE 0\n                                                        END unit_price\n                                                        from FarmExpense inner join FarmExpenseFertilizer on fex_id=fef_fex_id\n                                                        inner join FertilizerProduct on fef_prd_id=prd_id \n                                                        where fex_type= ? and prd_id= ? and fex_frm_id = ? and fex_crop_year = ?",
                farmExpenseType, productId, farmId, cropYear);
        }

        public static List<FarmExpense> GetPesticidesExpenseDetail(int farmExpenseType, int productId, int farmId, int cropYear)
        {
            // Derived table d keeps the highest pst_id for each parent and type, and expenses join
            // it through their pesticide's parent. PesticideType must then match d's type with
            // psl_cf_material_type_id 4. The product filter uses fex_product_id, not the link's
            // fep_pst_id.
            return Database.Instance.Query<FarmExpense>("select * from FarmExpense inner join FarmExpensePesticide on fex_id=fep_fex_id\n                                                               inner join Pesticide c on fep_pst_id=c.pst_id\n                                                               inner join (select MAX(a.pst_id) pst_id, a.pst_type, a.pst_pst_id_parent from Pesticide a inner join Pesticide b on a.pst_id = b.pst_id group by a.pst_pst_id_parent, a.pst_type) as d on c.pst_pst_id_parent=d.pst_pst_id_parent\n                                                               inner join PesticideType on d.pst_type = psl_type\n                                                               where fex_type= ? and fex_product_id= ? and fex_frm_id = ? and fex_crop_year = ? and psl_cf_material_type_id = 4",
                farmExpenseType, productId, farmId, cropYear);
        }

        /// <summary>
        /// Sums fex_total_invoiced for this farm's fertilizer purchases in the crop year, counting
        /// each purchase once per Material row. The inner Material select groups the farm's TypeID
        /// 2 materials by ads_FertilizerProducts_ID, so each product matches one material. Invoices
        /// are then summed per material, and the outer select adds those sums. All values are
        /// formatted into the SQL text instead of being bound.
        /// </summary>
        public static decimal GetTotalValueForFertilizer(int farmId, int cropYear, bool includeRetired = false)
        {
            string whereClause = "";
            // Without includeRetired only rows with IsRetired = 0 count, so a null IsRetired is
            // excluded as well.
            if (!includeRetired)
            {
                whereClause = "and IsRetired = 0";
            }

            List<SqlLiteDataWrapper> decimalVal = Database.Instance.Query<SqlLiteDataWrapper>(string.Format("select sum (totalExpense) as DecimalVal from Material mat\n                                                    JOIN (\n\t\t\t\t\t\t\t\t\t\t\t\t\tSELECT sum(fex1.fex_total_invoiced) as totalExpense,fex1.fex_frm_id,fex1.fex_crop_year,mat1.ID as FxMaterialID,fex1.fex_product_desc FROM FarmExpense  fex1\n                                                    join FarmExpenseFertilizer fexf on fex_id=fef_fex_id\n\t\t\t\t\t\t\t\t\t\t\t\t\tjoin (select * from Material WHERE frm_id = {0} and TypeID= {1}  GROUP by ads_FertilizerProducts_ID) mat1 on fexf.fef_prd_id = mat1.ads_FertilizerProducts_ID\n                                                    where fex_frm_id= {2} and fex_crop_year= {3} {4} group by FxMaterialID) fexMat  on  fexMat.FxMaterialID = mat.ID",
                farmId, 2, farmId, cropYear, whereClause));
            // Falls back to zero when no row comes back.
            if (decimalVal != null && decimalVal.Count > 0)
            {
                return decimalVal[0].DecimalVal;
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Same shape as the fertilizer total, but it joins seed links to TypeID 1 materials
        /// through ads_CropVariety_ID.
        /// </summary>
        public static decimal GetTotalValueForSeed(int farmId, int cropYear, bool includeRetired = false)
        {
            string whereClause = "";
            if (!includeRetired)
            {
                whereClause = "and IsRetired = 0";
            }

            List<SqlLiteDataWrapper> decimalVal = Database.Instance.Query<SqlLiteDataWrapper>(string.Format("select sum (totalExpense) as DecimalVal from Material mat\n\t\t\t\t\t\t\t\t\t\t\t\t\tJOIN (\n\t\t\t\t\t\t\t\t\t\t\t\t\tSELECT sum(fex1.fex_total_invoiced) as totalExpense,fex1.fex_frm_id,fex1.fex_crop_year,mat1.ID as FxMaterialID,fex1.fex_product_desc FROM FarmExpense  fex1\n                                                    join FarmExpenseSeed fexs on fex_id=fes_fex_id\n                                                    join (select * from Material WHERE frm_id = {0} and TypeID= {1}  GROUP by ads_CropVariety_ID) mat1 on fexs.fes_cvr_id = mat1.ads_CropVariety_ID\n                                                    where fex_frm_id= {2} and fex_crop_year= {3} {4} group by FxMaterialID) fexMat  on  fexMat.FxMaterialID = mat.ID",
                farmId, 1, farmId, cropYear, whereClause));
            if (decimalVal != null && decimalVal.Count > 0)
            {
                return decimalVal[0].DecimalVal;
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Same shape as the fertilizer total, but it joins pesticide links to TypeID 4 materials
        /// through ads_Pesticides_ID.
        /// </summary>
        public static decimal GetTotalValueForPesticide(int farmId, int cropYear, bool includeRetired = false)
        {
            string whereClause = "";
            if (!includeRetired)
            {
                whereClause = "and IsRetired = 0";
            }

            List<SqlLiteDataWrapper> decimalVal = Database.Instance.Query<SqlLiteDataWrapper>(string.Format("select sum (totalExpense) as DecimalVal from Material mat\n\t\t\t\t\t\t\t\t\t\t\t\t\tJOIN (\n\t\t\t\t\t\t\t\t\t\t\t\t\tSELECT sum(fex1.fex_total_invoiced) as totalExpense,fex1.fex_frm_id,fex1.fex_crop_year,mat1.ID as FxMaterialID,fex1.fex_product_desc FROM FarmExpense  fex1\n                                                    join FarmExpensePesticide fexp on fex_id=fep_fex_id\n\t\t\t\t\t\t\t\t\t\t\t\t\tjoin (select * from Material WHERE frm_id = {0} and TypeID= {1}  GROUP by ads_Pesticides_ID) mat1 on fexp.fep_pst_id = mat1.ads_Pesticides_ID\n                                                    where fex_frm_id= {2} and fex_crop_year= {3} {4} group by FxMaterialID) fexMat  on  fexMat.FxMaterialID = mat.ID",
                farmId, 4, farmId, cropYear, whereClause));
            if (decimalVal != null && decimalVal.Count > 0)
            {
                return decimalVal[0].DecimalVal;
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Writes fex_id as it stands, unlike the link classes, which fill their own id when it is
        /// 0.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// Delegates to Database for the next negative fex_id value in FarmExpense.
        /// </summary>
        public static int GetNextNegativeId()
        {
            return Database.Instance.GetNextNegativeId("FarmExpense", "fex_id");
        }

        public override string ToString()
        {
            // fex_quantity_uofm_id is the one mapped column left out, and sys_row_version prints
            // as the array's type name rather than its bytes.
            string retVal = string.Format("fex_id = {0}, fex_frm_id = {1}, fex_crop_year = {2}, fex_type = {3}, fex_product_id = {4}, fex_invoice_no = {5}, fex_date = {6}, fex_purchase_from = {7}, fex_product_desc = {8}, fex_quantity = {9}, fex_uofm = {10}, fex_unit = {11}, fex_unit_size = {12}, fex_unit_price = {13}, fex_taxes = {14}, fex_total_invoiced = {15}, fex_notes = {16}, fex_actual = {17}, fex_due_date = {18}, sys_row_id = {19}, sys_row_version = {20} ", fex_id, fex_frm_id, fex_crop_year, fex_type, fex_product_id, fex_invoice_no, fex_date, fex_purchase_from, fex_product_desc, fex_quantity, fex_uofm, fex_unit, fex_unit_size, fex_unit_price, fex_taxes, fex_total_invoiced, fex_notes, fex_actual, fex_due_date, sys_row_id, sys_row_version);
            return retVal;
        }
        
    }
}
