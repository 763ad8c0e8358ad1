/*
 * Shows one farm note's subject, farm address and follow-up status, with a Comments/Details tab
 * area below, and loads the note into a FarmNoteViewModel using the id held in ViewModelBag. Setup
 * runs once in OnActivityCreated (FindViews, GetData, Bind). Every OnResume reloads the note and
 * reopens whichever tab was last active. The two tabs belong to the host Activity and swap a
 * CRMNotesCommentFragment or a CRMDetailsFragment into fl_crm_details under the shared tag
 * "DetailsCommentsFragment". The edit and grower actions first ask the comment fragment about
 * unsaved edits, while status changes and deletes ask the host to reload its list through
 * ListFragmentRefresh.
 */
using System;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using static Mitevex.Droid.Util.AndroidUtility;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;
using Braverix.CoreUi;
using static Mitevex.Core.BraverixLogger;
using Android.Views.InputMethods;

namespace Mitevex.Droid.Activities.CRMNotes
{
    /// <summary>
    /// Registers itself both as the item-click listener of the status popup list and as the click
    /// listener of the status text view.
    /// </summary>
    public class CRMNotesDetailFragment : Fragment, AdapterView.IOnItemClickListener, View.IOnClickListener
    {
        /// <summary>
        /// Outer size in pixels of the option icons (edit, delete, grower info).
        /// </summary>
        const int ButtonOptionsSize = 125;

        /// <summary>
        /// Root inflated in OnCreateView; FindViews searches it for the header text views, while
        /// the tabs and option icons are looked up on the Activity instead.
        /// </summary>
        View view;
        FarmNoteViewModel viewModel;

        TextView txtNoteSubject;
        TextView txtFarmAddress;
        /// <summary>
        /// Acts as a drop-down: tapping it opens StatusPopupWindow through OnClick. It stays hidden
        /// unless UpdateFollowUpStatus finds follow-ups for the current user.
        /// </summary>
        TextView spNoteStatus;
        TextView txtCommentsCount;

        ImageView ivEditCRM;
        ImageView ivDeleteCRM;
        ImageView ivGrowerInfo;

        RelativeLayout rlCRMOptions;

        LinearLayout llComments;
        LinearLayout llDetails;

        /// <summary>
        /// Whichever child is live sits in fl_crm_details under the tag DetailsCommentsFragment,
        /// and both are disposed in OnDestroyView.
        /// </summary>
        CRMDetailsFragment detailsFragment;
        CRMNotesCommentFragment commentFragment;

        /// <summary>
        /// Status labels from the crm_notes_complete array; selectedNoteStatus is an index into it.
        /// </summary>
        string[] NoteCompleteOptions;

        bool isFarmSelected;

        /// <summary>
        /// UpdateFollowUpStatus sets this only to 0 or 1, while OnItemClick may set any list
        /// position.
        /// </summary>
        int selectedNoteStatus = 0;

        /// <summary>
        /// Records which tab is showing and gates every call into commentFragment; Init sets it to
        /// true, so the first OnResume opens Comments.
        /// </summary>
        bool isCommentSection;

        /// <summary>
        /// The delegates are kept in fields so that the same instances can later be unsubscribed
        /// from the Activity's views.
        /// </summary>
        EventHandler llCommentsClick;
        EventHandler llDetailsClick;

        PopupWindow StatusPopupWindow;
        ListView StatusList;
        TextView tvComments;

        /// <summary>
        /// Implemented by a host Activity whose note list must be reloaded after a status change or
        /// a delete; GetData picks it up only if the Activity implements it.
        /// </summary>
        public interface ListFragmentRefresh
        {
            void refreshList();
        }

        /// <summary>
        /// Target remembered when unsaved comments defer navigation; ShowNextActivity reads it.
        /// </summary>
        NextActivityType nextActivity;

        public enum NextActivityType
        {
            Grower,
            EditNote
        }

