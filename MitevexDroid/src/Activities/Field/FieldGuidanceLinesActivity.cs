/*
 * Lets the guidance lines of a field be put on or taken off the current job. GetData loads the
 * field's lines sorted by name, along with the job's line records, and marks each line selected
 * when the job has a record with its id. Bind shows them as a multiple-choice list in the same
 * order, so a row position is an index into patterns, and taps keep IsSelected in step with the
 * check marks. Save compares each line's IsSelected with the job records and inserts or deletes
 * only the differences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The guidance lines (AB lines, curves, pivots) recorded for one field ("fieldId"), the ones on
    /// the current job checked. Done adds the newly checked lines to the job and removes the
    /// unchecked ones; "SessionLocked" (no edit access, or a locked view) shows them read only.
    /// </summary>
    [Activity(Label = "@string/fieldGuidanceLinesTitle", ParentActivity = typeof(FieldGuidanceLinesListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldGuidanceLinesActivity : MitevexActivity
    {
        /// <summary>
        /// Read from the intent, falling back to ViewModelBag.FieldDetailId when the extra is
        /// absent.
        /// </summary>
        private int fieldId;
        private bool sessionLocked;
        private ListView lvLines;
        private TextView tvEmpty;
        private List<GuidancePatternViewModel> patterns = new List<GuidancePatternViewModel>();
        /// <summary>
        /// The job's guidance line records for every field, read once in GetData; Save matches them
        /// to lines by PatternID.
        /// </summary>
        private List<SessionGuidancePatternViewModel> onJob = new List<SessionGuidancePatternViewModel>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldGuidanceLinesDetail);
            lvLines = view.FindViewById<ListView>(Resource.Id.lvFieldGuidanceLinesDetail);
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvFieldGuidanceLinesDetailEmpty);
            listView = lvLines;
        }

        public override void GetData()
        {
            fieldId = Intent.GetIntExtra("fieldId", ViewModelBag.FieldDetailId);
            // Having no current job also counts as locked, which hides the OK item, so Save always
            // has a session to copy to.
            sessionLocked = Intent.GetBooleanExtra("SessionLocked", false) || ViewModelBag.CurrentSessionTask == null;
            // A null result for the field is read as no lines.
            patterns = (GuidancePattern.GetByFieldId(fieldId) ?? new List<GuidancePattern>())
                .Select(x => new GuidancePatternViewModel(x)).OrderBy(x => x.Name).ToList();
            onJob = ViewModelBag.CurrentSessionTask != null
                ? SessionGuidancePatternViewModel.GetBySessionID(ViewModelBag.CurrentSessionTask.ID) ?? new List<SessionGuidancePatternViewModel>()
                : new List<SessionGuidancePatternViewModel>();
            foreach (var pattern in patterns)
            {
                pattern.IsSelected = onJob.Any(x => x.PatternID == pattern.ID);
            }
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            var field = ViewModelBag.GetSessionFieldDetails(fieldId, ViewModelBag.CropYear);
            Title = field?.Name ?? GetString(Resource.String.fieldGuidanceLinesTitle);
            lvLines.ChoiceMode = ChoiceMode.Multiple;
            lvLines.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItemMultipleChoice,
                patterns.Select(x => string.IsNullOrEmpty(x.Type) ? x.Name : x.Name + " (" + x.Type + ")").ToList());
            for (int i = 0; i < patterns.Count; i++)
            {
                lvLines.SetItemChecked(i, patterns[i].IsSelected);
            }
            // A disabled list takes no taps, so the check marks and IsSelected stay as loaded.
            lvLines.Enabled = !sessionLocked;
            lvLines.ItemClick += (sender, e) => patterns[e.Position].IsSelected = lvLines.IsItemChecked(e.Position);
            tvEmpty.Visibility = patterns.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// Puts the checked lines on the job and takes the unchecked ones off.
        /// </summary>
        private void Save()
        {
            var session = ViewModelBag.CurrentSessionTask;
            foreach (var pattern in patterns)
            {
                var existing = onJob.FirstOrDefault(x => x.PatternID == pattern.ID);
                // A line that is checked and already on the job, or unchecked and not on it, needs
                // no change and is skipped.
                if (pattern.IsSelected && existing == null)
                {
                    // The copy is stored as it is made.
                    SessionGuidancePatternViewModel.CopyFromGuidancePatternViewModel(pattern, session);
                }
                else if (!pattern.IsSelected && existing != null)
                {
                    // Only the records of this field's lines are looked at, so lines the job holds
                    // for other fields stay.
                    existing.Delete();
                }
            }
            SetResult(Result.Ok);
            Finish();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            if (!sessionLocked)
            {
                MenuInflater.Inflate(Resource.Menu.ok_menu, menu);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Leaving by Home goes back without saving the check marks.
                    OnBackPressed();
                    return true;
                case Resource.Id.ok:
                    Save();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
