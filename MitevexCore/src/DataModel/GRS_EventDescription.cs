/*
 * Maps rows of GRS_EventDescription, whose ID is what GRS_ModelEvents.EventDescription_Link points
 * to. GetAllForCropId walks from a crop type to its growth stage model, then through the model
 * events back to the descriptions. GetGrowthStage turns one ID into its description text. Writes
 * are keyed by sys_row_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class GRS_EventDescription: IDataModel
    {
        /// <summary>
        /// Update and Delete find the row by this Guid; Insert stores it as the caller set it.
        /// </summary>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }

        public int? ID { get; set; }

        public string EventDescription { get; set; }

        public int edt_id { get; set; }

        public GRS_EventDescription()
        {

        }

        public IDataModel Get(int id)
        {
            // Looks up the ID column and throws from [0] when nothing matches.
            return Database.Instance.Query<GRS_EventDescription>("Select * from GRS_EventDescription where ID = ?", id)[0];
        }

        /// <summary>
        /// Keeps model events whose Model_Link equals the growth stage model of the crop type with
        /// this cct_id and cct_cmp_id, then returns their distinct descriptions in the events'
        /// SortOrder.
        /// </summary>
        public static List<GRS_EventDescription> GetAllForCropId(int cropId, int cmpId)
        {
            return Database.Instance.Query<GRS_EventDescription>("SELECT distinct ED.* FROM GRS_EventDescription ED JOIN GRS_ModelEvents ME on ME.EventDescription_Link = ED.ID JOIN CodeCropType cct on ME.Model_Link = cct.cct_growth_stage_model where cct.cct_id = ? and cct_cmp_id = ? order by ME.SortOrder", cropId, cmpId);
        }

        public static string GetGrowthStage(int stageId)
        {
            var result = Database.Instance.Query<GRS_EventDescription>("Select distinct * FROM GRS_EventDescription where ID = ? ", stageId);
            // An unknown ID returns an empty string.
            return result != null && result.Count > 0 ? result[0].EventDescription : "";
        }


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

        public string ToString()
        {
            return string.Format("ID = {0}, EventDescription = {1}, edt_id = {2} ", ID, EventDescription, edt_id);
        }
    }
}
