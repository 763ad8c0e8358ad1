/*
 * Shows CRM farm notes in a list that can be filtered by creator, sorted or limited to a creation
 * date range, searched by text, multi-selected for delete or complete, and synced with the server.
 * OnCreateView reads any saved sort state into savedSortFilter, then OnActivityCreated runs Init
 * (FindViews, GetData, Bind), and GetData copies that saved state into sortFilter. Refresh loads
 * FarmNotes, and RefreshNotesAdaptor rebuilds DisplayFarmNotes from FarmNotes, the filters, the
 * search text and selectedNoteIds, then pushes it into the adapter. The current note, farm and
 * crop year are shared with other screens through the static ViewModelBag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Android.Text;
using Mitevex.Core.CRM;
using Mitevex.Sync;
using static Android.App.ActionBar;
using Braverix.CoreUi;
using Android.Views.InputMethods;
using Android.Graphics;
using AndroidX.Fragment.App;

namespace Mitevex.Droid.Activities.CRMNotes
{
    /// <summary>
    /// Acts as its own listener for the action bar navigation list (creator filter), the sort popup
    /// menu and the date range picker, so each of those callbacks ends in RefreshNotesAdaptor.
    /// </summary>
    public class CRMNotesListFragment : AndroidX.Fragment.App.Fragment, IOnNavigationListener, PopupMenu.IOnMenuItemClickListener, DialogFragmentDatePicker.OnDateTimeSetListener
    {
        //******************************************************************
        //					Init
        //******************************************************************
        public interface ListFragmentItemClickListener
        {
            /// <summary>
            /// The host activity must implement this interface, because GetData casts Activity to
            /// it. Callers set ViewModelBag.CurrentCRMNote and CRMFarmNoteId before calling
            /// onListFragmentItemClick.
            /// </summary>
            void onListFragmentItemClick();
            void RemoveDetailsFragment();
            /// <summary>
            /// When this returns false, the fragment runs the add or sync action itself. When it
            /// returns true, the fragment leaves the action to the callback it passed in.
            /// </summary>
            bool CheckEditItemsInComments(Action NextActivity);
            void SaveEditItemsInComments();
        }

        /// <summary>
        /// Holds every note loaded by Refresh, and the selection flags live on these view models.
        /// </summary>
        private List<FarmNoteViewModel> FarmNotes = new List<FarmNoteViewModel>();
        /// <summary>
        /// Holds the subset of FarmNotes that passes the creator filter, the sort filter and the
        /// search text, which is what the adapter shows.
        /// </summary>
        private List<FarmNoteViewModel> DisplayFarmNotes = new List<FarmNoteViewModel>();
        private View view;
        private ListView listView;
        private ImageButton ibFilter;
        private PopupMenu filterPopup;

        private TextView tvFilterValue;
        private bool isFarmSelected;
        private TextView tvNoNotes;
        private RelativeLayout rlCRMHeader;
        private CRMCreatorFilter creatorFilter;
        private CRMSortFilter sortFilter;
        /// <summary>
        /// Note ids survive reloads and recreation here. RefreshNotesAdaptor copies them back onto
        /// fresh view models as IsSelected.
        /// </summary>
        private List<int> selectedNoteIds = new List<int>();
        private EditText etSearchText;
        private ImageView ivCancel;
        private InputMethodManager imm;
        private ProgressDialog pdSync;
        /// <summary>
        /// Items are addressed by position: 0 and 1 are shown when nothing is selected, and 2 and 3
        /// are shown while notes are selected.
        /// </summary>
        public IMenu menu;
        /// <summary>
        /// Lets OnResume tell the first resume, which only loads notes, from later ones, which also
        /// rebind the list.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Filled in OnCreateView from the saved bundle, or left at selection 0, and copied into
        /// sortFilter by GetData.
        /// </summary>
        private CRMSortFilter savedSortFilter;
        public ListFragmentItemClickListener itemClickListner;
        public enum NextActivityType { AddNewNote, Refresh }
        /// <summary>
        /// Remembers which action ShowNextActivity must run when the host calls it back after
        /// checking for unsaved comment edits.
        /// </summary>
        private NextActivityType nextActivity;
        /// <summary>
        /// Kept so its showing state can be saved, and so it can be found again by its "dialog" tag
        /// after recreation.
        /// </summary>
        private DialogFragmentDatePicker dialog;

        public CRMNotesListFragment() : base() { }
        public CRMNotesListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Without this flag the fragment never gets OnCreateOptionsMenu, and menu stays null.
            HasOptionsMenu = true;
        }

		public override void OnSaveInstanceState(Bundle outState)
        {
            // The dates are saved as ticks only for the date range sort. OnCreateView rebuilds
            // them with new DateTime(ticks) under the same keys.
            if (sortFilter.selection == (int)(CRMSortFilter.SortFilter.Sort_Creation_Date))
            {
                outState.PutLong("StartDate", sortFilter.creationFilterStartDate.GetValueOrDefault().Ticks);
                outState.PutLong("EndDate", sortFilter.creationFilterEndDate.GetValueOrDefault().Ticks);
            }
            outState.PutInt("SortOption", sortFilter.selection);
            // Written as false first so the key always exists, then overwritten with the dialog's
            // state if a dialog was shown.
            outState.PutBoolean("IsDialogShowing", false);
            if (dialog != null)
            {
                outState.PutBoolean("IsDialogShowing", dialog.ShowsDialog);
            }
            outState.PutIntArray("SelectedNoteIds", selectedNoteIds.ToArray());
            base.OnSaveInstanceState(outState);
        }

		/// <summary>
		/// Order matters: GetData anchors the popup on ibFilter and writes tvFilterValue, both
		/// found by FindViews, and Bind needs listView.
		/// </summary>
		private void Init()
        {
            FindViews();
            GetData();
            Bind();
        }

        private void FindViews()
        {
            listView = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.listview);
            ibFilter = ActivityHelper.HookUpImageButton(view, FilterPressed, Resource.Id.crm_ib_filter);
            tvFilterValue = ActivityHelper.FindTextView(view, Resource.Id.crm_tv_filtervalue);
            tvNoNotes = ActivityHelper.FindTextView(view, Resource.Id.crm_tv_no_notes);
            rlCRMHeader = view.FindViewById<RelativeLayout>(Resource.Id.crm_rl_header);
            // Used by the search box handlers to hide the soft keyboard.
            imm = (InputMethodManager)this.Activity.GetSystemService(Context.InputMethodService);

            // If the theme attribute resolves to 0, the filter icon is drawn with a null
            // imageColor instead of a tint.
            int colorOld = ActivityHelper.GetColorFromAttribute(Resource.Attribute.color_primary_material_success_green, this.Activity);

            var font = Typeface.CreateFromAsset(this.Activity.Assets, "fonts/" + TabsFontIcons.FontFileName);
            var tabSymbol = "\uE955";
            // The icon size and font size are given in dp and converted to device pixels, so the
            // icon keeps its physical size across screen densities.
            int imageActionBarSize = AndroidUtility.ConvertDpToPixels(Resources, 90);
            int fontActionBarSize = AndroidUtility.ConvertDpToPixels(Resources, 53);

            if (colorOld != 0)
            {
                var color = new Android.Graphics.Color(colorOld);
                ibFilter.SetImageDrawable(Mitevex.Droid.Util.BitmapUtils.GetDrawable(stText: new string[] { tabSymbol }, context: Activity, iImageWidth: imageActionBarSize, iImageHeight: imageActionBarSize, iFontSize: new[] { fontActionBarSize }, myTypeface: font, iPosition: new int[] { 2 }, color: null, backgroundColor: Color.Transparent, imageColor: color));
            }
            else
            {
                ibFilter.SetImageDrawable(Mitevex.Droid.Util.BitmapUtils.GetDrawable(stText: new string[] { tabSymbol }, context: Activity, iImageWidth: imageActionBarSize, iImageHeight: imageActionBarSize, iFontSize: new[] { fontActionBarSize }, myTypeface: font, iPosition: new int[] { 2 }, color: null, backgroundColor: Color.Transparent, imageColor: null));
            }
        }

        private void GetData()
        {
            // Menu item ids come from array positions, so a popup click hands its position
            // straight to the sort filter.
            string[] menuTitles = Resources.GetStringArray(Resource.Array.notes_sortBy);
            filterPopup = new PopupMenu(Activity, ibFilter);
            for (int i = 0; i < menuTitles.Length; i++)
            {
                // Item ids are the array indexes 0..n-1, and OnMenuItemClick casts them straight
                // to CRMSortFilter.Options, so the order of notes_sortBy must follow that enum.
                filterPopup.Menu.Add(1, i, i + 1, menuTitles[i]);
            }

            filterPopup.SetOnMenuItemClickListener(this);

            // Each entry of this list becomes a creator filter option. OnNavigationItemSelected
            // stores the chosen position in creatorFilter.selection.
            string[] naviActionBarStrings = Resources.GetStringArray(Resource.Array.filters);

            Activity.ActionBar.NavigationMode = Android.App.ActionBarNavigationMode.List;
            GenericSimpleSingleTextAdaptor naviActionBarAdaptor = new GenericSimpleSingleTextAdaptor(Activity, naviActionBarStrings);
            naviActionBarAdaptor.TextSize = 15;
            naviActionBarAdaptor.changeBackground = true;

            Activity.ActionBar.SetListNavigationCallbacks(naviActionBarAdaptor, this);
            // Starts the action bar navigation on its second entry.
            Activity.ActionBar.SetSelectedNavigationItem(1);

            creatorFilter = new CRMCreatorFilter();
            sortFilter = new CRMSortFilter();

            etSearchText = ActivityHelper.HookUpEditText(view, null, Resource.Id.input_search, "");
            etSearchText.TextChanged += InputSearchOnTextChanged;
            ivCancel = view.FindViewById<ImageView>(Resource.Id.crm_ic_cancel);
            ivCancel.Click += ivCancel_Click;

            // Throws InvalidCastException if the host activity does not implement
            // ListFragmentItemClickListener.
            itemClickListner = (ListFragmentItemClickListener)this.Activity;

            // savedSortFilter is always created in OnCreateView, which runs before
            // OnActivityCreated calls Init.
            sortFilter.selection = savedSortFilter.selection;
            if (savedSortFilter.selection == (int)(CRMSortFilter.SortFilter.Sort_Creation_Date))
            {
                // Keeps only the date part, so a saved start time of 14:30 comes back as midnight
                // of that day.
                sortFilter.creationFilterStartDate = savedSortFilter.creationFilterStartDate.GetValueOrDefault().Date;
                sortFilter.creationFilterEndDate = savedSortFilter.creationFilterEndDate.GetValueOrDefault().Date;
                tvFilterValue.Text = sortFilter.creationFilterStartDate.GetValueOrDefault().ToString("MMM dd, yyyy") + " - " + sortFilter.creationFilterEndDate.GetValueOrDefault().Date.ToString("MMM dd, yyyy");
            }
            else
            {
                // Other sorts still get both dates set, because the popup handler opens the picker
                // with creationFilterStartDate.Value and creationFilterEndDate.Value, and .Value
                // needs a non-null value.
                sortFilter.creationFilterStartDate = DateTime.Now;
                sortFilter.creationFilterEndDate = DateTime.Now;
                tvFilterValue.Text = sortFilter.GetReadableString(sortFilter.selection);
            }
        }

        /// <summary>
        /// Creates a fresh adapter from a snapshot array. Later filter changes swap the adapter's
        /// arrays in RefreshNotesAdaptor rather than calling Bind again.
        /// </summary>
        private void Bind()
        {
            listView.Adapter = new CRMListAdaptor(this.Activity, DisplayFarmNotes.ToArray(), Resources, ItemSelected);
        }

        public override void OnResume()
        {
            // On later resumes, notes are reloaded and refiltered, and then a new adapter is bound
            // with DisplayFarmNotes.
            if (initialized)
            {
                GetRefreshableData();
                ReBind();
            }
            else
                Refresh();

            initialized = true;
            base.OnResume();
        }

        #region Fragment Lifecycle

        /// <summary>
        /// Restores sort state, selection and picker wiring from the bundle before GetData copies
        /// them into the live filters.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.crm_notes_list, container, false);

            savedSortFilter = new CRMSortFilter();

            if (savedInstanceState != null)
            {
                savedSortFilter.selection = savedInstanceState.GetInt("SortOption");
                if (savedSortFilter.selection == (int)(CRMSortFilter.SortFilter.Sort_Creation_Date))
                {
                    savedSortFilter.creationFilterStartDate = new DateTime(savedInstanceState.GetLong("StartDate"));
                    savedSortFilter.creationFilterEndDate = new DateTime(savedInstanceState.GetLong("EndDate"));
                }
                // Restoring the ids lets RefreshNotesAdaptor mark the same notes as selected
                // again.
                selectedNoteIds = savedInstanceState.GetIntArray("SelectedNoteIds").ToList();

                if (savedInstanceState.GetBoolean("IsDialogShowing"))
                {
                    // Looks up the dialog by the same tag that OnMenuItemClick passes to Show.
                    // Setting the listener again means the recreated fragment gets OnDateTimeSet.
                    dialog = (DialogFragmentDatePicker)Activity.FragmentManager.FindFragmentByTag("dialog");
                    if (dialog != null && dialog.ShowsDialog)
                    {
                        dialog.mOnDateTimeSetListener = this;
                    }
                }
            }
            else
            {
                // With no saved state, the sort starts at option 0 and no date range is kept.
                savedSortFilter.selection = 0;
            }
            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // This intent extra decides whether the screen shows notes for the current farm or
            // notes across all farms.
            isFarmSelected = Activity.Intent.GetBooleanExtra(CRMNotesMainActivity.CRM_SELECTED_FARM, false);
            Init();
            base.OnActivityCreated(savedInstanceState);
        }
        #endregion

        private void ReBind()
        {
            Bind();
        }

        //*************************************************************************
        //					Refresh
        //*************************************************************************
        private void Refresh()
        {
            // Only reloads FarmNotes and the header; the adapter is not touched until
            // RefreshNotesAdaptor runs. Farm mode fills the header with the crop year and farm
            // name, while all-notes mode hides the header.
            if (isFarmSelected)
            {
                FarmNotes = FarmNoteViewModel.GetFarmNotesViewModels(ViewModelBag.FarmMasterId);
                TextView tvFarm = ActivityHelper.FindTextView(view, Resource.Id.crm_tv_farm_farm);
                TextView tvYear = ActivityHelper.FindTextView(view, Resource.Id.crm_tv_farm_year);
                tvYear.Text = ViewModelBag.CropYear.ToString();
                tvFarm.Text = ViewModelBag.CurrentFarm.FarmName;
            }
            else
            {
                FarmNotes = FarmNoteViewModel.GetAllFarmNotes();
                rlCRMHeader.Visibility = ViewStates.Gone;
            }
        }

        //*************************************************************************
        //					ItemSelected
        //*************************************************************************
        private void ItemSelected(int noteId)
        {
            // Toggles one note. The id list and the IsSelected flag are changed together so they
            // stay in step.
            FarmNoteViewModel note = FarmNotes.Find(obj => obj.Id == noteId);
            if (note.IsSelected)
            {
                selectedNoteIds.Remove(noteId);
                note.IsSelected = false;
            }
            else
            {
                selectedNoteIds.Add(noteId);
                note.IsSelected = true;
            }

            // Each action can be used only when it applies to every selected note. For example,
            // with 3 selected notes of which 2 were created by me, 2 != 3, so item 2 is disabled
            // and dimmed to alpha 100.
            List<FarmNoteViewModel> selectedCRMNote = FarmNotes.FindAll(obj => obj.IsSelected);
            if (selectedCRMNote.Count > 0)
            {
                ShowItemSelectedOptions(true);
                if (selectedCRMNote.FindAll(obj=>obj.IsNoteAssignedToMe).Count == selectedCRMNote.Count())
                {
                    menu.GetItem(3).SetEnabled(true);
                    menu.GetItem(3).Icon.SetAlpha(255);
                }
                else
                {
                    menu.GetItem(3).SetEnabled(false);
                    menu.GetItem(3).Icon.SetAlpha(100);
                }
                if (selectedCRMNote.FindAll(obj => obj.IsNoteCreatedByMe).Count == selectedCRMNote.Count())
                {
                    menu.GetItem(2).SetEnabled(true);
                    menu.GetItem(2).Icon.SetAlpha(255);
                }
                else
                {
                    menu.GetItem(2).SetEnabled(false);
                    menu.GetItem(2).Icon.SetAlpha(100);
                }
            }
            else
            {
                ShowItemSelectedOptions(false);
            }
        }

        /// <summary>
        /// Swaps the two visible action pairs. Before OnCreateOptionsMenu has stored menu, this
        /// does nothing.
        /// </summary>
        private void ShowItemSelectedOptions(bool isShow)
        {
            if (menu != null)
            {
                if (isShow)
                {
                    menu.GetItem(0).SetVisible(false);
                    menu.GetItem(1).SetVisible(false);
                    menu.GetItem(2).SetVisible(true);
                    menu.GetItem(3).SetVisible(true);
                }
                else
                {
                    menu.GetItem(0).SetVisible(true);
                    menu.GetItem(1).SetVisible(true);
                    menu.GetItem(2).SetVisible(false);
                    menu.GetItem(3).SetVisible(false);
                }
            }
        }

        /// <summary>
        /// A full reload: fresh notes from the data layer, then filtering and rebinding into the
        /// existing adapter.
        /// </summary>
        public void GetRefreshableData()
        {
            Refresh();
            RefreshNotesAdaptor();
        }

        /// <summary>
        /// The empty text is only updated once the menu exists; before that, tvNoNotes keeps its
        /// earlier visibility.
        /// </summary>
        private void showHideNoNotesText()
        {
            if (menu != null)
            {
                if (this.listView.Adapter.Count > 0)
                    this.tvNoNotes.Visibility = ViewStates.Gone;
                else
                    this.tvNoNotes.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Runs after every filter, sort, search or navigation change, and after each reload.
        /// </summary>
        private void RefreshNotesAdaptor()
        {
            // On a tablet in landscape, pending comment edits in the details pane are saved before
            // the list and current note change.
            if (ActivityHelper.isTabletLandscapeMode(this.Activity))
            {
                itemClickListner.SaveEditItemsInComments();
            }
            // Refresh builds new view models, so the selection is copied back from
            // selectedNoteIds, the one lasting record of it.
            foreach (var item in FarmNotes)
            {
                if (selectedNoteIds.Contains(item.Id))
                {
                    item.IsSelected = true;
                }
                else
                {
                    item.IsSelected = false;
                }
            }
            // The creator and sort filters are applied first, then the search text in lower case.
            List<FarmNoteViewModel> matchItems = FarmNoteViewModel.FilterFarmNotes(FarmNotes, creatorFilter, sortFilter);
            DisplayFarmNotes = FarmNoteViewModel.FilterSearchResults(matchItems, this.etSearchText.Text.ToLower());

            ((CRMListAdaptor)this.listView.Adapter).matchItems = DisplayFarmNotes.ToArray();
            ((CRMListAdaptor)this.listView.Adapter).items = DisplayFarmNotes.ToArray();
            ((CRMListAdaptor)this.listView.Adapter).NotifyDataSetChanged();
            // The list scrolls back to the top after each refilter, because the old position may
            // no longer exist.
            this.listView.SmoothScrollToPosition(0);
            this.listView.InvalidateViews();
            showHideNoNotesText();

            // After any refresh the menu goes back to showing the add and refresh actions, even
            // when notes are still marked selected.
            ShowItemSelectedOptions(false);
            if (ActivityHelper.isTabletLandscapeMode(this.Activity))
            {
                // On a tablet in landscape, the first displayed note becomes the current note and
                // is shown in the details pane. An empty result removes the details pane instead.
                if(DisplayFarmNotes.Count() > 0 )
                {
                    ViewModelBag.CurrentCRMNote = DisplayFarmNotes[0];
                    ViewModelBag.CRMFarmNoteId = ViewModelBag.CurrentCRMNote.Id;
                    ViewModelBag.FarmMasterId = ViewModelBag.CurrentCRMNote.FarmId;
                    itemClickListner.onListFragmentItemClick();
                }
                else
                {
                    itemClickListner.RemoveDetailsFragment();
                }
            }
        }

        #region MenuOptions

        /// <summary>
        /// Icons are set by position, so the menu layout must keep the add, refresh, and two
        /// selection items in this order.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.details_screen, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.AdditionalInfo));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.Refresh));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.Edit));
            menu.GetItem(3).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.AssignToMe));
            this.menu = menu;
            this.Activity.ActionBar.Title = GetString(Resource.String.crm_notes);
            ShowItemSelectedOptions(false);
            base.OnCreateOptionsMenu(menu, inflater);
        }
        /// <summary>
        /// menuitem1 adds a note and menuitem2 syncs. On a tablet in landscape with notes shown,
        /// nextActivity is set first so the host can defer the action through ShowNextActivity
        /// while it handles unsaved comment edits.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menuitem1:
                    if (ActivityHelper.isTabletLandscapeMode(this.Activity) && DisplayFarmNotes.Count >0)
                    {
                        nextActivity = NextActivityType.AddNewNote;
                        if (!itemClickListner.CheckEditItemsInComments(ShowNextActivity))
                        {
                            AddNewNote();
                        }
                    }
                    else
                    {
                        AddNewNote();
                    }
                    return true;
                case Resource.Id.menuitem2:
                    if (ActivityHelper.isTabletLandscapeMode(this.Activity) && DisplayFarmNotes.Count >0)
                    {
                        nextActivity = NextActivityType.Refresh;
                        if (!itemClickListner.CheckEditItemsInComments(ShowNextActivity))
                        {
                            SyncCRMTables();
                        }
                    }
                    else
                    {
                        SyncCRMTables();
                    }
                    return true;
                case Resource.Id.menu_delete:
                    DeleteSelectedNotes();
                    return true;
                case Resource.Id.menu_complete:
                    MarkSelectedNotesComplete();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
        /// <summary>
        /// Called back by the host, and runs the action recorded in nextActivity before the
        /// deferral.
        /// </summary>
        public void ShowNextActivity()
        {
            if (nextActivity == NextActivityType.AddNewNote)
            {
                AddNewNote();
            }
            else
            {
                SyncCRMTables();
            }
        }
        /// <summary>
        /// Clears the current note, and an id of -1 marks the next editor session as a new note.
        /// </summary>
        private void AddNewNote()
        {
            ViewModelBag.CurrentCRMNote = null;
            ViewModelBag.CRMFarmNoteId = -1;
            // With a farm already chosen, the editor opens directly. Otherwise the grower list
            // opens so a farm can be picked first.
            if (isFarmSelected)
            {
                Intent notesIntent = new Intent(Activity, typeof(CRMNotesActivity));
                notesIntent.PutExtra(CRMNotesMainActivity.CRM_SELECTED_FARM, isFarmSelected);
                notesIntent.PutExtra(CRMNotesMainActivity.CRM_EDIT_PREVIOUS_ACTIVITY, Activity.Class.Name);
                StartActivity(notesIntent);
            }
            else
            {
                Intent farmIntent = new Intent(Activity, typeof(GrowerListActivity));
                StartActivity(farmIntent);
            }
        }

        //*************************************************************************
        //						Item Action
        //*************************************************************************
        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The adapter's item id is taken as the note id and looked up in FarmNotes to set the
            // current note and farm.
            ViewModelBag.CRMFarmNoteId = Convert.ToInt32(e.Id);
            ViewModelBag.CurrentCRMNote = FarmNotes.FirstOrDefault(x => x.Id == ViewModelBag.CRMFarmNoteId);
            ViewModelBag.FarmMasterId = ViewModelBag.CurrentCRMNote.FarmId;
            if (ActivityHelper.isTabletLandscapeMode(this.Activity))
            {
                itemClickListner.SaveEditItemsInComments();
            }
            itemClickListner.onListFragmentItemClick();
        }
        /// <summary>
        /// Walks the list backwards, clears each selection flag, deletes the note, and then reloads
        /// everything so the deleted notes drop out of the list.
        /// </summary>
        private void DeleteSelectedNotes()
        {
            for (int i = FarmNotes.Count - 1; i >= 0; i--)
            {
                if (FarmNotes[i].IsSelected)
                {
                    FarmNotes[i].IsSelected = false;
                    FarmNotes[i].Delete();
                }
            }
            GetRefreshableData();
        }
        /// <summary>
        /// Completes the follow-ups assigned to me on each selected note, then reloads so the new
        /// states show.
        /// </summary>
        private void MarkSelectedNotesComplete()
        {
            for (int i = FarmNotes.Count - 1; i >= 0; i--)
            {
                if (FarmNotes[i].IsSelected)
                {
                    FarmNotes[i].UpdateFollowUpsAssignedToMe(true);
                }
            }
            GetRefreshableData();
        }
        #endregion

        #region Filter Options
        /// <summary>
        /// The position in the action bar list becomes the creator filter selection, and the list
        /// is refiltered at once.
        /// </summary>
        public bool OnNavigationItemSelected(int itemPosition, long itemId)
        {
            this.Activity.ActionBar.SetSelectedNavigationItem(itemPosition);
            creatorFilter.selection = itemPosition;
            RefreshNotesAdaptor();
            return true;
        }
        private void FilterPressed(object sender, EventArgs e)
        {
            filterPopup.Show();
        }
        bool PopupMenu.IOnMenuItemClickListener.OnMenuItemClick(IMenuItem item)
        {
            // The date range option does not sort right away. It opens the picker, and
            // OnDateTimeSet then switches the selection to Sort_Creation_Date.
            if (item.ItemId == (int)CRMSortFilter.SortFilter.Sort_Creation_Date)
            {
                // The picker opens on the current range, or on today for both dates when no range
                // was set. The "dialog" tag matches the lookup in OnCreateView.
                dialog = DialogFragmentDatePicker.NewInstance(GetString(Resource.String.crm_attachment_datepicker), sortFilter.creationFilterStartDate.Value, sortFilter.creationFilterEndDate.Value);
                dialog.mOnDateTimeSetListener = this;
                dialog.Show(Activity.FragmentManager, "dialog");
            }
            else
            {
                // Any other option's position becomes the sort selection directly, and the label
                // shows its readable name.
                sortFilter.selection = item.ItemId;
                tvFilterValue.Text = sortFilter.GetReadableString(sortFilter.selection);
                RefreshNotesAdaptor();
            }
            return true;
        }

        /// <summary>
        /// The label is written with the format "MMM dd, yyyy", which gives an abbreviated month, a
        /// two-digit day and a four-digit year, with the two dates joined by " - ".
        /// </summary>
        public void OnDateTimeSet(DateTime startDate, DateTime endDate)
        {
            sortFilter.selection = (int)(CRMSortFilter.SortFilter.Sort_Creation_Date);
            tvFilterValue.Text = startDate.Date.ToString("MMM dd, yyyy") + " - " + endDate.Date.ToString("MMM dd, yyyy");
            sortFilter.creationFilterStartDate = startDate;
            sortFilter.creationFilterEndDate = endDate;
            RefreshNotesAdaptor();
        }
        #endregion

        /// <summary>
        /// Clearing the text raises TextChanged, so InputSearchOnTextChanged refilters the list,
        /// and the keyboard is hidden here as well.
        /// </summary>
        private void ivCancel_Click(object sender, EventArgs e)
        {
            this.etSearchText.Text = "";
            if (string.IsNullOrEmpty(this.etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            }
        }

        private void InputSearchOnTextChanged(object sender, TextChangedEventArgs args)
        {
            // GetData hooks this handler before Bind sets the adapter, so text changes before then
            // skip the refresh.
            if (this.listView.Adapter != null)
            {
                RefreshNotesAdaptor();
            }
            if (String.IsNullOrEmpty(this.etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            }
        }

        #region Sync
        /// <summary>
        /// An async void handler: it shows a progress dialog, checks the account and sync
        /// configuration, syncs only the notes table group, and then reloads the list or shows a
        /// toast with the error.
        /// </summary>
        private async void SyncCRMTables()
        {
            pdSync = ProgressDialog.Show(Activity, GetString(Resource.String.loading_indicator_refreshdata_primaryMsg), GetString(Resource.String.loading_indicator_refreshdata_secondaryMsg));
            this.pdSync.Window.SetGravity(GravityFlags.Center);
            ActivityHelper.SetFont(pdSync);
            pdSync.OwnerActivity = Activity;
            var analyticsUser = ViewModelBag.AccountKey;
            var sysSettings = SysAppSettings.GetSettings();
            var analyticsSyncUrl = sysSettings.SyncServerUrl;
            // With no account name the sync is not attempted, and the progress dialog is closed
            // before returning.
            if (string.IsNullOrEmpty(ViewModelBag.AccountAccessName))
            {
                BraverixLogger.DefaultLogger.Info("Account name is empty. Expect a 401 error");
                if (pdSync.IsShowing)
                {
                    pdSync.Dismiss();
                }
                return;
            }
            // Sets up the server configuration from the account name only when the default sync
            // configuration is not yet configured.
            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.Activity.PackageManager);
             }
            var synchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
            try
            {
                BraverixLogger.DefaultLogger.Info("Sync started on Farm Dashboard to : " + ViewModelBag.PhoneDataDir);
                SyncResult result = null;
                result = await synchronizer.SynchronizeDatabaseAsync(analyticsUser, SyncTableGroup.Notes);
                // The dialog is dismissed only while its owner activity is still alive, because
                // the activity may have been closed during the await.
                if (pdSync != null && pdSync.IsShowing &&
                                   pdSync.OwnerActivity != null && !pdSync.OwnerActivity.IsDestroyed && !pdSync.OwnerActivity.IsFinishing)
                {
                    pdSync.Dismiss();
                }
                // The fragment may have been detached during the await, and Context and Resources
                // are not available to it after that.
                if (!IsAdded)
                {
                    return;
                }
                if (result.IsSuccess)
                {
                    BraverixLogger.DefaultLogger.Info("CRMNotes Sync Completed");
                    GetRefreshableData();
                }
                else
                {
                    BraverixLogger.DefaultLogger.Info("CRMNotes Sync Failed." + result.ErrorMessage);
                    Android.Widget.Toast.MakeText(Context, string.Format(Resources.GetString(Resource.String.sync_error), result.ErrorMessage), ToastLength.Short).Show();
                }
            }
            catch (Exception exc)
            {
                if (pdSync != null && pdSync.IsShowing &&
                                   pdSync.OwnerActivity != null && !pdSync.OwnerActivity.IsDestroyed && !pdSync.OwnerActivity.IsFinishing)
                {
                    pdSync.Dismiss();
                }
                BraverixLogger.DefaultLogger.Info("CRMNotes Sync on Farm Dashboard failed: " + exc);
                if (IsAdded)
                {
                    Android.Widget.Toast.MakeText(Context, string.Format(Resources.GetString(Resource.String.sync_error), exc.Message), ToastLength.Short).Show();
                }
                // After an exception, the shared database connection is closed and opened again so
                // later queries start on a fresh connection.
                Database.Instance.CloseConnection();
                Database.Instance.OpenConnection();
            }
        }
        #endregion
    }
}