        public ListFragmentRefresh refreshListner;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.CRMNotesDetails, container, false);
            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // Arguments is read without a null check, so whoever creates this fragment must supply
            // a Bundle.
            isFarmSelected = Arguments.GetBoolean(CRMNotesMainActivity.CRM_SELECTED_FARM, false);
            // When true, grower, edit and delete appear in the action bar menu, and FindViews
            // hides the in-layout icon row instead.
            HasOptionsMenu = Arguments.GetBoolean(CRMNotesMainActivity.CRM_DETAILS_HAS_OPTIONS_MENU, false);

            Init();
            base.OnActivityCreated(savedInstanceState);
        }

        #region Init

        void Init()
        {
            try
            {
                DefaultLogger.Info("CRMNoteDetailsActivity Init");

                Android.Util.Log.Debug("SeldetroMobile", "CRMNoteDetailsActivity: Starting.");

                // Order matters: GetData loads NoteCompleteOptions and the view model before Bind
                // indexes into them, and Bind writes to the views that FindViews located.
                FindViews();
                GetData();
                Bind();

                // Set only after every step succeeds; if one throws, the exception is logged, the
                // flag stays false and OnResume opens Details instead.
                isCommentSection = true;
            }
            catch (Exception excp)
            {
                DefaultLogger.LogException(excp);
            }
        }

        public override void OnDestroyView()
        {
            // The tab handlers are detached because llComments and llDetails belong to the
            // Activity and outlive this fragment's view.
            if (detailsFragment != null) { detailsFragment.Dispose(); detailsFragment = null; }
            if (commentFragment != null) { commentFragment.Dispose(); commentFragment = null; }
            if (llComments != null) { llComments.Click -= llCommentsClick; }
            if (llDetails != null) { llDetails.Click -= llDetailsClick; }
            base.OnDestroy();
        }

        public bool OnBackPressed()
        {
            // On the Details tab, or with no comment fragment, this returns false, which
            // CRMNotesMainActivity takes as leave to finish.
            if (isCommentSection && commentFragment != null) 
            {
                ((InputMethodManager)Activity.GetSystemService(Context.InputMethodService)).HideSoftInputFromWindow(view.WindowToken, 0);
                return commentFragment.CheckForListItemChangesAndFinishActivity();

            }
            return false;
        }

        /// <summary>
        /// Saves a comment being edited without any check; it does nothing on the Details tab.
        /// </summary>
        public void AutoSaveComments() {
            if (isCommentSection && commentFragment != null)
            {
                commentFragment.SavedEditableComment(false);
            }
        }

        /// <summary>
        /// A false result lets the caller continue at once; CheckCommentsChanges treats true as a
        /// deferred navigation and passes ShowNextActivity as the action.
        /// </summary>
        public bool CheckForCommentItemChanged(Action NextActivity)
        {
            if (isCommentSection && commentFragment != null)
            {
                return commentFragment.CheckForCommentItemChanged(NextActivity);
            }
            return false;
        }

        void GetData()
        {
            // Recreated and reloaded on every call, including each OnResume, from
            // ViewModelBag.CRMFarmNoteId.
            viewModel = new FarmNoteViewModel();
            viewModel.Get(ViewModelBag.CRMFarmNoteId);

            NoteCompleteOptions = Resources.GetStringArray(Resource.Array.crm_notes_complete);

            // If the host does not implement the interface, refreshListner stays null and
            // RefreshList does nothing.
            if (Activity is ListFragmentRefresh) { refreshListner = (ListFragmentRefresh)Activity; }
        }

        void FindViews()
        {
            txtNoteSubject = ActivityHelper.FindTextView(view, Resource.Id.txtNoteSubject);
            txtFarmAddress = ActivityHelper.FindTextView(view, Resource.Id.txtFarmAddress);
            spNoteStatus = ActivityHelper.FindTextView(view, Resource.Id.spNoteStatus);
            txtCommentsCount = ActivityHelper.FindTextView(view, Resource.Id.txtCommentsCount);

            // The tabs come from the Activity's layout, not from this fragment's view.
            llComments = Activity.FindViewById<LinearLayout>(Resource.Id.llComments);
            llDetails = Activity.FindViewById<LinearLayout>(Resource.Id.llDetails);

            // These handlers are on views owned by the Activity, so they are removed in OnDestroyView.
            llComments.Click -= llCommentsClick;
            // Detaching the previous delegates before creating new ones keeps repeated FindViews
            // calls from stacking handlers.
            llDetails.Click -= llDetailsClick;
            llCommentsClick = delegate { CommentsPressed(); };
            llDetailsClick = delegate { DetailsPressed(); };
            llComments.Click += llCommentsClick;
            llDetails.Click += llDetailsClick;

            // Placeholder text that UpdateFollowUpStatus replaces with a real status label when
            // one applies.
            spNoteStatus.Text = GetString(Resource.String.spNoteStatus);
            spNoteStatus.SetOnClickListener(this);

            rlCRMOptions = Activity.FindViewById<RelativeLayout>(Resource.Id.rlCRMOptions);

            // With the action bar menu the same three actions live in OnCreateOptionsMenu, so the
            // icon row is hidden and the three icon fields stay null.
            if (HasOptionsMenu)
            {
                rlCRMOptions.Visibility = ViewStates.Gone;
            }
            else
            {
                rlCRMOptions.Visibility = ViewStates.Visible;

                // Edit and grower info go through CheckCommentsChanges so unsaved comments are
                // handled first; delete runs at once.
                ivEditCRM = ActivityHelper.HookUpImageView(Activity, () => { CheckCommentsChanges(NextActivityType.EditNote); }, Resource.Id.ivEditCRM);
                ivDeleteCRM = ActivityHelper.HookUpImageView(Activity, () => { DeleteCRMClicked(); }, Resource.Id.ivDeleteCRM);
                ivGrowerInfo = ActivityHelper.HookUpImageView(Activity, () => { CheckCommentsChanges(NextActivityType.Grower); }, Resource.Id.ivGrowerInfo);

                ivGrowerInfo.SetImageDrawable(GetOptionsImage(Activity, TabsFontIconSymbols.GrowerInfo, null, null));
                ivEditCRM.SetImageDrawable(GetOptionsImage(Activity, TabsFontIconSymbols.AllNotes, null, null));
                ivDeleteCRM.SetImageDrawable(GetOptionsImage(Activity, TabsFontIconSymbols.CRMDelete, null, null));
            }
            // A result of zero selects the variant below that has no solid background colour.
            int statusImageColor = ActivityHelper.GetColorFromAttribute(Resource.Attribute.imageColorPrimaryInverse, Activity);


            var typeface = Typeface.CreateFromAsset(Activity.Assets, "fonts/" + TabsFontIcons.FontFileName);
            // The circle diameter and the glyph size use the same 40dp value converted to pixels.
            int diameter = AndroidUtility.ConvertDpToPixels(Resources, 40f);
            int symbolFontSize = AndroidUtility.ConvertDpToPixels(Resources, 40f);

            // Glyph from the icon font loaded above, attached to the right end of the status text.
            string icon = '\uE955'.ToString();
            if (statusImageColor != 0)
            {
                Color solidBackground = new Color(statusImageColor);
                spNoteStatus.SetCompoundDrawablesWithIntrinsicBounds(null, null, BitmapUtils.GetDrawable(new string[] { icon }, Activity, diameter, diameter, new[] { symbolFontSize }, typeface, new[] { 2 }, null, Color.Transparent, solidBackground), null);
            }
            else
            {
                spNoteStatus.SetCompoundDrawablesWithIntrinsicBounds(null, null, BitmapUtils.GetDrawable(new string[] { icon }, Activity, diameter, diameter, new[] { symbolFontSize }, typeface, new[] { 2 }, null, Color.Transparent, null), null);
            }

            // Tapping tvComments starts a new comment in the comment fragment; ShowAddComment
            // decides whether it is visible.
            tvComments = (TextView)ActivityHelper.HookUpView(view, () => { CommentAdded(); }, Resource.Id.tvComments);

            // With a farm already selected, the grower-info icon is hidden but keeps its space
            // (Invisible rather than Gone).
            if (isFarmSelected)
            {
                if (ivGrowerInfo != null)
                {
                    ivGrowerInfo.Visibility = ViewStates.Invisible;
                }
            }
        }

        void CommentAdded()
        {
            if (commentFragment != null)
            {
                commentFragment.AddNewComment();
            }
        }

        /// <summary>
        /// Draws an option icon from the icon font by casting the enum value to the character to
        /// render, at ButtonOptionsSize pixels, tinted with the colour chosen below.
        /// </summary>
        public static Android.Graphics.Drawables.Drawable GetOptionsImage(Activity activity, TabsFontIconSymbols resourceName, int? color, Color? backgroundColor)
        {
            Color? primaryColor;

            // On MitevexTheme the icon uses the primary colour, otherwise dark gray.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                primaryColor = new Color(AndroidX.Core.Content.ContextCompat.GetColor(activity, Resource.Color.primaryColor));
            }
            else
            {
                primaryColor = new Color(AndroidX.Core.Content.ContextCompat.GetColor(activity, Resource.Color.darkestGray));
            }
            return BitmapUtils.GetActionBarImage(activity, ((char)resourceName).ToString(), color, backgroundColor, primaryColor, ButtonOptionsSize);
        }

        void CommentsPressed()
        {

            // The add-comment control appears only on this tab, and only for notes assigned to or
            // created by the user.
            ShowAddComment(true);

            isCommentSection = true;

            FragmentTransaction ft = Activity.SupportFragmentManager.BeginTransaction();

            // Makes Comments look selected: Details gets the coloured left background and Comments
            // the white right one, in either theme.
            if (AppTheme.Instance.Theme.Equals(MitevexTheme.Current))
            {
                llDetails.SetBackgroundResource(Resource.Drawable.greenBackgroundCurveLeft);
                llComments.SetBackgroundResource(Resource.Drawable.whiteBackgroundCurveRight);
            }
            else
            {
                llDetails.SetBackgroundResource(Resource.Drawable.darkGreenBackgroundCurveLeft);
                llComments.SetBackgroundResource(Resource.Drawable.whiteBackgroundCurveRightDark);
            }

            // Reuses a comment fragment already held under the shared tag; if that tag holds a
            // CRMDetailsFragment, the cast yields null and a new comment fragment is created.
            commentFragment = Activity.SupportFragmentManager.FindFragmentByTag("DetailsCommentsFragment") as CRMNotesCommentFragment;
            if (commentFragment == null)
            {
                commentFragment = new CRMNotesCommentFragment(this);
            }
            // Reassigned when the fragment is reused as well, so the found instance points at this
            // fragment.
            commentFragment.parentFragment = this;
            ft.Replace(Resource.Id.fl_crm_details, commentFragment, "DetailsCommentsFragment");
            // Each tab switch, including the one made on every OnResume, adds a back-stack entry.
            ft.AddToBackStack(null);
            ft.Commit();
        }

        /// <summary>
        /// The farm id reaches FarmMasterActivity through ViewModelBag, not through the Intent.
        /// </summary>
        void GrowerInfoClicked()
        {
            ViewModelBag.FarmMasterId = viewModel.FarmId;
            Intent intent = new Intent(Activity, typeof(FarmMasterActivity));
            StartActivity(intent);
        }

        void DetailsPressed()
        {
            // Saves the comment being edited before the comment fragment is swapped out.
            commentFragment.SavedEditableComment(false);
            ShowAddComment(false);

            isCommentSection = false;

            FragmentTransaction ft = Activity.SupportFragmentManager.BeginTransaction();

            if (AppTheme.Instance.Theme.Equals(MitevexTheme.Current))
            {
                llComments.SetBackgroundResource(Resource.Drawable.greenBackgroundCurveLeft);
                llDetails.SetBackgroundResource(Resource.Drawable.whiteBackgroundCurveRight);
            }
            else
            {
                llComments.SetBackgroundResource(Resource.Drawable.darkGreenBackgroundCurveLeft);
                llDetails.SetBackgroundResource(Resource.Drawable.whiteBackgroundCurveRightDark);
            }

            // Same shared tag as the comments pane, so a comment fragment found there casts to
            // null and a new details fragment is built.
            detailsFragment = Activity.SupportFragmentManager.FindFragmentByTag("DetailsCommentsFragment") as CRMDetailsFragment;
            if (detailsFragment == null)
            {
                detailsFragment = new CRMDetailsFragment(isFarmSelected);
            }

            ft.Replace(Resource.Id.fl_crm_details, detailsFragment, "DetailsCommentsFragment");
            ft.AddToBackStack(null);
            ft.Commit();
        }

        void Bind()
        {
            txtNoteSubject.Text = viewModel.Subject;
            txtFarmAddress.Text = viewModel.FarmNameAndAddress;

            UpdateFollowUpStatus();
        }

        void ShowAddComment(bool isVisible)
        {
            // Hidden first, so both a false argument and a note the user may not comment on leave
            // it gone.
            tvComments.Visibility = Android.Views.ViewStates.Gone;
            if (isVisible)
            {
                if (viewModel != null && viewModel.IsNoteAssignedToMeOrCreatedByMe)
                { tvComments.Visibility = Android.Views.ViewStates.Visible; }
            }
        }

        #endregion

        #region OptionMenu

        /// <summary>
        /// Positions 0, 1 and 2 receive the grower, edit and delete icons, so crm_details_menu must
        /// keep that order.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.crm_details_menu, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.GrowerInfo, null, null));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.AllNotes, null, null));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.CRMDelete, null, null));
            // Edit and delete are shown only to the note's creator; grower info is hidden when a
            // farm is already selected, matching the icon row.
            if (!viewModel.IsNoteCreatedByMe)
            {
                menu.GetItem(1).SetVisible(false);
                menu.GetItem(2).SetVisible(false);
            }
            if (isFarmSelected)
            {
                menu.GetItem(0).SetVisible(false);
            }
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.crm_details_grower:
                    CheckCommentsChanges(NextActivityType.Grower);
                    return true;
                // Unlike the icon-row delete, which refreshes the host list and keeps this screen,
                // the menu delete closes the Activity.
                case Resource.Id.crm_details_delete:
                    viewModel.Delete();
                    Activity.Finish();
                    return true;
                case Resource.Id.crm_details_edit:
                    CheckCommentsChanges(NextActivityType.EditNote);
                    return true;
                case Android.Resource.Id.Home:
                    Activity.Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Navigates at once when on the Details tab or when the comment fragment reports nothing
        /// pending; otherwise it stores the target. For example, tapping edit with a comment still
        /// being edited stores EditNote, and EditCRMClicked runs only when ShowNextActivity is
        /// called.
        /// </summary>
        void CheckCommentsChanges(NextActivityType activityType)
        {
            if (!isCommentSection || !commentFragment.CheckForCommentItemChanged(ShowNextActivity))
            {
                if(activityType == NextActivityType.EditNote)
                {
                    EditCRMClicked();
                }
                else if(activityType == NextActivityType.Grower)
                {
                    GrowerInfoClicked();
                }
            }
            else
                nextActivity = activityType;
        }

        /// <summary>
        /// The farm id goes through ViewModelBag, while the selected-farm flag and this Activity's
        /// class name travel as extras.
        /// </summary>
        void EditCRMClicked()
        {
            ViewModelBag.FarmMasterId = viewModel.FarmId;
            Intent intent = new Intent(Activity, typeof(CRMNotesActivity));            
            intent.PutExtra(CRMNotesMainActivity.CRM_SELECTED_FARM, isFarmSelected);
            intent.PutExtra(CRMNotesMainActivity.CRM_EDIT_PREVIOUS_ACTIVITY,Activity.Class.Name);
            StartActivity(intent);
        }

        void ShowNextActivity()
        {
            if (nextActivity == NextActivityType.EditNote)
            {
                EditCRMClicked();
            }
            else if (nextActivity == NextActivityType.Grower)
            {
                GrowerInfoClicked();
            }
        }

        /// <summary>
        /// Deletes the note and asks the host to reload its list; this screen stays open.
        /// </summary>
        void DeleteCRMClicked()
        {
            viewModel.Delete();
            RefreshList();
        }


        /// <summary>
        /// Reloads and rebinds on every resume, then reopens the last tab, which replaces the child
        /// fragment again.
        /// </summary>
        public override void OnResume()
        {
            GetData();
            Bind();

            if (isCommentSection) { CommentsPressed(); }
            else { DetailsPressed(); }

            base.OnResume();
        }
        #endregion

        #region CommentFragment

        /// <summary>
        /// Shows the count string exactly as passed in.
        /// </summary>
        public void updateCommentsCount(string count)
        {
            txtCommentsCount.Text = count;
        }

        /// <summary>
        /// Built once: a single-choice list of NoteCompleteOptions whose clicks come back to
        /// OnItemClick, shown in a focusable popup.
        /// </summary>
        void CreateStatusPopupWindow()
        {
            StatusPopupWindow = new PopupWindow(Activity);

            ArrayAdapter<string> adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleListItemSingleChoice, NoteCompleteOptions);

            StatusList = new ListView(Activity);
            StatusList.Adapter = adapter;
            StatusList.ChoiceMode = ChoiceMode.Single;
            StatusList.OnItemClickListener = this;

            StatusPopupWindow.Focusable = true;
            StatusPopupWindow.SetBackgroundDrawable(ContextCompat.GetDrawable(Activity, Resource.Drawable.round_fragment_small));
            // A fixed 600 pixels rather than dp, so the on-screen width varies with screen
            // density.
            StatusPopupWindow.Width = 600;
            StatusPopupWindow.Height = ViewGroup.LayoutParams.WrapContent;
            StatusPopupWindow.ContentView = StatusList;
        }

        public void OnItemClick(AdapterView parent, View view, int position, long id)
        {
            selectedNoteStatus = position;
            spNoteStatus.Text = NoteCompleteOptions[selectedNoteStatus];

            // Position 0 maps to false and any other position to true; choosing index 1, for
            // example, passes true.
            bool showAllFollowUps = Convert.ToBoolean(selectedNoteStatus);
            viewModel.UpdateFollowUpsAssignedToMe(showAllFollowUps);

            if (commentFragment != null)
            {
                // Saves any comment being edited, with true as its flag, before the list is
                // refreshed.
                commentFragment.SavedEditableComment(true);
            }

            StatusPopupWindow.Dismiss();

            RefreshList();
        }

        public void RefreshList()
        {
            if (refreshListner != null)
            {
                refreshListner.refreshList();
            }
        }

        /// <summary>
        /// The status stays hidden unless the user has follow-ups on the note and FollowUpRequired
        /// has a value. Index 1 is chosen if the user's follow-ups are complete, otherwise index 0,
        /// and the popup is created the first time the status becomes visible.
        /// </summary>
        public void UpdateFollowUpStatus()
        {
            spNoteStatus.Visibility = Android.Views.ViewStates.Gone;

            viewModel.GetAllFollowUpsAssignedToMe();

            if (viewModel.NoteFollowUpsAssignedToMe.Count > 0)
            {
                if (viewModel.FollowUpRequired.HasValue)
                {
                    spNoteStatus.Visibility = Android.Views.ViewStates.Visible;

                    selectedNoteStatus = 0;

                    if (viewModel.IsLoggedUserFollowUpsComplete)
                    {
                        selectedNoteStatus = 1;
                    }
                    spNoteStatus.Text = NoteCompleteOptions[selectedNoteStatus];

                    if (StatusPopupWindow == null)
                    {
                        CreateStatusPopupWindow();
                    }
                }
            }
        }

        /// <summary>
        /// Only spNoteStatus uses this listener, and it is visible only once the popup exists.
        /// Checks the current status in the list before dropping it down under the tapped view.
        /// </summary>
        public void OnClick(View v)
        {
            StatusList.SetItemChecked(selectedNoteStatus, true);
            StatusPopupWindow.ShowAsDropDown(v, 0, 0);
        }

        #endregion
    }
}  
