/*
 * Holds one row of a per-purchase expense report. Only the three static queries fill it: each
 * joins FarmExpense to a fertilizer, seed or pesticide link and renames columns to this class's
 * property names. Every IDataModel member throws NotSupportedException, so instances exist only as
 * query results. Each query filters by expense type, product, farm and crop year and sorts rows by
 * fex_date.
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
    public class FarmExpenseDetail : IDataModel
    {
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// A projection of a query over several tables: it has no row of its own to read or write.
        /// </summary>
        public IDataModel Get(int Id) { throw new NotSupportedException("FarmExpenseDetail is a read-only query projection"); }

        /// <summary>
        /// Insert, Update and Delete throw just as Get does, so handing an instance to generic save
        /// code fails at run time.
        /// </summary>
        public void Insert() { throw new NotSupportedException("FarmExpenseDetail is a read-only query projection"); }

        public void Update() { throw new NotSupportedException("FarmExpenseDetail is a read-only query projection"); }

        public void Delete() { throw new NotSupportedException("FarmExpenseDetail is a read-only query projection"); }

        /// <summary>
        /// Receives fex_id through the id alias in each query.
        /// </summary>
        public int id { get; set; }
        public DateTime? date { get; set; }
        public string date_formatted
        {
            // A missing date gives an empty string; otherwise the date prints as four-digit year,
            // two-digit month and two-digit day joined by hyphens.
            get { return !date.HasValue ? string.Empty : date.Value.ToString("yyyy-MM-dd"); }
        }
        /// <summary>
        /// Only the fertilizer query selects product_group_desc and product_density; seed and
        /// pesticide rows leave both null.
        /// </summary>
        public string product_group_desc { get; set; }
        public int product_id { get; set; }
        public string product_desc { get; set; }
        public double? product_density { get; set; }
        public decimal quantity { get; set; }
        public string quantity_uofm { get; set; }
        public decimal unit_size { get; set; }
        /// <summary>
        /// unit_price is computed as the invoiced total over quantity × unit size, whereas
        /// product_price is the stored fex_unit_price.
        /// </summary>
        public decimal unit_price { get; set; }
        public decimal product_price { get; set; }
        /// <summary>
        /// The seed and pesticide queries turn a null tax into 0, while the fertilizer query passes
        /// null through.
        /// </summary>
        public decimal? taxes { get; set; }
        public decimal total_invoiced { get; set; }
        public string invoice_no { get; set; }
        public string purchased_from { get; set; }
        /// <summary>
        /// Holds fex_type under the alias Type.
        /// </summary>
        public int? Type { get; set; }
        public int? fex_quantity_uofm_id { get; set; }

        /// <summary>
        /// Arguments bind in the order type, product, farm, year, not in parameter order. With the
        /// default productId of 0 the filter stays prd_id = 0, so rows come back only for a product
        /// with that id.
        /// </summary>
        public static List<FarmExpenseDetail> GetFertilizerExpenseDetail(int farmExpenseType, int farmId, int cropYear, int productId = 0)
        {
            return Database.Instance.Query<FarmExpenseDetail>("select fex_date date, fex_id id, prd_type product_group_desc, prd_id product_id, fex_product_desc product_desc, prd_density product_density, \n                                                        fex_quantity quantity, fex_unit_size unit_size, fex_unit quantity_uofm, IfNull(fex_total_invoiced, 0) total_invoiced, fex_invoice_no invoice_no, \n                                                        fex_date date, fex_purchase_from purchased_from, fex_taxes taxes, fex_quantity_uofm_id, fex_type Type,\n                                                        CASE\n                                                            WHEN ((fex_total_invoiced is not null) and (fex_quantity is not null) and (fex_unit_size is not null)) THEN (fex_total_invoiced / (fex_quantity * fex_unit_size)) ELSE 0\n                                                        END unit_price, fex_unit_price product_price\n                                                        from FarmExpense inner join FarmExpenseFertilizer on fex_id=fef_fex_id\n                                                        inner join FertilizerProduct on fef_prd_id=prd_id \n                                                        where fex_type= ? and prd_id= ? and fex_frm_id = ? and fex_crop_year = ? order by fex_date",
                farmExpenseType, productId, farmId, cropYear);
        }

        /// <summary>
        /// Filters on cvr_id and accepts only varieties whose cvr_cmp_id is -1.
        /// </summary>
        public static List<FarmExpenseDetail> GetSeedExpenseDetail(int farmExpenseType, int farmId, int cropYear, int productId = 0)
        {
            return Database.Instance.Query<FarmExpenseDetail>("select fex_date date, fex_id id, cvr.cvr_id product_id, fex_product_desc product_desc, fex_quantity quantity, fex_unit_size unit_size, fex_unit quantity_uofm, fex_quantity_uofm_id, fex_type Type,\n                                                        CASE\n                                                            WHEN ((fex_total_invoiced is not null) and (fex_quantity is not null) and (fex_unit_size is not null)) THEN (fex_total_invoiced / (fex_quantity * fex_unit_size)) ELSE 0\n                                                        END unit_price, fex_unit_price product_price,\n                                                        IfNull(fex_total_invoiced, 0) total_invoiced, fex_invoice_no invoice_no, fex_date date, fex_purchase_from purchased_from, IfNull(fex_taxes, 0) taxes\n                                                        from FarmExpense inner join FarmExpenseSeed on fex_id=fes_fex_id\n                                                        inner join CropVariety cvr on fes_cvr_id=cvr_id and cvr_cmp_id=-1 \n                                                        where fex_type= ? and cvr_id= ? and fex_frm_id = ? and fex_crop_year = ? order by fex_date",
                farmExpenseType, productId, farmId, cropYear);
        }

        /// <summary>
        /// Reports each purchase under the highest pst_id that shares its pst_pst_id_parent. The
        /// WHERE filters on the product_id alias, which SQLite allows. For example, an expense on
        /// pst_id 10 whose family also holds 12 comes back with product_id 12, and only when 12 is
        /// passed.
        /// </summary>
        public static List<FarmExpenseDetail> GetPesticideExpenseDetail(int farmExpenseType, int farmId, int cropYear, int productId = 0)
        {
            return Database.Instance.Query<FarmExpenseDetail>("select fex_date date, fex_id id, a.pst_id product_id, fex_product_desc product_desc, fex_quantity quantity, fex_unit_size unit_size, fex_unit quantity_uofm, fex_quantity_uofm_id, fex_type Type,\n                                                              CASE\n                                                                WHEN ((fex_total_invoiced is not null) and (fex_quantity is not null) and (fex_unit_size is not null)) THEN (fex_total_invoiced / (fex_quantity * fex_unit_size)) ELSE 0\n                                                              END unit_price, fex_unit_price product_price,\n                                                              IfNull(fex_total_invoiced, 0) total_invoiced, fex_invoice_no invoice_no, fex_date date, fex_purchase_from purchased_from, IfNull(fex_taxes, 0) taxes\n                                                              from FarmExpense inner join FarmExpensePesticide on fex_id=fep_fex_id\n                                                              inner join Pesticide c on fep_pst_id=c.pst_id\n                                                              inner join (Select a.* from Pesticide a where a.pst_id in (Select MAX(b.pst_id) from Pesticide b group by pst_pst_id_parent)) a on a.pst_pst_id_parent = c.pst_pst_id_parent\n                                                              where fex_type= ? and product_id= ? and fex_frm_id = ? and fex_crop_year = ? order by fex_date",
                farmExpenseType, productId, farmId, cropYear);
        }
    }
}
