/*
 * A vine data collection fragment for work orders. It builds its pager with a single child
 * fragment chosen from the vine's status and hides the upload menu item, the filter buttons and
 * the tab name. Its analytics hooks are overridden to do nothing. GetData runs the base load and
 * then asks the hosting VineDataActivity for the vine's light model. A vine whose status is
 * VerificationWorkOrder gets VineAddWorkOrderFragment; any other status gets
 * VineVerificationGridFragment. Both receive this fragment as their root.
 */
using Android.Runtime;
using Android.Widget;
using Android.Views;
using System.Collections.Generic;
using Mitevex.Droid.Activities.PlantSurvey;
using Mitevex.Core.ViewModel;
using Android.OS;
using System;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class VineDataCollectionWorkOrderFragment : BasePlantDataCollectionFragment
    {
        /// <summary>
        /// Looked up in FindViews and hidden in BindAccordingToCropMode.
        /// </summary>
        TextView txtPickCount;
        private PermanentCropLightViewModel permanentCropLight;

        /// <summary>
        /// Lets the runtime wrap an existing Java instance of this fragment.
        /// </summary>
        public VineDataCollectionWorkOrderFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base receives the vine id, observation type, manual-select flag, crop mode and
        /// colour, with false as its last argument.
        /// </summary>
        public VineDataCollectionWorkOrderFragment(
            long selectedVineId,
            ObservationTypeViewModel currentObservationType,
            bool isManualSelect,
            PermanentCropMode permanentCropMode,
            PermanentCropPickMode permanentCropPickMode,
            string selectedVineColor)
            : base(selectedVineId, currentObservationType, isManualSelect, permanentCropMode, selectedVineColor, false)
        {

        }

        public override void FindViews()
        {
            base.FindViews();
            txtPickCount = view.FindViewById<TextView>(Resource.Id.txtPickCount);
        }

        /// <summary>
        /// The upload item is hidden before the base menu preparation runs.
        /// </summary>
        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            menu.FindItem(Resource.Id.action_upload).SetVisible(false);
            base.OnPrepareOptionsMenu(menu);
        }

        public override void GetData()
        {
            base.GetData();
            // The host activity must be a VineDataActivity, or this cast throws.
            permanentCropLight = ((VineDataActivity)Activity).GetVineLightById(permanentCrop.ID);
            if (permanentCropLight.VineStatus == (int)PermanentCropStatus.VerificationWorkOrder)
            {
                _pagerAdaptor = new PlantDataCollectionAdapter(ChildFragmentManager,
                new List<PlantDataCollectionAdapter.BasePlantDataFragment> {
                new VineAddWorkOrderFragment(permanentCrop ,currentObservationType.Id, selectedVineId, accessTypeForPermanentCropSurvey, this)
            });
            }
            else
            {
                _pagerAdaptor = new PlantDataCollectionAdapter(ChildFragmentManager,
                    new List<PlantDataCollectionAdapter.BasePlantDataFragment> {
                new VineVerificationGridFragment(permanentCrop,currentObservationType.Id, selectedVineId, accessTypeForPermanentCropSurvey, this)
            });
            }
        }

        /// <summary>
        /// The pick count layout is shown while its text, the filter buttons and the tab name are
        /// hidden; the tab name text is still set to the work order label.
        /// </summary>
        protected override void BindAccordingToCropMode()
        {
            rlPickCount.Visibility = ViewStates.Visible;
            txtPickCount.Visibility = ViewStates.Gone;
            svFilterButtons.Visibility = ViewStates.Gone;
            txtTabName.Visibility = ViewStates.Gone;
            txtTabName.Text = GetString(Resource.String.VineDataCollection_WorkOrder); 
        }

        /// <summary>
        /// These four overrides do nothing, so this fragment logs no map, back or dialog events.
        /// </summary>
        protected override void TrackMapScreenLaunch()
        {
            return;
        }

        protected override void TrackMapButtonClick()
        {
            return;
        }

        protected override void TrackOnBackPressed()
        {
            return;
        }

        protected override void TrackDialogClosed(bool isAutoCloseEnabled)
        {
            return;
        }
    }
}
