/*
 * Holds one row of a per-product purchase summary, built by three static queries. Each query joins
 * FarmExpense through a fertilizer, seed or pesticide link to the farm's Material rows, the
 * product catalogue and UnitOfMeasure. Rows sum quantity × unit size and invoiced totals per
 * product and purchase unit for one farm and crop year, and retired materials can be left out. No
 * query selects the applied_* columns. balance and the *_unit getters derive from other
 * properties, and instances cannot be looked up or saved.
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
    public class FarmExpenseSummary : IDataModel
    {
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// A projection of a query over several tables: it has no row of its own to read or write.
        /// </summary>
        public IDataModel Get(int Id) { throw new NotSupportedException("FarmExpenseSummary is a read-only query projection"); }

        public void Insert() { throw new NotSupportedException("FarmExpenseSummary is a read-only query projection"); }

        public void Update() { throw new NotSupportedException("FarmExpenseSummary is a read-only query projection"); }

        public void Delete() { throw new NotSupportedException("FarmExpenseSummary is a read-only query projection"); }

        /// <summary>
        /// The unit strings start empty, so the getters built on them return empty text until a
        /// query or caller assigns them.
        /// </summary>
        public FarmExpenseSummary()
        {
            applied_rate_avg_unit = string.Empty;
            applied_total_unit = string.Empty;
            quantity_sum_unit = string.Empty;
        }

        public string product_group_desc { get; set; }
        public int product_id { get; set; }
        public string product_desc { get; set; }
        public double? product_density { get; set; }
        public decimal quantity_sum { get; set; }
        public string quantity_sum_unit { get; set; }
        public decimal quantity_size { get; set; }
        public decimal invoice_avg { get; set; }
        /// <summary>
        /// The invoice average is expressed in the purchase unit.
        /// </summary>
        public string invoice_avg_unit { get { return quantity_sum_unit; } }
        public decimal total_invoiced_sum { get; set; }
        public decimal applied_display_area_sum { get; set; }
        public string applied_display_area_sum_unit { get; set; }
        public decimal applied_rate_avg { get; set; }
        public string applied_rate_avg_unit { get; set; }
        public decimal applied_total { get; set; }
        public string applied_total_unit { get; set; }
        public string material_purchased_unit { get; set; }
        public string material_applied_unit { get; set; }
        public double material_conversion_factor { get; set; }
        public bool? material_isRetired { get; set; }
        public int materialId { get; set; }

        /// <summary>
        /// Purchased minus applied, e.g. 350 bought and 120 applied gives 230, reported in the
        /// applied unit; quantity_sum_unit is not converted to applied_total_unit.
        /// </summary>
        public decimal balance { get { return quantity_sum - applied_total; } }
        public string balance_unit { get { return applied_total_unit; } }

        public int? fex_type { get; set; }

        /// <summary>
        /// All values are formatted into the SQL text. productId 0 removes the prd_id filter, and
        /// by default only materials whose IsRetired is null or 0 count.
        /// </summary>
        public static List<FarmExpenseSummary> GetFertilizerExpenseSummary(int farmId, int cropYear, int productId = 0, bool isIncludeRetired = false)
        {
            var IsRetiredClause = "and (IsRetired is null or IsRetired = 0)";
            var whereClause = string.Format("Where prd_id = {0}", productId);
            if (isIncludeRetired)
            {
                IsRetiredClause = string.Empty;
            }
            if (productId == 0)
            {
                whereClause = string.Empty;
            }

            // The inner Material select, grouped by ads_FertilizerProducts_ID, matches each
            // product to one material row. Results group by product and fex_unit, so purchases in
            // two units give two rows, and quantity_size comes from one row of each group. For
            // example, 10 × 25 and 4 × 25 in one unit give a quantity_sum of 350.
            return Database.Instance.Query<FarmExpenseSummary>(string.Format("\n                Select x.Abbrev as material_purchased_unit,\n\t\t\t\t    y.Abbrev as material_applied_unit,\n                    mat.ConversionFactor as material_conversion_factor,\n                    mat.IsRetired as material_isRetired,\n                    mat.Id as materialId,\n                    fex_type, prd_id as product_id, \n                    prd_description as product_desc, prd_type as product_group_desc, prd_density as product_density, \n                    SUM(fex_quantity * fex_unit_size) as quantity_sum, fex_unit as quantity_sum_unit,\n                    SUM(IfNull(totalExpense, 0)) as total_invoiced_sum,\n                    fex_unit_size as quantity_size\n                    FROM Material mat\n                    JOIN (\n\t\t\t\t\t\t    SELECT fex1.*,mat1.ID as FxMaterialID,fexf.fef_prd_id,fex1.fex_total_invoiced as totalExpense  FROM FarmExpense  fex1\n                            join FarmExpenseFertilizer fexf on fex_id=fef_fex_id\n\t\t\t\t\t\t    join (select * from Material WHERE frm_id = {0} and TypeID= {1} {2} GROUP by ads_FertilizerProducts_ID) mat1 on fexf.fef_prd_id = mat1.ads_FertilizerProducts_ID\n                            where fex_frm_id= {3} and fex_crop_year= {4}) fexMat  on  fexMat.FxMaterialID = mat.ID\n                    JOIN FertilizerProduct on fef_prd_id = prd_id\n                    LEFT JOIN UnitOfMeasure x on x.ID = mat.PurchaseUofMID\n\t\t\t\t    LEFT JOIN UnitOfMeasure y on y.ID = mat.AppliedUofMID\n                {5}\n                GROUP BY prd_description, prd_id, prd_type, prd_density, fex_unit",
                farmId, 2, IsRetiredClause, farmId, cropYear, whereClause));

        }

        /// <summary>
        /// Mixes bound ? values with concatenated text. clauseParams must list farm, TypeID 1,
        /// farm, year, farm and then the unit, matching the ? marks from top to bottom. cmpId is
        /// written into the text for crop type, sub type and variety, and a variety also passes
        /// when its cvr_frm_id is the farm.
        /// </summary>
        public static List<FarmExpenseSummary> GetSeedExpenseSummary(int farmId, int cropYear, int cmpId, int productId = 0, string unit = "", bool isIncludeRetired = false)
        {
            var IsRetiredClause = "and (IsRetired is null or IsRetired = 0)";
            var clauseParams = new List<object> { farmId, 1, farmId, cropYear, farmId };
            if (isIncludeRetired) { IsRetiredClause = ""; }

            var whereClause = string.Format("and cvr_id = {0}", productId);
            if (productId == 0) { whereClause = string.Empty; }
            var unitWhereClause = "and fex_unit = ?";
            // An empty unit drops the fex_unit filter and its bound value together, which keeps
            // the number of values equal to the number of ? marks.
            if (unit == "") { unitWhereClause = string.Empty; }
            else { clauseParams.Add(unit); }

            return Database.Instance.Query<FarmExpenseSummary>("\n                Select\n                x.Abbrev as material_purchased_unit,\n\t\t\t\ty.Abbrev as material_applied_unit,\n                mat.ConversionFactor as material_conversion_factor,\n                mat.IsRetired as material_isRetired,\n                mat.ID as materialId,\n                cvr_id as product_id, \n                cvr_name as product_desc, c.cct_name as product_group_desc,\n                SUM(fex_quantity * fex_unit_size) as quantity_sum, fex_unit as quantity_sum_unit,\n                SUM(IfNull(totalExpense, 0)) as total_invoiced_sum,\n                fex_unit_size as quantity_size\n                FROM Material mat \n                JOIN (\n\t\t\t\t\tSELECT fex1.*,mat1.ID as FxMaterialID,fexs.fes_cvr_id,fex1.fex_total_invoiced as totalExpense FROM FarmExpense  fex1\n                    join FarmExpenseSeed fexs on fex_id=fes_fex_id\n                    join (select * from Material WHERE frm_id = ? and TypeID= ? " + IsRetiredClause
                + " GROUP by ads_CropVariety_ID) mat1 on fexs.fes_cvr_id = mat1.ads_CropVariety_ID\n                    where fex_frm_id= ? and fex_crop_year= ?) fexMat  on  fexMat.FxMaterialID = mat.ID\n                JOIN CropVariety on fes_cvr_id = cvr_id\n\t            JOIN CropSubType on cst_id = cvr_cst_id\n\t            JOIN CodeCropType c on c.cct_id = cst_cct_id\n                LEFT JOIN UnitOfMeasure x on x.ID = mat.PurchaseUofMID\n\t\t\t\tLEFT JOIN UnitOfMeasure y on y.ID = mat.AppliedUofMID\n                Where cct_cmp_id =  " + cmpId.ToString()
                + " \n\t            and cst_cmp_id =  " + cmpId.ToString()
                + " \n\t            and (cvr_cmp_id =  " + cmpId.ToString() + " OR cvr_frm_id = ?) " + whereClause + " " + unitWhereClause
                + "\n                GROUP BY cvr_name, cvr_id, c.cct_name, fex_unit", clauseParams.ToArray());

        }

        /// <summary>
        /// isIncludeRetired defaults to true here, unlike the other two summaries.
        /// </summary>
        public static List<FarmExpenseSummary> GetPesticideExpenseSummary(int farmId, int cropYear, int productId = 0, string unit = "", bool isIncludeRetired = true)
        {
            var IsRetiredClause = "and (IsRetired is null or IsRetired = 0)";
            if (isIncludeRetired) { IsRetiredClause = ""; }

            var whereClause = string.Format("and a.pst_id = {0}", productId);
            // The pst_id filter is dropped only when productId is 0 and unit is empty. unit is
            // used nowhere else, so a non-empty unit with productId 0 filters on pst_id = 0.
            if (productId == 0 && unit == "") { whereClause = string.Empty; }

            // Materials match by pesticide name against Material.Name, not by id. product_id and
            // product_desc come from the highest pst_id in the purchased pesticide's parent
            // family, while grouping uses the purchased pesticide itself. Only types with
            // psl_cf_material_type_id 4 pass.
            return Database.Instance.Query<FarmExpenseSummary>(string.Format("Select\n                x.Abbrev as material_purchased_unit,\n\t\t\t\ty.Abbrev as material_applied_unit,\n                mat.ConversionFactor as material_conversion_factor,\n                mat.IsRetired as material_isRetired,\n                mat.ID as materialId,\n                a.pst_id as product_id, \n                a.pst_name as product_desc,\n                c.psl_name as product_group_desc,\n                SUM(fex_quantity * fex_unit_size) as quantity_sum, \n                fex_unit as quantity_sum_unit, \n                SUM(IfNull(totalExpense, 0)) as total_invoiced_sum,\n                fex_unit_size as quantity_size\n                FROM Material mat\n                JOIN (SELECT fex1.*,mat1.ID as FxMaterialID,fex1.fex_total_invoiced as totalExpense,fep_pst_id FROM FarmExpense  fex1\n                                                    join FarmExpensePesticide fexp on fex_id=fep_fex_id\n                                                   \tjoin Pesticide pst on pst.pst_id = fexp.fep_pst_id\n\t\t\t\t\t\t\t\t\t\t\t\t\tjoin (select * from Material WHERE frm_id = {0} and TypeID= {1} {2} GROUP by ads_Pesticides_ID) mat1 on pst.pst_name = mat1.Name\n                                                    where fex_frm_id= {3} and fex_crop_year= {4}) fexMat  on  fexMat.FxMaterialID = mat.ID\n                JOIN Pesticide b on fexMat.fep_pst_id = b.pst_id\n\t            JOIN (Select a.* from Pesticide a where a.pst_id in (Select MAX(b.pst_id) from Pesticide b group by pst_pst_id_parent)) a on a.pst_pst_id_parent = b.pst_pst_id_parent\n                LEFT JOIN PesticideType c on a.pst_type = c.psl_type\n                LEFT JOIN UnitOfMeasure x on x.ID = mat.PurchaseUofMID\n\t\t\t\tLEFT JOIN UnitOfMeasure y on y.ID = mat.AppliedUofMID\n                Where psl_cf_material_type_id = 4 {5}\n                GROUP BY b.pst_name, b.pst_id, fex_unit",
                farmId, 4, IsRetiredClause, farmId, cropYear, whereClause));
        }
    }
}
