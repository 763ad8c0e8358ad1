/*
 * Shows the survey forms for one selected plant as tabs, with one tab and one pager page per
 * observation type for the current farm and field crop. GetData loads those types, fetches
 * existing responses for the grid-style types, and either builds the pager adapter or pushes the
 * new values into the existing one. BindAccordingToCropMode relies on observationTypes and
 * currentTabIndex from GetData to select the starting tab. ChangeTab and OnPrepareOptionsMenu
 * apply the same menu rules from the current tab's HasGenericQuestions and IsMultipleSelect flags.
 * A separate path checks that a device location is known, asks for confirmation, writes new
 * coordinates onto permanentCrop and redraws the plant on the map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using Android.Content;
using String = Java.Lang.String;


namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class PlantDataCollectionFragment : BasePlantDataCollectionFragment
    {
        /// <summary>
        /// Set only by the main constructor; when false, ShowDataMapScreen leaves through the
        /// activity's back handling instead of opening the map, and grid tabs hide the map button.
        /// </summary>
        protected readonly bool _canOpenMapScreen;
       
        /// <summary>
        /// Created in GetData, so ShowDataMapScreen depends on GetData having run first.
        /// </summary>
        private ISharedPreferencesEditor vineDataTypePrefEdit;


        /// <summary>
        /// Tab order, pager page order and list index all match, because GetData builds one
        /// fragment per entry in this order.
        /// </summary>
        private List<ObservationTypeViewModel> observationTypes;
        
        /// <summary>
        /// Index into observationTypes of the tab on screen; ChangeTab reads it as the outgoing tab
        /// before overwriting it.
        /// </summary>
        private int currentTabIndex;
        
        /// <summary>
        /// Constructor used when the runtime re-creates the managed peer from a Java handle;
        /// _canOpenMapScreen stays false on this path.
        /// </summary>
        public PlantDataCollectionFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        public PlantDataCollectionFragment(long selectedVineId,
            ObservationTypeViewModel currentObservationType, bool isManualSelect, PermanentCropMode permanentCropMode,
            string selectedVineColor, bool canOpenMapScreen, bool isMapInEditMode): base(selectedVineId,
            currentObservationType, isManualSelect, permanentCropMode, selectedVineColor, isMapInEditMode)
        {
            _canOpenMapScreen = canOpenMapScreen;
        }

        /// <summary>
        /// The first block sets defaults: export visible, update visible only in ManualMap mode,
        /// and add hidden. Tab-specific rules override these only once the form is reloaded and
        /// tabs exist.
        /// </summary>
        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            if (menu != null)
            {
                menu.FindItem(Resource.Id.action_export).SetVisible(true);
                menu.FindItem(Resource.Id.action_export).SetIcon(BitmapUtils.GetActionBarImage(Activity,
                    TabsFontIconSymbols.Gear, null, null));

                var btnUpdateLocationMenuItem = menu.FindItem(Resource.Id.action_update);
                btnUpdateLocationMenuItem.SetIcon(BitmapUtils.GetActionBarImage(Activity,
                    TabsFontIconSymbols.Location, null, null));
                btnUpdateLocationMenuItem.SetVisible(permanentCropMode == PermanentCropMode.ManualMap);

                menu.FindItem(Resource.Id.action_multiple_select_question_add).SetVisible(false);

                if (observationTypes != null && observationTypes.Count > 0 && svFilterButtons != null && isFormReloaded)
                {
                    var observationType = observationTypes[currentTabIndex];
                    // For example, a generic multiple-select tab shows add and hides back, while a
                    // generic single-select tab shows back and hides add. In both cases save,
                    // export and update are hidden.
                    if (observationType.HasGenericQuestions)
                    {
                        menu.FindItem(Resource.Id.action_export).SetVisible(false);
                        menu.FindItem(Resource.Id.action_save).SetVisible(false);
                        menu.FindItem(Resource.Id.action_back).SetVisible(!observationType.IsMultipleSelect);
                        menu.FindItem(Resource.Id.action_multiple_select_question_add).SetVisible(observationType.IsMultipleSelect);
                        menu.FindItem(Resource.Id.action_update).SetVisible(false);
                    }
                    else
                    {
                        menu.FindItem(Resource.Id.action_export).SetVisible(true);
                        menu.FindItem(Resource.Id.action_save).SetVisible(true);
                        menu.FindItem(Resource.Id.action_back).SetVisible(false);
                        menu.FindItem(Resource.Id.action_multiple_select_question_add).SetVisible(false);
                        // Outside ManualMap mode the update item keeps the hidden state set above.
                        if (permanentCropMode == PermanentCropMode.ManualMap)
                        {
                            menu.FindItem(Resource.Id.action_update).SetVisible(true);
                        }
                    }
                }
                base.OnPrepareOptionsMenu(menu);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_save:
                    // Outside EditableMode the save item falls to the break and is passed on to
                    // the base handler.
                    if (EditableMode)
                    {
                        DialogShown(false);
                        SaveMenuButtonClick();
                        return true;
                    }

                    break;

                case Resource.Id.action_back:
                    // If SaveAnswers returns false, the user stays on the form. The break then
                    // also hands the item to the base handler.
                    if (_pagerAdaptor.SaveAnswers())
                    {
                        ShowDataMapScreen();
                    }
                    break;
                case Resource.Id.action_multiple_select_question_add:
                {
                    _pagerAdaptor.AddNewForm(svFilterButtons.SelectedTabPosition);
                    return true;
                }
                // In EditableMode delete retires the whole plant after confirmation; otherwise it
                // removes only the form on the selected tab, with no prompt here.
                case Resource.Id.action_delete:
                {
                    if (EditableMode)
                    {
                        DeletePointSelected();
                    }
                    else
                    {
                        _pagerAdaptor.DeleteForm(svFilterButtons.SelectedTabPosition);
                    }

                    return true;
                }
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Asks for confirmation first. Only on Yes does it delete permanentCrop and then report
        /// the retirement to the host activity.
        /// </summary>
        private void DeletePointSelected()
        {
            var deleteMessage = GetString(Resource.String.RetiredDeleteMessage);

            ActivityHelper.ShowYesNoAlertDialog(Activity,
                () =>
                {
                    permanentCrop.Delete();
                    SendCropDeletionInfo();
                },
                null,
                GetString(Resource.String.Confirm),
                deleteMessage,
                GetString(Resource.String.Yes),
                GetString(Resource.String.action_cancel));
        }

        /// <summary>
        /// The host activity is cast to VineDataActivity, so this fragment has to live in that
        /// activity.
        /// </summary>
        private void SendCropDeletionInfo()
        {
            ( (VineDataActivity) Activity).OnPlantGetRetired(currentObservationType, permanentCrop);
        }

        /// <summary>
        /// Writes the edits, then reloads the plant by selectedVineId so the fragment shows stored
        /// values, then leaves edit mode.
        /// </summary>
        protected virtual void SaveMenuButtonClick()
        {
            permanentCrop.Update();
            permanentCrop.Get(selectedVineId);
            EditableMode = false;
        }

        public override void GetData()
        {
            base.GetData();
            // The preferences file and the key written in ShowDataMapScreen share the name
            // "VineDataStatusType".
            ISharedPreferences settingsStatus = Application.Context.GetSharedPreferences("VineDataStatusType", FileCreationMode.Private);
            vineDataTypePrefEdit = settingsStatus.Edit();

            // The crop id is the field's actual crop when one is set, otherwise its intended crop,
            // with 0 when neither has a value.
            observationTypes = ObservationTypeViewModel.GetByCmpIdandCropId(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                ViewModelBag.CurrentField.ActualCropId != null
                    ? ViewModelBag.CurrentField.ActualCropId.Value
                    : ViewModelBag.CurrentField.IntendedCropId.GetValueOrDefault(),ViewModelBag.CurrentFarm.Id,ViewModelBag.AccountId,ViewModelBag.CurrentField.CfFieldId.GetValueOrDefault());

            Dictionary<ObservationTypeViewModel, List<ObservationResponseViewModel>> generatedResponses =
                new Dictionary<ObservationTypeViewModel, List<ObservationResponseViewModel>>();
            // Only types without generic questions get responses. In map edit mode the query
            // covers only responses added while editing; otherwise it covers all responses for the
            // plant.
            if (isMapInEditMode)
            {
                var observationTypesForObservationResponse =  observationTypes.Where(x=> x.HasGenericQuestions == false).Select(x => x).ToList();
                generatedResponses = ObservationResponseViewModel.GetAllResponsesAddedInEditMode(selectedVineId,
                    observationTypesForObservationResponse);
            }
            else
            {
                var observationTypesForObservationResponse =  observationTypes.Where(x=> x.HasGenericQuestions == false).Select(x => x).ToList();
                generatedResponses =
                    ObservationResponseViewModel.GetAllResponsesByPermanetCropId(selectedVineId,
                        observationTypesForObservationResponse);
            }
            
            // The first call builds the pager. Later calls keep the same fragments and refresh
            // them, then invalidate the menu so OnPrepareOptionsMenu reapplies the tab rules.
            if (_pagerAdaptor == null)
            {
                // The starting tab is taken from the observation type the fragment was opened
                // with, and only when the pager is first built.
                currentTabIndex = observationTypes.FindIndex(x => x.Id == currentObservationType.Id);

                var fragments = new List<PlantDataCollectionAdapter.BasePlantDataFragment>();

                // Generic-question types become single- or multiple-select question pages, and the
                // rest become observation grids with their loaded responses. Each page is titled
                // with its type's description.
                foreach (var observationType in observationTypes)
                {
                    if (observationType.HasGenericQuestions)
                    {
                        if (observationType.IsMultipleSelect)
                        {
                            fragments.Add(new PlantDataMultipleSelectQuestionsFragment(permanentCrop,
                                observationType.Id, observationType.CollectionFormTypeId.Value, selectedVineId,
                                accessTypeForPermanentCropSurvey, this)
                            {
                                Title = observationType.Description
                            });
                        }
                        else
                        {
                            fragments.Add(new PlantDataSingleSelectQuestionsFragment(permanentCrop,
                                observationType.Id, observationType.CollectionFormTypeId.Value, selectedVineId,
                                accessTypeForPermanentCropSurvey, this)
                            {
                                Title = observationType.Description
                            });
                        }
                    }
                    else
                    {
                        fragments.Add(new PlantDataObservationGridFragment(permanentCrop, observationType.Id,
                            selectedVineId, accessTypeForPermanentCropSurvey, this, isMapInEditMode, generatedResponses[observationType])
                        {
                            Title = observationType.Description
                        });
                    }
                }

                _pagerAdaptor = new PlantDataCollectionAdapter(ChildFragmentManager, fragments);
            }
            else
            {
                _pagerAdaptor.UpdateFragmentsWithNewValues(permanentCrop, selectedVineId, generatedResponses, this);
                Activity.InvalidateOptionsMenu();
            }
            
           
        }

        /// <summary>
        /// A button tap updates the location without the extra warning dialog.
        /// </summary>
        protected virtual void BtnUpdateLocationOnClick(object sender, EventArgs e)
        {
            ShowDialogToUpdateExistingPlant(false);
        }

        /// <summary>
        /// Stops with a toast when no location is known, checking the map's location component if
        /// active and otherwise the activity. An invalid GPS fix adds a confirmation, and
        /// needToShowWarningMessage adds a second one. With valid GPS and no warning the update
        /// runs at once; with invalid GPS and the warning two dialogs come first.
        /// </summary>
        protected void ShowDialogToUpdateExistingPlant(bool needToShowWarningMessage)
        {
            if (map.LocationComponent.IsLocationComponentActivated)
            {
                if (map.LocationComponent.LastKnownLocation == null)
                {
                    Toast.MakeText(Activity, GetString(Resource.String.location_not_found), ToastLength.Short).Show();
                    return;
                }
            }
            else
            {
                var loc = ((VineDataActivity) Activity).GetLastKnownLocation();
                if (loc == null)
                {
                    Toast.MakeText(Activity, GetString(Resource.String.location_not_found), ToastLength.Short).Show();
                    return;
                }
            }

            if (!isGpsValid)
            {
                var mMessage = $"{GetString(Resource.String.gps_invalid)} {GetString(Resource.String.ReallyUpdatePlantLocation)}";
                ActivityHelper.ShowYesNoAlertDialog(Activity,
                    () =>
                    {
                        if (needToShowWarningMessage)
                        {
                            ActivityHelper.ShowYesNoAlertDialog(Activity,
                                UpdateExistingPlantLocation,
                                null,
                                GetString(Resource.String.Confirm),
                                GetString(Resource.String.editVineLocationWarning),
                                null,
                                null);
                        }
                        else
                        {
                            UpdateExistingPlantLocation();
                        }
                    },
                    null,
                    GetString(Resource.String.Confirm),
                    mMessage,
                    GetString(Resource.String.Yes),
                    GetString(Resource.String.action_cancel));
            }
            else
            {
                if (needToShowWarningMessage)
                {
                    ActivityHelper.ShowYesNoAlertDialog(Activity,
                        UpdateExistingPlantLocation,
                        null,
                        GetString(Resource.String.Confirm),
                        GetString(Resource.String.editVineLocationWarning),
                        null,
                        null);
                }
                else
                {
                    UpdateExistingPlantLocation();
                }
            }
        }

        /// <summary>
        /// Location sources are tried in this order: the activity's location when a socket location
        /// is available, then the map's location component if activated, then the activity's
        /// location. Elevation is replaced only when the fix has altitude; otherwise the earlier
        /// value stays. The distance, map marker and button label are refreshed afterwards.
        /// </summary>
        protected virtual void UpdateExistingPlantLocation()
        {
            var currentLocation = ((VineDataActivity) Activity).GetLastKnownLocation();

            if (LocationSourceManager.Instance.IsSocketLocationAvailable && currentLocation!=null)
            {
                permanentCrop.Latitude = currentLocation.Latitude;
                permanentCrop.Longitude = currentLocation.Longitude;
                if (currentLocation.HasAltitude)
                {
                    permanentCrop.Elevation = currentLocation.Altitude;
                }
            }
            else
            {
                if (map.LocationComponent.IsLocationComponentActivated)
                {
                    permanentCrop.Latitude = map.LocationComponent.LastKnownLocation.Latitude;
                    permanentCrop.Longitude = map.LocationComponent.LastKnownLocation.Longitude;
                    if (map.LocationComponent.LastKnownLocation.HasAltitude)
                    {
                        permanentCrop.Elevation = map.LocationComponent.LastKnownLocation.Altitude;
                    }
                }
                else if (currentLocation!=null)
                {
                    permanentCrop.Latitude = currentLocation.Latitude;
                    permanentCrop.Longitude = currentLocation.Longitude;
                    if (currentLocation.HasAltitude)
                    {
                        permanentCrop.Elevation = currentLocation.Altitude;
                    }
                }
            }

            isLocationUpdated = true;
            UpdateDistance();
            AddOrUpdateVineOnMap();
            btnUpdateLocation.Text = Context.GetString(Resource.String.updateDistance);
        }

        protected override void BindAccordingToCropMode()
        {
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                svFilterButtons.SetBackgroundResource(Resource.Drawable.background_tabs_black);
            }
            else
            {
                svFilterButtons.SetBackgroundResource(Resource.Drawable.background_tabs_white);
            }

            txtTabName.Text = currentObservationType.Description + " " + GetString(Resource.String.Survey);
            
            // The launch event is sent only on the first bind, not when the form is reloaded, and
            // it records whether the plant was picked manually or automatically.
            if (!isFormReloaded)
            {
                var launchedFromType = "from_map_auto";
                if (isManualSelect)
                {
                    launchedFromType = "from_map_manual";
                }

                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineFormScreenLaunched(currentObservationType.Description, launchedFromType, permanentCrop.VineCode, ViewModelBag.FieldDetailId,ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
            }

            var tabIndex = observationTypes.FindIndex(x => x.Id == observationTypes[currentTabIndex].Id);

            svFilterButtons.GetTabAt(tabIndex).Select();

            svFilterButtons.SetOnTabSelectedListener(this);

            // The selected tab equals currentTabIndex here, so ChangeTab's outgoing and incoming
            // tab are the same. The call mainly applies the menu and map-button state.
            ChangeTab(svFilterButtons.SelectedTabPosition);

            // Removing the handler before adding it keeps repeated binds from stacking handlers,
            // so one tap never triggers several updates.
            btnUpdateLocation.Click -= BtnUpdateLocationOnClick;
            btnUpdateLocation.Click += BtnUpdateLocationOnClick;

            // In map edit mode every tab except the selected one is disabled, which locks the user
            // to that form.
            if (isMapInEditMode)
            {
                for (int i = 0; i < svFilterButtons.TabCount; i++)
                {
                    if (i != svFilterButtons.SelectedTabPosition)
                    {
                        svFilterButtons.GetTabAt(i).View.Enabled = false;
                    }
                }
            }
        }

        protected void ChangeTab(int tabIndex)
        {
            // Returns without effect when no tab is selected, when the options menu does not exist
            // yet, or when the index is past the last type.
            if (tabIndex == -1 || menu == null || observationTypes.Count <= tabIndex)
            {
                return;
            }

            var oldTab = observationTypes[currentTabIndex];
            // Leaving a generic single-select tab asks the adapter to offer saving that tab.
            // DialogShown brackets the request.
            if (oldTab.HasGenericQuestions && oldTab.IsMultipleSelect == false)
            {
                DialogShown(true);
                _pagerAdaptor.AskToSaveTab(currentTabIndex);
                DialogShown(false);
            }

            currentTabIndex = tabIndex;
            var curTab = observationTypes[tabIndex];
            if (curTab.HasGenericQuestions)
            {
                menu.FindItem(Resource.Id.action_export).SetVisible(false);
                menu.FindItem(Resource.Id.action_save).SetVisible(false);
                menu.FindItem(Resource.Id.action_back).SetVisible(!curTab.IsMultipleSelect);
                menu.FindItem(Resource.Id.action_multiple_select_question_add).SetVisible(curTab.IsMultipleSelect);
                menu.FindItem(Resource.Id.action_update).SetVisible(false);

                // Generic tabs always show the map button. Grid tabs show it only when the map may
                // be opened and the plant is not in edit mode.
                ivMapButton.Visibility = Android.Views.ViewStates.Visible;
            }
            else
            {
                menu.FindItem(Resource.Id.action_export).SetVisible(true);
                menu.FindItem(Resource.Id.action_save).SetVisible(true);
                menu.FindItem(Resource.Id.action_back).SetVisible(false);
                menu.FindItem(Resource.Id.action_multiple_select_question_add).SetVisible(false);

                if (permanentCropMode == PermanentCropMode.ManualMap)
                {
                    menu.FindItem(Resource.Id.action_update).SetVisible(true);
                }

                ivMapButton.Visibility = _canOpenMapScreen && !EditableMode ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            }
        }

        protected override void TrackMapScreenLaunch()
        {
            // The three map-launch events differ only in their source label: automatic, button
            // tap, or back press.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineMapScreenLaunched(currentObservationType.Description, "from_forms_auto", ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
        }

        protected override void TrackMapButtonClick()
        {
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineMapScreenLaunched(currentObservationType.Description, "from_forms_manual", ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
        }

        protected override void TrackOnBackPressed()
        {
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineMapScreenLaunched(currentObservationType.Description, "from_forms_back", ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
        }

        protected override void TrackDialogClosed(bool isAutoCloseEnabled)
        {
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineAutoCloseSettingsUpdate(isAutoCloseEnabled, ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
        }

        /// <summary>
        /// Stores "id, description" of the current type before opening the map, for example "3,
        /// Vigor" for a type with Id 3. Commit writes synchronously.
        /// </summary>
        protected override void ShowDataMapScreen()
        {
            if (_canOpenMapScreen)
            {
                vineDataTypePrefEdit.PutString("VineDataStatusType", currentObservationType.Id + ", "+ currentObservationType.Description);
                vineDataTypePrefEdit.Commit();
                base.ShowDataMapScreen();
            }
            else
            {
                Activity.OnBackPressed();
            }
        }

        /// <summary>
        /// currentObservationType changes only in ManualMap mode, or in Map mode when the new tab
        /// IsMapStatus; otherwise it stays as before. The Id 7 and Id 6 description changes alter
        /// the shared view model object, so the new text persists after the switch.
        /// </summary>
        protected override void SelectedTab(int tabPosition)
        {
            ChangeTab(tabPosition);

            var newTab = observationTypes[tabPosition];
            
            if (permanentCropMode == PermanentCropMode.ManualMap)
            {
                if (newTab.Id == 7)
                {
                    newTab.Description = GetString(Resource.String.stand_count);
                }
                currentObservationType = newTab;
            }
            else if (permanentCropMode == PermanentCropMode.Map && newTab.IsMapStatus)
            {
                if (newTab.Id == 6)
                {
                    newTab.UpdateDescription();
                }
                currentObservationType = newTab;
            }

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineFormScreenLaunched(newTab.Description, "tab_switch", permanentCrop.VineCode, ViewModelBag.FieldDetailId,ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
        }
    }
}
