/*
 * Maps the GridSettings row keyed by gs_id, whose grid unit, sample format and sampling option
 * fields use enum types from the soil sampling code, onto Database.Instance for insert, update,
 * delete and lookup by id.
 */
using System;
using SQLite.Net.Attributes;
using Mitevex.Core.SoilSampling;

namespace Mitevex.Core.DataModel
{
    public class GridSettings : IDataModel
    {

        #region
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        /// <summary>
        /// gs_id is the key that Update and Delete use to find the row, so it must be set before
        /// either call.
        /// </summary>
        [PrimaryKey]
        public int gs_id { get; set; }
        public string gs_grid_size { get; set; }
        public GridUnit gs_grid_type_id { get; set; }
        public bool gs_continous_Sampling { get; set; }
        public SampleFormat gs_sample_id_format { get; set; }
        public string gs_sampling_depth { get; set; }
        public string gs_sampling_depth_unit { get; set; }
        public string gs_sampling_start_point { get; set; }
        public string gs_last_job_end_point { get; set; }
        public SampleOption gs_sampling_option { get; set; }

        #endregion

        #region Contructor

        public GridSettings()
        {
        }

        #endregion
        #region IDate Member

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

        public IDataModel Get(int Id)
        {
            // Returns the first row with this gs_id, or null when the query returns none.
            var result = Database.Instance.Query<GridSettings>("Select * from GridSettings where gs_id = ?", Id);
            if (result.Count > 0)
            {
                return result[0];
            }
            return null;
        }

        #endregion
    }
}
