/*
 * Wraps a SessionOperator row, the link between a session and a farm contact, and saves it with
 * the total cost recomputed. ToViewModel copies the sno_ columns and then reads the contact for
 * the display name and picture. FromViewModel writes back only the stored columns. Insert and
 * Update both recompute TotalCost before copying, and Update or Delete without a wrapped row find
 * it by the contact and session pair. Static helpers turn session and in-progress queries into
 * view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// An operator (farm contact) working in a session, with the hours worked and the hourly
    /// cost. Name and picture come from the farm contact.
    /// </summary>
    public class SessionOperatorViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Set by the row-taking constructor, by Insert, or by a lookup on the contact and session
        /// pair.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public long ID { get; set; }
        public long SessionID { get; set; }
        public int FarmContactID { get; set; }
        public double Duration { get; set; }
        public decimal UnitCost { get; set; }
        public decimal TotalCost { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Picture { get; set; }

        public string DisplayValue1 => FirstName + " " + LastName;
        public string DisplayValue2 => string.Empty;
        public string DisplayValue3 => string.Empty;
        /// <summary>
        /// The moment of the call, not a stored date, so it changes every time it is read.
        /// </summary>
        public DateTime? SearchDate => DateTime.Now;
        /// <summary>
        /// A screen-side selection flag; FromViewModel does not write it to the row.
        /// </summary>
        public bool IsSelected { get; set; }

        public SessionOperatorViewModel()
        {
            IsSelected = false;
        }

        public SessionOperatorViewModel(IDataModel model)
        {
            IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var item = model as SessionOperator;
            if (item != null)
            {
                ID = item.sno_id;
                SessionID = item.sno_ssn_id;
                FarmContactID = item.sno_fcn_id;
                Duration = item.sno_duration;
                UnitCost = item.sno_unit_cost;
                TotalCost = item.sno_total_cost;

                // Name and picture are not stored on the session row.
                var contact = new FarmContact().Get(FarmContactID) as FarmContact;
                // A missing contact leaves FirstName, LastName and Picture as they were, which is
                // null on a fresh instance.
                if (contact != null)
                {
                    FirstName = contact.fcn_fname;
                    LastName = contact.fcn_lname;
                    Picture = contact.fcn_picture;
                }
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var item = model as SessionOperator;
            if (item != null)
            {
                item.sno_id = ID;
                item.sno_ssn_id = SessionID;
                item.sno_fcn_id = FarmContactID;
                item.sno_duration = Duration;
                item.sno_unit_cost = UnitCost;
                item.sno_total_cost = TotalCost;
            }
        }

        public IDataModel FromViewModel()
        {
            var item = new SessionOperator();
            FromViewModel(item);
            return item;
        }

        public void Get(int id)
        {
            // Loading by a single id is not offered; GetByFarmContactIdAndSessionId loads a row by
            // its contact and session.
            throw new NotSupportedException();
        }

        public void Insert()
        {
            // Unlike Update, Insert always draws a fresh ID and replaces any ID already set.
            if (model == null)
            {
                model = new SessionOperator();
            }
            // New rows take the next negative id, as the other session rows do.
            ID = Database.Instance.GetNextNegativeId("SessionOperator", "sno_id");
            // TotalCost is recomputed here and in Update before the copy, so a value set by hand
            // is overwritten on save.
            CalculateTotalCost();
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                // The row is found by the contact and session pair. When no row is found, the
                // update becomes an insert with a new negative ID.
                model = new SessionOperator().GetByFarmContactIDAndSessionID(FarmContactID, SessionID);
                if (model == null)
                {
                    Insert();
                    return;
                }
            }
            CalculateTotalCost();
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            if (model == null)
            {
                // Found the same way as in Update; when no row matches, nothing is deleted.
                model = new SessionOperator().GetByFarmContactIDAndSessionID(FarmContactID, SessionID);
            }
            model?.Delete();
        }

        public void GetByFarmContactIdAndSessionId(long contactId, long sessionId)
        {
            // A pair with no row gives a null model, which ToViewModel ignores, so the properties
            // keep their previous values.
            model = new SessionOperator().GetByFarmContactIDAndSessionID(contactId, sessionId);
            ToViewModel(model);
        }

        public static List<SessionOperatorViewModel> GetBySessionID(long id)
        {
            // Each row is wrapped, which also loads its contact's name and picture.
            return SessionOperator.GetBySessionID(id).Select(x => new SessionOperatorViewModel(x)).ToList();
        }

        public static List<SessionOperatorViewModel> GetAllOperatorsForInProgressSessions(Guid? operationGroupId)
        {
            return SessionOperator.GetAllOperatorsForInProgressSessions(operationGroupId).Select(x => new SessionOperatorViewModel(x)).ToList();
        }

        /// <summary>
        /// The operator row of the signed-in user in the session, or null.
        /// </summary>
        public static SessionOperatorViewModel GetOperatorForCurrentSessionByLoginId(int? loginId, long sessionId)
        {
            var item = SessionOperator.GetOperatorForCurrentSessionByLoginId(loginId, sessionId);
            // Null rather than an empty view model when the user has no operator row in that
            // session.
            return item != null ? new SessionOperatorViewModel(item) : null;
        }

        /// <summary>
        /// ID and SessionID are not copied, so the clone is not tied to the stored row or its
        /// session.
        /// </summary>
        public SessionOperatorViewModel Clone()
        {
            // Built through the parameterless constructor, so IsSelected starts false and the
            // clone has no wrapped row.
            return new SessionOperatorViewModel
            {
                FarmContactID = FarmContactID,
                Duration = Duration,
                UnitCost = UnitCost,
                TotalCost = TotalCost,
                FirstName = FirstName,
                LastName = LastName,
                Picture = Picture
            };
        }

        /// <summary>
        /// True as soon as a compared value differs.
        /// </summary>
        public bool Compare(SessionOperatorViewModel target)
        {
            // Only the saved numbers are compared; names, picture, ID and SessionID are not.
            if (FarmContactID != target.FarmContactID) return true;
            if (Duration != target.Duration) return true;
            if (UnitCost != target.UnitCost) return true;
            if (TotalCost != target.TotalCost) return true;
            return false;
        }

        private void CalculateTotalCost()
        {
            // Duration is turned into a decimal through its string form and multiplied by
            // UnitCost. For example, 2.5 hours at a UnitCost of 40 gives 2.5 × 40 = 100.
            TotalCost = UnitCost * MitevexConvert.ToDecimal(Duration.ToString());
        }
    }
}
