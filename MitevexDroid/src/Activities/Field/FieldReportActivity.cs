/*
 * Runs the field scouting screen. One report fragment or one of several sub-screens (weed, insect,
 * disease, nematode, soil list and detail, product application, pesticide, crop data, photos) sits
 * in llLayout1, and a map fragment sits in llLayout3. Public bool flags record which sub-screen is
 * showing. GenerateFragments reads them in a fixed order to pick the fragment, and the Back and
 * Home handlers read them to step back one level. In portrait the map view is stacked inside
 * llParentLayout; in landscape it is moved into llLayout2 beside the report. While the activity is
 * alive, SyncHelper is told the app holds incomplete data.
 */
using System;
using Android.App;
using AndroidX.Fragment.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Droid.Activities.Field;
using Android.Content.PM;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Orientation and ScreenSize are listed as handled changes, so rotating does not recreate the
    /// activity. OnConfigurationChanged runs instead and moves the map view. AdjustPan with
    /// StateHidden keeps the keyboard closed at start and pans the window instead of resizing it.
    /// </summary>
    [Activity(Label = "@string/fieldScout", ParentActivity = typeof(FieldReportListActivity), WindowSoftInputMode = SoftInput.AdjustPan | SoftInput.StateHidden,ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize ,HardwareAccelerated = true)]
    public class FieldReportActivity : MitevexMapActivity
    {
        /// <summary>
        /// Being const, this value is compiled into any caller, unlike the two static int fields
        /// below, which can be reassigned at run time.
        /// </summary>
        public const int REQ_CODE_ZONE = 2003;
        public static int REQ_CODE_EDIT = 2001;
        public static int REQ_CODE_ADD_POINT = 2001;

        /// <summary>
        /// The main report fragment, chosen when no sub-screen flag is set. A Back or Home press
        /// with no flag set is handed to it.
        /// </summary>
        private FieldReportFragment fieldReport;

        /// <summary>
        /// Map fragment kept in llLayout3 under the tag "mapViewFragment". The soil detail back
        /// handling reads its ivActionSave and ivPointer views.
        /// </summary>
        public ScoutMapFragment fieldMap;

        /// <summary>
        /// Each sub-screen field holds the result of looking up the shared tag
        /// "fieldReportFragment" or a newly created fragment. Since all of them share that tag in
        /// llLayout1, only the most recently placed one is the live fragment.
        /// </summary>
        private FieldWeedListFragment fieldWeed;
        private FieldInsectListFragment fieldInsect;
        private FieldDiseaseListFragment fieldDisease;
        private FieldNematodeListFragment fieldNematode;
        private FieldReportSoilListFragment fieldSoil;
        /// <summary>
        /// Declared with an Activity-named type, yet it is placed and looked up through fragment
        /// transactions like the other sub-screens.
        /// </summary>
        public FieldReportSoilDetailActivity fieldSoilDetail;
        private FieldProductAppFragment fieldProduct;
        private FieldProductAppPesticideFragment fieldPesticide;
        public FieldCropDataFragment fieldCropDataFragment;

        /// <summary>
        /// Read from the "SaveAsNew" intent extra. It is passed on only to a FieldReportFragment
        /// that GenerateFragments creates itself.
        /// </summary>
        private bool saveAsNew = false;
        public bool isNew;

        /// <summary>
        /// Unlike the other sub-screens, this one is never looked up by tag. It is created only
        /// while null and set back to null on back, so each visit to photos builds a new fragment.
        /// </summary>
        public FieldPhotosFragment fieldPhotos;
        public ProductApplicationDetailViewModel productAppDetail;
        public ProductApplicationDetailViewModel tempAppDetail;

        /// <summary>
        /// Navigation state. GenerateFragments checks photos, weed, insect, disease, nematode, soil
        /// list, soil detail, product, pesticide, crop data. The back handlers check nematode
        /// before weed. With two flags set, the two could pick different screens, so set only one
        /// at a time.
        /// </summary>
        public bool weedList=false, nematodeList=false, insectList=false, diseaseList=false, soilList=false, soilDetail=false;
        /// <summary>
        /// backPressed is set just before the report fragment handles a final back press. When
        /// photosFragClicked is true, back handling rebuilds fragments from the flags instead of
        /// calling the sub-fragment's own OnBackPressed.
        /// </summary>
        public bool productApp = false, pesticideList=false, backPressed=false;
        public bool photosFragment = false, photosFragClicked = false, cropData = false;

        public ScrollView llScrollView;
        private LinearLayout llParentLayout, llFieldReport, llLayout1, llLayout2;
        public LinearLayout llFieldMap;

        /// <summary>
        /// These point at the LayoutParams objects the two views already hold. Assigning Weight
        /// changes those objects in place; nothing reassigns LayoutParameters.
        /// </summary>
        private LinearLayout.LayoutParams lFieldReportParams;
        private LinearLayout.LayoutParams lFieldMapParams;
        public DateTime fieldReportDate;
        public string pageSource;

        public override View OnCreateView(string name, Context context, Android.Util.IAttributeSet attrs)
        {
            return base.OnCreateView(name, context, attrs);
        }

        /// <summary>
        /// Defaults to true, and OnCreate overwrites it from the intent extra, falling back to true
        /// when the extra is absent.
        /// </summary>
        public bool ShouldStopReceiverConnection = true; 

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // A non-null bundle means the activity is being recreated, and the fragment manager
            // may already hold restored fragments under the shared tag. All flags are cleared so
            // GenerateFragments takes the main-report branch. That branch touches no views, which
            // matters because Init has not run yet.
            if (savedInstanceState != null)
            {
                BraverixLogger.DefaultLogger.Info("saved ins called");
                weedList = false;
                nematodeList = false;
                insectList = false;
                diseaseList = false;
                soilList = false;
                soilDetail = false;
                productApp = false;
                pesticideList = false;
                photosFragment = false;
                GenerateFragments();
            }

            // Must be read before Refresh, since GenerateFragments copies it into a newly created
            // report fragment.
            saveAsNew = Intent.GetBooleanExtra("SaveAsNew", false);

            // Init has to come before Refresh. GenerateFragments and the layout helpers use
            // llFieldMap, llLayout2 and the layout params that Init fetches.
            Init();
            BraverixLogger.DefaultLogger.Info("Field Report started, getting data.");
            Bind();
            Refresh();

            ShouldStopReceiverConnection = Intent.GetBooleanExtra(Constants.ShouldStopReceiverConnectionKey, true);

            // Stays true for the activity's lifetime and is set back to false in OnDestroy.
            SyncHelper.Instance.AppHasInCompleteData = true;
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Clears the flag set in OnCreate, then disposes and drops the fragment references
            // held in fields.
            SyncHelper.Instance.AppHasInCompleteData = false;
            FreeFragments();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestart()
        {
            base.OnRestart();
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            // In landscape the map is moved beside the report, unless a weed, insect, disease or
            // nematode list is showing. GenerateFragments leaves those screens in the vertical
            // layout with the map hidden, and this early return keeps it that way. In portrait,
            // UpdateLayoutInPortrait hides the map for most sub-screens.
            if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                if (nematodeList || weedList || insectList || diseaseList)
                    return;
                else
                    UpdateLayoutInLandscape();
            }

            else if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                UpdateLayoutInPortrait();
            }
        }

        /// <summary>
        /// Each press steps back one level. The first set flag, in the order below, decides what
        /// closes. The method returns after any handled case and only reaches the report fragment
        /// when no flag is set.
        /// </summary>
        public override void OnBackPressed()
        {
            // Closing photos drops the fragment reference so the next visit builds a new one. It
            // then refreshes the map and restores the split: 0.15 report to 0.85 map in portrait,
            // equal 1.0 weights in landscape.
            if (photosFragment)
            {
                // Forces a collection of generations 0 and 1.
                System.GC.Collect(1);
                photosFragment = false;
                fieldPhotos.OnBackPressed();
                fieldPhotos = null;
                Title = GetString(Resource.String.fieldScout);
                fieldMap.UpdateMapFragment();
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    lFieldReportParams.Weight = 0.15f;
                    lFieldMapParams.Weight = 0.85f;
                }
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    lFieldReportParams.Weight = 1.0f;
                    lFieldMapParams.Weight = 1.0f;

                }
                return;
            }
            else if (nematodeList)
            {
                nematodeList = false;
                if (photosFragClicked)
                    GenerateFragments();
                else
                    fieldNematode.OnBackPressed();

                UpdateLayoutInLandscape();
                Title = GetString(Resource.String.fieldScout);
                llFieldMap.Visibility = ViewStates.Visible;
                return;
            }
            else if (weedList)
            {
                weedList = false;

                if (photosFragClicked)
                    GenerateFragments();
                else
                    fieldWeed.OnBackPressed();
                
                UpdateLayoutInLandscape();
                Title = GetString(Resource.String.fieldScout);
                llFieldMap.Visibility = ViewStates.Visible;
                return;
            }
            else if (insectList)
            {
                insectList = false;
                if (photosFragClicked)
                    GenerateFragments();
                else
                    fieldInsect.OnBackPressed();
                UpdateLayoutInLandscape();
                Title = GetString(Resource.String.fieldScout);
                llFieldMap.Visibility = ViewStates.Visible;
                return;
            }
            else if (diseaseList)
            {
                diseaseList = false;
                if (photosFragClicked)
                    GenerateFragments();
                else
                    fieldDisease.OnBackPressed();
                UpdateLayoutInLandscape();
                Title = GetString(Resource.String.fieldScout);
                llFieldMap.Visibility = ViewStates.Visible;
                return;
            }
            else if (soilList)
            {
                soilList = false;
                GenerateFragments();
                Title = GetString(Resource.String.fieldScout);
                llFieldMap.Visibility = ViewStates.Visible;
                return;
            }
            else if (soilDetail)
            {
                // Going back from soil detail returns to the soil list. soilList is set before any
                // GenerateFragments call so the rebuild lands on the soil list branch.
                soilList = true;
                soilDetail = false;
                if (photosFragClicked)
                    GenerateFragments();
                else
                    fieldSoilDetail.OnBackPressed();
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    llFieldMap.Visibility = ViewStates.Gone;
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                   llFieldMap.Visibility = ViewStates.Visible;

                // The map's pointer icon is shown only while its save action is visible.
                if (fieldMap.ivActionSave.Visibility == ViewStates.Visible)
                    fieldMap.ivPointer.Visibility = ViewStates.Visible;
                else
                    fieldMap.ivPointer.Visibility = ViewStates.Gone;
                return;
            }
            else if (productApp)
            {
                // productApp is left set here. The product fragment's own OnBackPressed decides
                // what happens next.
                fieldProduct.OnBackPressed();
                return;
            }
            else if (pesticideList)
            {
                pesticideList = false;
                // Back from the pesticide list returns to product application. productApp is set
                // before a possible rebuild so GenerateFragments picks that branch.
                productApp = true;

                if (photosFragClicked)
                    GenerateFragments();
                else
                    fieldPesticide.OnBackPressed();

                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    llFieldMap.Visibility = ViewStates.Gone;
                }
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    llFieldMap.Visibility = ViewStates.Visible;
                }
                return;
            }
            else if (cropData)
            {
                cropData = false;
                if (photosFragClicked)
                    GenerateFragments();
                else
                    fieldCropDataFragment.OnBackPressed();
                Title = GetString(Resource.String.fieldScout);
                llFieldMap.Visibility = ViewStates.Visible;
                return;
            }

            OnBackPressedActivity();
        }

        /// <summary>
        /// Sets backPressed before delegating, so the flag is already true while the report
        /// fragment handles the press.
        /// </summary>
        private void OnBackPressedActivity()
        {
            backPressed = true;
            fieldReport.OnBackPressed();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// The toolbar Home button mirrors OnBackPressed case by case and always reports the item
        /// as handled. The one difference is the pesticide case, which also sets the product
        /// application edit title. Other items go to the base class.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                if (photosFragment)
                {
                    System.GC.Collect(1);
                    photosFragment = false;
                    fieldPhotos.OnBackPressed();
                    fieldPhotos = null;
                    Title = GetString(Resource.String.fieldScout);
                    fieldMap.UpdateMapFragment();
                    if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    {
                        lFieldReportParams.Weight = 0.15f;
                        lFieldMapParams.Weight = 0.85f;
                    }
                    else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    {
                        lFieldReportParams.Weight = 1.0f;
                        lFieldMapParams.Weight = 1.0f;
                    }
                }
                else if (nematodeList)
                {
                    nematodeList = false;
                    if (photosFragClicked)
                        GenerateFragments();
                    else
                        fieldNematode.OnBackPressed();
                    UpdateLayoutInLandscape();
                    Title = GetString(Resource.String.fieldScout);
                    llFieldMap.Visibility = ViewStates.Visible;
                }
                else if (weedList)
                {
                    weedList = false;

                    if (photosFragClicked)
                        GenerateFragments();
                    else
                        fieldWeed.OnBackPressed();

                    UpdateLayoutInLandscape();
                    Title = GetString(Resource.String.fieldScout);
                    llFieldMap.Visibility = ViewStates.Visible;
                }
                else if (insectList)
                {
                    insectList = false;
                    if (photosFragClicked)
                        GenerateFragments();
                    else
                        fieldInsect.OnBackPressed();
                    UpdateLayoutInLandscape();
                    Title = GetString(Resource.String.fieldScout);
                    llFieldMap.Visibility = ViewStates.Visible;
                }
                else if (diseaseList)
                {
                    diseaseList = false;
                    if (photosFragClicked)
                        GenerateFragments();
                    else
                        fieldDisease.OnBackPressed();
                    UpdateLayoutInLandscape();
                    Title = GetString(Resource.String.fieldScout);
                    llFieldMap.Visibility = ViewStates.Visible;
                }
                else if (soilList)
                {
                    soilList = false;
                    GenerateFragments();
                    Title = GetString(Resource.String.fieldScout);
                    llFieldMap.Visibility = ViewStates.Visible;
                }
                else if (soilDetail)
                {
                    soilList = true;
                    soilDetail = false;
                    if (photosFragClicked)
                        GenerateFragments();
                    else
                        fieldSoilDetail.OnBackPressed();
                    if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                        llFieldMap.Visibility = ViewStates.Gone;
                    else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                        llFieldMap.Visibility = ViewStates.Visible;

                    if (fieldMap.ivActionSave.Visibility == ViewStates.Visible)
                        fieldMap.ivPointer.Visibility = ViewStates.Visible;
                    else
                        fieldMap.ivPointer.Visibility = ViewStates.Gone;
                }
                else if (productApp)
                {
                    fieldProduct.OnBackPressed();
                }
                else if (pesticideList)
                {
                    pesticideList = false;
                    productApp = true;
                    if (photosFragClicked)
                        GenerateFragments();
                    else
                        fieldPesticide.OnBackPressed();
                    Title = GetString(Resource.String.edit_product_application);

                    if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                        llFieldMap.Visibility = ViewStates.Gone;
                    else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                        llFieldMap.Visibility = ViewStates.Visible;

                }
                else if (cropData)
                {
                    cropData = false;
                    if (photosFragClicked)
                        GenerateFragments();
                    else
                        fieldCropDataFragment.OnBackPressed();
                    Title = GetString(Resource.String.fieldScout);
                    llFieldMap.Visibility = ViewStates.Visible;
                }
                else
                {
                    OnBackPressedActivity();
                }
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Inflates the base layout through ActivityHelper and caches the containers. The map view
        /// is then placed for the starting orientation, since configuration changes later do not
        /// recreate the activity.
        /// </summary>
        private void Init()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.field_report_activity_base);
            llScrollView = view.FindViewById<ScrollView>(Resource.Id.llScrollView);
            llParentLayout = view.FindViewById<LinearLayout>(Resource.Id.llParentLayout);
            llFieldReport = view.FindViewById<LinearLayout>(Resource.Id.llFieldReport);
            llFieldMap = view.FindViewById<LinearLayout>(Resource.Id.llFieldMap);
            llLayout1 = view.FindViewById<LinearLayout>(Resource.Id.llLayout1);
            llLayout2 = view.FindViewById<LinearLayout>(Resource.Id.llLayout2);
            
            lFieldReportParams = (LinearLayout.LayoutParams)llFieldReport.LayoutParameters;
            lFieldMapParams = (LinearLayout.LayoutParams)llFieldMap.LayoutParameters;

            if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                // Portrait: llLayout2 is emptied and hidden, and the map view goes back into
                // llParentLayout as its second child (index 1).
                llLayout2.RemoveAllViews();
                llLayout2.Visibility = ViewStates.Gone;

                // IndexOfChild returns -1 when the map is not a direct child of llParentLayout. In
                // that case it is detached from its current parent first, because Android will not
                // add a view that already has a parent.
                if (llParentLayout.IndexOfChild(llFieldMap) == -1)
                {
                    if (llFieldMap.Parent != null)
                        ((ViewGroup)llFieldMap.Parent).RemoveView(llFieldMap);
                    llParentLayout.AddView(llFieldMap, 1);
                }
                llParentLayout.Orientation = Android.Widget.Orientation.Vertical;
                // Asks llScrollView and its ancestors not to intercept touch events, so gestures
                // can reach the map below the report.
                llScrollView.RequestDisallowInterceptTouchEvent(true);
            }
            else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                // Landscape: the parent is made horizontal, and the map view is detached from
                // wherever it is and put first in llLayout2.
                llLayout2.Visibility = ViewStates.Visible;
                llParentLayout.Orientation = Android.Widget.Orientation.Horizontal;
                llParentLayout.RemoveView(llFieldMap);
                if (llFieldMap.Parent != null)
                    ((ViewGroup)llFieldMap.Parent).RemoveView(llFieldMap);
                llLayout2.AddView(llFieldMap, 0);
            }
        }
           
        private void Bind()
        {          
        }

        private void Refresh()
        {
            GenerateFragments();
        }

        /// <summary>
        /// Builds one transaction from the flags. Each sub-screen branch looks up the shared tag
        /// and casts it to the expected type. If it is absent or of another type, the cast yields
        /// null, and a new fragment replaces llLayout1's content, is pushed on the back stack and
        /// reports its page name through FAService.GetGASInstance().Track_App_Page. Area only
        /// reaches a newly created pesticide fragment; it defaults to 0.
        /// </summary>
        public void GenerateFragments(decimal Area=0)
        {
            AndroidX.Fragment.App.FragmentTransaction ft = SupportFragmentManager.BeginTransaction();
            // Photos checks only its own field, not the tag. It is therefore created only when
            // fieldPhotos is null, which the back handlers and FreeFragments ensure after leaving
            // photos.
            if (photosFragment)
            {
                if (fieldPhotos == null)
                {
                    fieldPhotos = new FieldPhotosFragment();
                    ft.Replace(Resource.Id.llLayout1, fieldPhotos, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.fieldPhoto));
                }

                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    llFieldMap.Visibility = ViewStates.Gone;
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    llFieldMap.Visibility = ViewStates.Visible;
            }
            else if (weedList)
            {
                fieldWeed = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldWeedListFragment;
                if (fieldWeed == null)
                {
                    fieldWeed = new FieldWeedListFragment();
                    ft.Replace(Resource.Id.llLayout1, fieldWeed, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.fieldReportWeedText));
                }
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    llFieldMap.Visibility = ViewStates.Gone;
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    llFieldMap.Visibility = ViewStates.Visible;

                // Runs in either orientation. In landscape it takes the map out of llLayout2,
                // makes the parent vertical and, with a list flag set, hides the map. This
                // overrides the Visible set just above, so these four lists always end with the
                // map hidden.
                UpdateLayoutInPortrait();
            }
            else if (insectList)
            {
                fieldInsect = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldInsectListFragment;
                if (fieldInsect == null)
                {
                    fieldInsect = new FieldInsectListFragment();
                    ft.Replace(Resource.Id.llLayout1, fieldInsect, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.fieldReportInsectText));
                }
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    llFieldMap.Visibility = ViewStates.Gone;
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    llFieldMap.Visibility = ViewStates.Visible;

                UpdateLayoutInPortrait();
            }
            else if (diseaseList)
            {
                fieldDisease = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldDiseaseListFragment;
                if (fieldDisease == null)
                {
                    fieldDisease = new FieldDiseaseListFragment();
                    ft.Replace(Resource.Id.llLayout1, fieldDisease, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.fieldReportDiseaseText));
                }
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    llFieldMap.Visibility = ViewStates.Gone;
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    llFieldMap.Visibility = ViewStates.Visible;

                UpdateLayoutInPortrait();
            }
            else if (nematodeList)
            {
                fieldNematode = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldNematodeListFragment;
                if (fieldNematode == null)
                {
                    fieldNematode = new FieldNematodeListFragment();
                    ft.Replace(Resource.Id.llLayout1, fieldNematode, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.fieldReportNematodeText));
                }
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    llFieldMap.Visibility = ViewStates.Gone;
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    llFieldMap.Visibility = ViewStates.Visible;

                UpdateLayoutInPortrait();
            }
            else if (soilList)
            {
                fieldSoil = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldReportSoilListFragment;
                if (fieldSoil == null)
                {
                    fieldSoil = new FieldReportSoilListFragment();
                    ft.Replace(Resource.Id.llLayout1, fieldSoil, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.fieldSoilHealth));
                }
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    llFieldMap.Visibility = ViewStates.Gone;
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    llFieldMap.Visibility = ViewStates.Visible;
            }

            else if (soilDetail)
            {
                fieldSoilDetail = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldReportSoilDetailActivity;
                if (fieldSoilDetail == null)
                {
                    fieldSoilDetail = new FieldReportSoilDetailActivity();
                    ft.Replace(Resource.Id.llLayout1, fieldSoilDetail, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.fieldSoilHealth) + " Detail");
                }
                // Soil detail shows the map in both orientations.
                llFieldMap.Visibility = ViewStates.Visible;
            }
            else if (productApp)
            {
                fieldProduct = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldProductAppFragment;
                if (fieldProduct == null)
                {
                    fieldProduct = new FieldProductAppFragment("FieldScout");
                    ft.Replace(Resource.Id.llLayout1, fieldProduct, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.CropProtection));
                }
                // The product branch leaves map visibility alone and only picks the title. The
                // product application title is used in portrait, the scouting title otherwise.
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    Title = GetString(Resource.String.CropProtection);
                else
                    Title = GetString(Resource.String.fieldScout);
            }
            else if (pesticideList)
            {
                fieldPesticide = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldProductAppPesticideFragment;
                if (fieldPesticide == null)
                {
                    fieldPesticide = new FieldProductAppPesticideFragment("FieldScout" ,Area);
                    ft.Replace(Resource.Id.llLayout1, fieldPesticide, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.productApplicationGrid));
                }

                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    llFieldMap.Visibility = ViewStates.Gone;
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    llFieldMap.Visibility = ViewStates.Visible;

            }
            else if (cropData)
            {
                fieldCropDataFragment = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldCropDataFragment;
                if (fieldCropDataFragment == null)
                {
                    fieldCropDataFragment = new FieldCropDataFragment();
                    ft.Replace(Resource.Id.llLayout1, fieldCropDataFragment, "fieldReportFragment");
                    ft.AddToBackStack(null);
                    FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.cropData));
                }
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                    llFieldMap.Visibility = ViewStates.Gone;
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    llFieldMap.Visibility = ViewStates.Visible;
            }
            else
            {
                // Default branch when no flag is set. A report fragment already under the tag is
                // reused, and saveAsNew is applied only when a new one is created.
                fieldReport = SupportFragmentManager.FindFragmentByTag("fieldReportFragment") as FieldReportFragment;
                
                if (fieldReport == null)
                {
                    fieldReport = new FieldReportFragment();
                    ft.Replace(Resource.Id.llLayout1, fieldReport, "fieldReportFragment");
                    ft.AddToBackStack(null);

                    if (saveAsNew)
                        fieldReport.saveAsNew = true;
                }
            }

            // The map fragment is added once to llLayout3 and reused afterwards. It is added
            // rather than replaced, so it stays while llLayout1 changes.
            fieldMap = SupportFragmentManager.FindFragmentByTag("mapViewFragment") as ScoutMapFragment;
            if (fieldMap == null)
            {
                fieldMap = new ScoutMapFragment();
                ft.Add(Resource.Id.llLayout3, fieldMap, "mapViewFragment");
            }
            
            // Commit schedules the transaction, so the new fragments are not attached yet when
            // this method returns.
            ft.Commit();
        }

        /// <summary>
        /// Disposes each fragment reference that is set and clears the field. A later null check
        /// then sees the field as empty.
        /// </summary>
        private void FreeFragments()
        {
            if (fieldReport != null)
            {
                fieldReport.Dispose();
                fieldReport = null;
            }
            if (fieldMap != null)
            {
                fieldMap.Dispose();
                fieldMap = null;
            }
            if (fieldWeed != null)
            {
                fieldWeed.Dispose();
                fieldWeed = null;
            }
            if (fieldInsect != null)
            {
                fieldInsect.Dispose();
                fieldInsect = null;
            }
            if (fieldDisease != null)
            {
                fieldDisease.Dispose();
                fieldDisease = null;
            }
            if (fieldNematode != null)
            {
                fieldNematode.Dispose();
                fieldNematode = null;
            }
            if (fieldSoil != null)
            {
                fieldSoil.Dispose();
                fieldSoil = null;
            }
            if (fieldSoilDetail != null)
            {
                fieldSoilDetail.Dispose();
                fieldSoilDetail = null;
            }
            if (fieldProduct != null)
            {
                fieldProduct.Dispose();
                fieldProduct = null;
            }
            if (fieldPesticide != null)
            {
                fieldPesticide.Dispose();
                fieldPesticide = null;
            }
            if (fieldPhotos != null)
            {
                fieldPhotos.Dispose();
                fieldPhotos = null;
            }
        }

        /// <summary>
        /// Routes a granted permission to the fragment that needs it. Camera, or the first
        /// media-storage entry, goes to the report fragment; fine location goes to the map. Other
        /// permissions, or a target that is null, are ignored.
        /// </summary>
        public override void AllowPermission(string permissions)
        {
            if (permissions.Equals(Android.Manifest.Permission.Camera) || permissions.Equals(PermissionHelper.PermissionMediaStorage[0]))
            {
                if (fieldReport != null)
                    fieldReport.onAllowPermission(permissions);
            }
            else if (permissions.Equals(Android.Manifest.Permission.AccessFineLocation))
            {
                if (fieldMap != null)
                    fieldMap.onAllowPermission(permissions);
            }
        }
        /// <summary>
        /// Forwards the warning state straight to the report fragment.
        /// </summary>
        internal void ShowLocationWarning(bool isShow)
        {
            fieldReport.ShowLocationWarning(isShow);
        }
        
        /// <summary>
        /// Puts the map back under llParentLayout in a vertical stack and sets weights to 0.1
        /// report and 0.9 map. The map is hidden while any sub-screen flag except soilDetail is
        /// set, and shown otherwise.
        /// </summary>
        private void UpdateLayoutInPortrait()
        {           
            llLayout2.RemoveAllViews();
            llLayout2.Visibility = ViewStates.Gone;

            if (llParentLayout.IndexOfChild(llFieldMap) == -1)
            {
                if (llFieldMap.Parent != null)
                    ((ViewGroup)llFieldMap.Parent).RemoveView(llFieldMap);
                llParentLayout.AddView(llFieldMap, 1);
            }
            llParentLayout.Orientation = Android.Widget.Orientation.Vertical;
            llScrollView.RequestDisallowInterceptTouchEvent(true);

            lFieldReportParams.Weight = 0.1f;
            lFieldMapParams.Weight = 0.9f;
            if (nematodeList || weedList || insectList || diseaseList || soilList || productApp || pesticideList || photosFragment || cropData)
                llFieldMap.Visibility = ViewStates.Gone;
            else
                llFieldMap.Visibility = ViewStates.Visible;
        }
        /// <summary>
        /// Checks the current orientation, so the back handlers can call it in portrait and nothing
        /// happens. In landscape it moves the map first into llLayout2 and shows it, but leaves the
        /// weights unchanged.
        /// </summary>
        private void UpdateLayoutInLandscape()
        {
            if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                llLayout2.Visibility = ViewStates.Visible;
                llParentLayout.Orientation = Android.Widget.Orientation.Horizontal;
                llParentLayout.RemoveView(llFieldMap);
                if (llFieldMap.Parent != null)
                    ((ViewGroup)llFieldMap.Parent).RemoveView(llFieldMap);
                llLayout2.AddView(llFieldMap, 0);
                llParentLayout.Orientation = Android.Widget.Orientation.Horizontal;
                llFieldMap.Visibility = ViewStates.Visible;
            }
        }
    }
}
