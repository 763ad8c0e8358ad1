/*
 * Feeds a RecyclerView with the comments of one note, showing each comment as a read-only row or,
 * for the comment flagged IsSelected, as an inline editor. The adapter builds the assignee
 * suggestion list once from the logged-in account's company group. It passes that list, the
 * Activity, the resources and the ReloadList callback into each CommentsAdaptorViewHolder on bind.
 * GetItemViewType picks the layout for each row, and the holder's constructor decides which
 * widgets to look up by whether the inflated layout contains llEdit. Edit, save, cancel and delete
 * report back through ReloadList with the comment Id and a CommentUpdateType, with save doing so
 * only when its assignee check passes, and the owner then rebuilds the list.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Net;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Graphics;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using Java.Lang;
using Square.Picasso;
using TokenAutoComplete;
using static Android.Views.View;

namespace Mitevex.Droid.Activities.CRMNotes
{
    /// <summary>
    /// items is a public array that is read on every count, id, view-type and bind call, so a
    /// change to it is seen at the next of those calls.
    /// </summary>
    public class CRMCommentsListAdaptor : RecyclerView.Adapter
    {
        public Core.ViewModel.NoteCommentViewModel[] items;

        private Android.App.Activity context;
        string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// Shared with every holder; it receives the comment Id and the kind of change (Edit, Save
        /// or Delete in this file).
        /// </summary>
        private Action<int, CommentUpdateType> ReloadList;
        private Android.Content.Res.Resources resources;
        /// <summary>
        /// Built once in the constructor and handed to every holder, so all editor rows offer the
        /// same assignee suggestions.
        /// </summary>
        List<BrireBexDisplayView> displayAssigneeList;
        /// <summary>
        /// These are the view-type codes returned by GetItemViewType; OnCreateViewHolder treats any
        /// value other than NORMAL_ITEM as the editor layout.
        /// </summary>
        private int SELECTED_ITEM = 0;
        private int NORMAL_ITEM = 1;

        #region constructors

        public CRMCommentsListAdaptor(Android.App.Activity context, Android.Content.Res.Resources resources, Core.ViewModel.NoteCommentViewModel[] items, Action<int, CommentUpdateType> ReloadList)
        {
            this.context = context;
            this.items = items;
            this.ReloadList = ReloadList;
            this.resources = resources;
            // The company group of the logged-in account decides which colleagues can be assigned;
            // a null group gives an empty suggestion list rather than an error.
            int? companyGroupId = Core.ViewModel.BrireBexViewModel.GetBrireBexCompanyGroupIdByLoginId(Core.ViewModel.ViewModelBag.AccountId);
            List<Core.ViewModel.BrireBexViewModel> assignees;
            if (companyGroupId != null)
            {
                assignees = Core.ViewModel.BrireBexViewModel.GetBrireBexByCompanyGroupId((int)companyGroupId);
            }
            else
            {
                assignees = new List<Core.ViewModel.BrireBexViewModel>();
            }
            displayAssigneeList = BrireBexDisplayView.GetDisplayList(assignees);
        }
        #endregion

        /// <summary>
        /// The row id is the comment's Id, so two comments with the same Id would report the same
        /// id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return items[position].Id;
        }

        public override int ItemCount
        {
            get
            {
                return items.Length;
            }
        }

        /// <summary>
        /// Example: with three comments where only index 1 has IsSelected set, positions 0 and 2
        /// return 1 (NORMAL_ITEM) and position 1 returns 0 (SELECTED_ITEM).
        /// </summary>
        public override int GetItemViewType(int position)
        {
            //check selected item position
            if (items[position].IsSelected)
                return SELECTED_ITEM;
            return NORMAL_ITEM;
        }

        /// <summary>
        /// The cast relies on every holder coming from OnCreateViewHolder below, which only ever
        /// creates CommentsAdaptorViewHolder.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Core.ViewModel.NoteCommentViewModel o = items[position];
            (holder as CommentsAdaptorViewHolder).Bind(resources, context, o, ReloadList, displayAssigneeList);
        }

        /// <summary>
        /// Both branches inflate against the parent without attaching, apply FontToUse to the whole
        /// tree and wrap the result in the same holder type, which adapts to whichever layout it
        /// received.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            if (viewType == NORMAL_ITEM)
            {
                int resource = Droid.Resource.Layout.crm_comment_list_item;
                itemView = LayoutInflater.From(parent.Context).
                       Inflate(resource, parent, false);
                Util.ActivityHelper.SetAllToFont(itemView, FontToUse);
            }
            else
            {
                int resource = Droid.Resource.Layout.crm_add_comment_list_item;
                itemView = LayoutInflater.From(parent.Context).
                       Inflate(resource, parent, false);
                Util.ActivityHelper.SetAllToFont(itemView, FontToUse);
            }

            return new CommentsAdaptorViewHolder(itemView);
        }

        /// <summary>
        /// Serves both layouts. In the plain layout only the header fields and llEdit are wired,
        /// and in the editor layout the edit box, token field, follow-up checklist and the three
        /// buttons are wired. Fields of the other layout stay null, so Bind and the handlers must
        /// only touch fields that belong to the row's view type.
        /// </summary>
        public class CommentsAdaptorViewHolder : RecyclerView.ViewHolder, TokenCompleteTextView.ITokenListener, Android.Views.View.IOnTouchListener
        {
            private Core.ViewModel.NoteCommentViewModel Vm;
            private TextView txtContactPic;
            private TextView tvCreationDate;
            private TextView txtDetails;
            private TextView txtCreatorName;
            //View
            private TextView txtEdit;
            //Edit
            private EditText etDetails;
            private LinearLayout llEdit;
            private ImageView ivContactPic;
            private LinearLayout llAssignedUsers;
            private LinearLayout llButtons;
            private Android.App.Activity context;
            private ListView lvMarkComplete;
            private Button btnSave;
            private Button btnDelete;
            private Button btnCancel;
            private InputMethodManager imm;
            private View view;
            /// <summary>
            /// This is the note whose comments are listed. Follow-ups are read and inserted against
            /// its Id.
            /// </summary>
            private Core.ViewModel.FarmNoteViewModel farmNoteViewModel;
            /// <summary>
            /// NoteFollowUps holds every follow-up of the note. InCompleteFollowUps holds the
            /// incomplete ones assigned to the current user, in the same order as the checklist
            /// rows.
            /// </summary>
            private List<Core.ViewModel.NoteFollowUpViewModel> NoteFollowUps;
            private List<Core.ViewModel.NoteFollowUpViewModel> InCompleteFollowUps;
            private CustomAutoCompleteTextView tvExistingAssignees;
            private RelativeLayout rlAssignee;
            private Action<int, CommentUpdateType> ReloadList;
            private Resources resources;

            public CommentsAdaptorViewHolder(View itemView) : base(itemView)
            {
                view = itemView;
                // Loaded once when the holder is created from ViewModelBag.CRMFarmNoteId, so a
                // recycled holder keeps the note that was current at that time.
                farmNoteViewModel = new Core.ViewModel.FarmNoteViewModel();
                farmNoteViewModel.Get(Core.ViewModel.ViewModelBag.CRMFarmNoteId);
                ivContactPic = view.FindViewById<ImageView>(Droid.Resource.Id.ivContactPic);
                txtContactPic = view.FindViewById<TextView>(Droid.Resource.Id.txtContactPic);
                tvCreationDate = view.FindViewById<TextView>(Droid.Resource.Id.tvCreationDate);
                txtDetails = view.FindViewById<TextView>(Droid.Resource.Id.txtDetails);
                txtCreatorName = view.FindViewById<TextView>(Droid.Resource.Id.txtCreatorName);

                llEdit = view.FindViewById<LinearLayout>(Droid.Resource.Id.llEdit);
                // llEdit exists only in the plain row layout, so its presence tells which layout
                // was inflated.
                if (llEdit != null)
                {
                    txtEdit = view.FindViewById<TextView>(Droid.Resource.Id.txtEdit);

                    // Vm is read at click time, so the handler always targets the comment bound
                    // last, not the one bound when the handler was attached.
                    llEdit.Click += (sender, e) =>
                    {
                        ReloadList(Vm.Id, CommentUpdateType.Edit);
                    };
                }
                else
                {
                    etDetails = view.FindViewById<EditText>(Droid.Resource.Id.etDetails);
                    llAssignedUsers = view.FindViewById<LinearLayout>(Droid.Resource.Id.llAssignedUsers);
                    llButtons = view.FindViewById<LinearLayout>(Droid.Resource.Id.llButtons);
                    rlAssignee = view.FindViewById<RelativeLayout>(Droid.Resource.Id.rlAssignee);


                    // The buttons are kept in fields so Bind can hide Delete and Cancel for a new
                    // comment.
                    btnSave = Util.ActivityHelper.HookUpButton(view, SavePressed, Droid.Resource.Id.btnSave);
                    btnDelete = Util.ActivityHelper.HookUpButton(view, DeletePressed, Droid.Resource.Id.btnDelete);
                    btnCancel = Util.ActivityHelper.HookUpButton(view, DismissPressed, Droid.Resource.Id.btnCancel);
                    tvExistingAssignees = view.FindViewById<CustomAutoCompleteTextView>(Droid.Resource.Id.tvExistingAssignees);

                    lvMarkComplete = view.FindViewById<ListView>(Droid.Resource.Id.lvMarkComplete);
                    // Tapping a checklist row flips the check mark on that row's CheckedTextView
                    // by hand. SavePressed later reads the state back from there.
                    lvMarkComplete.ItemClick += (obj, e) =>
                    {

                        var txtMarkComplete = lvMarkComplete.GetChildAt(e.Position)
                                                                 .FindViewById<CheckedTextView>(Droid.Resource.Id.tbIsComplete);
                        if (txtMarkComplete.Checked)
                            txtMarkComplete.Checked = false;
                        else
                            txtMarkComplete.Checked = true;
                        Util.ActivityHelper.SetFont(txtMarkComplete, "OpenSans-Regular.ttf");
                    };
                    // Multiple choice lets several follow-ups be checked at once, and
                    // CheckedItemPositions is read by IsListItemChanged.
                    lvMarkComplete.ChoiceMode = ChoiceMode.Multiple;
                }
            }
            /// <summary>
            /// Stores the per-bind inputs for the click handlers, fills the header shared by both
            /// layouts, then fills either the editor (IsSelected) or the read-only row. vm.Date
            /// must hold a value, because it is unwrapped with .Value.
            /// </summary>
            public void Bind(Android.Content.Res.Resources resources, Android.App.Activity context, Core.ViewModel.NoteCommentViewModel vm, Action<int, CommentUpdateType> ReloadList, List<BrireBexDisplayView> displayAssigneeList)
            {
                Vm = vm;
                this.ReloadList = ReloadList;
                this.resources = resources;
                this.context = context;

                imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);

                txtCreatorName.Text = vm.CommentCreatorName;
                tvCreationDate.Text = vm.Date.Value.ToShortDateString();
                DisplayContactImage(vm.BrireBex.CreatedByName, (int)vm.UserId, vm.BrireBex.CreatedByPicture);

                if (vm.IsSelected)
                {
                    // Follow-ups are fetched again on every editor bind, so the checklist reflects
                    // the store at that moment.
                    NoteFollowUps = Core.ViewModel.NoteFollowUpViewModel.GetNoteFollowUpViewModels(farmNoteViewModel.Id);
                    InCompleteFollowUps = Core.ViewModel.NoteFollowUpViewModel.GetIncompleteNoteFollowUpViewModelsAssignedToMe(farmNoteViewModel.Id);
                    etDetails.Text = vm.Comments;
                    etDetails.RequestFocus();
                    // Forces the soft keyboard open for the focused editor; CloseKeyBoard hides it
                    // again.
                    imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.NotAlways);
                    rlAssignee.Visibility = ViewStates.Visible;
                    // Every checklist row gets the same crm_asigned_action label, and only the row
                    // count comes from the data. Example: two incomplete follow-ups assigned to
                    // the user give two rows with identical text.
                    var ds = new string[InCompleteFollowUps.Count];
                    for (int i = 0; i < InCompleteFollowUps.Count; i++)
                    {
                        ds[i] = resources.GetString(Droid.Resource.String.crm_asigned_action);
                    }
                    Util.ActivityHelper.HookUpListView(view, null, new ArrayAdapter<string>(context, Droid.Resource.Layout.crm_asigned_action_list_item, Droid.Resource.Id.tbIsComplete, ds), Droid.Resource.Id.lvMarkComplete);


                    // The checklist is hidden by default and shown only when there is something to
                    // mark. Its height is then set from its rows by
                    // SetListViewHeightBasedOnChildren.
                    lvMarkComplete.Visibility = ViewStates.Gone;
                    if (InCompleteFollowUps.Count > 0)
                    {
                        lvMarkComplete.Visibility = ViewStates.Visible;
                        Util.ActivityHelper.SetListViewHeightBasedOnChildren(lvMarkComplete);
                    }
                    btnDelete.Visibility = ViewStates.Visible;
                    btnCancel.Visibility = ViewStates.Visible;
                    // A new comment has nothing to delete or cancel, so both buttons become
                    // Invisible, which keeps their layout space.
                    if (vm.IsNew)
                    {
                        btnDelete.Visibility = ViewStates.Invisible;
                        btnCancel.Visibility = ViewStates.Invisible;
                    }
                    //Assinged text views...
                    var adapter = new CRMAssignedListAdaptor(context, resources, displayAssigneeList);
                    tvExistingAssignees.Adapter = adapter;
                    // This holder is the token listener, but its OnTokenAdded and OnTokenRemoved
                    // do nothing, so tokens are only read back on save.
                    tvExistingAssignees.SetTokenListener(this);
                    // Duplicates are refused so each colleague appears once. Clear removes tokens
                    // left from the previously bound comment.
                    tvExistingAssignees.AllowDuplicates(false);
                    tvExistingAssignees.SetTokenClickStyle(TokenCompleteTextView.TokenClickStyle.Select);
                    tvExistingAssignees.Clear();
                }
                else
                {
                    txtDetails.Text = vm.Comments;
                    // In the read-only row, the Edit link is shown only for comments the current
                    // user created.
                    txtEdit.Text = context.GetString(Droid.Resource.String.edit).ToUpper();
                    llEdit.Visibility = ViewStates.Gone;
                    if (vm.IsCommentCreatedByMe)
                        llEdit.Visibility = ViewStates.Visible;
                }
            }

            /// <summary>
            /// Nothing is written here: the keyboard is hidden and ReloadList is called with Save,
            /// so the owner reloads and the unsaved text in the editor is dropped.
            /// </summary>
            private void DismissPressed(object sender, EventArgs e)
            {
                CloseKeyBoard(CommentUpdateType.Save);
            }

            /// <summary>
            /// True when the editor holds anything unsaved: trimmed text that differs from
            /// Vm.Comments, any checked follow-up row, or any assignee token. Example: stored "Call
            /// back" with editor text "Call back  " trims to equal, so with no checks and no tokens
            /// the result is false.
            /// </summary>
            public bool IsListItemChanged()
            {
                bool isListItemChanged = false;
                string text = etDetails.Text.Trim();
                if (!Vm.Comments.Equals(text))
                    isListItemChanged = true;
                if (lvMarkComplete.Visibility == ViewStates.Visible)
                {

                    // Returns as soon as the first checked position is found.
                    var cur = lvMarkComplete.CheckedItemPositions;
                    for (var i = 0; i < lvMarkComplete.Count; i++)
                    {
                        if (cur.Get(i))
                        {
                            isListItemChanged = true;
                            return isListItemChanged;
                        }
                    }
                }
                if (tvExistingAssignees.Objects.Count() > 0)
                    isListItemChanged = true;
                return isListItemChanged;
            }
            /// <summary>
            /// Saves in three steps: the trimmed comment text, then each checked follow-up, then
            /// new assignees. If the assignee check fails, the first two steps are already stored
            /// and the editor stays open with its toast.
            /// </summary>
            private void SavePressed(object sender, EventArgs e)
            {
                Vm.Comments = etDetails.Text.Trim();
                Vm.Update();
                if (lvMarkComplete.Visibility == ViewStates.Visible)
                {
                    // Child row i is paired with InCompleteFollowUps[i], which is the order in
                    // which Bind built the rows.
                    int count = lvMarkComplete.ChildCount;
                    for (int i = 0; i < count; i++)
                    {

                        var comCheck = lvMarkComplete.GetChildAt(i).FindViewById<CheckedTextView>(Droid.Resource.Id.tbIsComplete).Checked;
                        if (comCheck)
                        {
                            Core.ViewModel.NoteFollowUpViewModel vm = InCompleteFollowUps[i];
                            // A checked follow-up gets Status 1 and the current local time as
                            // CompletedDate before it is updated.
                            vm.Status = 1;
                            vm.CompletedDate = DateTime.Now;
                            vm.Update();
                        }
                    }
                }
                if (!UpdateFollowUps())
                    return;
                CloseKeyBoard(CommentUpdateType.Save);
            }

            private void DeletePressed(object sender, EventArgs e)
            {
                CloseKeyBoard(CommentUpdateType.Delete);
            }


            /// <summary>
            /// Every editor exit goes through here. The keyboard is hidden using this row's window
            /// token, and then ReloadList receives the comment Id and the update type.
            /// </summary>
            private void CloseKeyBoard(CommentUpdateType udpateType)
            {
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                ReloadList(Vm.Id, udpateType);
            }

            /// <summary>
            /// Returns false, and shows a toast, if any token is not an BrireBexDisplayView, such
            /// as text that was never resolved to a colleague. Nothing is inserted in that case.
            /// </summary>
            private bool UpdateFollowUps()
            {
                // The first pass only validates, so a bad token stops the method before any insert
                // happens.
                foreach (var obj in tvExistingAssignees.Objects)
                {
                    if (!(obj is BrireBexDisplayView))
                    {
                        Toast.MakeText(context, context.GetString(Droid.Resource.String.crm_youmusthaveselected), ToastLength.Short).Show();
                        return false;
                    }
                }
                // A FollowUpId of int.MinValue marks an assignee with no follow-up row yet, and
                // one is inserted for this note. Tokens with any other FollowUpId are left as they
                // are.
                foreach (BrireBexDisplayView activeAssignee in tvExistingAssignees.Objects)
                {
                    if (activeAssignee.FollowUpId == int.MinValue)
                    {
                        //Need to add
                        Core.ViewModel.NoteFollowUpViewModel vm = new Core.ViewModel.NoteFollowUpViewModel();
                        vm.UserId = activeAssignee.getId();
                        vm.NoteId = farmNoteViewModel.Id;
                        vm.Insert();
                    }
                }
                // FollowUpRequired is set to 1 when at least one token exists and is never cleared
                // here. The note is updated in both cases.
                if (tvExistingAssignees.Objects.Count() > 0)
                    farmNoteViewModel.FollowUpRequired = 1;
                farmNoteViewModel.Update();
                return true;
            }

            /// <summary>
            /// Picks the avatar in stages. A coloured initial is used when firstName is not blank,
            /// otherwise the rounded noCameraImage placeholder. After that, a photo file named
            /// picture in the farm's contacts folder overrides either choice.
            /// </summary>
            private void DisplayContactImage(string firstName, int id, string picture)
            {
                // The 60 dp value converted to pixels is used both as the decode target size and
                // as the rounding size.
                int roundedCornorPx = Util.AndroidUtility.ConvertDpToPixels(resources, 60);
                var dirPath = Core.ViewModel.ViewModelBag.PhoneDataDir + Core.ViewModel.ViewModelBag.FarmMasterId.ToString() + "/contacts/";
                
                txtContactPic.Visibility = ViewStates.Visible;
                ivContactPic.Visibility = ViewStates.Gone;

                if (firstName != null && !firstName.Trim().Equals(""))
                {
                    // Example: a name of "grower" gives "G". The circle colour comes from
                    // GenerateRandomColor fed with the same name, so a given name yields a given
                    // colour only if that helper is deterministic.
                    txtContactPic.Text = firstName.ToUpper().First().ToString();
                    ((GradientDrawable)txtContactPic.Background).SetColor((int)Util.BitmapUtils.GenerateRandomColor(context, firstName));
                }
                else
                {
                    txtContactPic.Visibility = ViewStates.Gone;
                    ivContactPic.Visibility = ViewStates.Visible;
                    Picasso.With(context).Load(Droid.Resource.Drawable.noCameraImage).Into(ivContactPic);
                    // The placeholder is also decoded here and rounded to roundedCornorPx before
                    // it is set on the image view.
                    Bitmap bmp = ((BitmapDrawable)ContextCompat.GetDrawable(context, Droid.Resource.Drawable.noCameraImage)).Bitmap;
                    if (bmp != null)
                    {
                        bmp = Util.BitmapUtils.GetRoundedCornerBitmap(bmp, roundedCornorPx, roundedCornorPx);
                        if (bmp != null)
                            ivContactPic.SetImageBitmap(bmp);
                    }
                }

                // Looks for an exact, case-sensitive file-name match. A photo that decodes and
                // rounds successfully replaces the earlier choice, and a failed decode leaves that
                // choice in place.
                if (picture != null && Util.MobileFileManager.DirExists(dirPath))
                {
                    System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(dirPath);
                    foreach (System.IO.FileInfo file in dirInfo.GetFiles())
                    {
                        if (picture == file.Name)
                        {
                            Bitmap bitmapPic = Util.BitmapUtils.DecodeSampledBitmapFromFile(dirPath + "/" + file.Name, roundedCornorPx, roundedCornorPx);
                            if (bitmapPic != null)
                            {
                                bitmapPic = Util.BitmapUtils.GetRoundedCornerBitmap(bitmapPic, roundedCornorPx, roundedCornorPx);
                                if (bitmapPic != null)
                                {
                                    ivContactPic.Visibility = ViewStates.Visible;
                                    txtContactPic.Visibility = ViewStates.Gone;
                                    ivContactPic.SetImageBitmap(bitmapPic);
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Token events need no handling, because tokens are read from
            /// tvExistingAssignees.Objects when save is pressed.
            /// </summary>
            public void OnTokenAdded(Java.Lang.Object token)
            {
            }

            public void OnTokenRemoved(Java.Lang.Object token)
            {
            }


            //Added so that the scrollView does not take control on children...
            public bool OnTouch(View v, MotionEvent e)
            {

                // Asks the ancestors not to intercept this gesture; returning false still lets the
                // touched view handle the event itself.
                v.Parent.RequestDisallowInterceptTouchEvent(true);
                return false;
            }
        }
    }
}
