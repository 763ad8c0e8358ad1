/*
 * Turns the approval errors held in ViewModelBag into one flat list of text lines and shows them.
 * GetData walks the error map, adding a heading line from RecordName for each application,
 * followed by that application's messages indented by two spaces. Bind puts the lines into a
 * simple list and shows the empty text when there are none.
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
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Why a field record approval request was refused: ViewModelBag.FieldApprovalErrors, the
    /// server's error messages by pesticide application (PtaId), each application named by its
    /// product, its messages below it. Started by the approval request when the answer has errors.
    /// </summary>
    [Activity(Label = "@string/fieldExceptionsTitle", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldExceptionsListActivity : MitevexActivity
    {
        private ListView lvExceptions;
        private TextView tvEmpty;
        /// <summary>
        /// Flat rows for the adapter; for errors {7: ["a", "b"]} it holds the product name of
        /// application 7, then "  a" and "  b".
        /// </summary>
        private List<string> lines = new List<string>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldExceptionsList);
            lvExceptions = view.FindViewById<ListView>(Resource.Id.lvFieldExceptions);
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvFieldExceptionsEmpty);
            listView = lvExceptions;
        }

        public override void GetData()
        {
            lines = new List<string>();
            // A null error map is read as empty, which leaves no lines and shows the empty text.
            var errors = ViewModelBag.FieldApprovalErrors ?? new Dictionary<int, List<string>>();
            foreach (var record in errors)
            {
                lines.Add(RecordName(record.Key));
                lines.AddRange(record.Value.Select(message => "  " + message));
            }
        }

        /// <summary>
        /// The pesticide application's product, or its id when it is not on this device.
        /// </summary>
        private string RecordName(int ptaId)
        {
            // A failure while loading the application is logged and the id is shown instead, so
            // one bad record does not stop the list.
            try
            {
                var application = new PesticideApplicationViewModel();
                application.Get(ptaId);
                if (!string.IsNullOrEmpty(application.MaterialName))
                {
                    return application.MaterialName;
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
            // Also reached when the application loads with an empty MaterialName; the resource
            // string is formatted with the id.
            return string.Format(GetString(Resource.String.fieldExceptionsRecord), ptaId);
        }

        public override void GetRefreshableData()
        {
            // Rebuilds the lines from the bag; ReBind then binds a fresh adapter to them.
            GetData();
        }

        public override void Bind()
        {
            lvExceptions.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, lines);
            tvEmpty.Visibility = lines.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
