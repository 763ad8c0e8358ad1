/*
 * Carries one flat row that joins a pesticide application with its pesticide product and three
 * spray-volume values, then splits that row into two data-model objects.
 * ProductApplicationDetailContainer's constructor takes a filled ProductApplicationInfo and builds
 * a PesticideApplication from the pta_ properties and a Pesticide from the pest_ and pst_
 * properties. It then copies the three pad_ values onto its own properties. Every property of the
 * row is copied to exactly one destination, and the container keeps no reference to the row
 * afterwards.
 */
using System;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Non-nullable members such as pta_id, pst_id, pst_active_date and pst_post_harvest_product
    /// hold their type defaults (0, DateTime.MinValue, false) when nothing assigns them, while the
    /// nullable members stay null.
    /// </summary>
    public class ProductApplicationInfo
    {

        /** Product Application Properties **/

        public int pta_id { get; set; }

        public int? pta_crop_year { get; set; }

        public int? pta_frm_id { get; set; }

        public int? pta_fld_id { get; set; }

        public string pta_type { get; set; }

        public DateTime? pta_date { get; set; }

        /// <summary>
        /// Product id held by the application; the container copies it and pst_id independently and
        /// never compares them, so a row whose two ids disagree passes through as it is.
        /// </summary>
        public int? pta_pst_id { get; set; }

        public double? pta_rate { get; set; }

        public string pta_units { get; set; }

        public string pta_stage { get; set; }

        public string pta_comments { get; set; }

        public decimal? pta_cost { get; set; }

        public int? pta_frp_id { get; set; }

        public string pta_invoice_id { get; set; }

        public int? pta_second_crop { get; set; }

        public decimal? pta_acres { get; set; }

        public decimal? pta_cost_per_unit { get; set; }

        public string pta_cost_units { get; set; }

        public decimal? pta_total_material { get; set; }

        public string pta_target_pest { get; set; }

        public int? pta_pad_id { get; set; }

        public string pta_phi_value { get; set; }

        public string pta_phi_time { get; set; }

        public int? pta_fpl_id { get; set; }

        public Guid pta_sys_row_id { get; set; }

        /// <summary>
        /// Arrays are reference types, so assigning this to the application model leaves both
        /// objects sharing the same byte array rather than holding separate copies.
        /// </summary>
        public byte[] pta_sys_row_version { get; set; }
        public decimal? pta_area { get; set; }

        public string pta_cost_area_unit { get; set; }

        public decimal? pta_rei_hours { get; set; }

        public long? pta_ssn_id { get; set; }

        public long? pta_snm_id { get; set; }

        public string pta_batch_number { get; set; }

        /** Pesticide Properties Follow **/

        public Guid pest_sys_row_id { get; set; }

        /// <summary>
        /// Like pta_sys_row_version, this is handed to the Pesticide model by reference, not copied
        /// element by element.
        /// </summary>
        public byte[] pest_sys_row_version { get; set; }

        public int pst_id { get; set; }

        public string pst_name { get; set; }

        public string pst_group { get; set; }

        public string pst_type { get; set; }

        public int? pst_company_id { get; set; }

        public string pst_company { get; set; }

        public string pst_units { get; set; }

        public double? pst_rate { get; set; }

        public int? pst_cmp_id { get; set; }

        public string pst_epa_num { get; set; }

        public string pst_pcp_num { get; set; }

        public string pst_deleted { get; set; }

        public string pst_service_import { get; set; }

        public string pst_signal_word { get; set; }

        public string pst_rei { get; set; }

        public decimal? pst_rei_hours { get; set; }

        public string pst_physical_state { get; set; }

        public decimal? pst_density { get; set; }

        public string pst_density_units { get; set; }

        public string pst_default_unit_usa { get; set; }

        public string pst_default_unit_ca { get; set; }

        public int? pst_greenbook_id { get; set; }

        public string pst_no_compliance_requirement { get; set; }

        public DateTime pst_active_date { get; set; }

        public DateTime pst_expiry_date { get; set; }

        /// <summary>
        /// Non-nullable, so a parent id that was never set reaches the Pesticide model as 0 rather
        /// than null.
        /// </summary>
        public int pst_pst_id_parent { get; set; }

        public int? pst_frm_id { get; set; }

        public bool pst_post_harvest_product { get; set; }

        /// <summary>
        /// The three pad_ values go only to the container's SprayVolume, SprayVolumeUnits and
        /// ApplicationType, not into either data model.
        /// </summary>
        public decimal? pad_spray_volume { get; set; }
        public string pad_spray_volume_units { get; set; }

        public string pad_application_type { get; set; }

    }



    /// <summary>
    /// The constructor is the only place in this class that assigns DetailModel and PesticideModel,
    /// and each helper replaces its field with a new object before copying into it.
    /// </summary>
    public class ProductApplicationDetailContainer
    {
        public Mitevex.Core.DataModel.PesticideApplication DetailModel;
        public Mitevex.Core.DataModel.Pesticide PesticideModel;

        public decimal? SprayVolume { get; set; }
        public string SprayVolumeUnits { get; set; }
        public string ApplicationType { get; set; } 

        public ProductApplicationDetailContainer(ProductApplicationInfo info)
        {
            // info must not be null: this helper reads its properties straight away and would
            // throw NullReferenceException. The two helpers write separate fields, so their order
            // does not change the result.
            InitializePesticideApplication(info);
            InitializePesticide(info);

            SprayVolume = info.pad_spray_volume;
            SprayVolumeUnits = info.pad_spray_volume_units;
            ApplicationType = info.pad_application_type; 

        }

        /// <summary>
        /// Maps each pta_ property to the same-named PesticideApplication member, except the two
        /// row-tracking columns.
        /// </summary>
        private void InitializePesticideApplication(ProductApplicationInfo info)
        {
            DetailModel = new Mitevex.Core.DataModel.PesticideApplication();     

            DetailModel.pta_id = info.pta_id;
            DetailModel.pta_crop_year = info.pta_crop_year;
            DetailModel.pta_frm_id = info.pta_frm_id;
            DetailModel.pta_fld_id = info.pta_fld_id;
            DetailModel.pta_type = info.pta_type;
            DetailModel.pta_date = info.pta_date;
            DetailModel.pta_pst_id = info.pta_pst_id;
            DetailModel.pta_rate = info.pta_rate;
            DetailModel.pta_units = info.pta_units;
            DetailModel.pta_stage = info.pta_stage;
            DetailModel.pta_comments = info.pta_comments;
            DetailModel.pta_cost = info.pta_cost;
            DetailModel.pta_frp_id = info.pta_frp_id;
            DetailModel.pta_invoice_id = info.pta_invoice_id;
            DetailModel.pta_second_crop = info.pta_second_crop;
            DetailModel.pta_acres = info.pta_acres;
            DetailModel.pta_cost_per_unit = info.pta_cost_per_unit;
            DetailModel.pta_cost_units = info.pta_cost_units;
            DetailModel.pta_total_material = info.pta_total_material;
            DetailModel.pta_target_pest = info.pta_target_pest;
            DetailModel.pta_pad_id = info.pta_pad_id;
            DetailModel.pta_phi_value = info.pta_phi_value;
            DetailModel.pta_phi_time = info.pta_phi_time;
            DetailModel.pta_fpl_id = info.pta_fpl_id;
            // The pta_ prefix is dropped here: pta_sys_row_id becomes sys_row_id, and the row
            // version below follows the same pattern.
            DetailModel.sys_row_id = info.pta_sys_row_id;
            DetailModel.sys_row_version = info.pta_sys_row_version;
            DetailModel.pta_area = info.pta_area;
            DetailModel.pta_cost_area_unit = info.pta_cost_area_unit;
            DetailModel.pta_rei_hours = info.pta_rei_hours;
            DetailModel.pta_ssn_id = info.pta_ssn_id;
            DetailModel.pta_snm_id = info.pta_snm_id;
            DetailModel.pta_batch_number = info.pta_batch_number;

        }

        /// <summary>
        /// The pest_ row-tracking pair goes to sys_row_id and sys_row_version, and every pst_
        /// property goes to the same-named Pesticide member.
        /// </summary>
        private void InitializePesticide(ProductApplicationInfo info)
        {
            PesticideModel = new Mitevex.Core.DataModel.Pesticide();        
            PesticideModel.sys_row_id = info.pest_sys_row_id;
            PesticideModel.sys_row_version = info.pest_sys_row_version;
            PesticideModel.pst_id = info.pst_id;
            PesticideModel.pst_name = info.pst_name;
            PesticideModel.pst_group = info.pst_group;
            PesticideModel.pst_type = info.pst_type;
            PesticideModel.pst_company_id = info.pst_company_id;
            PesticideModel.pst_company = info.pst_company;
            PesticideModel.pst_units = info.pst_units;
            PesticideModel.pst_rate = info.pst_rate;
            PesticideModel.pst_cmp_id = info.pst_cmp_id;
            PesticideModel.pst_epa_num = info.pst_epa_num;
            PesticideModel.pst_pcp_num = info.pst_pcp_num;
            PesticideModel.pst_deleted = info.pst_deleted;
            PesticideModel.pst_service_import = info.pst_service_import;
            PesticideModel.pst_signal_word = info.pst_signal_word;
            PesticideModel.pst_rei = info.pst_rei;
            PesticideModel.pst_rei_hours = info.pst_rei_hours;
            PesticideModel.pst_physical_state = info.pst_physical_state;
            PesticideModel.pst_density = info.pst_density;
            PesticideModel.pst_density_units = info.pst_density_units;
            PesticideModel.pst_default_unit_usa = info.pst_default_unit_usa;
            PesticideModel.pst_default_unit_ca = info.pst_default_unit_ca;
            PesticideModel.pst_greenbook_id = info.pst_greenbook_id;
            PesticideModel.pst_no_compliance_requirement = info.pst_no_compliance_requirement;
            // Active and expiry dates are non-nullable in the row, so an unset value arrives as
            // DateTime.MinValue rather than null.
            PesticideModel.pst_active_date = info.pst_active_date;
            PesticideModel.pst_expiry_date = info.pst_expiry_date;
            PesticideModel.pst_pst_id_parent = info.pst_pst_id_parent;
            PesticideModel.pst_frm_id = info.pst_frm_id;
            PesticideModel.pst_post_harvest_product = info.pst_post_harvest_product;
        }


    }


}
