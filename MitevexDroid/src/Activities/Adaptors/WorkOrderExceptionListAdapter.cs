using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The planned work orders about to be marked done: each row shows the field and date of the
    /// session and flags a session whose materials fail the work-order check
    /// (SessionViewModel.WorKOrderMaterialValidation), which keeps it from being marked done.
    /// </summary>
    public class WorkOrderExceptionListAdapter : BaseAdapter<SessionViewModel>
    {
        private readonly Activity context;
        private readonly List<SessionViewModel> sessions;

        public WorkOrderExceptionListAdapter(Activity context, List<SessionViewModel> sessions)
        {
            this.context = context;
            this.sessions = sessions ?? new List<SessionViewModel>();
        }

        public override SessionViewModel this[int position] => sessions[position];

        public override int Count => sessions.Count;

        public override long GetItemId(int position)
        {
            return sessions[position].ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.WorkOrderExceptionItem, null);
            var session = sessions[position];
            var field = FieldDetailViewModel.GetByIdAndYear(session.FldId, session.CropYear);
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderExceptionField).Text = field?.Name;
            view.FindViewById<TextView>(Resource.Id.tvWorkOrderExceptionDate).Text = session.StartDateTimeLocal.ToString("g");
            var error = view.FindViewById<TextView>(Resource.Id.tvWorkOrderExceptionError);
            error.Text = context.GetString(Resource.String.workOrderExceptionMaterials);
            error.Visibility = SessionViewModel.WorKOrderMaterialValidation(session) ? ViewStates.Gone : ViewStates.Visible;
            return view;
        }
    }
}
