/*
 * Offers two kinds of work order. Each choice opens FieldTaskActivity with LoadWorkOrder set to
 * true, and DisplayWorkOrder tells the two kinds apart. The ids given to the constructor are added
 * as intent extras only when they have a value. Picking an option does not dismiss the dialog
 * itself; it closes through OnPause when the new activity pauses the host. CurrentActivity must be
 * set before either option is chosen.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentWorkOrderType : MitevexDialogFragment
    {
        public Activity CurrentActivity;
        private View view;
        private LinearLayout llPIQWorkOrder;
        private LinearLayout llStandardWorkOrder;
        private Button dismiss;
        private int? operationTypeId;
        private int? fieldReportId;
        private int? actualFieldId;
        int? displayOperationTypeId;

        /// <summary>
        /// Every parameter is optional, and a null id means its extra is left out of the intent.
        /// displayoperationTypeId is used by the first option and operationTypeId by the second.
        /// </summary>
        public DialogFragmentWorkOrderType(int? operationTypeId = null, int? fieldReportId = null, int? actualFieldId = null, int? displayoperationTypeId = null) : base()
        {
            this.operationTypeId = operationTypeId;
            this.fieldReportId = fieldReportId;
            this.actualFieldId = actualFieldId;
            this.displayOperationTypeId = displayoperationTypeId;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            // Asks for a window with no title bar. Android only accepts this before the dialog's
            // content is set, which happens after this method returns.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);

            view = inflater.Inflate(Resource.Layout.layout_work_order_type_options, container, true);
            llPIQWorkOrder = ActivityHelper.HookUpView(view, PIQWorkOrderSelected, Resource.Id.ll_piq_work_order) as LinearLayout;
            llStandardWorkOrder = ActivityHelper.HookUpView(view, StandardWorkOrderSelected, Resource.Id.ll_standard_work_order) as LinearLayout;
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btn_back);
            return view;
        }

        /// <summary>
        /// Sets DisplayWorkOrder to true and uses displayOperationTypeId, not operationTypeId, as
        /// CfOperationTypeId.
        /// </summary>
        void PIQWorkOrderSelected()
        {
            var intent = new Intent(CurrentActivity, typeof(Mitevex.Droid.FieldTaskActivity));
            intent.PutExtra("LoadWorkOrder", true);
            intent.PutExtra("DisplayWorkOrder", true);
            SetupIntentExtras(intent);
            if(displayOperationTypeId != null)
            {
                intent.PutExtra("CfOperationTypeId", displayOperationTypeId.Value);
            }
            CurrentActivity.StartActivity(intent);
        }

        /// <summary>
        /// Sets DisplayWorkOrder to false and uses operationTypeId as CfOperationTypeId.
        /// </summary>
        void StandardWorkOrderSelected()
        {
            var intent = new Intent(CurrentActivity, typeof(Mitevex.Droid.FieldTaskActivity));
            intent.PutExtra("LoadWorkOrder", true);
            intent.PutExtra("DisplayWorkOrder", false);
            SetupIntentExtras(intent);
            if(operationTypeId != null)
            {
                intent.PutExtra("CfOperationTypeId", operationTypeId.Value);
            }
            CurrentActivity.StartActivity(intent);
        }

         /// <summary>
         /// Both options use this to add FieldReportId and ActualFieldId, each only when it has a
         /// value.
         /// </summary>
         void SetupIntentExtras(Intent intent)
        {
            if(fieldReportId.HasValue)
            {
                intent.PutExtra("FieldReportId", fieldReportId.Value);
            }

            if (actualFieldId.HasValue)
            {
                intent.PutExtra("ActualFieldId", actualFieldId.Value);
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            // Starting FieldTaskActivity pauses the host, so this is also the call that closes the
            // dialog after a selection.
            Dismiss();
        }

        private void Cancel(object sender, EventArgs e)
        {
            Dismiss();
        }

        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
