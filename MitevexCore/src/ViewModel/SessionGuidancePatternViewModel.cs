/*
 * Presents one session guidance pattern record, a SessionGuidancePattern data object, as an
 * editable and searchable view model. ToViewModel and FromViewModel copy the record ID, session ID
 * and pattern GUID between the view model and the record. The persistence methods act on the held
 * model field, which the loading constructor, GetById or Insert sets. Static helpers load the view
 * models for a session, find one by pattern, and create and insert a new one from a guidance
 * pattern and a session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class SessionGuidancePatternViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// The record that GetById, Insert, Update and Delete work on; it stays null after the
        /// parameterless constructor until GetById or Insert sets it.
        /// </summary>
        IDataModel model { get; set; }

        public long ID { get; set; }
        public long SessionID { get; set; }
        public Guid PatternID { get; set; }
        public int Id { get; set; }

        #region Logic to implement ISearchable interface to allow for a searchable list by string
        public string DisplayValue1 { get { return string.Empty; } }
        public string DisplayValue2 { get { return string.Empty; } }
        public string DisplayValue3 { get { return string.Empty; } }
        /// <summary>
        /// Gives the current time on every read, not a value stored with the record.
        /// </summary>
        public DateTime? SearchDate { get { return DateTime.Now; } }
        #endregion

        public bool IsSelected { get; set; }
        public SessionGuidancePatternViewModel()
        {
            this.IsSelected = false;
        }
        public SessionGuidancePatternViewModel(IDataModel model)
        {
            this.IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }
        /// <summary>
        /// Leaves every property unchanged when the model is null or not a SessionGuidancePattern.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            SessionGuidancePattern sessionGuidancePattern = model as SessionGuidancePattern;
            if (sessionGuidancePattern != null)
            {
                this.ID = sessionGuidancePattern.sgp_id;
                this.SessionID = sessionGuidancePattern.sgp_ssn_id;
                this.PatternID = sessionGuidancePattern.sgp_cf_guidance_pattern_id;
            }
        }
        public void FromViewModel(IDataModel model)
        {
            SessionGuidancePattern sessionGuidancePattern = model as SessionGuidancePattern;
            if (sessionGuidancePattern != null)
            {
                sessionGuidancePattern.sgp_id = this.ID;
                sessionGuidancePattern.sgp_ssn_id = this.SessionID;
                sessionGuidancePattern.sgp_cf_guidance_pattern_id = this.PatternID;
            }
        }

        /// <summary>
        /// Builds a fresh record from the current properties without storing it or changing the
        /// held model.
        /// </summary>
        public IDataModel FromViewModel()
        {
            SessionGuidancePattern SessionGuidancePattern = new SessionGuidancePattern();
            FromViewModel(SessionGuidancePattern);
            return SessionGuidancePattern;
        }
        public void GetById(long id)
        {
            this.model = new SessionGuidancePattern().GetById(id);
            ToViewModel(this.model);

        }
        /// <summary>
        /// Widens the int to long and loads through GetById.
        /// </summary>
        public void Get(int id)
        {
            GetById(id);
        }
        public void Insert()
        {
            if (this.model == null)
            {
                this.model = new SessionGuidancePattern();
            }

            // The ID is set before FromViewModel so that the new negative ID is copied into the
            // record that gets inserted.
            ID = Database.Instance.GetNextNegativeId("SessionGuidancePattern", "sgp_id");
            FromViewModel(this.model);
            this.model.Insert();

        }
        /// <summary>
        /// The model must already be set; with a null model FromViewModel does nothing and the
        /// Update call throws a NullReferenceException.
        /// </summary>
        public void Update()
        {
            FromViewModel(this.model);
            this.model.Update();
        }
        public void Delete()
        {
            this.model.Delete();
        }

        /// <summary>
        /// Only SessionID and PatternID are copied, so the clone has ID 0 and no model, and calling
        /// Insert on it creates a new record.
        /// </summary>
        public SessionGuidancePatternViewModel Clone()
        {
            //must use this must use this constructor to avoid problem with the type of reference assigned to this.model after the clone
            return new SessionGuidancePatternViewModel()
            {
                   SessionID= this.SessionID,
                   PatternID = this.PatternID

            };
        }

        /// <summary>
        /// Only PatternID is checked: equal GUIDs give false and different GUIDs give true,
        /// whatever SessionID and ID hold.
        /// </summary>
        public bool Compare(SessionGuidancePatternViewModel target)
        {

            bool output = false;

      
            if (this.PatternID == target.PatternID)
                output = false;
            else
                return true;
            return output;
        }
        public static List<SessionGuidancePatternViewModel> GetBySessionID(long id)
        {
            return (from x in SessionGuidancePattern.GetBySessionID(id)
                    select new SessionGuidancePatternViewModel(x)).ToList();
        }


        /// <summary>
        /// When no record matches, an empty view model with ID 0 and an empty GUID comes back
        /// instead of null.
        /// </summary>
        public static SessionGuidancePatternViewModel GetByPatternID(Guid id)
        {
            SessionGuidancePattern sessionGuidancePattern = SessionGuidancePattern.GetByPatternID(id);
            if (sessionGuidancePattern != null)
            {
                return new SessionGuidancePatternViewModel(sessionGuidancePattern);
            }
            return new SessionGuidancePatternViewModel();
        }

        /// <summary>
        /// Looks the GUID up as a guidance pattern and returns its FldId, or null when none is
        /// found.
        /// </summary>
        public static int? GetSessionGuidancePatternFieldId(Guid id)
        {
            GuidancePatternViewModel guidancePatternViewModel = GuidancePatternViewModel.GetById(id);
            if (guidancePatternViewModel != null)
            {
                return guidancePatternViewModel.FldId;
            }
            return null;
        }
   


        /// <summary>
        /// Takes the session's ID and the guidance pattern's ID, then inserts at once, so the
        /// result already carries a negative ID and a new record.
        /// </summary>
        public static SessionGuidancePatternViewModel CopyFromGuidancePatternViewModel(GuidancePatternViewModel guidancePatternViewModel, SessionViewModel CurrentSessionTask)
        {
            SessionGuidancePatternViewModel sessionGuidancePatternViewModel = new SessionGuidancePatternViewModel()
            {
                SessionID = CurrentSessionTask.ID,
                PatternID = guidancePatternViewModel.ID
            };
            sessionGuidancePatternViewModel.Insert();
            return sessionGuidancePatternViewModel;
        }
    }
}
