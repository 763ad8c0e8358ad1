/*
 * Shows a grid of pick status options for one vine and turns a tap into a new pick mode that the
 * host VineDataActivity applies. The mode decides the list: None shows the first list and any
 * other mode shows the next list. Both lists gain an UNKNOWN entry when the vine's light record
 * has no bin transaction. Taps are mapped back to modes by comparing uppercase resource strings,
 * and the mode before the tap is kept so ResetSplitRowSelection can restore it.
 */
using System.Collections.Generic;
using System.Linq;

using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class VineDataPickGridFragment : PlantDataCollectionAdapter.BasePlantDataFragment
    {
        #region Variable Declarations
        private CustomGridView gridview;
        private VineDataCollectionAdaptor adaptor;
        /// <summary>
        /// The current pick mode chooses which option list is shown and is replaced on each handled
        /// tap.
        /// </summary>
        private PermanentCropPickMode permanentCropPickMode;
        /// <summary>
        /// The mode as it was before the last tap; ResetSplitRowSelection restores it.
        /// </summary>
        private PermanentCropPickMode tempPermanentCropPickMode;
        private ObservationTypeViewModel currentObservationType;
        private List<string> pickFirstOptions;
        private List<string> pickNextOptions;
        #endregion

        public VineDataPickGridFragment(PermanentCropPickMode permanentCropPickMode, PermanentCropViewModel crop, int typeId, long selectedVineId, AccessType accessType, PlantDataCollectionAdapter.IAdapterRoot root) : base(crop, typeId, selectedVineId, accessType, root)
        {
            this.permanentCropPickMode = permanentCropPickMode;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.vine_pick, container, false);
            gridview = view.FindViewById<CustomGridView>(Resource.Id.gridview);
            SetUpPickAdaptor();
            return view;
        }

		public override void OnResume()
        {
            base.OnResume();
        }

        #region Private Methods

        private void SetUpPickAdaptor()
        {
            currentObservationType = new ObservationTypeViewModel();
            currentObservationType.Get(_typeId);

			// The order fixes the grid positions: 0 SPRAY, 1 DAMAGED, 2 MISSING, 3 CANCEL, with
			// UNKNOWN at 4 when it is added below.
			pickFirstOptions = new List<string>()
			{
				Activity.GetString(Resource.String.spray).ToUpper(),
				Activity.GetString(Resource.String.damaged).ToUpper(),
				Activity.GetString(Resource.String.missing).ToUpper(),
				Activity.GetString(Resource.String.button_cancel).ToUpper()
			};

			// Same layout as the first list, with the split row entry at position 0 in place of
			// SPRAY.
			pickNextOptions = new List<string>
			{
				Activity.GetString(Resource.String.split_row).ToUpper(),
				Activity.GetString(Resource.String.damaged).ToUpper(),
				Activity.GetString(Resource.String.missing).ToUpper(),
				Activity.GetString(Resource.String.button_cancel).ToUpper()
			};

			//Querry to make sure we display the (?) button
			PermanentCropLightViewModel cropLight = ((VineDataActivity)Activity).GetVineLightById(this.permanentCrop.ID);

			// if do not have a recorded bin txn option, we can display the (?) button
			if (cropLight != null && cropLight.FarmBinTransactionId == 0)
			{
				pickFirstOptions.Add(Activity.GetString(Resource.String.unknown).ToUpper());
				pickNextOptions.Add(Activity.GetString(Resource.String.unknown).ToUpper());
			}


			// For example, mode None shows pickFirstOptions, while SplitRow, Damaged or any other
			// mode shows pickNextOptions.
			var currentPickList = permanentCropPickMode == PermanentCropPickMode.None
                    ? pickFirstOptions
                    : pickNextOptions;

            adaptor = new VineDataCollectionAdaptor(Activity,
                                                    currentPickList.Select(x => new ObservationTypeOptionViewModel { Description = x }).ToArray(), 
                                                    OnItemClick,
                                                    accessTypeForPermanentCropSurvey,
                                                    null);
            gridview.Adapter = adaptor;
        }

        private void OnItemClick(int position)
        {
			_root.DialogShown(false);

			// The analytics event records "no_warning" and the mode before the tap, because
			// SavePickSelection runs after it.
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.PickFormScreenUpdateStatus(permanentCropPickMode,
																									"no_warning",
																									permanentCrop.VineCode,
																									ViewModelBag.FieldDetailId,
																									ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));

			SavePickSelection(position);
        }

        private void SavePickSelection(int position)
        {
            // The old mode is saved before anything changes, so a reset goes back exactly one tap.
            tempPermanentCropPickMode = permanentCropPickMode;

            // For example, in None, tapping position 0 (SPRAY) gives SplitRow; in SplitRow,
            // tapping position 0 gives SplitRowUndo. Any text that matches no other entry, such as
            // CANCEL, gives Cancel. From any other mode both branches are skipped and the mode
            // passes on unchanged.
            if (permanentCropPickMode == PermanentCropPickMode.None)
            {
                if (pickFirstOptions[position].Equals(GetString(Resource.String.spray).ToUpper()))
                {
                    permanentCropPickMode = PermanentCropPickMode.SplitRow;
                }
                else if (pickFirstOptions[position].Equals(GetString(Resource.String.damaged).ToUpper()))
                {
                    permanentCropPickMode = PermanentCropPickMode.Damaged;
                }
                else if (pickFirstOptions[position].Equals(GetString(Resource.String.missing).ToUpper()))
                {
                    permanentCropPickMode = PermanentCropPickMode.Missing;
                }
				else if(pickFirstOptions[position].Equals(GetString(Resource.String.unknown).ToUpper()))
				{
					permanentCropPickMode = PermanentCropPickMode.Unknown;
				}
				else // cancel option
				{
                    permanentCropPickMode = PermanentCropPickMode.Cancel;
                }
            }
            else if (permanentCropPickMode == PermanentCropPickMode.SplitRow)
            {
                if (pickNextOptions[position].Equals(GetString(Resource.String.damaged).ToUpper()))
                {
                    permanentCropPickMode = PermanentCropPickMode.Damaged;
                }
                else if (pickNextOptions[position].Equals(GetString(Resource.String.split_row).ToUpper()))
                {
                    permanentCropPickMode = PermanentCropPickMode.SplitRowUndo;
                }
                else if (pickNextOptions[position].Equals(GetString(Resource.String.missing).ToUpper()))
                {
                    permanentCropPickMode = PermanentCropPickMode.Missing;
                }
				else if (pickNextOptions[position].Equals(GetString(Resource.String.unknown).ToUpper()))
				{
					permanentCropPickMode = PermanentCropPickMode.Unknown;
				}
				else
				{
                    permanentCropPickMode = PermanentCropPickMode.Cancel;
                }
            }

            // The screen closes only when UpdateVinesToPick returns true; otherwise the fragment
            // stays open holding the new mode.
            if (((VineDataActivity)Activity).UpdateVinesToPick(permanentCropPickMode, _selectedVineId, permanentCrop))
            {
                CloseDataCollectionScreen();
            }
        }

        internal void CloseDataCollectionScreen()
        {
			((VineDataActivity)Activity).ShowDataMapScreen(currentObservationType);
        }

        #endregion

        /// <summary>
        /// Puts back the mode saved before the last tap and redraws the grid. The adapter's option
        /// list is not rebuilt here.
        /// </summary>
        public void ResetSplitRowSelection()
        {
            permanentCropPickMode = tempPermanentCropPickMode;
            UpdateAdaptorSelection();
        }

        private void UpdateAdaptorSelection()
        {
            adaptor.NotifyDataSetChanged();
        }
    }
}
