/*
 * A paged setup screen for the current soil sampling job. Each page is a fragment from
 * SoilSamplingAdapter, used through FragmentLifecycle. On every page change it pauses the outgoing
 * fragment, resumes the incoming one, updates the indicator dots, arrows, help text and analytics.
 * The job's status decides which page opens first. The sampling button queues unsampled points for
 * Zone jobs, marks the job InProgress, saves it, and hands off to a sampling activity. Fragments
 * call back through listener interfaces to move a grid point, whose result is relayed through
 * fragmentCommunicator, or to toggle the sampling button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Mitevex.Core;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// Because orientation and screen-size changes are handled here, rotation does not recreate the
    /// activity, so OnCreate's start-page jump and the SyncHelper flag are not run again.
    /// </summary>
    [Activity(Label = "@string/gridSettings",
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SoilSamplingGridActivity : MitevexFragmentActivity,
        ViewPager.IOnPageChangeListener,
        EditGridPointFragment.GridPointMoveListener,
        GridAttributeFragment.SamplingButtonStateListner,
        View.IOnClickListener
    {
        /// <summary>
        /// Request code passed to StartActivityForResult in gridPointLocation and matched in
        /// OnActivityResult.
        /// </summary>
        private const int MOVE_GRIDPOINT = 10;

        TextView gridSetupHeading;
        TextView gridSetupDescription;
        public ViewPager mPager;

        private SoilSamplingAdapter adaptor;
        Button samplingButton;
        ImageView rightImage;
        ImageView leftImage;

        /// <summary>
        /// Must be assigned before a MOVE_GRIDPOINT result arrives, because OnActivityResult calls
        /// it without a null check.
        /// </summary>
        public FragmentCommunicator fragmentCommunicator;

        LinearLayout llPagerDots;
        ImageView[] ivArrayDotsPager;
        /// <summary>
        /// Key in the "Agri-Data" shared preferences read by ShowHideHelpText; when absent it
        /// counts as true, so hints show by default.
        /// </summary>
        string HINT_KEY = "Show_Hint";
        /// <summary>
        /// Read only in OnPageScrolled; nothing in this class changes it.
        /// </summary>
        public bool isFirstTime = true;
        /// <summary>
        /// Captured once in OnCreate from the current job. It drives the help texts, the Zone-only
        /// checks and whether points are queued before sampling.
        /// </summary>
        SoilSamplingJobViewModel.JobTypes _soilSamplingType;

        /// <summary>
        /// Clears the flag that OnCreate sets, so it stays true only while this screen exists.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            SyncHelper.Instance.AppHasInCompleteData = false;
        }

        /// <summary>
        /// Index of the last selected page. OnPageSelected pauses this page's fragment before
        /// overwriting it, and the next arrow reads it for the page 0 Zone check.
        /// </summary>
        private int currentPosition;
        /// <summary>
        /// Lets the visible fragment save its state before the default handling closes the
        /// activity. The cast throws if the adapter returns something that is not a
        /// FragmentLifecycle; the check guards only against null.
        /// </summary>
        public override void OnBackPressed()
        {
            FragmentLifecycle fragmentToShow = (FragmentLifecycle)adaptor.GetItem(mPager.CurrentItem);
            if(fragmentToShow != null)
            {
                fragmentToShow.onSaveFragment();
            }
            base.OnBackPressed();
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Activity_SoilSampling_Grid_Setup);
            ActionBar.SetIcon(global::Android.Resource.Color.Transparent);
            ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHomeAsUPIcon(this));
            // ViewModelBag.CurrentSoilSamplingJob must already be set when this activity starts;
            // it is dereferenced here and throughout.
            _soilSamplingType = ViewModelBag.CurrentSoilSamplingJob.JobType;

            mPager = FindViewById<ViewPager>(Resource.Id.gridSetupPager);
            adaptor = new SoilSamplingAdapter(SupportFragmentManager, this, _soilSamplingType);
            mPager.Adapter = adaptor;

            // OnPageSelected indexes ivArrayDotsPager, so the dots are built right after
            // registering and before the SetCurrentItem calls below can fire it.
            mPager.SetOnPageChangeListener(this);
            llPagerDots = FindViewById<LinearLayout>(Resource.Id.llPagerDots);
            setupPagerIndidcatorDots();

            gridSetupHeading = FindViewById<TextView>(Resource.Id.gridSetupHeading);
            gridSetupDescription = FindViewById<TextView>(Resource.Id.gridSetupDescription);

            rightImage = FindViewById<ImageView>(Resource.Id.nextBtn);
            leftImage = FindViewById<ImageView>(Resource.Id.backBtn);
            samplingButton = FindViewById<Button>(Resource.Id.Sampling);

            rightImage.Click += delegate
            {
                // On page 0 of a Zone job, moving forward is blocked with a toast while ZoneId is
                // 0.
                if (currentPosition == 0 && _soilSamplingType == SoilSamplingJobViewModel.JobTypes.Zone && ViewModelBag.CurrentSoilSamplingJob.ZoneId == 0)
                {
                    Toast.MakeText(this, Resource.String.lblSelectField, ToastLength.Short).Show();
                }
                else
                {
                    // ViewPager clamps out-of-range indexes, so pressing next on the last page has
                    // no effect.
                    mPager.SetCurrentItem(mPager.CurrentItem + 1, true);
                }
            };

            leftImage.Click += delegate
            {
                mPager.SetCurrentItem(mPager.CurrentItem - 1, true);
            };
            samplingButton.Click += samplingButton_clicked;

            ShowHideHelpText();

            SyncHelper.Instance.AppHasInCompleteData = true;

            // The job status picks the start page. Initial stays on page 0, while Editing jumps to
            // page 1 and SetupComplete to page 2.
            if (ViewModelBag.CurrentSoilSamplingJob.JobStatus == SoilSamplingJobViewModel.JobState.Initial)
            {
                // Page 0 gets no page-selected event when the pager first shows it, so its dot,
                // analytics event and help text are set by hand here.
                ivArrayDotsPager[0].SetImageResource(Resource.Drawable.icon_selected_tip);
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailGridLanuched(ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id));
                SetHelpText(0, _soilSamplingType);
            }
            else if (ViewModelBag.CurrentSoilSamplingJob.JobStatus == SoilSamplingJobViewModel.JobState.Editing)
            {
                // The pager starts on page 0, so resetting this makes OnPageSelected pause page
                // 0's fragment during the jump.
                currentPosition = 0;
                mPager.SetCurrentItem(1, true);
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailEditScreenLanuched(ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id));
            }
            else if(ViewModelBag.CurrentSoilSamplingJob.JobStatus == SoilSamplingJobViewModel.JobState.SetupComplete)
            {
                currentPosition = 0;
                mPager.SetCurrentItem(2, true);
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailIDDirectionLanuched(ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id));
            }
        }

        /// <summary>
        /// Creates one dot per adapter page, with 5 pixel left and right margins. Each dot uses
        /// this activity as its click listener.
        /// </summary>
        void setupPagerIndidcatorDots()
        {
            ivArrayDotsPager = new ImageView[SoilSamplingAdapter.NUMBER_OF_PAGES];

            for (int i = 0; i < ivArrayDotsPager.Length; i++)
            {
                ivArrayDotsPager[i] = new ImageView(this);
                LinearLayout.LayoutParams parms = new LinearLayout.LayoutParams(
                        LinearLayout.LayoutParams.WrapContent,
                        LinearLayout.LayoutParams.WrapContent);
                parms.SetMargins(5, 0, 5, 0);
                ivArrayDotsPager[i].LayoutParameters = parms;
                ivArrayDotsPager[i].SetImageResource(Resource.Drawable.bg_indicator);
                ivArrayDotsPager[i].SetOnClickListener(this);
                llPagerDots.AddView(ivArrayDotsPager[i]);
                // Runs on every iteration and keeps the dot row drawn above overlapping views.
                llPagerDots.BringToFront();
            }
        }

        /// <summary>
        /// A dot click only resets that dot's alpha to 1; it does not change the page.
        /// </summary>
        public void OnClick(View v)
        {
            v.Alpha = 1;
        }

        /// <summary>
        /// Zone jobs get their points queued and titled first. The status is then set to InProgress
        /// in memory before GridHelper.saveJob is called with the same state, so the saved and
        /// in-memory job agree. This activity finishes after starting the next one.
        /// </summary>
        void samplingButton_clicked(object sender, EventArgs e)
        {
            if (_soilSamplingType == SoilSamplingJobViewModel.JobTypes.Zone)
            {
                this.PrepareBeforeSampling();
            }
            this.SetResult(Result.Ok);
            ViewModelBag.CurrentSoilSamplingJob.JobStatus = SoilSamplingJobViewModel.JobState.InProgress;
            GridHelper.saveJob(this, SoilSamplingJobViewModel.JobState.InProgress);
            ViewModelBag.SoilSamplingJobId = ViewModelBag.CurrentSoilSamplingJob.Id;
            // Any job type other than Field, including Zone, opens FieldZoneSoilSamplingActivity.
            var intent = new Intent(this, (ViewModelBag.CurrentSoilSamplingJob.JobType == SoilSamplingJobViewModel.JobTypes.Field) ? typeof(FieldSoilSamplingActivity) : typeof(FieldZoneSoilSamplingActivity));
            this.StartActivity(intent);
            this.Finish();
        }
        
        /// <summary>
        /// Collects the NotSampled points of every grid object that are not yet on the traverse
        /// path and sorts them by GridOrderNumber. Each point then gets the next title in its zone,
        /// is marked Queued and is appended to the path.
        /// </summary>
        private void PrepareBeforeSampling()
        {
            var pointsToSample = new List<Mitevex.Core.SoilSampling.GridPoint>();

            var gridContainer = ViewModelBag.CurrentSoilSamplingJob.GridContainerInstance;

            foreach(var gridObject in gridContainer.TotalGridObjects)
            {
                // Skipping points already on the traverse path means a repeated call does not
                // queue the same point twice.
                pointsToSample.AddRange(gridObject.GridPoints.Where(x => x.CurrentState == Mitevex.Core.SoilSampling.GridPoint.State.NotSampled && !gridContainer.TraversePathPoints.Contains(x)));
            }

            // OrderBy is stable, so points with equal GridOrderNumber keep their grid-object
            // order.
            pointsToSample = pointsToSample?.OrderBy(x => x.GridOrderNumber).ToList();

            // Maps zone code to the highest existing title. A zone with no entry starts from an
            // empty title passed to GetNextTitle.
            var maxTitles = ViewModelBag.CurrentSoilSamplingJob.CalculateGridMaxTitles();
            foreach (var point in pointsToSample)
            {
                var title = "";

                if (maxTitles.ContainsKey(point.ZoneCode))
                {
                    title = maxTitles[point.ZoneCode];
                }
                title = GridManipulationUtils.GetNextTitle(title, ViewModelBag.CurrentSoilSamplingJob, "");
                // Writing the title back makes the next point in the same zone continue from it.
                // For example, two points in one zone with stored title t get GetNextTitle(t) and
                // then GetNextTitle of that result.
                maxTitles[point.ZoneCode] = title;

                point.Title = title;
                // The point is marked Queued once it gets its title and is appended to the
                // traverse path.
                point.CurrentState = Mitevex.Core.SoilSampling.GridPoint.State.Queued;
                gridContainer.TraversePathPoints.Add(point);
            }
        }

        /// <summary>
        /// ViewPager calls this many times during a scroll, so onResumeFragment can run repeatedly
        /// for the same page while isFirstTime is true. On page 0 it hides the back arrow. On page
        /// 2 it swaps the next arrow for the sampling button.
        /// </summary>
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            if (isFirstTime)
            {
                if (position == 0)
                    leftImage.Visibility = ViewStates.Gone;
                else if (position == 2)
                {
                    rightImage.Visibility = ViewStates.Gone;
                    samplingButton.Visibility = ViewStates.Visible;
                }
                FragmentLifecycle fragmentToShow = (FragmentLifecycle)adaptor.GetItem(position);
                fragmentToShow.onResumeFragment();
            }
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        /// <summary>
        /// Resets every dot and highlights the new one. It then pauses the fragment at
        /// currentPosition and resumes the new one, restores default arrow and button visibility,
        /// applies per-page changes and analytics, and records the new position.
        /// </summary>
        public void OnPageSelected(int newPosition)
        {
            for (int i = 0, n = ivArrayDotsPager.Length; i < n; i++)
            {
                ivArrayDotsPager[i].SetImageResource(Resource.Drawable.bg_indicator);
            }
            ivArrayDotsPager[newPosition].SetImageResource(Resource.Drawable.icon_selected_tip);
            FragmentLifecycle lastFragment = (FragmentLifecycle)adaptor.GetItem(currentPosition);
            lastFragment.onPauseFragment();
            FragmentLifecycle fragmentToShow = (FragmentLifecycle)adaptor.GetItem(newPosition);
            fragmentToShow.onResumeFragment();

            //Default show
            rightImage.Visibility = ViewStates.Visible;
            samplingButton.Visibility = ViewStates.Gone;
            leftImage.Visibility = ViewStates.Visible;
            // If hints are turned off, ShowHideHelpText below hides the heading and description
            // anyway.
            SetHelpText(newPosition, _soilSamplingType);
            switch (newPosition)
            {
                case 0:
                    leftImage.Visibility = ViewStates.Gone;
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailGridLanuched(ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id));
                    break;
                case 1:
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailEditScreenLanuched(ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id));
                    break;
                case 2:
                    rightImage.Visibility = ViewStates.Gone;
                    samplingButton.Visibility = ViewStates.Visible;
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailIDDirectionLanuched(ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id));
                    break;
            }

            ShowHideHelpText();
            // Updated last because the pause above must use the previous page.
            currentPosition = newPosition;
        }
        /// <summary>
        /// Picks the heading and description from the page index and _soilSamplingType. A page
        /// outside 0 to 2 leaves both texts unchanged, and so does any job type other than Field or
        /// Zone.
        /// </summary>
        private void SetHelpText(int pageIndex, SoilSamplingJobViewModel.JobTypes jobType)
        {
            switch (pageIndex)
            {
                case 0:
                    switch (_soilSamplingType)
                    {
                        case SoilSamplingJobViewModel.JobTypes.Field:
                            gridSetupHeading.SetText(Resource.String.fieldSampling);
                            gridSetupDescription.SetText(Resource.String.prepareFieldSampling);
                            break;
                        case SoilSamplingJobViewModel.JobTypes.Zone:
                            gridSetupHeading.SetText(Resource.String.zoneSampling);
                            gridSetupDescription.SetText(Resource.String.prepareZoneSampling);
                            break;
                    }
                break;
                case 1:
                    gridSetupHeading.SetText(Resource.String.lblEditSetup);
                    switch (_soilSamplingType)
                    {
                        case SoilSamplingJobViewModel.JobTypes.Field:
                            gridSetupDescription.SetText(Resource.String.lblEditSetupDescription);
                            break;
                        case SoilSamplingJobViewModel.JobTypes.Zone:
                            gridSetupDescription.SetText(Resource.String.lblEditDescriptionZone);
                            break;
                    }
                break;
                case 2:
                    gridSetupHeading.SetText(Resource.String.lblSamplerInfo);
                    switch (_soilSamplingType)
                    {
                        case SoilSamplingJobViewModel.JobTypes.Field:
                            gridSetupDescription.SetText(Resource.String.lblSamplerDescription);
                            break;
                        case SoilSamplingJobViewModel.JobTypes.Zone:
                            gridSetupDescription.SetText(Resource.String.lblStateNameDescription);
                            break;
                    }
                break;
            }
        }

        /// <summary>
        /// Callback from GridAttributeFragment. When enabled it shows the recommendation texts in
        /// blue. When disabled it restores the same page 2 texts that SetHelpText sets and turns
        /// the button gray. It overwrites the help text whatever page is showing.
        /// </summary>
        public void setSamplingButtonState(bool isEnabled)
        {
            samplingButton.Enabled = isEnabled;
            if (isEnabled)
            {
                gridSetupHeading.SetText(Resource.String.lblSamplerRecommendation);
                gridSetupDescription.SetText(Resource.String.lblFinalSamplingCM);
                samplingButton.SetTextColor(Color.Blue);
            }
            else
            {
                gridSetupHeading.SetText(Resource.String.lblSamplerInfo);
                switch (_soilSamplingType)
                {
                    case SoilSamplingJobViewModel.JobTypes.Field:
                        gridSetupDescription.SetText(Resource.String.lblSamplerDescription);
                        break;
                    case SoilSamplingJobViewModel.JobTypes.Zone:
                        gridSetupDescription.SetText(Resource.String.lblStateNameDescription);
                        break;
                }
                samplingButton.SetTextColor(Color.Gray);
            }
        }
        /// <summary>
        /// Copies the first three entries of pointIndex into a Java Integer list for the intent
        /// extra. A shorter array throws, and any extra entries are ignored.
        /// </summary>
        public void gridPointLocation(int[] pointIndex)
        {
            IList<Java.Lang.Integer> gridIndex = new List<Java.Lang.Integer>(3);
            gridIndex.Add(new Java.Lang.Integer(pointIndex[0]));
            gridIndex.Add(new Java.Lang.Integer(pointIndex[1]));
            gridIndex.Add(new Java.Lang.Integer(pointIndex[2]));

            Intent intent = new Intent(this, typeof(MoveGridPointActivity));
            intent.PutIntegerArrayListExtra(MoveGridPointActivity.MOVE_GRID_POINT_INDEX, gridIndex);
            StartActivityForResult(intent, MOVE_GRIDPOINT);
        }

        /// <summary>
        /// A MOVE_GRIDPOINT result of Ok passes false to updateMarkerPosition; any other result,
        /// including cancel, passes true. Other request codes are ignored.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == MOVE_GRIDPOINT)
            {
                if (resultCode == Result.Ok)
                {
                    //Reload Map
                    fragmentCommunicator.updateMarkerPosition(false);
                }
                else
                {
                    fragmentCommunicator.updateMarkerPosition(true);
                }
            }
        }

        /// <summary>
        /// The visible branch only shows the tip view and leaves the heading and description
        /// visibility as it is. The hidden branch hides all three.
        /// </summary>
        void ShowHideHelpText()
        {
            var sharedPreferences = global::Android.App.Application.Context.GetSharedPreferences("Agri-Data", FileCreationMode.Private);
            if (sharedPreferences != null && sharedPreferences.GetBoolean(HINT_KEY, true))
            {
                FindViewById(Resource.Id.textTip).Visibility = ViewStates.Visible;
            }
            else
            {
                FindViewById(Resource.Id.textTip).Visibility = ViewStates.Gone;
                gridSetupHeading.Visibility = ViewStates.Gone;
                gridSetupDescription.Visibility = ViewStates.Gone;
            }
        }
    }
}
