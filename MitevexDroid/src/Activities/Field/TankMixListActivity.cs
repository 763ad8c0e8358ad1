/*
 * Lists saved tank mixes for the current field so the user can pick one and return its materials
 * to the calling screen. The generic base builds the filter panel (grower, crop and sub-crop
 * switches saved per account and organization), the All/Recent tabs, a search box and a
 * RecyclerView. Subclasses load the data, filter it by text, build the adaptor and decide what a
 * selection returns. Subclass GetData loads tank mixes on a background task and then calls Bind on
 * the UI thread; the first Bind builds the adaptor and later ones only swap in the display list.
 * Switch taps, tab changes and hiding a tank mix reload through GetData, while typing only
 * refilters the list already loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.Interfaces;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Newtonsoft.Json;

namespace Mitevex.Droid.Activities.Field {
    /// <summary>
    /// G is a group of tank mixes, T one tank mix and E one material in it; the class is its own
    /// click listener for the three filter switches.
    /// </summary>
    public abstract class TankMixListActivity<G, T, E> : MitevexActivity, View.IOnClickListener where G : ITankMixGroup<T, E> where T : ITankMixViewModel<E> where E : IMaterialTankMix {
        /// <summary>
        /// Full list from the last load; search filters always start from this list, not from the
        /// filtered one.
        /// </summary>
        protected List<G> tankMixes;
        /// <summary>
        /// List the adaptor shows: either the same list as tankMixes or a text-filtered copy of it.
        /// </summary>
        protected List<G> displayTankMixes;
        protected TankMixGroupAdaptor<G, T, E> adapter;
        /// <summary>
        /// Preference keys are non-constant fields so a subclass can rename them in OnCreate before
        /// any GetData reads them, keeping its switch settings apart.
        /// </summary>
        protected string AllGrower = "AllGrower";
        protected string AllCrops = "AllCrops";
        protected string AllSubCrops = "AllSubCrops";

        private LinearLayout llFilters;
        protected RelativeLayout rlAllGrowers;
        protected RelativeLayout rlAllSubCrops;
        protected RecyclerView rvTankMix;
        protected SwitchCompat allGrowersSwitch;
        protected SwitchCompat allCropsSwitch;
        protected SwitchCompat allSubCropsSwitch;

        protected ImageView ivBackSpace;
        protected ImageView ivSearch;
        protected EditText etSearchText;
        private Button btnAllTankMix;
        private Button btnRecentTankMix;
        private ImageButton ibCollapseExpand;
        /// <summary>
        /// Selects the look-back window in subclass GetData: 400 days for the All tab, 90 for
        /// Recent.
        /// </summary>
        protected bool isAllTab = true;
        protected TextView txtCropName;
        protected TextView txtSubCropName;
        protected InputMethodManager imm;
        /// <summary>
        /// Holds the state the next press will produce, so it starts false and Bind's first call
        /// collapses the panel and flips it to true.
        /// </summary>
        private bool isExpanded = false;

        /// <summary>
        /// Cached by GetData from the current field and read later by Bind and the switch handler
        /// to decide whether the name labels can show.
        /// </summary>
        private string cropName;
        private string subCropName;

        public abstract void OnGroupTankMixRateClicked(G groupTankMix);
        public abstract void OnGroupTankMixClicked(G tankMix);

        public abstract void OnTankMixClicked(T obj);

        public abstract TankMixGroupAdaptor<G, T, E> CreateAdaptor();

        public abstract void SearchTextChanged(object sender, TextChangedEventArgs args);

        protected override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            FAService.GetGASInstance().Track_App_Page(this.Title);
            // Kept for the search, clear and close actions, which open and hide the soft keyboard.
            imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
        }

        public override void FindViews() {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.tank_mix_list);
            llFilters = view.FindViewById<LinearLayout>(Resource.Id.llFilters);
            
            rlAllGrowers = view.FindViewById<RelativeLayout>(Resource.Id.rlAllGrowers);
            rlAllSubCrops = view.FindViewById<RelativeLayout>(Resource.Id.rlAllSubCrops);
            
            rvTankMix = view.FindViewById<RecyclerView>(Resource.Id.rvTankMix);

            ibCollapseExpand = view.HookUpImageButton((o, e) => ExpandCollapsePressed(o, e), Resource.Id.ibCollapseExpand);
            allGrowersSwitch = view.FindViewById<SwitchCompat>(Resource.Id.allGrowersSwitch);
            allCropsSwitch = view.FindViewById<SwitchCompat>(Resource.Id.allCropsSwitch);
            allSubCropsSwitch = view.FindViewById<SwitchCompat>(Resource.Id.allSubCropsSwitch);

            btnAllTankMix = view.HookUpButton((o, e) => AllTankMixClicked(o, e), Resource.Id.btnAllTankMix);
            // The selected tab gets toprounded_colored and the other the bordered drawable; All
            // starts selected to match isAllTab.
            btnAllTankMix.SetBackgroundResource(Resource.Drawable.toprounded_colored);
            btnRecentTankMix = view.HookUpButton((o, e) => RecentTankMixClicked(o, e), Resource.Id.btnRecentTankMix);
            btnRecentTankMix.SetBackgroundResource(Resource.Drawable.rounded_border_colored_bold_left);

            etSearchText = view.FindEditText(Resource.Id.tvSearchText);
            // Each keystroke runs the subclass handler, which refilters and rebinds without
            // reloading.
            etSearchText.TextChanged += SearchTextChanged;
            txtCropName = view.FindTextView(Resource.Id.txtCropName);
            txtSubCropName = view.FindTextView(Resource.Id.txtSubCropName);

            // Clearing the text also fires TextChanged, so the list refilters back to the full
            // set.
            ivBackSpace = view.HookUpImageView(delegate() { ClearSearch(); }, Resource.Id.ivBackSpace);
            ivBackSpace.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE91B'.ToString(),
                Resource.Color.filterActionButtonsText, null, new Color(
                    ContextCompat.GetColor(this, Resource.Color.filterActionButtonsText))));

            ivSearch = view.HookUpImageView(delegate() { CloseKeyboard(); }, Resource.Id.ivSearch);
            ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE71E'.ToString(),
                Resource.Color.filterActionButtonsText, null, new Color(
                    ContextCompat.GetColor(this, Resource.Color.filterActionButtonsText))));
        }

        /// <summary>
        /// Has no await, so it runs to the end before an overriding subclass continues and reads
        /// the switches it has just set.
        /// </summary>
        public override async void GetData() {
            // The file name joins account and organization ids, so each pair keeps its own filter
            // choices; a missing key defaults to true (all).
            var prefs = Application.Context.GetSharedPreferences($"TankMixFilterSetting{ViewModelBag.AccountId}{ViewModelBag.OrganizationId}", FileCreationMode.Private);

            allGrowersSwitch.Checked = prefs.GetBoolean(AllGrower, true);
            allCropsSwitch.Checked = prefs.GetBoolean(AllCrops, true);
            allSubCropsSwitch.Checked = prefs.GetBoolean(AllSubCrops, true);

            cropName = ViewModelBag.CurrentField.GetCropName();
            subCropName = ViewModelBag.CurrentField.GetSubCropName();
        }

        /// <summary>
        /// Only the first call, made while no adaptor exists, sets up the views, listeners and
        /// RecyclerView; later calls just rebind the current display list.
        /// </summary>
        public override void Bind() {
            if (adapter == null) {
                // The grower filter row is shown only when ViewModelBag.IsBrireBex() returns true.
                this.rlAllGrowers.Visibility = ViewModelBag.IsBrireBex() ? ViewStates.Visible : ViewStates.Gone;
                // The sub-crop row starts hidden and is shown below only when "all crops" is off,
                // since a sub-crop filter needs a specific crop.
                this.rlAllSubCrops.Visibility = ViewStates.Gone;
                this.txtCropName.Text = this.cropName;
                this.txtSubCropName.Text = this.subCropName;

                var gradientDrawableCropName = (GradientDrawable)this.txtCropName.Background;
                // Mutate gives this view its own drawable state so the color change does not reach
                // other views built from the same background resource.
                gradientDrawableCropName.Mutate();
                gradientDrawableCropName.SetColor(ContextCompat.GetColorStateList(this, Resource.Color.mitevex_white));
                // With "all crops" off the crop label shows only if the field has a crop name; a
                // null name leaves it gone.
                if(!this.allCropsSwitch.Checked) {
                    this.rlAllSubCrops.Visibility = ViewStates.Visible;
                    this.txtCropName.Visibility = this.cropName != null ? ViewStates.Visible : ViewStates.Gone;
                }
                
                var gradientDrawableSubCropName = (GradientDrawable)this.txtSubCropName.Background;
                gradientDrawableSubCropName.Mutate();
                gradientDrawableSubCropName.SetColor(ContextCompat.GetColorStateList(this, Resource.Color.mitevex_white));
                if(!this.allSubCropsSwitch.Checked) {
                    this.txtSubCropName.Visibility = this.subCropName != null ? ViewStates.Visible : ViewStates.Gone;
                }

                // First call: isExpanded is false, so the icon gets rotation 0, the filter panel
                // goes Gone and the flag becomes true for the next tap.
                ExpandCollapsePressed(null, null);
                // A click listener fires on user taps, not when GetData sets Checked from
                // preferences, so restoring saved values does not write them back.
                this.allGrowersSwitch.SetOnClickListener(this);
                this.allCropsSwitch.SetOnClickListener(this);
                this.allSubCropsSwitch.SetOnClickListener(this);

                // The adaptor starts from the current displayTankMixes, and its group click, rate
                // click and hide events are routed to this activity.
                adapter = CreateAdaptor();
                adapter.OnGroupTankMixClicked += OnGroupTankMixClicked;
                adapter.OnGroupTankMixRateClicked += OnGroupTankMixRateClicked;
                adapter.OnGroupTankMixHidden += OnGroupTankMixHidden;

                rvTankMix.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
                rvTankMix.SetItemAnimator(new DefaultItemAnimator());
                rvTankMix.SetAdapter(adapter);

                // ItemTouchHelper handles row touch gestures through this callback, and the same
                // callback's OnDraw is handed to the item decoration for drawing.
                TankMixTouchHelperCallback tankMixTouchHelperCallback = new TankMixTouchHelperCallback(this, adapter, adapter);
                ItemTouchHelper itemTouchHelper = new ItemTouchHelper(tankMixTouchHelperCallback);
                itemTouchHelper.AttachToRecyclerView(rvTankMix);
                rvTankMix.AddItemDecoration(new CRMNotes.SimpleItemDecoration(this, tankMixTouchHelperCallback.OnDraw));
            } else {
                ReBind();
            }
        }

        /// <summary>
        /// Before the first Bind there is no adaptor, so a search then only updates
        /// displayTankMixes and the next Bind shows it.
        /// </summary>
        public override void ReBind() {
            if (adapter != null) {
                adapter.Items = displayTankMixes;
                adapter.NotifyDataSetChanged();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item) {
            // The Up button closes the screen without setting a result.
            if (item.ItemId == Android.Resource.Id.Home) {
                Finish();
                return true;
            } else {
                return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Asks for confirmation before hiding. Yes hides the group, reloads and closes the
        /// keyboard, which also clears any search text. No rebinds so the list is redrawn from
        /// displayTankMixes unchanged.
        /// </summary>
        private void OnGroupTankMixHidden(G obj) {
            ActivityHelper.ShowYesNoAlertDialog(this, () => {
                obj.Hide();
                GetData();
                CloseKeyboard();
            }, ReBind, GetString(Resource.String.Hide), GetString(Resource.String.Are_you_sure_you_want_to_hide_this_tank_mix));
        }

        /// <summary>
        /// Handed to the rate dialogs so that hiding a tank mix there reloads this list.
        /// </summary>
        protected void OnTankMixHidden() {
            GetData();
        }

        /// <summary>
        /// Toggles the filter panel: when the flag is true it shows the panel with the icon at 180
        /// degrees, otherwise it hides it at 0, then flips the flag.
        /// </summary>
        private void ExpandCollapsePressed(object obj, EventArgs args) {
            ibCollapseExpand.Rotation = isExpanded ? 180 : 0;
            llFilters.Visibility = isExpanded ? ViewStates.Visible : ViewStates.Gone;
            isExpanded = !isExpanded;
        }

        /// <summary>
        /// By the time the click arrives the switch's Checked already holds the new value, which is
        /// saved and then used by the reload that follows.
        /// </summary>
        public void OnClick(View v) {
            var editPrefs = Application.Context.GetSharedPreferences($"TankMixFilterSetting{ViewModelBag.AccountId}{ViewModelBag.OrganizationId}", FileCreationMode.Private).Edit();
            if (v.Id == Resource.Id.allGrowersSwitch) {
                editPrefs.PutBoolean(AllGrower, allGrowersSwitch.Checked);
            } else if (v.Id == Resource.Id.allCropsSwitch) {
                editPrefs.PutBoolean(AllCrops, allCropsSwitch.Checked);
                // Turning "all crops" on hides both the crop label and the whole sub-crop row;
                // turning it off shows the row and, if a name exists, the label.
                if(this.allCropsSwitch.Checked) {
                    this.txtCropName.Visibility = ViewStates.Gone;
                    this.rlAllSubCrops.Visibility = ViewStates.Gone;
                } else {
                    this.rlAllSubCrops.Visibility = ViewStates.Visible;
                    this.txtCropName.Visibility = this.cropName != null ? ViewStates.Visible : ViewStates.Gone;
                }
            } else if(v.Id == Resource.Id.allSubCropsSwitch) {
                editPrefs.PutBoolean(AllSubCrops, allSubCropsSwitch.Checked);
                if(this.allSubCropsSwitch.Checked) {
                    this.txtSubCropName.Visibility = ViewStates.Gone;
                } else {
                    this.txtSubCropName.Visibility = this.subCropName != null ? ViewStates.Visible : ViewStates.Gone;
                }
            }
            // Commit writes synchronously, so the stored values are current before GetData reads
            // them again.
            editPrefs.Commit();
            GetData();
        }

        private void ClearSearch() {
            // The text change runs the subclass handler, which hides the keyboard when the text is
            // empty, so the forced show afterwards reopens it for new input.
            this.etSearchText.Text = "";
            imm.ShowSoftInput(etSearchText, ShowFlags.Forced);
        }

        private void CloseKeyboard() {
            // Acts only when there is search text; clearing it refilters back to the full list
            // through the text-changed handler.
            if (!string.IsNullOrEmpty(etSearchText.Text)) {
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                this.etSearchText.Text = "";
            }
        }

        private void AllTankMixClicked(object sender, EventArgs e) {
            // Tapping the tab that is already selected does nothing, so no reload happens.
            if (!isAllTab) {
                isAllTab = true;
                this.btnAllTankMix.SetBackgroundResource(Resource.Drawable.toprounded_colored);
                this.btnRecentTankMix.SetBackgroundResource(Resource.Drawable.rounded_border_colored_bold_left);

                GetData();
            }
        }

        private void RecentTankMixClicked(object sender, EventArgs e) {
            if (isAllTab) {
                isAllTab = false;
                this.btnAllTankMix.SetBackgroundResource(Resource.Drawable.rounded_border_colored_bold_left);
                this.btnRecentTankMix.SetBackgroundResource(Resource.Drawable.toprounded_colored);

                GetData();
            }
        }

        /// <summary>
        /// Both refresh hooks do nothing here; reloading goes through GetData.
        /// </summary>
        public override void GetRefreshableData() { }

        public override void Refresh() { }
    }

    /// <summary>
    /// Rotation and screen-size changes are declared as handled, so the activity is not recreated
    /// and keeps its loaded lists and adaptor.
    /// </summary>
    [Activity(Label = "@string/product_Search", WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustPan, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ProductApplicationTankMixActivity : TankMixListActivity<ProductApplicationTankMixGroupViewModel, ProductApplicationTankMixViewModel, PesticideApplicationViewModel> {
        public override async void GetData() {
            base.GetData();
            
            // Uses the session task's product application id when a task is active, otherwise
            // ViewModelBag.ProductApplicationDetailsId, and passes it to GetTankMixes.
            var padIdOmission = ViewModelBag.CurrentSessionTask == null 
                ? ViewModelBag.ProductApplicationDetailsId : ViewModelBag.CurrentSessionTask.ProductApp.Id;

            // Switch values are read here on the UI thread, before the background task starts.
            var isAllCrops = allCropsSwitch.Checked;
            var isAllgrower = allGrowersSwitch.Checked;
            var isAllSubCrops = allSubCropsSwitch.Checked;
            var days = isAllTab ? 400 : 90;

            // The loading dialog is hidden in the continuation once Bind has run.
            pdLoading.Show();

            await System.Threading.Tasks.Task.Run(() => {
                // Both fields point at the newly loaded list; if a search is active, only the
                // display list is replaced with the filtered result.
                tankMixes = displayTankMixes = ProductApplicationTankMixGroupViewModel.GetTankMixes(padIdOmission, isAllgrower, isAllCrops, days, isAllSubCrops);
                if (!string.IsNullOrEmpty(etSearchText.Text)) {
                    displayTankMixes = ProductApplicationTankMixGroupViewModel.FilterByText(etSearchText.Text, tankMixes);
                }
            }).ContinueWith((System.Threading.Tasks.Task task) => {
                this.RunOnUiThread(() => {
                    Bind();
                    pdLoading.Hide();
                });
            });
        }

        /// <summary>
        /// Acts only once views exist, and a group click selects the first tank mix in its Groups
        /// list.
        /// </summary>
        public override void OnGroupTankMixClicked(ProductApplicationTankMixGroupViewModel tankMix) {
            if (view != null) {
                OnTankMixClicked(tankMix.Groups.FirstOrDefault());
            }
        }

        public override void OnTankMixClicked(Core.ViewModel.ProductApplicationTankMixViewModel obj) {
            var validMaterials = obj.Materials;

            // Checks the chosen materials against retired ones for the current farm's
            // organization; if any are found the screen stays open and shows their DisplayValue1
            // values joined by commas.
            var retiredMaterials = PesticideApplicationViewModel.GetRetiredApplicationsWithMaterials(ViewModelBag.CurrentFarm.CfOrgId, validMaterials);

            if (retiredMaterials.Count > 0) {
                ActivityHelper.ShowAlertDialog(this, null, null, string.Format(GetString(Resource.String.tank_mix_retired), string.Join(",", retiredMaterials.Select(x => x.DisplayValue1))));
            } else {
                var intent = new Intent();
                // The caller receives the materials as JSON plus application type, spray volume
                // converted to double and its unit, under these extra keys.
                intent.PutExtra("SelectedTankMix", Newtonsoft.Json.JsonConvert.SerializeObject(obj.Materials));
                intent.PutExtra("ApplicationType", obj.DisplayApplicationType);
                intent.PutExtra("SprayVolume", Convert.ToDouble(obj.SprayVolume));
                intent.PutExtra("SprayVolumeUnit", obj.SprayVolumeUnits);

                this.SetResult(Android.App.Result.Ok, intent);

                Finish();
            }
        }

        /// <summary>
        /// Empty text hides the keyboard and back-space icon and restores the first search glyph;
        /// any text shows back-space and swaps the glyph. Filtering always starts from tankMixes,
        /// so deleting characters widens the results again.
        /// </summary>
        public override void SearchTextChanged(object sender, TextChangedEventArgs args) {
            if (string.IsNullOrEmpty(etSearchText.Text)) {
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                this.ivBackSpace.Visibility = ViewStates.Gone;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE71E'.ToString(),
                    Resource.Color.filterActionButtonsText, null, new Color(
                        ContextCompat.GetColor(this, Resource.Color.filterActionButtonsText))));
            } else {
                this.ivBackSpace.Visibility = ViewStates.Visible;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE9E9'.ToString(),
                    Resource.Color.filterActionButtonsText, null, new Color(
                        ContextCompat.GetColor(this, Resource.Color.filterActionButtonsText))));
            }

            displayTankMixes = ProductApplicationTankMixGroupViewModel.FilterByText(etSearchText.Text, tankMixes);

            ReBind();
        }
        
        /// <summary>
        /// The rates dialog gets the group, and its callbacks send a selection to OnTankMixClicked
        /// and a hide to OnTankMixHidden.
        /// </summary>
        public override void OnGroupTankMixRateClicked(ProductApplicationTankMixGroupViewModel groupTankMix) {
            var fm = FragmentManager;

            new GenericDialogs.PesticideDialogFragment() {
                context = this,
                Title = GetString(Resource.String.Rates),
                TankMixGroup = groupTankMix,
                OnTankMixClicked = OnTankMixClicked,
                OnTankMixHidden = OnTankMixHidden
            }.Show(fm, "dialog");
        }

        public override TankMixGroupAdaptor<ProductApplicationTankMixGroupViewModel, ProductApplicationTankMixViewModel, PesticideApplicationViewModel> CreateAdaptor() {
            return new PesticideTankMixGroupAdaptor(this, displayTankMixes);
        }
    }

    [Activity(Label = "@string/product_Search", WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustPan, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SeedApplicationTankMixActivity : TankMixListActivity<SeedApplicationTankMixGroupViewModel, SeedTankMixViewModel, SeedDetailLightViewModel> {
        /// <summary>
        /// Grower and crop keys are renamed before base.OnCreate; AllSubCrops keeps the base key in
        /// the same preferences file, so the sub-crop switch value is shared with the product
        /// screen.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState) {
            AllGrower = "AllGrower_SeedTankMix";
            AllCrops = "AllCrops_SeedTankMix";
            base.OnCreate(savedInstanceState);
        }

        public override void OnGroupTankMixClicked(SeedApplicationTankMixGroupViewModel tankMix) {
            if (view != null) {
                // A group click picks the first entry of GroupsOrderedByFrequencyAndApplication
                // rather than of Groups.
                OnTankMixClicked(tankMix.GroupsOrderedByFrequencyAndApplication.FirstOrDefault());
            }
        }

        public override void OnTankMixClicked(Core.SeedTankMixViewModel obj) {
            var validMaterials = obj.Materials;

            // Same retired-material check as the product screen, but the alert lists each retired
            // material's MaterialName.
            var retiredMaterials = SeedApplicationTankMixGroupViewModel.GetRetiredApplicationsWithMaterials(ViewModelBag.CurrentFarm.CfOrgId, validMaterials);

            if (retiredMaterials.Count > 0) {
                ActivityHelper.ShowAlertDialog(this, null, null, string.Format(GetString(Resource.String.tank_mix_retired), string.Join(",", retiredMaterials.Select(x => x.MaterialName))));
            } else {
                var intent = new Intent();
                // Only the materials JSON is returned; no application type or spray volume extras
                // are set.
                intent.PutExtra("SelectedTankMix", Newtonsoft.Json.JsonConvert.SerializeObject(obj.Materials));


                this.SetResult(Android.App.Result.Ok, intent);

                Finish();
            }
        }

        /// <summary>
        /// Same icon and keyboard handling as the product screen, filtering through the seed view
        /// model.
        /// </summary>
        public override void SearchTextChanged(object sender, TextChangedEventArgs args) {
            if (string.IsNullOrEmpty(etSearchText.Text)) {
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                this.ivBackSpace.Visibility = ViewStates.Gone;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE71E'.ToString(),
                    Resource.Color.filterActionButtonsText, null, new Color(
                        ContextCompat.GetColor(this, Resource.Color.filterActionButtonsText))));
            } else {
                this.ivBackSpace.Visibility = ViewStates.Visible;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\uE9E9'.ToString(),
                    Resource.Color.filterActionButtonsText, null, new Color(
                        ContextCompat.GetColor(this, Resource.Color.filterActionButtonsText))));
            }

            displayTankMixes = SeedApplicationTankMixGroupViewModel.FilterByText(etSearchText.Text, tankMixes);

            ReBind();
        }

        /// <summary>
        /// Same load path as the product screen, using the seed view model's GetTankMixes and
        /// FilterByText.
        /// </summary>
        public override async void GetData() {
            base.GetData();

            var padIdOmission = ViewModelBag.CurrentSessionTask == null
                ? ViewModelBag.ProductApplicationDetailsId : ViewModelBag.CurrentSessionTask.ProductApp.Id;

            var isAllCrops = allCropsSwitch.Checked;
            var isAllgrower = allGrowersSwitch.Checked;
            var isAllSubCrops = allSubCropsSwitch.Checked;
            var days = isAllTab ? 400 : 90;

            pdLoading.Show();

            await System.Threading.Tasks.Task.Run(() => {
                tankMixes = displayTankMixes = SeedApplicationTankMixGroupViewModel.GetTankMixes(padIdOmission, isAllgrower, isAllCrops, days, isAllSubCrops);
                if (!string.IsNullOrEmpty(etSearchText.Text)) {
                    displayTankMixes = SeedApplicationTankMixGroupViewModel.FilterByText(etSearchText.Text, tankMixes);
                }
            }).ContinueWith((System.Threading.Tasks.Task task) => {
                this.RunOnUiThread(() => {
                    Bind();
                    pdLoading.Hide();
                });
            });
        }

        /// <summary>
        /// Opens the seed rates dialog, wired back to this activity's select and hide handlers.
        /// </summary>
        public override void OnGroupTankMixRateClicked(SeedApplicationTankMixGroupViewModel groupTankMix) {
            var fm = FragmentManager;

            new GenericDialogs.SeedDialogFragment() {
                context = this,
                Title = GetString(Resource.String.Rates),
                TankMixGroup = groupTankMix,
                OnTankMixClicked = OnTankMixClicked,
                OnTankMixHidden = OnTankMixHidden
            }.Show(fm, "dialog");
        }

        public override TankMixGroupAdaptor<SeedApplicationTankMixGroupViewModel, SeedTankMixViewModel, SeedDetailLightViewModel> CreateAdaptor() {
            return new SeedTankMixGroupAdaptor(this, displayTankMixes);
        }
    }
}
