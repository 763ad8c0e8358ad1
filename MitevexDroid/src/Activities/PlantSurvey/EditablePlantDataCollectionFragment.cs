/*
 * Extends the plant data collection screen so it can create a new plant record or edit an existing
 * one, depending on whether the selected vine id is zero. The new-vine flag is set in GetData and
 * kept across recreation through the saved-state bundle. It steers each overridden step: the
 * header is filled with defaults instead of stored values, location updates refresh only
 * elevation, accuracy and map position, and saving inserts instead of updating. After a successful
 * insert the flag is cleared, so later saves and back presses treat the record as existing.
 */
using System;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using TextView = Android.Widget.TextView;
using Android.App;
using Location = Android.Locations.Location;
using R = Mitevex.Droid.Resource;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class EditablePlantDataCollectionFragment : PlantDataCollectionFragment, TextView.IOnEditorActionListener, View.IOnFocusChangeListener
    {
        /// <summary>
        /// True while the screen is creating a plant with no stored record; derived from a zero
        /// vine id in GetData, restored in OnCreateView and cleared by AddNewPlant after the
        /// insert.
        /// </summary>
        private bool isNewVine;
        private const string IS_NEW_VINE = "isNewVine";
        /// <summary>
        /// Set when the row field gains focus so losing focus recomputes the vine number;
        /// RowChanged clears it, so a Done action followed by focus loss runs RowChanged only once.
        /// </summary>
        private bool isRowEditing;


        public EditablePlantDataCollectionFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public EditablePlantDataCollectionFragment(long selectedVineId, ObservationTypeViewModel currentObservationType, bool isManualSelect, PermanentCropMode permanentCropMode, string selectedVineColor, bool canOpenMapScreen, bool isMapInEditMode) : base(selectedVineId, currentObservationType, isManualSelect, permanentCropMode, selectedVineColor, canOpenMapScreen, isMapInEditMode) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (savedInstanceState != null)
            {
                // Restores the flag written by OnSaveInstanceState before the base builds the
                // view; with no bundle the current value is kept.
                isNewVine = savedInstanceState.GetBoolean(IS_NEW_VINE, false);
            }

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            // Save starts hidden and is shown only by the EditableMode setter, for existing vines
            // in edit mode; delete appears only when a stored record exists.
            menu.FindItem(R.Id.menuitem_save).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.IdCardOutline));
            menu.FindItem(R.Id.menuitem_save).SetVisible(false);
            menu.FindItem(R.Id.menu_item_delete).SetVisible(!isNewVine);

            base.OnPrepareOptionsMenu(menu);
        }

        public override void GetData()
        {
            // An id of zero means no vine was selected, so the screen switches to creating a new
            // plant.
            isNewVine = selectedVineId == 0;

            base.GetData();
        }

        protected override void BtnUpdateLocationOnClick(object sender, EventArgs e)
        {
            ShowDialogToUpdateExistingPlant(!isNewVine);
        }

        protected override void BindHeader()
        {
            // The menu may still be null here; OnPrepareOptionsMenu applies the same delete
            // visibility once it exists.
            menu?.FindItem(R.Id.menu_item_delete).SetVisible(!isNewVine);

            if (isNewVine)
            {
                // The planting year defaults to the latest year planted in the field, falling back
                // to the crop year when none is found or it is zero.
                var lastPlantedYear = PermanentCrop.GetLastPlantedYearFor(ViewModelBag.FieldDetailId);
                if (lastPlantedYear == null || lastPlantedYear == 0)
                {
                    lastPlantedYear = ViewModelBag.CropYear;
                }

                txtDistanceValue.Text = "-";
                txtBlockValue.Text = permanentCrop.GetBlockName();
                // A new plant starts in row 1 with the next vine number after the highest one in
                // that row; if row 1 ends at vine 12, the header shows 13 and the id "1 - 13".
                permanentCrop.Row = 1;
                permanentCrop.VineNumber = PermanentCrop.GetLastVineInRow(ViewModelBag.FieldDetailId, 1) + 1;
                permanentCrop.YearPlanted = lastPlantedYear.Value;
                txtRowValue.Text = permanentCrop.Row.ToString();
                txtVineNumber.Text = permanentCrop.VineNumber.ToString();
                txtPlantedValue.Text = lastPlantedYear.ToString();
                txtVineIdValue.Text = string.Format("{0} - {1}", permanentCrop.Row, permanentCrop.VineNumber);
                btnUpdateLocation.Text = Context.GetString(R.String.event_textUpdateSelectedPlantLocation);
            }
            else
            {
                base.BindHeader();
            }

            // Listeners are attached only when the row view is an editable field, so row edits
            // reach OnEditorAction and OnFocusChange.
            var editText = txtRowValue as EditText;
            if (editText != null)
            {
                editText.SetOnEditorActionListener(this);
                editText.OnFocusChangeListener = this;
            }
        }

        protected override void UpdateDistance()
        {
            if (isNewVine)
            {
                // A new vine has no stored position to measure a distance from, so only GPS
                // accuracy is shown, using 0 when no location is available.
                var accuracy = ((VineDataActivity)Activity).GetCurrentLocation()?.Accuracy ?? 0;
                updateHorizontalAccuracy(accuracy);
            }
            else
            {
                base.UpdateDistance();
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            outState.PutBoolean(IS_NEW_VINE, isNewVine);
        }

        public override void HandleLocationChanged(Location location)
        {
            if (isNewVine)
            {
                // View updates are marshalled to the UI thread; if the fragment has no Activity,
                // the update is skipped.
                Activity?.RunOnUiThread(() =>
                {
                    if (location.HasAltitude)
                    {
                        txtElevationValue.Text = ActivityHelper.GetConvertedAccuracyValue(location.Altitude, true);
                    }

                    MoveMapToCurrentLocation(location);
                });
            }
            else
            {
                base.HandleLocationChanged(location);
            }
        }

        protected override void AddOrUpdateVineOnMap()
        {
            base.AddOrUpdateVineOnMap();

            if (isNewVine)
            {
                // For a new vine, the map is centred on the current location by reusing the
                // my-location button handler.
                Map_MyLocationButtonClick(map, EventArgs.Empty);
            }
        }

        protected override void BindAccordingToCropMode()
        {
            base.BindAccordingToCropMode();

            // Row and planted year are editable only for new vines here; for a new vine, the
            // EditableMode setter below then enables them along with the vine number.
            txtRowValue.Enabled = txtPlantedValue.Enabled = isNewVine;
            if (isNewVine)
            {
                // A new vine enters edit mode at once; the map is created if it is missing,
                // otherwise its vine marker is refreshed.
                DialogShown(true);
                EditableMode = true;
                if (map == null)
                {
                    InitMapFragment();
                }
                else
                {
                    AddOrUpdateVineOnMap();
                }
            }
        }

        protected override void SaveMenuButtonClick()
        {
            if (isNewVine)
            {
                AddNewPlant();
            }
            else
            {
                UpdateExistingPlant();
            }
        }

        private async void AddNewPlant()
        {
            if (!await Validate())
            {
                return;
            }

            // Validate has already required row and vine number to parse, so the fallback that
            // matters here is an unparsable planted year, which becomes the crop year.
            isLocationUpdated = true;
            permanentCrop.Row = Int32.TryParse(txtRowValue.Text, out var row) ? row : 1;
            permanentCrop.YearPlanted = Int32.TryParse(txtPlantedValue.Text, out var year) ? year : ViewModelBag.CropYear;
            permanentCrop.VineNumber = Int32.TryParse(txtVineNumber.Text, out var vine) ? vine : 1;
            permanentCrop.VineCode = string.Format("{0} - {1}", permanentCrop.Row, permanentCrop.VineNumber);

            // The insert gives the record its ID, which becomes the selected vine and is passed to
            // the activity's selection.
            permanentCrop.Insert();
            selectedVineId = permanentCrop.ID;

            ((VineDataActivity)Activity).UpdateSelectedVines(permanentCrop.ID);

            // Clearing the flag makes later saves, back presses and header binds treat this plant
            // as existing.
            isNewVine = false;

            ShowDataMapScreen();
        }

        private async void UpdateExistingPlant()
        {
            if (!await Validate())
            {
                return;
            }

            permanentCrop.Row = Int32.TryParse(txtRowValue.Text, out var row) ? row : 1;
            permanentCrop.YearPlanted = Int32.TryParse(txtPlantedValue.Text, out var year) ? year : ViewModelBag.CropYear;
            permanentCrop.VineNumber = Int32.TryParse(txtVineNumber.Text, out var vine) ? vine : 1;
            permanentCrop.VineCode = string.Format("{0} - {1}", permanentCrop.Row, permanentCrop.VineNumber);

            // The record is reloaded after the update so the header rebinds from stored values;
            // then edit mode ends and the location-changed flag is cleared.
            permanentCrop.Update();
            permanentCrop.Get(selectedVineId);

            EditableMode = false;
            isLocationUpdated = false;
            BindHeader();
        }

        private async System.Threading.Tasks.Task<bool> Validate()
        {
            // This check fails only when both coordinates are missing; a position with just one of
            // them passes.
            if (!permanentCrop.Longitude.HasValue)
            {
                if (!permanentCrop.Latitude.HasValue)
                {
                    Toast.MakeText(Context, R.String.event_textPlantLocationNotObtained, ToastLength.Short).Show();

                    return false;
                }
            }

            int row, vine;

            // Row and vine number must both parse, or validation fails without a message. The
            // duplicate check passes the crop's field, its own ID, the row and the vine number,
            // and the warning text depends on whether the field is a vine crop.
            if (Int32.TryParse(txtRowValue.Text, out row) && Int32.TryParse(txtVineNumber.Text, out vine))
            {
                if (PermanentCrop.IsVineRowAndNumberExists(permanentCrop.CfFld, permanentCrop.ID, row, vine))
                {
                    Toast.MakeText(Context, ViewModelBag.CurrentField.IsVineCrop ? R.String.event_textCombinationVineRowAndNumberExistErrorForVines : R.String.event_textCombinationVineRowAndNumberExistError, ToastLength.Short).Show();

                    return false;
                }
                return true;
            }
            return false;
        }

        protected override bool EditableMode
        {
            get => base.EditableMode;
            set
            {
                base.EditableMode = value;

                // Leaving edit mode also reports the dialog as closed. Save is visible only for an
                // existing vine in edit mode, and all three header fields follow the mode.
                if (!base.EditableMode)
                {
                    DialogShown(false);
                }

                menu.FindItem(R.Id.menuitem_save).SetVisible(!isNewVine && value);
                txtRowValue.Enabled = txtPlantedValue.Enabled = txtVineNumber.Enabled = value;
            }
        }

        public override void OnBackPressed()
        {
            // Changes are detected by comparing field text with the model's values as strings, so
            // a row typed as "03" against a stored 3 counts as changed. A changed location, or a
            // current tab reporting pending input, also triggers the prompt.
            if (permanentCrop.Row.ToString() != txtRowValue.Text || permanentCrop.VineNumber.ToString() != txtVineNumber.Text || permanentCrop.YearPlanted.ToString() != txtPlantedValue.Text || isLocationUpdated || _pagerAdaptor.BackPressed(svFilterButtons.SelectedTabPosition))
            {
                AlertDialog.Builder alertDialog = new AlertDialog.Builder(Context);
                alertDialog.SetMessage(R.String.message_popupDoYouWantToSaveChanges);
                alertDialog.SetPositiveButton(GetString(R.String.message_buttonYes), (a, b) =>
                {
                    // Yes saves the plant header while in edit mode; otherwise it saves the
                    // question answers and returns to the map only if they all saved.
                    if (EditableMode)
                    {
                        SaveMenuButtonClick();
                    }
                    else
                    {
                        if (_pagerAdaptor.SaveAnswers())
                        {
                            ShowDataMapScreen();
                        }
                    }
                });
                alertDialog.SetNegativeButton(GetString(R.String.message_buttonNo), (a, b) =>
                {
                    // No on an existing vine being edited rebinds the header to discard typed
                    // values and leaves edit mode, keeping the screen open; otherwise normal back
                    // handling runs.
                    if (!isNewVine && EditableMode)
                    {
                        BindHeader();
                        EditableMode = false;
                    }
                    else
                    {
                        base.OnBackPressed();
                    }
                });

                alertDialog.Show().SetFont();
            }
            else if (!isNewVine && EditableMode)
            {
                BindHeader();
                EditableMode = false;
            }
            else
            {
                base.OnBackPressed();
            }
        }

        public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
        {
            if (actionId == Android.Views.InputMethods.ImeAction.Done)
            {
                RowChanged();
            }
            // Returning false leaves the Done action to the system's default handling.
            return false;
        }

        public void OnFocusChange(View v, bool hasFocus)
        {
            if (hasFocus)
            {
                isRowEditing = true;
            }
            else if (isRowEditing)
            {
                RowChanged();
            }
        }

        private void RowChanged()
        {
            // Unparsable text counts as row 1, and the vine number is recomputed only when the row
            // differs from the model's; switching to row 4, whose last vine is 7, fills in 8.
            int row = int.TryParse(txtRowValue.Text, out var value) ? value : 1;
            if (permanentCrop.Row != row)
            {
                txtVineNumber.Text = string.Format("{0}", PermanentCrop.GetLastVineInRow(ViewModelBag.FieldDetailId, row) + 1);
            }

            isRowEditing = false;
        }
    }
}
