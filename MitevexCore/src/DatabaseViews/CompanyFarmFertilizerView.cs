/*
 * Supplies the SQL that creates a view stacking company fertilizer settings with farm-owned
 * fertilizer products. Company rows carry a null farm id, and farm rows carry a null company id.
 * Only active farm products, with status 1 or unset, are included.
 */
using System.Linq;

namespace Mitevex.Core.DatabaseViews
{
    public static class CompanyFarmFertilizerView
    {
        public static string ViewCreateString
        {
            get
            {
                return @" CREATE VIEW CompanyFarmFertilizerView
                        as
                        select cfv_prd_id, cfv_cmp_id, null as ffv_frm_id, cfv_not_in_qblender, cfv_density, cfv_blend_order
	                     from CompanyFertilizerView

	                    union all

                        select prd_id as ffv_prd_id, null, prd_frm_id as ffv_frm_id, null ffv_not_in_qblender, prd_density as ffv_density, prd_order as ffv_blend_order
                         from FertilizerProduct where prd_frm_id is not null and ifnull(prd_status, 1) = 1";
            }
        }
    }
}
