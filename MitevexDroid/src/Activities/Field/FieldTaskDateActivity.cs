/*
 * Shows the current session task's start and end times in a one-row list, along with a total in
 * hours. On leaving, it decides whether to apply a changed duration to the task's operators and
 * assets. Bind trims both times to whole minutes and computes a baseline duration. It also gives
 * the adapter a DateChanged callback that recomputes the hours label after each edit. The back
 * button and the menu item with the matching id both go through
 * CheckSessionDurationToAssetAndOperator, which compares the current duration with the baseline.
 * State is shared through ViewModelBag.CurrentSessionTask, which OnPause saves.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/taskTime", ParentActivity = typeof(FieldDetailsActivity),ConfigurationChanges=ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldTaskDateActivity : MitevexActivity
    {
        #region Variables
        private ListView lvList;
        private TextView txtTime;
        /// <summary>
        /// Hours computed in Bind. This is the baseline the exit check compares against, and
        /// DateChanged does not update it.
        /// </summary>
        double taskDuration;
        /// <summary>
        /// Set to the current time only when the task is in the operating state; otherwise it keeps
        /// its default DateTime value. For operating tasks it stands in for the end time.
        /// </summary>
        DateTime endDateDisplayed;

        #endregion

        #region Init
        public FieldTaskDateActivity()
        {
            Threadit = true;
        }
        public FieldTaskDateActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        #endregion

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ListPage);

            lvList = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.lstView);
            txtTime = ActivityHelper.FindTextView(view, Resource.Id.txtTime);
        }

        public override void GetData()
        {
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            // Without a current task there is nothing to show, so the activity closes before
            // touching the list.
            if (ViewModelBag.CurrentSessionTask == null)
            {
                Finish();
                return;
            }

            List<SessionViewModel> items = new List<SessionViewModel>();

            items.Add(ViewModelBag.CurrentSessionTask);

            // Rebuilding from components drops seconds and sub-second parts, e.g. 08:15:42 becomes
            // 08:15:00, so durations are measured in whole minutes.
            ViewModelBag.CurrentSessionTask.StartDateTimeLocal = new DateTime(ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Year, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Month, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Day, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Hour, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Minute, 0);
            ViewModelBag.CurrentSessionTask.EndDateTimeLocal = new DateTime(ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Year, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Month, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Day, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Hour, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Minute, 0);

            // For an operating session the stored end is ignored and the time elapsed up to now is
            // used, e.g. a start of 08:00 with now at 10:30 gives 2.5.
            if (ViewModelBag.CurrentSessionTask.StsId != null && ViewModelBag.CurrentSessionTask.StsId == (int)Mitevex.Core.Constant.SessionStateEnum.OperatingSession)
            {
                endDateDisplayed = DateTime.Now;
                taskDuration = (endDateDisplayed - ViewModelBag.CurrentSessionTask.StartDateTimeLocal).TotalHours;
            }
            else
                taskDuration = (ViewModelBag.CurrentSessionTask.EndDateTimeLocal - ViewModelBag.CurrentSessionTask.StartDateTimeLocal).TotalHours;

            // The adapter receives DateChanged and endDateDisplayed, so edits made in the row
            // refresh the hours label.
            lvList.Adapter = new FieldTaskDateAdaptor(this, items.ToArray(), RecievedListItemCheckClick,DateChanged,endDateDisplayed);
            // "#0.00" keeps two decimals and at least one integer digit, so 2.5 shows as 2.50 and
            // 0.25 as 0.25.
            txtTime.Text = taskDuration.ToString("#0.00") + " " + GetString(Resource.String.lblHour);
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Persists the shared view model, including any time edits, whenever the activity
            // leaves the foreground.
            ViewModelBag.SaveState();
        }

        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            // The item with this id takes the same exit path as the back button instead of the
            // default handling.
            if (item.ItemId == 16908332)
            {
                CheckSessionDurationToAssetAndOperator();
                return true;
            }
            else
                return base.OnOptionsItemSelected(item);
        }

        void CheckSessionDurationToAssetAndOperator()
        {
            double time;
            // Uses the same formula and trimmed times as Bind, so the result equals taskDuration
            // exactly when neither time was changed.
            time = (ViewModelBag.CurrentSessionTask.EndDateTimeLocal - ViewModelBag.CurrentSessionTask.StartDateTimeLocal).TotalHours;
            if (ViewModelBag.CurrentSessionTask.StsId != null && ViewModelBag.CurrentSessionTask.StsId == (int)Mitevex.Core.Constant.SessionStateEnum.OperatingSession)
            {
                time = (endDateDisplayed - ViewModelBag.CurrentSessionTask.StartDateTimeLocal).TotalHours;
            }
            // Equal durations mean nothing needs recalculating, so the activity closes without
            // setting a result.
            if (!time.Equals(taskDuration))
            {
                // The prompt is only shown when at least one operator or asset exists to receive
                // the new duration.
                if ((ViewModelBag.CurrentSessionTask.Operators != null && ViewModelBag.CurrentSessionTask.Operators.Count > 0) || (ViewModelBag.CurrentSessionTask.Assets != null && ViewModelBag.CurrentSessionTask.Assets.Count > 0))
                {
                    var builder = new AlertDialog.Builder(this);
                    builder.SetMessage(GetString(Resource.String.msgRecalculateDate));
                    builder.SetPositiveButton(GetString(Resource.String.yes), (a, b) =>
                        {
                            if (ViewModelBag.CurrentSessionTask != null)
                            {
                                ViewModelBag.CurrentSessionTask.SetSessionDurationToAssetAndOperator();
                                // Ok tells the caller the duration was applied; the No button
                                // returns Canceled without calling
                                // SetSessionDurationToAssetAndOperator.
                                SetResult(Android.App.Result.Ok);
                                Finish();
                            }
                        });

                    builder.SetNegativeButton(GetString(Resource.String.no), (a, b) =>
                    {
                        SetResult(Android.App.Result.Canceled);
                        Finish();
                    });

                    ActivityHelper.SetFont(builder.Show());
                }
                else
                    Finish();
            }
            else
                Finish();
        }

        public override void OnBackPressed()
        {
            // The base call is skipped, so the activity only closes through a Finish inside the
            // check.
            CheckSessionDurationToAssetAndOperator();
        }

        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
        }

        private void RecievedListItemCheckClick(CheckBox sender)
        {

        }

        private void DateChanged()
        {
            double duration;
            // Edited times are trimmed to whole minutes again before measuring, matching Bind so
            // the exit comparison works at the same precision.
            ViewModelBag.CurrentSessionTask.StartDateTimeLocal = new DateTime(ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Year, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Month, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Day, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Hour, ViewModelBag.CurrentSessionTask.StartDateTimeLocal.Minute, 0);
            ViewModelBag.CurrentSessionTask.EndDateTimeLocal = new DateTime(ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Year, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Month, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Day, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Hour, ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Minute, 0);
            if (ViewModelBag.CurrentSessionTask.StsId != null && ViewModelBag.CurrentSessionTask.StsId == (int)Mitevex.Core.Constant.SessionStateEnum.OperatingSession)
            {
                // For an operating task the end stays at the moment captured in Bind, so only a
                // start edit changes this value.
                duration = (endDateDisplayed - ViewModelBag.CurrentSessionTask.StartDateTimeLocal).TotalHours;
            }
            else
                duration = (ViewModelBag.CurrentSessionTask.EndDateTimeLocal - ViewModelBag.CurrentSessionTask.StartDateTimeLocal).TotalHours;
            txtTime.Text = duration.ToString("#0.00") + " " + GetString(Resource.String.lblHour);
        }
    }
}
