/*
 * Wraps a contact's display name, picture file name and id in a Java-compatible object that
 * adapter rows and token views can hold, and builds lists of these from two view-model sources.
 * GetDisplayList joins each model's first and last names, while GetAssigneeDisplayList looks up
 * each follow-up's user through BrireBexView and also records the follow-up's id.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Java.Lang;

namespace Mitevex.Droid.Activities.CRMNotes
{
    /// <summary>
    /// Derives from Java.Lang.Object so instances can be returned from an adapter's GetItem and
    /// passed as token objects without wrapping.
    /// </summary>
    public class BrireBexDisplayView : Java.Lang.Object
    {
        string name;
        string picture;
        int Id;
        public int FollowUpId;

        public BrireBexDisplayView (string name, string picture, int Id)
        {
            this.name = name;
            this.picture = picture;
            this.Id = Id;
            // FollowUpId stays int.MinValue unless GetAssigneeDisplayList assigns a follow-up's
            // id.
            this.FollowUpId = int.MinValue;
        }

        public string getName()
        {
            return name;
        }

        public string getPicture()
        {
            return picture;
        }

        public int getId()
        {
            return Id;
        }

        public override string ToString()
        {
            // Returning the name means any code that takes the object's text form sees the display
            // name.
            return name;
        }

        public static List<BrireBexDisplayView> GetDisplayList(List<BrireBexViewModel> realList)
        {
            List<BrireBexDisplayView> displayList = new List<BrireBexDisplayView> { };
            foreach (BrireBexViewModel realModel in realList)
            {
                // A first name of "Ann" and a last name of "Lee" give "Ann Lee"; if both are null
                // the name is a single space, which the row views treat as blank.
                BrireBexDisplayView displayModel = new BrireBexDisplayView(realModel.FirstName + " " + realModel.LastName, realModel.Picture, realModel.Id);
                displayList.Add(displayModel);
            }
            return displayList;
        }


        public static List<BrireBexDisplayView> GetAssigneeDisplayList(List<NoteFollowUpViewModel> realList)
        {
            List<BrireBexDisplayView> displayList = new List<BrireBexDisplayView> { };
            foreach (NoteFollowUpViewModel realModel in realList)
            {
                // UserId.Value throws InvalidOperationException when the follow-up has no user id,
                // and the result of Get is cast straight to BrireBexView.
                var coach = (BrireBexView)new BrireBexView().Get(realModel.UserId.Value);
                BrireBexDisplayView displayModel = new BrireBexDisplayView(coach.agc_fname + " " + coach.agc_lname, coach.agc_picture, coach.agc_id);
                // The user's id goes in Id and the follow-up record's id goes in FollowUpId, so
                // one entry carries both.
                displayModel.FollowUpId = realModel.Id;
                displayList.Add(displayModel);
            }
            return displayList;
        }
    }
}
