/*
 * Creates a new farm note or edits an existing one, with a subject, details, an optional follow-up
 * date and colleagues picked as tokens in an autocomplete box. Bind relies on the views found in
 * FindViews and on the assignee candidates and intent extras read in GetData. ViewModelBag carries
 * state in both directions: the farm id or the current note id comes in, and the saved note goes
 * out. SaveNote validates the input, inserts or updates the note, then brings its follow-up rows
 * in line with the tokens. Finally it either opens the details screen or simply finishes.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using TokenAutoComplete;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.Graphics;
using Braverix.CoreUi;
using System.Linq;

namespace Mitevex.Droid.Activities.CRMNotes
{
    /// <summary>
    /// Because the activity handles orientation and screen-size changes itself, the tokens, typed
    /// text and chosen date stay in place when the device is rotated.
    /// </summary>
    [Activity(Label = "@string/newNote", ParentActivity = (typeof(CRMNotesDetailsActivity)),
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class CRMNotesActivity : MitevexActivity, TokenCompleteTextView.ITokenListener
    {
        TextView txtGrowerName;
        TextView tvDueDateValue;
        TextView tvDueDate;
        TextView tvAssignedTo;
        TextView tvDetails;
        TextView tvSubject;

        EditText etSubject;
        EditText etDetails;

        CustomAutoCompleteTextView tvExistingAssignees;
        
        /// <summary>
        /// Colleagues from the signed-in account's company group; this list is left empty when the
        /// account has no group.
        /// </summary>
        List<BrireBexViewModel> assigneeeList;
        /// <summary>
        /// Display wrappers built from assigneeeList in Bind. Tokens are these same objects, so
        /// setting FollowUpId on one marks that token as an already saved follow-up.
        /// </summary>
        List<BrireBexDisplayView> displayAssigneeList;
        /// <summary>
        /// Ids of saved follow-ups whose user is not in displayAssigneeList. SaveNote leaves these
        /// rows out of its deletions.
        /// </summary>
        List<int> hiddenFollowUpIds = new List<int>();

        /// <summary>
        /// Starts as the current date and time in Bind, is replaced by a saved follow-up date when
        /// editing, and becomes midnight of the picked day in OnDateSet.
        /// </summary>
        DateTime selectedDueDate;

        /// <summary>
        /// Kept in step with the token box by OnTokenAdded and OnTokenRemoved.
        /// </summary>
        List<BrireBexDisplayView> selectedAssignees;
        FarmNoteViewModel currentViewModel = null;

        LinearLayout llAssignedUsers;

        /// <summary>
        /// Set in Bind. It chooses Update or Insert in SaveNote, sets the menu title, and decides
        /// where to go after saving.
        /// </summary>
        bool isEditMode = false;
        /// <summary>
        /// Read from the intent extras. It is passed on to the details screen and decides in
        /// OnDestroy whether ViewModelBag.FarmMasterId is cleared.
        /// </summary>
        bool isFarmSelected = false;

        /// <summary>
        /// Class of the screen that opened this one, looked up by name. It stays null when the
        /// lookup throws ClassNotFoundException.
        /// </summary>
        Java.Lang.Class fromClass;

        public override void Bind()
        {      
            this.tvDueDate.Text = GetString(Resource.String.followUpDate) + ":";
            this.tvAssignedTo.Text = GetString(Resource.String.assignedTo) + ":";
            this.tvDetails.Text = GetString(Resource.String.detail) + ":";

            // Depends on GetData having filled assigneeeList first.
            this.displayAssigneeList = BrireBexDisplayView.GetDisplayList(assigneeeList);
            var result = new CRMAssignedListAdaptor(this, this.Resources, displayAssigneeList);

            tvExistingAssignees.Adapter = result;
            tvExistingAssignees.SetTokenListener(this);
            // Stops the same colleague from being added as two tokens.
            tvExistingAssignees.AllowDuplicates(false);
            tvExistingAssignees.SetTokenClickStyle(TokenCompleteTextView.TokenClickStyle.Select);


            selectedDueDate = DateTime.Now;
            // Cleared first; it is filled for a new note, and when editing only if the note has a
            // follow-up date, so an edited note without one shows a blank date.
            this.tvDueDateValue.Text = "";
                       
            this.selectedAssignees = new List<BrireBexDisplayView>();

            // A null CurrentCRMNote means a new note for the farm in ViewModelBag.FarmMasterId;
            // otherwise the note is edited.
            if (ViewModelBag.CurrentCRMNote == null)
            {
                isEditMode = false;
                currentViewModel = new FarmNoteViewModel();
                var farm = new FarmMasterViewModel();
                farm.Get(ViewModelBag.FarmMasterId);
                txtGrowerName.Text = farm.FarmName;
                tvDueDateValue.Text = selectedDueDate.ToShortDateString();
            }
            else
            {
                isEditMode = true;
                currentViewModel = new FarmNoteViewModel();
                // The note is reloaded from the database by CRMFarmNoteId; the object held in
                // CurrentCRMNote is not used.
                currentViewModel.Get(ViewModelBag.CRMFarmNoteId);
                txtGrowerName.Text = currentViewModel.FarmName;
                this.etDetails.Text = currentViewModel.Text;
                this.etSubject.Text = currentViewModel.Subject;
                if (currentViewModel.FollowUpDate.HasValue)
                {
                    this.selectedDueDate = currentViewModel.FollowUpDate.Value;
                    this.tvDueDateValue.Text = this.selectedDueDate.ToShortDateString();
                }

                if (currentViewModel.NoteFollowUps.Count > 0)
                {
                    foreach (NoteFollowUpViewModel vm in currentViewModel.NoteFollowUps)
                    {
                        // A follow-up user missing from the company group list gives null here
                        // and is not shown as a token; SaveNote keeps its follow-up.
                        var assignee = this.displayAssigneeList.Find(obj => obj.getId() == vm.UserId);
                        if (assignee == null)
                        {
                            hiddenFollowUpIds.Add(vm.Id);
                            continue;
                        }
                        // SaveNote treats a FollowUpId of int.MinValue as an unsaved token.
                        // Storing the row id here makes this token count as an existing follow-up.
                        assignee.FollowUpId = vm.Id; 
                        tvExistingAssignees.AddObject(assignee);
                    }
                }
            }
        }

        public override void FindViews()
        {
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.crm_notes_detail);
            this.txtGrowerName = view.FindViewById<TextView>(Resource.Id.txt_growerName);
            this.tvDueDateValue = view.FindViewById<TextView>(Resource.Id.crm_detail_followup_date);
            this.etSubject = view.FindViewById<EditText>(Resource.Id.et_subject);
            this.etDetails = view.FindViewById<EditText>(Resource.Id.et_details);
            this.llAssignedUsers = view.FindViewById<LinearLayout>(Resource.Id.ll_assigned_users);
            this.tvExistingAssignees = view.FindViewById<CustomAutoCompleteTextView>(Resource.Id.et_assignee);
            this.tvDueDate = view.FindViewById<TextView>(Resource.Id.tv_duedate);
            this.tvAssignedTo = view.FindViewById<TextView>(Resource.Id.tv_assignees);
            this.tvDetails = view.FindViewById<TextView>(Resource.Id.tv_detail);
            this.tvSubject = view.FindViewById<TextView>(Resource.Id.tv_subject);

            // Tapping the follow-up date value opens managed dialog 1. Android calls
            // OnCreateDialog only the first time and OnPrepareDialog on every show.
            ActivityHelper.HookUpView(view, () =>
            {
                ShowDialog(1);
            },
            Resource.Id.crm_detail_followup_date);
        }

        public override void GetData(){

            // With no company group the token box has no colleagues to suggest.
            int? BrireBexCompanyGroupId = BrireBexViewModel.GetBrireBexCompanyGroupIdByLoginId(ViewModelBag.AccountId);
            if (BrireBexCompanyGroupId.HasValue)
            {
                assigneeeList = BrireBexViewModel.GetBrireBexByCompanyGroupId(BrireBexCompanyGroupId.Value);
            }
            else
            {
                assigneeeList = new List<BrireBexViewModel>();
            }

            this.isFarmSelected = Intent.GetBooleanExtra(CRMNotesMainActivity.CRM_SELECTED_FARM, false);

            string activityFrom = Intent.GetStringExtra(CRMNotesMainActivity.CRM_EDIT_PREVIOUS_ACTIVITY);

            try
            {
                // GrowerListActivity supplies a Java class name here, which is resolved back into
                // a Class for the tablet check in SaveNote.
                fromClass = Java.Lang.Class.ForName(activityFrom);
            }
            catch (ClassNotFoundException e)
            {
                e.PrintStackTrace();
            }
        }

        public override void GetRefreshableData()
        {
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.save_cancel_menu, menu);
            // The first item of the save/cancel menu gets a check-mark glyph as its icon.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Check, null, null));
            this.menu = menu;

            // The title reflects the isEditMode value set in Bind.
            if (isEditMode)
            {
                this.Title = GetString(Resource.String.editNote);
            }
            else
            {
                this.Title = GetString(Resource.String.newNote);
            }

            return base.OnCreateOptionsMenu(menu);
        }
       
        protected override void OnDestroy()
        {
            // Clears the farm picked for the note in GrowerListActivity so a later screen does not
            // reuse it; a farm the notes were opened from stays the current farm.
            if (!isFarmSelected)
                ViewModelBag.FarmMasterId = 0;
            base.OnDestroy();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_save:
                    {
                        SaveNote();
                        return true;
                    }
                case Android.Resource.Id.Home:
                    {
                        // The keyboard is hidden before Finish; leaving this way does not save the
                        // note.
                        var imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                        imm.HideSoftInputFromWindow(view.WindowToken, 0);
                        Finish();
                        return true;
                    }
                default:
                    {
                        return base.OnOptionsItemSelected(item);
                    }
            }
        }

        private void SaveNote()
        {
            // A subject that is empty or only whitespace is refused with a toast, and nothing is
            // saved.
            string subject = this.etSubject.Text.Trim();
            if (subject.Equals(""))
            {
                Toast.MakeText(this, GetString(Resource.String.subjectMustNotBeEmpty), ToastLength.Short).Show();
                return;
            }

            // Text typed into the assignee box that does not match a colleague is not an
            // BrireBexDisplayView; saving is refused until it is removed.
            foreach (object o in tvExistingAssignees.Objects)
            {
                if (!(o is BrireBexDisplayView))
                {
                    Toast.MakeText(this, GetString(Resource.String.assignedToMustNotBeEmpty), ToastLength.Short).Show();
                    return;
                }
            }

            // FollowUpRequired and FollowUpDate are reset to null on every save, so removing all
            // tokens clears both values from the note.
            this.currentViewModel.Subject = subject;
            this.currentViewModel.Text = this.etDetails.Text;
            this.currentViewModel.FollowUpRequired = null;

            this.currentViewModel.FollowUpDate = null;

            // With at least one token the note is flagged with FollowUpRequired = 1, and the
            // chosen date can be stored with it.
            if (tvExistingAssignees.Objects.Count() > 0)
            {
                this.currentViewModel.FollowUpRequired = 1;
                if (!this.tvDueDate.Text.Trim().Equals(""))
                {
                    this.currentViewModel.FollowUpDate = this.selectedDueDate;
                }
            }
            
            if (isEditMode)
            {
                this.currentViewModel.Update();
            }
            else
            {
                // A new note takes its farm from the bag. Its Id is read after Insert, when the
                // follow-up rows are written.
                this.currentViewModel.FarmId = ViewModelBag.FarmMasterId;
                this.currentViewModel.Insert();
            }

            // Follow-ups are reloaded before any new ones are inserted below, so allFollowUps
            // holds only rows that existed before this save, minus the hidden ones.
            this.currentViewModel.GetAllFollowUps();
            List<NoteFollowUpViewModel> allFollowUps = new List<NoteFollowUpViewModel>(this.currentViewModel.NoteFollowUps.Where(x => !hiddenFollowUpIds.Contains(x.Id)));
            List<NoteFollowUpViewModel> existing = new List<NoteFollowUpViewModel>();

            foreach(object o in tvExistingAssignees.Objects)
            {
                BrireBexDisplayView a = (BrireBexDisplayView)o;

                // Tokens added in this session insert a new follow-up. Tokens that were loaded
                // from the note are fetched by id and kept in existing.
                if (a.FollowUpId == int.MinValue)
                {
                    new NoteFollowUpViewModel() { UserId = a.getId(), NoteId = currentViewModel.Id }.Insert();
                }
                else
                {
                    NoteFollowUpViewModel item = new NoteFollowUpViewModel();
                    item.Get(a.FollowUpId);
                    existing.Add(item);    
                }
            }

            // Rows in allFollowUps that are not in existing get deleted. Example: saved follow-ups
            // 5 and 6, token for 5 removed, new colleague added: the new row is inserted, existing
            // holds 6, and 5 is deleted. If both old tokens are removed, existing is empty and 5
            // and 6 are deleted. Either way the new row survives, because it was inserted after
            // allFollowUps was built.
            if (existing.Count == 0 || tvExistingAssignees.Objects.Count == 0)
            {
                foreach (NoteFollowUpViewModel del in allFollowUps)
                {
                    del.Delete();
                }
            }
            else
            {
                foreach (NoteFollowUpViewModel del in allFollowUps)
                {
                    if (existing.Find(obj => obj.Id == del.Id) == null)
                    {
                        del.Delete();
                    }
                }
            }

            // The details screen reads the saved note from these bag entries.
            ViewModelBag.CRMFarmNoteId = this.currentViewModel.Id;
            ViewModelBag.CurrentCRMNote = this.currentViewModel;

            // After a new note, the details screen opens for it.
            if (!isEditMode)
            {
                var intent = new Android.Content.Intent(this, typeof(CRMNotesDetailsActivity));
                intent.PutExtra(CRMNotesMainActivity.CRM_SELECTED_FARM, isFarmSelected);
                intent.PutExtra(CRMNotesMainActivity.CRM_DETAILS_HAS_OPTIONS_MENU, true);

                StartActivity(intent);

            }
            else if (isEditMode && ActivityHelper.isTabletLandscapeMode(this) && !fromClass.SimpleName.Equals("CRMNotesDetailsActivity"))
            {
                var intent = new Android.Content.Intent(this, typeof(CRMNotesDetailsActivity));
                intent.PutExtra(CRMNotesMainActivity.CRM_SELECTED_FARM, isFarmSelected);
                intent.PutExtra(CRMNotesMainActivity.CRM_DETAILS_HAS_OPTIONS_MENU, true);

                StartActivity(intent);
            }
            Finish();
        }

        protected override Dialog OnCreateDialog(int id)
        {
            // The dialog id is ignored. The picker starts at selectedDueDate as it was when the
            // dialog was first created.
            return ActivityHelper.CreateDatePickerDialog(this, OnDateSet, selectedDueDate);
        }

        protected override void OnPrepareDialog(int id, Dialog dialog)
        {
            base.OnPrepareDialog(id, dialog);
            ((DatePickerDialog)dialog).DatePicker.MaxDate = MitevexConvert.ToTotalMilliseconds(DateTime.MaxValue);
        }

        /// <summary>
        /// Only the year, month and day are kept, so the stored follow-up date is always at
        /// midnight.
        /// </summary>
        private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            selectedDueDate = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day);            
            this.tvDueDateValue.Text = this.selectedDueDate.ToShortDateString();
        }


        public void OnTokenAdded(Java.Lang.Object token)
        {
            // A token that is not a BrireBexDisplayView is added to selectedAssignees as null.
            var assignee = token as BrireBexDisplayView;
            selectedAssignees.Add(assignee);
        }

        public void OnTokenRemoved(Java.Lang.Object token)
        {
            var assignee = token as BrireBexDisplayView;
            selectedAssignees.Remove(assignee);
        }
    }

}
