/*
 * Loads a farm's enabled contacts together with the operator groups they belong to, then drops the
 * contacts already added to a session, leaving the operators still available to pick. Each row is
 * one contact and group pairing, and it carries the contact's unit cost.
 */
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class OperatorGroupModel
    {
        public int FarmContactId { get; set; }
        public int? FrmId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int? OperatorGroupId { get; set; }
        public int? ContactOperatorGroupId { get; set; }
        public string OperatorGroupName { get; set; }
        public decimal? UnitCost { get; set; }
        public bool IsSelected { get; set; }
        public OperatorGroupModel()
        {

        }
        /// <summary>
        /// Returns a new empty list when the query gives nothing; otherwise it returns the filtered
        /// query list itself. Because of the left joins, a contact with no group still appears once
        /// with null group columns, and a contact in two groups appears twice.
        /// </summary>
        public static List<OperatorGroupModel> GetUnAddedOperator(int farmId, List<ViewModel.SessionOperatorViewModel> addedOperators)
        {
            var list = Database.Instance.Query<OperatorGroupModel>("select fcn_id as FarmContactId ,\n" +
                                    "fcn_frm_id as FrmId ,fcn_fname as FirstName , fcn_lname as LastName, fcn_unit_cost as UnitCost,\n" +
                                    "fog_id as OperatorGroupId ,cog_fog_id as ContactOperatorGroupId , fog_name as OperatorGroupName\n" +
                                    "from FarmContact fcn \n" +
	                                "left join ContactOperatorGroup cog on cog.cog_fcn_id = fcn.fcn_id\n" +
                                    "left join OperatorGroup og on og.fog_id = cog.cog_fog_id " +
                                    " where fcn_frm_id = ? and fcn_disabled = 0"
                                    , farmId);
            if (list != null && list.Count > 0)
            {
                // Throws ArgumentNullException if addedOperators is null, but only when the farm
                // has matching contacts.
                var addedOperatorIds = addedOperators.Select<Mitevex.Core.ViewModel.SessionOperatorViewModel, int>(x => x.FarmContactID).ToList<int>();
                list.RemoveAll(item => addedOperatorIds.Contains(item.FarmContactId));
                // Ungrouped rows get the name "UnAssigned" and id -1, so every ungrouped row
                // carries the same group id and name.
                var unassignedList = list.Where(w => w.OperatorGroupName==null).ToList<OperatorGroupModel>();
                foreach (OperatorGroupModel item in unassignedList)
                {
                    item.OperatorGroupName = "UnAssigned";
                    item.OperatorGroupId = -1;
                }
                return list;
            }
            return new List<OperatorGroupModel>();
        }

    }



}
