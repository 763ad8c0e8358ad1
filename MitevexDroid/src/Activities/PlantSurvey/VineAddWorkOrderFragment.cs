/*
 * Shows an add-vine screen for the selected vine and, after location checks, marks the vine Added
 * through the host VineDataActivity. OnCreateView hides the option grid, sets the title and button
 * texts, works out accessType from the current session task and wires the two buttons. The save
 * button leads to AddVineClicked, which may ask for confirmation before AddVineToWO writes the
 * status and returns to the map screen. The GPS and distance flags and distanceErrorString belong
 * to the base fragment; distanceErrorString is filled at the end of OnCreateView.
 */
using System;

using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.DependencyServices;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class VineAddWorkOrderFragment : PlantDataCollectionAdapter.BasePlantDataFragment
    {
        #region Variable Declarations
        private ObservationTypeViewModel currentObservationType;
        private RelativeLayout rlAddVine;
        private IDialogService _dialogService;
        /// <summary>
        /// This field keeps its default value unless OnCreateView finds a current session task.
        /// AddVineClicked does nothing while it is None.
        /// </summary>
        private AccessType accessType;
        private PermanentCropLightViewModel permanentCropLight;
        #endregion

        public VineAddWorkOrderFragment(PermanentCropViewModel crop, int typeId, long selectedVineId, AccessType accessType, PlantDataCollectionAdapter.IAdapterRoot root) : base(crop, typeId, selectedVineId, accessType, root)
        {}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.vine_data_collection, container, false);

            CustomGridView gridview = view.FindViewById<CustomGridView>(Resource.Id.gridview);
            // The shared vine_data_collection layout is reused with its option grid hidden,
            // leaving only the title and the buttons.
            gridview.Visibility = ViewStates.Gone;

			view.FindViewById<TextView>(Resource.Id.tv_form_title).Text = ActivityHelper.GetPermanentCropString(Resource.String.add_vine_title, Activity);
			view.FindViewById<Button>(Resource.Id.save_inspection_button).Text = ActivityHelper.GetPermanentCropString(Resource.String.cancel, Activity);

			_dialogService = ServiceLocator.Resolve<IDialogService>();

			// Access is computed only when a session task exists. The farm's CmpId falls back to
			// -1 when it has none.
			if (ViewModelBag.CurrentSessionTask != null)
			{
				var authManager = new AuthorizationManager();
				accessType = authManager.CheckAccountAndResourceAccess((int)AccessResources.PermanentCropSurvey,
					ViewModelBag.AccountAccessName,
					ViewModelBag.CropYear,
					ViewModelBag.FarmMasterId,
					ViewModelBag.CurrentFarm.CmpId ?? -1,
					ViewModelBag.CurrentSessionTask.FldId);
			}

			// The cast requires the fragment to be hosted by a VineDataActivity, which is also
			// true of the cast in every other call to the host.
			this.permanentCropLight = ((VineDataActivity)Activity).GetVineLightById(this.permanentCrop.ID);
			SetUpAddVineView(view);

			distanceErrorString = ActivityHelper.GetPermanentCropString(Resource.String.add_vine_distance_error, Activity, true);

			return view;
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            // The options menu's save item is hidden while this screen is shown.
            menu.FindItem(Resource.Id.menu_save).SetVisible(false);
            base.OnPrepareOptionsMenu(menu);
        }

		public override void OnResume()
		{
			base.OnResume();
		}

        #region Private Methods

        private void SetUpAddVineView(View view)
        {
            // This observation type carries only a formatted description, and
            // CloseDataCollectionScreen passes it to the map screen.
            currentObservationType = new ObservationTypeViewModel();
            currentObservationType.Description = string.Format(GetString(Resource.String.type_data_entry), GetString(Resource.String.type_pick));

			Button closeDataScreen = (Button)view.FindViewById(Resource.Id.close_data_screen_button);
            if (closeDataScreen != null)
            {
                closeDataScreen.Click += new EventHandler(delegate (object sender, EventArgs e)
                {
                    CloseDataCollectionScreen();
                });
            }

            Button saveInspection = (Button)view.FindViewById(Resource.Id.save_inspection_button);
            if (saveInspection != null)
            {
                saveInspection.Click += new EventHandler(delegate(object sender, EventArgs e)
                {
					AddVineClicked();
				});
            }
        }

        /// <summary>
        /// Runs only with an attached activity and access other than None. A work order already in
        /// progress shows a toast and stops. Otherwise the GPS and distance flags choose one of
        /// four paths: both invalid, only GPS invalid and only distance invalid each show a warning
        /// built from the matching messages and add the vine on Yes; when both are valid the vine
        /// is added at once.
        /// </summary>
        private void AddVineClicked()
		{
			if (Activity != null && IsAdded && accessType != AccessType.None)
			{
				if (ViewModelBag.CurrentSessionTask != null && IsWorkOrderInProgress())
				{
					_dialogService.ShowToast(Activity.GetString(Resource.String.task_in_progress), DialogService.ToastLength.Medium);
					return;
				}

				// both not valid
				if (!isGpsValid && !isDistanceValid)
				{
					// The root is told a dialog is up before it opens. The No action is empty, so
					// the screen stays as it is.
					_root.DialogShown(true);
					string locationOutOfBoundsString = GetString(Resource.String.location_grid_bounds_message) + " "
													 + distanceErrorString + " "
													 + GetString(Resource.String.ask_add_vine_question);
					ActivityHelper.ShowYesNoAlertDialog(Activity,
																() => AddVineToWO(),
														        () => {; },
																GetString(Resource.String.warning),
																locationOutOfBoundsString);
				}

				// gps is not valid
				else if (!isGpsValid)
				{
					_root.DialogShown(true);
					string locationOutOfBoundsString = GetString(Resource.String.location_grid_bounds_message) + " "
													 + GetString(Resource.String.ask_add_vine_question);

					ActivityHelper.ShowYesNoAlertDialog(Activity,
																() => AddVineToWO(),
																()=> {; },
																GetString(Resource.String.warning),
																locationOutOfBoundsString);
				}

				// distance is not valid
				else if (!isDistanceValid)
				{
					_root.DialogShown(true);
					string locationOutOfBoundsString = distanceErrorString +" "+ GetString(Resource.String.ask_add_vine_question);

					ActivityHelper.ShowYesNoAlertDialog(Activity,
														() => AddVineToWO(),
														() => {; },
														GetString(Resource.String.warning),
														locationOutOfBoundsString);
				}
				else
				{
					// No dialog appears on this path, so the root is told false.
					_root.DialogShown(false);
					AddVineToWO();
				}
			}
		}

		/// <summary>
		/// Writes status Added for the selected vine with true as the last argument, unlike the
		/// false used by the verification screen, then returns to the map.
		/// </summary>
		private void AddVineToWO()
        {
            ((VineDataActivity)Activity).InsertOrUpdateVineStatus(_selectedVineId, (int)StatusEnum.Added, true);
            CloseDataCollectionScreen();
        }

        private void CloseDataCollectionScreen()
        {
			((VineDataActivity)Activity).ShowDataMapScreen(currentObservationType);
        }
        #endregion
    }
}
