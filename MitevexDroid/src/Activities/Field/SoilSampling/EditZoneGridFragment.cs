/*
 * Runs the grid editing screen for zone-based soil sampling, where a job must have a management
 * zone before it can be kept. If the job has no zone, leaving through Home deletes it, and saving
 * is blocked with a message; otherwise the base fragment handles both. The third tool button
 * switches to a zones mode that shows FieldLayerZoneFragment in the bottom panel, and the screen
 * enters that mode on every resume. Move mode reinitialises the grid and draws the zones over it.
 * The grid-line and zone-label toggles store their state on the current job. Map touches that
 * start while the grid is hidden are not passed to the base editor.
 */
using System;
using Mitevex.Droid.Util;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Graphics;
using Android.Views.Animations;
using Mitevex.Droid.Controls;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Android.Graphics.Drawables;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel.ManagementZones;
using AndroidX.Fragment.App;
using Point = Android.Graphics.Point;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    class EditZoneGridFragment : EditGridFragment
    {
        /// <summary>
        /// Bottom panel fragment. It is created on the first switch to zones mode and cleared when
        /// the view is destroyed.
        /// </summary>
        private FieldLayerZoneFragment zoneFragment;
        protected TextView zonesButton;
        /// <summary>
        /// Created by whichever of Move mode or the label toggle needs it first, then reused.
        /// </summary>
        private ZoneHelper _zoneHelper;
        private ImageButton ibGrid;
        private ImageButton ibZoneLabel;
        /// <summary>
        /// A ZoneId of 0 means no zone has been chosen. In that case Home deletes the job and
        /// closes the activity, and save shows a message and consumes the click. With a zone set,
        /// both go on to the base handling, as do all other items.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    {
                        if (ViewModelBag.CurrentSoilSamplingJob.ZoneId == 0)
                        {
                            ViewModelBag.CurrentSoilSamplingJob.Delete();
                            activity.Finish();
                            return true;
                        }
                    }
                    break;
                case Resource.Id.save:
                    {
                        if (ViewModelBag.CurrentSoilSamplingJob.ZoneId == 0)
                        {
                            Toast.MakeText(Context, Resource.String.noSoilSamplingZone, ToastLength.Short).Show();
                            return true;
                        }
                    }
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Saving a job that has no zone deletes it instead of passing it to the base save.
        /// </summary>
        public override void onSaveFragment()
        {
            if (ViewModelBag.CurrentSoilSamplingJob.ZoneId == 0)
            {
                ViewModelBag.CurrentSoilSamplingJob.Delete();
            }
            else
            {
                base.onSaveFragment();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base view must be created first, because the two toggle buttons are looked up
            // inside it.
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            ibGrid = ActivityHelper.HookUpImageButton(view, ChangeGridState, Resource.Id.ivGrid);
            ibGrid.Visibility = ViewStates.Visible;
            ibGrid.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ((char)TabsFontIconSymbols.SwitchGrid).ToString()));

            ibZoneLabel = ActivityHelper.HookUpImageButton(view, ShowZoneLabel, Resource.Id.ivZoneLabel);
            ibZoneLabel.Visibility = ViewStates.Visible;
            ibZoneLabel.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ((char)TabsFontIconSymbols.ShowZoneLabel).ToString()));

            return view;
        }

        private void ShowZoneLabel(object sender, System.EventArgs e)
        {
            ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel = !ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel;
            // _zoneHelper is created here if the Move mode has not been entered yet.
            _zoneHelper = _zoneHelper ?? new ZoneHelper(map);
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowLabels(
                ViewModelBag.CurrentSoilSamplingJob.FldId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                ViewModelBag.CurrentSoilSamplingJob.Id,
                ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel
            ));
        }

        private void ChangeGridState(object sender, System.EventArgs e)
        {
            ViewModelBag.CurrentSoilSamplingJob.ShowGrid = !ViewModelBag.CurrentSoilSamplingJob.ShowGrid;
            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);

            // This toggle reports the ADD screen to analytics.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowGrid(
                ViewModelBag.CurrentSoilSamplingJob.FldId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                ViewModelBag.CurrentSoilSamplingJob.Id,
                AnalyticsManager.SoilSamplingScreen.ADD,
                ViewModelBag.CurrentSoilSamplingJob.ShowGrid
            ));
        }

        #region Grid Updated
        protected override void displayGridPoints()
        {
            base.displayGridPoints();
            // Applies the job's ShowGrid flag again after the base redraws the grid points, so the
            // grid lines match it.
            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);
        }
        
        protected override void mapfragment_touched(object sender, MapTouchCustomeEventArgs e)
        {
            MotionEvent mView = e.motionEvent;
            int evX = (int)mView.GetX();
            int evY = (int)mView.GetY();

            Point projectedPoint = new Point(evX, evY);
            map.Projection.FromScreenLocation(projectedPoint);

            // Set before the early return, so a touch that is ignored here is reported as not
            // handled.
            e.resultValue = false;

            if (mView.Action == MotionEventActions.Down)
            {
                // first check if grid is displayed, if not, exit this function and don't do anything
                if (ViewModelBag.CurrentSoilSamplingJob.ShowGrid == false)
                    return;
            }

            // Every other touch, and a Down while the grid is shown, goes to the base editor.
            base.mapfragment_touched(sender, e);
        }

        #endregion

        public EditZoneGridFragment()
        {
            
        }

        public override void onResumeFragment()
        {
            base.onResumeFragment();
            // Each resume switches the screen back into zones mode. Null sender and args are fine
            // here because performZonesClick does not read them.
            performZonesClick(null, null);
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);

            // The grid size cannot be changed on this screen, so its menu item is hidden after the
            // base prepares the menu.
            IMenuItem item = menu.FindItem(Resource.Id.setGridSize);
            item.SetVisible(false);
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            if (zoneFragment != null)
            {
                // Clearing the reference makes the next switch to zones mode create and attach a
                // new FieldLayerZoneFragment for the new view.
                zoneFragment = null;
            }
        }

        /// <summary>
        /// Replaces the base third button with the zones button. It sets the Zone edit mode, hides
        /// the rotate button and tints the button's drawables with the given text colour.
        /// </summary>
        protected override void InitThirdButton(Android.Graphics.Color textColor)
        {
            gridEditMode = EditGridOperation.Zone;
            zonesButton = View.FindViewById<TextView>(Resource.Id.btnZones);
            zonesButton.Click += performZonesClick;
            zonesButton.SetTextColor(textColor);
            zonesButton.SetCompoundDrawables(null, BitmapUtils.GetCustomerImageDrawable(Activity, ((char)TabsFontIconSymbols.Zone).ToString(), 32, Resource.Color.primary_color), null, null);
            zonesButton.Visibility = ViewStates.Visible;
            rotateButton.Visibility = ViewStates.Gone;
            foreach (Drawable drawable in zonesButton.GetCompoundDrawables())
            {
                // Compound drawable slots that were not set come back as null, hence the null
                // check.
                drawable?.SetColorFilter(textColor, PorterDuff.Mode.SrcAtop);
            }
        }

        protected override void performMoveClick(object sender, System.EventArgs e)
        {
            base.performMoveClick(sender, e);

            // The grid is reinitialised before the zones are drawn over it; _zoneHelper may
            // already exist from the label toggle.
            InitGrid(false);

            _zoneHelper = _zoneHelper ?? new ZoneHelper(map);
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);
        }

        protected override void EnableMoveDisableRotate()
        {
            base.EnableMoveDisableRotate();
            // When Move becomes active, the zones button goes back to the unselected selector for
            // the current theme.
            zonesButton.SetBackgroundResource(AppTheme.Instance.IsMitevexTheme ? Resource.Drawable.tap_icon_selector : Resource.Drawable.tap_icon_selector_agmip);
        } 
        
        /// <summary>
        /// Also called from onResumeFragment. The fragment transaction runs only while zoneFragment
        /// is null, so later calls just show the panel and move the highlight.
        /// </summary>
        private void performZonesClick(object sender, System.EventArgs e)
        {
            angleSeekBar.Visibility = ViewStates.Gone;
            View.FindViewById<FrameLayout>(Resource.Id.bottomPageHolder).Visibility = ViewStates.Visible;
            EnableZonesDisableMove();

            if (zoneFragment == null)
            {
                zoneFragment = new FieldLayerZoneFragment(ViewModelBag.CurrentSoilSamplingJob.ZoneId);
                var mFragmentTransaction = FragmentManager.BeginTransaction();
                mFragmentTransaction.Replace(Resource.Id.bottomPageHolder, zoneFragment, "FieldLayerZoneFragment");
                mFragmentTransaction.Commit();
            }
        }

        /// <summary>
        /// Highlights the zones button and resets the move button, using the drawable set for the
        /// current theme.
        /// </summary>
        private void EnableZonesDisableMove()
        {
            if (AppTheme.Instance.IsMitevexTheme)
            {
                zonesButton.SetBackgroundResource(Resource.Drawable.tap_icon_selected_bg);
                moveButton.SetBackgroundResource(Resource.Drawable.tap_icon_selector);
            }
            else
            {
                zonesButton.SetBackgroundResource(Resource.Drawable.tap_icon_selected_bg_agmip);
                moveButton.SetBackgroundResource(Resource.Drawable.tap_icon_selector_agmip);
            }
        }
    }
}
