/*
 * Lets the user choose a start date, a start time and a whole-hour duration for a fleet location
 * history range, writing each choice straight into the static
 * LocationHistoryMapView.FleetLocationHistoryDate and FleetLocationHistoryDuration. InitializeUI
 * seeds the pickers from those values, builds the hour list and wires the handlers. The date
 * handler keeps the stored time of day and the time handler keeps the stored date. When the page
 * disappears it logs the chosen range to analytics and raises PageClosed.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Mitevex.Core;
using Mitevex.Core.ViewModel;

namespace Braverix.CoreUi
{
    public partial class FleetCustomRangePage : MitevexContentPage
    {
        #region Properties
        TapGestureRecognizer tapGstrRec;
        /// <summary>
        /// Upper bound of the duration list, whose items run from 1 to this value.
        /// </summary>
        private const int MAX_DURATION_HOURS = 24;
        public event EventHandler PageClosed;
        #endregion

        #region Constructor
        public FleetCustomRangePage()
        {
            InitializeComponent();
            InitializeUI();
        }
        #endregion

        #region Page Init
        public void InitializeUI()
        {
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapFleetHistoryMapOpened(ViewModelBag.CurrentFarm?.CfOrgId));

            // Initialize the DatePicker with current location history date
            startDatePicker.Date = LocationHistoryMapView.FleetLocationHistoryDate ?? startDatePicker.Date;
            // With no stored date, the time falls back to the time of day of the date picker's
            // value.
            TimePicker.Time = (LocationHistoryMapView.FleetLocationHistoryDate ?? startDatePicker.Date).TimeOfDay;

            // Subscribed after the seed assignment, so setting the initial time does not write
            // back to the stored date.
            TimePicker.PropertyChanged += TimePicker_PropertyChanged;


            // Initialize the Duration Picker with values from 1 to x hours
            if (DurationPicker.Items != null)
            {
                DurationPicker.Items.Clear();
            }
            for (int i = 1; i <= MAX_DURATION_HOURS; i++)
            {
                DurationPicker.Items.Add(i + "");
            }
            DurationPicker.SelectedIndexChanged += DurationPicker_DateSelected;
            // The handler is attached first, so this assignment also sets the stored duration; a
            // stored duration of 3 selects index 2, item "3".
            DurationPicker.SelectedIndex = LocationHistoryMapView.FleetLocationHistoryDuration - 1;

            // Add tap gesture recognizer to duration label
            tapGstrRec = new TapGestureRecognizer();
            tapGstrRec.Tapped += (s, e) => DurationPickerClicked();
            DurationPickerLabel.GestureRecognizers.Add(tapGstrRec);
            // Only a duration of exactly 1 uses the singular unit.
            DurationPickerLabel.Text = LocationHistoryMapView.FleetLocationHistoryDuration + " " + (LocationHistoryMapView.FleetLocationHistoryDuration > 1 ? "hours".CoreTranslate() : "unit_hour".CoreTranslate());
        }
        #endregion

        #region Private Methods
        private void DurationPickerClicked()
        {
            // Focusing the picker opens its selection list; the tapped label stands in for it.
            Device.BeginInvokeOnMainThread(() => {
                DurationPicker.Focus();
            });
        }
        #endregion

        #region Event Handlers
        void DatePicker_DateSelected(Object sender, DateChangedEventArgs e)
        {
            var userSelectDate = e.NewDate;
            // The new date takes the stored time of day, so a stored 10:30 stays 10:30 on the
            // chosen day.
            var existingTime = (LocationHistoryMapView.FleetLocationHistoryDate ?? startDatePicker.Date).TimeOfDay;
            LocationHistoryMapView.FleetLocationHistoryDate = userSelectDate + existingTime;
        }
        void TimePicker_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == TimePicker.TimeProperty.PropertyName)
            {
                var todayTime = TimePicker.Time;
                // .Date strips the old time before the new one is added, keeping the chosen day.
                LocationHistoryMapView.FleetLocationHistoryDate = (LocationHistoryMapView.FleetLocationHistoryDate ?? startDatePicker.Date).Date + todayTime;
            }
        }
        void DurationPicker_DateSelected(Object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            var selectedIndex = picker.SelectedIndex;
            if (selectedIndex != -1)
            {
                // Index 0 holds item "1", the only singular case.
                if (selectedIndex == 0) //(since hour/hours is grammatical thing so adding manually)
                {
                    DurationPickerLabel.Text = (picker.Items[selectedIndex]) + " " + "unit_hour".CoreTranslate();
                }
                else
                {
                    DurationPickerLabel.Text = (picker.Items[selectedIndex]) + " " + "hours".CoreTranslate();
                }
                // Items are the numeric strings built in InitializeUI, so the parse matches the
                // shown hour count.
                LocationHistoryMapView.FleetLocationHistoryDuration = int.Parse(picker.Items[selectedIndex]);
            }
        }

        #endregion

        #region Lifecycle

        protected override void OnDisappearing()
        {
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapFleetHistoryMapEdited(ViewModelBag.CurrentFarm?.CfOrgId, LocationHistoryMapView.FleetLocationHistoryDate ?? DateTime.Now, LocationHistoryMapView.FleetLocationHistoryDuration));

            base.OnDisappearing();
            // Raised each time the page disappears, after the analytics event has recorded the
            // final range.
            PageClosed(this, EventArgs.Empty);
        }
        #endregion
    }
}
