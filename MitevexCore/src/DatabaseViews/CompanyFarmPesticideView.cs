/*
 * Supplies the SQL that creates a view stacking company pesticides with farm-specific pesticides.
 * Company rows get a null farm id, while farm rows keep their own company and farm ids. The view's
 * column names come from the first select.
 */
using System.Linq;

namespace Mitevex.Core.DatabaseViews
{
    public static class CompanyFarmPesticideView
    {
        public static string ViewCreateString
        {
            get
            {
                return @" CREATE VIEW CompanyFarmPesticideView
                        as
                        select pcv_pst_id, pcv_cmp_id, null as pfv_frm_id
                         from PesticideCompanyView

                        union all

                        select pst_id, pst_cmp_id, pst_frm_id
                         from Pesticide where pst_frm_id is not null";
            }
        }
    }
}
