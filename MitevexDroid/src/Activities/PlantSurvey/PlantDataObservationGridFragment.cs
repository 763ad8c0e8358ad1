/*
 * Shows the options of one observation type in a grid for the selected vine and turns taps into
 * stored observation responses. SetItemsAndReload loads the type and its options, builds the grid
 * adapter, marks the options that have a response in responses, and shows a lock banner when the
 * type is locked. OnItemClick checks the GPS and distance flags. If either fails it asks for
 * confirmation; it then logs an analytics event and calls SaveSelection, either after the user
 * confirms or straight away when both checks pass. SaveSelection toggles the tapped option. For
 * single-select grids it replaces the earlier response, editing it in place when it was updated
 * less than a day ago. In map edit mode, responses saved before edit mode are either brought back
 * or expired to match the choice.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.Plant;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using GeoAPI.Geometries;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class PlantDataObservationGridFragment : PlantDataCollectionAdapter.BasePlantDataFragment
    {
        public ObservationTypeViewModel currentObservationType;


        /// <summary>
        /// Grid positions are indexes into this list, both for the adapter's selection and for the
        /// positions passed to OnItemClick.
        /// </summary>
        private List<ObservationTypeOptionViewModel> observationTypeOptions;
        /// <summary>
        /// The caller's list itself, not a copy; SaveSelection adds, removes and clears entries in
        /// it, and the caller sees those changes.
        /// </summary>
        private List<ObservationResponseViewModel> responses;
        /// <summary>
        /// Loaded only when isMapInEditMode is set; SaveSelection reads it only in that mode.
        /// </summary>
        private List<ObservationResponseViewModel> oldMapResponses;
        private VineDataCollectionAdaptor adaptor;
        private CustomGridView gridview;

        private View fieldLockView;

        private bool isMapInEditMode;

        public PlantDataObservationGridFragment(
            PermanentCropViewModel crop, 
            int typeId,
            long selectedVineId, 
            AccessType accessType, 
            PlantDataCollectionAdapter.IAdapterRoot root, 
            bool isMapInEditMode,
            List<ObservationResponseViewModel> responses) 
            : base (crop, typeId, selectedVineId, accessType, root)
        {
            this.responses = responses;
            this.isMapInEditMode = isMapInEditMode;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.plant_survey_observation_grid, container, false);
            gridview = view.FindViewById<CustomGridView>(Resource.Id.vine_health_grid);
            fieldLockView = view.FindViewById<RelativeLayout>(Resource.Id.rlVineLock);
            // Runs before distanceErrorString is assigned; that string is used only when a tap is
            // handled.
            SetItemsAndReload(_typeId);
            distanceErrorString = ActivityHelper.GetPermanentCropString(Resource.String.VineDataCollectionObservation_DistanceError, Activity, true);
            return view;
        }

        /// <summary>
        /// Replaces the responses list with the new one and rebuilds the grid from it.
        /// </summary>
        public override void UpdateFragmentValues(PermanentCropViewModel crop, long selectedVineId, List<ObservationResponseViewModel> responses)
        {
            permanentCrop = crop;
            _selectedVineId = selectedVineId;
            this.responses = responses;
            SetItemsAndReload(_typeId);
        }

        private void SetItemsAndReload(int typeId)
        {
            currentObservationType = new ObservationTypeViewModel();
            currentObservationType.Get(typeId);

            observationTypeOptions = ObservationTypeOptionViewModel.GetByTypeId(typeId);
            if(isMapInEditMode)
            {
                oldMapResponses = ObservationResponseViewModel.GetResponsesAddedBeforeEditMode(_selectedVineId, _typeId);
            }

            // OnItemClick is handed to the adapter as its tap callback.
            adaptor = new VineDataCollectionAdaptor(Activity, observationTypeOptions.ToArray(), OnItemClick, accessTypeForPermanentCropSurvey, currentObservationType);

            // A response whose option does not belong to this type gets index -1 and is not
            // marked.
            foreach (var response in responses)
            {
                var observationResponseIndex = GetObservationResponseIndex(response);
                if (observationResponseIndex != -1)
                {
                    adaptor.SetSelectedItem(observationResponseIndex, true);
                }
            }

            gridview.Adapter = adaptor;
            // Hidden first so that reloading an unlocked type removes a banner shown earlier.
            fieldLockView.Visibility = ViewStates.Gone;
            if (currentObservationType.isLocked)
            {
                var image = ActivityHelper.HookUpImageView(fieldLockView, () => { }, Resource.Id.imgLock);
                var lockImage = '\uEA41'.ToString();
                image.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, lockImage));
                var lockText = fieldLockView.FindViewById<TextView>(Resource.Id.txtLockNote);
                // The lock note is filled in with the observation type's description.
                lockText.Text = string.Format(GetString(Resource.String.VineDataCollectionLvlZero_locked), currentObservationType.Description);

                fieldLockView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Returns the position of the first option whose id equals the response's option id, or -1
        /// if there is none.
        /// </summary>
        private int GetObservationResponseIndex(ObservationResponseViewModel observationResponse)
        {
            var matchingOption = observationTypeOptions.FirstOrDefault(x => x.Id == observationResponse.ObservationTypeOptionId);
            if (matchingOption != null)
            {
                return observationTypeOptions.IndexOf(matchingOption);
            }
            return -1;
        }

           
        private void OnItemClick(int position)
        {
            // Taps that arrive after the fragment is detached are ignored.
            if (Activity != null && IsAdded)
            {
                var observationOption = observationTypeOptions[position];
                    // Both checks failed: the message joins the GPS warning, the distance error
                    // and the follow-up text. Continue logs the event and saves; Cancel only
                    // refreshes the grid.
                    if (!isGpsValid && !isDistanceValid)
                    {
                        _root.DialogShown(true);
                        var message = GetString(Resource.String.VineDataCollectionObservation_GpsWarning) + " " +
                                      distanceErrorString + " " + GetString(Resource.String.VineDataCollectionObservation_GpsWarningFollowup);
                        ActivityHelper.ShowYesNoAlertDialog(Activity,
                            () => {
                                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineFormScreenUpdateStatus(currentObservationType.Description, observationOption.Description,
                                "warning_gps_accuracy_not_in_radius", permanentCrop.VineCode, ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
                                SaveSelection(position);
                            },
                            UpdateAdaptorSelection,
                            GetString(Resource.String.VineDataCollectionMapAlert_Title), message,
                            GetString(Resource.String.BtnContinue), GetString(Resource.String.BtnCancel), false);
                    }
                    else if (!isGpsValid)
                    {
                        _root.DialogShown(true);
                        var message = GetString(Resource.String.VineDataCollectionObservation_GpsWarning) + " " +
                                      GetString(Resource.String.VineDataCollectionObservation_GpsWarningFollowup);
                        ActivityHelper.ShowYesNoAlertDialog(Activity,
                            () => {
                                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineFormScreenUpdateStatus(currentObservationType.Description, observationOption.Description,
                                "warning_gps_accuracy", permanentCrop.VineCode, ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
                                SaveSelection(position);
                            },
                            UpdateAdaptorSelection,
                            GetString(Resource.String.VineDataCollectionMapAlert_Title), message,
                            GetString(Resource.String.BtnContinue), GetString(Resource.String.BtnCancel), false);
                    }
                    else if (!isDistanceValid)
                    {
                        _root.DialogShown(true);
                        var message = distanceErrorString + " " + GetString(Resource.String.VineDataCollectionObservation_GpsWarningFollowup);
                        ActivityHelper.ShowYesNoAlertDialog(Activity,
                            () => {
                                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineFormScreenUpdateStatus(currentObservationType.Description, observationOption.Description,
                                "warning_not_in_radius", permanentCrop.VineCode, ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
                                SaveSelection(position);
                            },
                            UpdateAdaptorSelection,
                            GetString(Resource.String.VineDataCollectionMapAlert_Title), message,
                            GetString(Resource.String.BtnContinue), GetString(Resource.String.BtnCancel), false);
                    }
                    else
                    {
                        // No dialog is needed, so the root is told none is shown and the selection
                        // is saved at once.
                        _root.DialogShown(false);
                        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineFormScreenUpdateStatus(currentObservationType.Description, observationOption.Description,
                                "no_warning", permanentCrop.VineCode, ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
                        SaveSelection(position);
                    }
            }
        }

        /// <summary>
        /// If the tapped option already has a response in responses, that response is expired and
        /// the option is deselected; otherwise a response is reused, revived or inserted and the
        /// option is selected.
        /// </summary>
        private void SaveSelection(int position)
        {
            _root.DialogShown(false);

            var observationOption = observationTypeOptions[position];
            ObservationResponseViewModel observationResponse = responses.FirstOrDefault(x => x.ObservationTypeOptionId == observationOption.Id);
            //check observation response doesn't exist with selected type option id
            if (observationResponse == null)
            {
                // Single-select: the earlier choice is replaced, so every marked option is cleared
                // first.
                if (!adaptor.MultiSelect)
                {
                    adaptor.ClearSelected();
                    // If responses is empty, this falls back to the first entry of the vine's
                    // stored history for this type.
                    var firstObservationResponse = responses.FirstOrDefault() 
                        ?? ObservationResponseViewModel.GetHistoryByPermanentCropId(_selectedVineId, _typeId).FirstOrDefault();
                    // Reusing the earlier response happens only outside map edit mode.
                    if (!isMapInEditMode && firstObservationResponse != null)
                    {
                        // For example, a response updated 5 hours ago gives TotalDays of about
                        // 0.21 and is edited in place; one updated 30 hours ago gives 1.25 and is
                        // expired instead.
                        var timeInsertedAgo = DateTime.UtcNow - firstObservationResponse.UpdateUTC;
                        //Editing the last inserted tap
                        if (timeInsertedAgo.TotalDays < 1)
                        {
                            firstObservationResponse.IsUpdated = true;
                            firstObservationResponse.ObservationTypeOptionId = observationOption.Id;
                            firstObservationResponse.PermanentCropId = _selectedVineId;
                            firstObservationResponse.LoginId = ViewModelBag.AccountId;

                            // Make active
                            firstObservationResponse.ExpiredUTC = null;
                            firstObservationResponse.Update();

                            adaptor.SetSelectedItem(position, true);
                            adaptor.NotifyDataSetChanged();

                            // Expire all previous responses
                            foreach (ObservationResponseViewModel oldResponse in responses)
                            {
                                if (oldResponse.ID != firstObservationResponse.ID)
                                {
                                    oldResponse.ExpiredUTC = DateTime.UtcNow;
                                    oldResponse.Update();
                                }
                            }
                            responses.Clear();
                            responses.Add(firstObservationResponse);

                            // Returns early: the response was reused and the grid was already
                            // refreshed, so nothing new is inserted.
                            return;
                        }
                    }
                    // There was no response to reuse, or it was a day old or more: every current
                    // response is expired and the list is emptied.
                    foreach (ObservationResponseViewModel response in responses)
                    {
                        response.ExpiredUTC = DateTime.UtcNow;
                        response.Update();
                    }
                    responses.Clear();
                }

                // Responses saved before edit mode with the chosen option are made active and
                // reused. The rest are expired unless responses still holds them; in multi-select
                // that keeps the other current choices.
                if (isMapInEditMode)
                {
                    foreach (var response in oldMapResponses)
                    {
                        if (response.ObservationTypeOptionId != observationOption.Id)
                        {
                            if(!responses.Contains(response))
                            {
                                response.ExpireReponse();
                            }
                        }
                        else
                        {
                            response.MakeResponseActive();
                            observationResponse = response;
                        }
                    }
                }

                // A new response is inserted only when nothing was reused or revived.
                if (observationResponse == null)
                {
                    observationResponse = new ObservationResponseViewModel();
                    observationResponse.IsUpdated = true;
                    observationResponse.ObservationTypeOptionId = observationOption.Id;
                    observationResponse.PermanentCropId = _selectedVineId;
                    observationResponse.LoginId = ViewModelBag.AccountId;
                    observationResponse.Insert();
                }

                responses.Add(observationResponse);


                adaptor.SetSelectedItem(position, true);
            }
            else //response already selected, so must deselect
            {
                // Iterates over a copy because matching responses are removed from the list inside
                // the loop.
                foreach (ObservationResponseViewModel response in responses.ToList())
                {
                    if (observationResponse.ID == response.ID)
                    {
                        response.ExpiredUTC = DateTime.UtcNow;
                        response.Update();
                        responses.Remove(response);
                    }
                }
                adaptor.SetSelectedItem(position, false);
            }
            adaptor.NotifyDataSetChanged();
        }

        /// <summary>
        /// The Cancel action of the warning dialogs: it redraws the grid without changing any
        /// response.
        /// </summary>
        private void UpdateAdaptorSelection()
        {
            adaptor.NotifyDataSetChanged();
        }
    }
}
