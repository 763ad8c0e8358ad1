/*
 * Lists the comments of the farm note named by ViewModelBag.CRMFarmNoteId and lets one comment at
 * a time be edited, marked by IsSelected. Rows report edit, save and delete back through
 * ReloadList, which the adapter is given in Init. Saving is triggered by clicking a row's Save
 * button from code, and the flags isReload, isFinishActivity and ShowNextActivity decide what
 * happens after the save: refresh the row, finish the activity, or run a pending action. Every
 * change in the count is passed to the parent fragment when there is one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.CRMNotes
{
    public class CRMNotesCommentFragment : Fragment
    {
        View view;
        private RecyclerView listView;
        RecyclerView.LayoutManager layoutManager;

        TextView tvNoComments;

        FarmNoteViewModel farmNoteViewModel;
        /// <summary>
        /// The parent stays null when the default constructor is used, so each call on it is
        /// guarded.
        /// </summary>
        public  CRMNotesDetailFragment parentFragment;

        private CRMCommentsListAdaptor commentsAdaptor;
        List<NoteCommentViewModel> NoteComments = new List<NoteCommentViewModel>();
        /// <summary>
        /// These flags are read by the Save branch of ReloadList to choose the follow-up step.
        /// isReload refreshes the row, isFinishActivity closes the activity, and ShowNextActivity
        /// runs a stored continuation.
        /// </summary>
        bool isFinishActivity;
        bool isReload = true;
        System.Action ShowNextActivity;

        public CRMNotesCommentFragment()
        {
        }

        public CRMNotesCommentFragment(CRMNotesDetailFragment parentFragment)
        {
            this.parentFragment = parentFragment;
        }

        public CRMNotesCommentFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }
        void Init()
        {
            farmNoteViewModel = new FarmNoteViewModel();
            farmNoteViewModel.Get(ViewModelBag.CRMFarmNoteId);
            listView = view.FindViewById<RecyclerView>(Resource.Id.listview);
            tvNoComments = view.FindViewById<TextView>(Resource.Id.tvNoComments);
            layoutManager = new LinearLayoutManager(Activity);
            listView.SetLayoutManager(layoutManager);
            listView.AddItemDecoration(new SimpleItemDecoration(Activity));
            listView.SetItemAnimator(new DefaultItemAnimator());
            listView.HasFixedSize = false;
            // The adapter starts with an empty array and is filled later by Bind. ReloadList is
            // passed in so that rows can report edits, saves and deletes.
            commentsAdaptor = new CRMCommentsListAdaptor(Activity, Resources, NoteComments.ToArray(), ReloadList);
            listView.SetAdapter(commentsAdaptor);
        }
      

        /// <summary>
        /// Any comment still being edited is saved first, keeping a single selected row. The new
        /// empty comment is inserted into storage at once, so it has an Id, and then it is marked
        /// new and selected so it appears in edit mode.
        /// </summary>
        public void AddNewComment()
        {
            SavedEditableComment(true);
            NoteCommentViewModel noteCommentViewModel = new NoteCommentViewModel();
            noteCommentViewModel.Comments = "";
            noteCommentViewModel.NoteId = farmNoteViewModel.Id;
            noteCommentViewModel.UserId = BrireBexViewModel.GetBrireBexIdByLoginId(ViewModelBag.AccountId);
            noteCommentViewModel.Insert();
            noteCommentViewModel.IsNew = true;
            noteCommentViewModel.IsSelected = true;
            NoteComments.Add(noteCommentViewModel);
            Bind();
        }

        /// <summary>
        /// CommentUpdateType chooses one of three branches. Delete removes the comment currently
        /// marked IsSelected, not the one looked up by EditableId.
        /// </summary>
        public void ReloadList(int EditableId, CommentUpdateType updatetype)
        {
            var comment = NoteComments.Find(obj => obj.Id == EditableId);
            if (updatetype == CommentUpdateType.Delete)
            {
                var updatedItem = NoteComments.Find(obj => obj.IsSelected == true);
                int index = NoteComments.IndexOf(updatedItem);
                updatedItem.IsSelected = false;
                updatedItem.IsNew = false;
                updatedItem.Delete();
                NoteComments.RemoveAt(index);
                Bind();
            }
            else if (updatetype == CommentUpdateType.Edit)
            {
                // Any other open edit is saved first, and then the target row is marked selected
                // and only that row is redrawn.
                SavedEditableComment(true);
                var updatedItem = NoteComments.Find(obj => obj.Id == EditableId);
                int index = NoteComments.IndexOf(updatedItem);
                updatedItem.IsSelected = true;
                updatedItem.IsNew = false;
                commentsAdaptor.NotifyItemChanged(index);
            }
            else if (updatetype == CommentUpdateType.Save)
            {
                var updatedItem = NoteComments.Find(obj => obj.Id == EditableId);
                int index = NoteComments.IndexOf(updatedItem);
                updatedItem.IsSelected = false;
                updatedItem.IsNew = false;
                // Only one follow-up runs, in priority order. With isReload set, the row is
                // redrawn. Otherwise isFinishActivity closes the activity, or else the pending
                // ShowNextActivity runs. The parent's follow-up status is updated in every case.
                if (isReload)
                    commentsAdaptor.NotifyItemChanged(index);
                else if (isFinishActivity)
                    Activity.Finish();
                else if (ShowNextActivity != null)
                    ShowNextActivity();
                if(parentFragment!=null)
                    parentFragment.UpdateFollowUpStatus();
            }
        }

        /// <summary>
        /// Both handlers write to storage and then run ReBind, which reloads all comments from the
        /// note and drops any in-memory IsNew or IsSelected flags.
        /// </summary>
        public void ItemDeleted(int notecommentId)
        {
            var updatedItem = NoteComments.Find(obj => obj.Id == notecommentId);
            if(updatedItem!=null){
                updatedItem.Delete();
                ReBind();
            }
        }

        public void CommentEdited(int notecommentId, string newComment)
        {
            var updatedItem = NoteComments.Find(obj => obj.Id == notecommentId);
            updatedItem.Comments = newComment;
            updatedItem.Update();
            ReBind();
        }
        public void Bind()
        {
            commentsAdaptor.items = NoteComments.ToArray();
            commentsAdaptor.NotifyDataSetChanged();
            UpdateCommentsCount(NoteComments.Count);
        }
        void UpdateCommentsCount(int count)
        {
            // The count is sent as "0" when there are no comments. In that case the empty label is
            // shown and the list becomes Invisible, which keeps its layout space.
            string comments = "0";
            if (count > 0)
            {
                tvNoComments.Visibility = ViewStates.Gone;
                comments = count.ToString();
                listView.Visibility = ViewStates.Visible;
            }
            else
            {
                tvNoComments.Visibility = ViewStates.Visible;
                listView.Visibility = ViewStates.Invisible;
            }

            if (parentFragment != null)
                parentFragment.updateCommentsCount(comments);
    
        }
        void ReBind()
        {
            Refresh();
            Bind();
        }

        /// <summary>
        /// The selected flag is cleared before Save is clicked, and isReload records what the Save
        /// branch of ReloadList should do. When the row is not laid out, no view holder is found
        /// and only the flag is cleared.
        /// </summary>
        public void SavedEditableComment(bool isReload)
        {
            if (NoteComments != null && NoteComments.Count > 0)
            {
                var editableItem = NoteComments.Find(obj => obj.IsSelected == true);
                if (editableItem != null)
                {
                    this.isReload = isReload;
                    int index = NoteComments.IndexOf(editableItem);
                    editableItem.IsSelected = false;
                    var noteViewHolder = listView.FindViewHolderForAdapterPosition(index);
                    if (noteViewHolder != null)
                    {
                        // Clearing the pending action means a save started here never triggers a
                        // navigation that an earlier dialog stored.
                        ShowNextActivity = null;
                        (noteViewHolder as CRMCommentsListAdaptor.CommentsAdaptorViewHolder).ItemView.FindViewById<Button>(Resource.Id.btnSave).PerformClick();
                    }
                 }
            }
        }
        /// <summary>
        /// Returns true when an unsaved-changes dialog was shown, so the caller should not finish
        /// the activity itself. Returns false when no comment is being edited or its text is
        /// unchanged.
        /// </summary>
        public bool CheckForListItemChangesAndFinishActivity()
        {
            var editableComment = NoteComments.Find(obj => obj.IsSelected == true);
            if (editableComment != null)
            {
                int index = NoteComments.IndexOf(editableComment);
                var commentViewHolder = listView.FindViewHolderForAdapterPosition(index) as CRMCommentsListAdaptor.CommentsAdaptorViewHolder;
                var saveButton = commentViewHolder.ItemView.FindViewById<Button>(Resource.Id.btnSave);
                if (commentViewHolder.IsListItemChanged())
                {
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity);
                    alert.SetMessage(GetString(Resource.String.Unsaved_comments));

                    alert.SetPositiveButton(GetString(Resource.String.Cancel), (a, b) => { });
         
                    // Save sets isReload false and isFinishActivity true, so the Save branch of
                    // ReloadList finishes the activity once the click is handled. Discard finishes
                    // without saving, and Cancel leaves the edit open.
                    alert.SetNegativeButton(GetString(Resource.String.Save), delegate { ShowNextActivity = null; 
                                isReload = false; isFinishActivity = true; editableComment.IsSelected = false; saveButton.PerformClick(); });
                    alert.SetNeutralButton(GetString(Resource.String.Discard), delegate { Activity.Finish(); });
                    ActivityHelper.SetFont(alert.Show());
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Works like CheckForListItemChangesAndFinishActivity, except the action to run afterwards
        /// is stored first. If the user saves, ReloadList runs it once the save completes, because
        /// both flags are false.
        /// </summary>
        public bool CheckForCommentItemChanged(System.Action ShowNextActivity)
        {
            var editableComment = NoteComments.Find(obj => obj.IsSelected == true);
            if (editableComment != null)
            {
                int index = NoteComments.IndexOf(editableComment);
                var commentViewHolder = listView.FindViewHolderForAdapterPosition(index) as CRMCommentsListAdaptor.CommentsAdaptorViewHolder;
                var saveButton = commentViewHolder.ItemView.FindViewById<Button>(Resource.Id.btnSave);
                if (commentViewHolder.IsListItemChanged())
                {
                    this.ShowNextActivity = ShowNextActivity;
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity);
                    alert.SetMessage(GetString(Resource.String.Unsaved_comments));

                    alert.SetPositiveButton(GetString(Resource.String.Cancel), (a, b) => { });
           
                    alert.SetNegativeButton(GetString(Resource.String.Save), delegate { isReload = false; isFinishActivity = false; editableComment.IsSelected = false; saveButton.PerformClick(); });
                    // Discard calls the parameter directly, so the comment is not saved.
                    alert.SetNeutralButton(GetString(Resource.String.Discard), delegate { ShowNextActivity(); });
                    ActivityHelper.SetFont(alert.Show());
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A fresh view model is loaded each time, and NoteComments is replaced by its list.
        /// </summary>
        void Refresh()
        {
            farmNoteViewModel = new FarmNoteViewModel();
            farmNoteViewModel.Get(ViewModelBag.CRMFarmNoteId);
            farmNoteViewModel.GetAllComments();
            NoteComments = farmNoteViewModel.NoteComments;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.layout_CrmCommentsList, container, false);
            // isReload is reset for a newly created view, so saves redraw rows until a dialog
            // changes it.
            isReload = true;
            Init();
            ReBind();
            return view;
        }




    }
}
