/*
 * Shows one farm note's creator, follow-up due date, text and assignees. OnCreateView inflates the
 * layout, and Init loads the note named by ViewModelBag.CRMFarmNoteId and finds the views. Each
 * OnResume then runs Refresh, which fetches the follow-ups, and then Bind, which fills the views
 * from them. The note itself is loaded once per view, while its follow-ups are fetched again on
 * every resume.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.OS;
using Mitevex.Core.ViewModel;


using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.CRMNotes
{
    public class CRMDetailsFragment : Fragment
    {

        View view;
        TextView txtCreatedBy, txtDueDate, txtDetails;
        ListView lvAssignedListview;
        private FarmNoteViewModel farmNoteViewModel;
        private List<NoteFollowUpViewModel> NoteFollowUps;
        bool isFarmSelected;
        List<BrireBexDisplayView> displayAssigneeList;


        public CRMDetailsFragment()
        {
        }

        public CRMDetailsFragment(bool isFarmSelected)
        {
            this.isFarmSelected = isFarmSelected;
        }

        /// <summary>
        /// The Android runtime uses this constructor to wrap an existing Java fragment instance; it
        /// sets no fields.
        /// </summary>
        public CRMDetailsFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        void Init()
        {
            farmNoteViewModel = new FarmNoteViewModel();
            farmNoteViewModel.Get(ViewModelBag.CRMFarmNoteId);

            txtCreatedBy = view.FindViewById<TextView>(Resource.Id.txtCreatedBy);
            txtDueDate = view.FindViewById<TextView>(Resource.Id.txtDueDate);
            txtDetails = view.FindViewById<TextView>(Resource.Id.txtDetails);
            lvAssignedListview = view.FindViewById<ListView>(Resource.Id.assignedListview);


           
        }

      

        void Bind()
        {
            // The assignees are built from the follow-ups that Refresh stored, so Refresh must run
            // before Bind, as ReBind does. The list height is set after the adapter is attached,
            // so the helper works on the newly bound rows.
            displayAssigneeList = BrireBexDisplayView.GetAssigneeDisplayList(NoteFollowUps);
            var adp = new CRMAssignedListAdaptor(Activity, Resources, displayAssigneeList);
            lvAssignedListview.Adapter = adp;
            ActivityHelper.SetListViewHeightBasedOnChildren(lvAssignedListview);
            // The field is cleared first, so a note without a follow-up date shows a blank due
            // date rather than an older value.
            txtDueDate.Text = "";
            if(farmNoteViewModel.FollowUpDate.HasValue)
                txtDueDate.Text = farmNoteViewModel.FollowUpDate.Value.ToShortDateString();

            txtCreatedBy.Text = farmNoteViewModel.NoteCreatorName;
            txtDetails.Text = farmNoteViewModel.Text;
            // The list is hidden by default and shown only when there is at least one assignee, so
            // an empty list takes no space.
            lvAssignedListview.Visibility=ViewStates.Gone;
            if(displayAssigneeList.Count>0)
                lvAssignedListview.Visibility=ViewStates.Visible;
        }

        void ReBind()
        {
            Refresh();
            Bind();
        }

       

        public override void OnResume()
        {
            base.OnResume();
            ReBind();
        }

        void Refresh()
        {

            // Init normally loads the note already, so this branch runs only while the field is
            // null. On a resume the note's own fields are not reloaded; only its follow-ups are.
            if (farmNoteViewModel == null)
            {
                farmNoteViewModel = new FarmNoteViewModel();
                farmNoteViewModel.Get(ViewModelBag.CRMFarmNoteId);
            }

            farmNoteViewModel.GetAllFollowUps();
            NoteFollowUps = farmNoteViewModel.NoteFollowUps;

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.layout_CRMDetail, container, false);
            Init();
            return view;
        }



    }



}
