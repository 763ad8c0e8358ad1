/*
 * Lets the user mark a vine as alive or dead through the host VineDataActivity, storing Verified
 * or Checked, and returns it to Untouched when the highlighted choice is tapped again. The grid
 * has three cells with the middle one hidden, and its highlight starts from the vine's stored
 * status. Each tap goes through the same work order and location checks as the add-vine screen
 * before SaveSelection writes the status and moves the highlight.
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
using Mitevex.Droid.DependencyServices;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.PlantSurvey
{
	public class VineVerificationGridFragment : PlantDataCollectionAdapter.BasePlantDataFragment
	{
		#region Variable Declarations
		private CustomGridView gridview;
		private VineDataCollectionAdaptor adaptor;
		private List<string> vineVerificationOptions;
		private IDialogService _dialogService;
		/// <summary>
		/// This field keeps its default value unless a session task exists. OnItemClick ignores
		/// taps while it is None.
		/// </summary>
		private AccessType accessType;
		/// <summary>
		/// The light record's VineStatus sets the first highlight, and SaveSelection updates it in
		/// place so later taps compare against it.
		/// </summary>
		private PermanentCropLightViewModel permanentCropLight;

		#endregion

		public VineVerificationGridFragment(PermanentCropViewModel crop, int typeId, long selectedVineId, AccessType accessType, PlantDataCollectionAdapter.IAdapterRoot root) : base(crop, typeId, selectedVineId, accessType, root)
		{}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.vine_data_collection, container, false);
			gridview = view.FindViewById<CustomGridView>(Resource.Id.gridview);

			View closeDataScreen = view.FindViewById(Resource.Id.close_data_screen_button);
			// The close button is hidden on this screen; only the grid and the save button remain.
			closeDataScreen.Visibility = ViewStates.Gone;

			_dialogService = ServiceLocator.Resolve<IDialogService>();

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

			this.permanentCropLight = ((VineDataActivity)Activity).GetVineLightById(this.permanentCrop.ID);
			SetUpVineVerificationAdaptor();

			distanceErrorString = ActivityHelper.GetPermanentCropString(Resource.String.add_vine_distance_error, Activity, true);

			return view;
		}

		public override void OnPrepareOptionsMenu(IMenu menu)
		{
			menu.FindItem(Resource.Id.menu_save).SetVisible(false);
			base.OnPrepareOptionsMenu(menu);
		}

		public override void OnResume()
		{
			base.OnResume();
		}

		#region Private Methods

		private void SetUpVineVerificationAdaptor()
		{
			// Positions are 0 ALIVE, 1 an empty spacer that SetHideElementIndex(1) hides, and 2
			// DEAD, matching the indices used for the highlight below.
			vineVerificationOptions = new List<string>
			{
				Activity.GetString(Resource.String.alive).ToUpper(),
				string.Empty,
				Activity.GetString(Resource.String.dead).ToUpper()
			};

			this.adaptor = new VineDataCollectionAdaptor(this.Activity,
													vineVerificationOptions.Select(x => new ObservationTypeOptionViewModel { Description = x }).ToArray(), 
													OnItemClick,
													accessTypeForPermanentCropSurvey,
													null);
			this.adaptor.SetHideElementIndex(1);

			// The stored status picks the highlight: Checked highlights DEAD (2), Verified
			// highlights ALIVE (0), and any other value leaves nothing selected.
			if (permanentCropLight.VineStatus == (int)StatusEnum.Checked)
			{
				adaptor.SetSelectedItem(2);
			}
			else if(permanentCropLight.VineStatus == (int)StatusEnum.Verified)
			{
				adaptor.SetSelectedItem(0);
			}

			gridview.Adapter = adaptor;
		}

		/// <summary>
		/// Uses the same access, work order and location checks as AddVineClicked. Here the
		/// in-progress toast and every No answer also call UpdateAdaptorSelection to redraw the
		/// grid, while Yes saves the tapped position.
		/// </summary>
		private void OnItemClick(int position)
		{
			if (Activity != null && IsAdded && accessType != AccessType.None)
			{
				if (ViewModelBag.CurrentSessionTask != null && IsWorkOrderInProgress())
				{
					_dialogService.ShowToast(Activity.GetString(Resource.String.task_in_progress), DialogService.ToastLength.Medium);
					UpdateAdaptorSelection();
					return;
				}

				// both not valid
				if (!isGpsValid && !isDistanceValid)
				{
					_root.DialogShown(true);
					string locationOutOfBoundsString = GetString(Resource.String.location_grid_bounds_message) + " "
													 + distanceErrorString + " "
													 + GetString(Resource.String.ask_add_vine_question);
					ActivityHelper.ShowYesNoAlertDialog(Activity,
																() => SaveSelection(position),
																() => UpdateAdaptorSelection(),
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
																() => SaveSelection(position),
																() => UpdateAdaptorSelection(),
																GetString(Resource.String.warning),
																locationOutOfBoundsString);
				}

				// distance is not valid
				else if (!isDistanceValid)
				{
					_root.DialogShown(true);
					string locationOutOfBoundsString = distanceErrorString + " " + GetString(Resource.String.ask_add_vine_question);

					ActivityHelper.ShowYesNoAlertDialog(Activity,
														() => SaveSelection(position),
														() => UpdateAdaptorSelection(),
														GetString(Resource.String.warning),
														locationOutOfBoundsString);
				}
				else
				{
					_root.DialogShown(false);
					SaveSelection(position);
				}
			}
		}

		private void SaveSelection(int position)
		{
			// The status starts as Verified and becomes Checked only when the tapped text equals
			// the uppercase DEAD string.
			int BTN_SELECTED = (int)StatusEnum.Verified;

			if (vineVerificationOptions[position] == GetString(Resource.String.dead).ToUpper())
			{
				BTN_SELECTED = (int)StatusEnum.Checked;
			}

			//if we select already selected, trigger untouched option
			if (permanentCropLight.VineStatus == BTN_SELECTED)
			{
				BTN_SELECTED = (int)StatusEnum.Untouched;
			}

			// For example, with status Verified, tapping ALIVE (0) gives Untouched, while tapping
			// DEAD (2) gives Checked. The record is updated before the host write, so the next tap
			// compares against the new status.
			permanentCropLight.VineStatus = BTN_SELECTED;

			((VineDataActivity)Activity).InsertOrUpdateVineStatus(_selectedVineId, BTN_SELECTED, false);
			// The highlight is cleared and set again only for a status other than Untouched, so
			// toggling a choice off leaves no cell highlighted.
			adaptor.ClearSelected();

			if (BTN_SELECTED != (int)StatusEnum.Untouched)
			{
				adaptor.SetSelectedItem(position);
			}

			adaptor.NotifyDataSetChanged();
		}

		private void UpdateAdaptorSelection()
		{
			adaptor.NotifyDataSetChanged();
		}
		#endregion
	}
}
