/*
 * Lists the key crop dates stored for the current field, crop year and CodeCropId, and lets each
 * date be changed or deleted through GenericDateAdaptor. OnCreateView loads the dates using values
 * held in ViewModelBag. The adaptor's ItemUpdated and ItemDeleted callbacks act on that same
 * cropDates list, which SavePressed then writes out. Both buttons log an analytics event and close
 * the dialog, and a save also marks the current field report as changed and calls OnClose.
 */
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentReportDates : MitevexDialogFragment
    {
        public bool isShowing = false;
        public Activity CurrentActivity;
        public FieldReportViewModel fieldReport;
        public int CodeCropId;
        GenericDateAdaptor adaptor;
        public Action OnClose;

        View view;

        /// <summary>
        /// Sets our fragment size to take up as much room as possible.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            if (Dialog != null)
            {
                int width = ViewGroup.LayoutParams.MatchParent;
                int height = ViewGroup.LayoutParams.MatchParent;
                Dialog.Window.SetLayout(width, height);
            }
        }


        List<FieldCropDateViewModel> cropDates;
        ListView lvDates;
        TextView txtKeyDates;
        Button Button_Dismiss;
        Button Button_Save;
        /// <summary>
        /// CurrentActivity and CodeCropId must be set before the view is created: the first is used
        /// to build the adaptor and the second to select the dates.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {


            ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.reportDates));
            FAService.GetGASInstance().Track_App_Page(this.GetString(Resource.String.reportDates));
            view = inflater.Inflate(Resource.Layout.ReportDates, container, true);


            Button_Dismiss = ActivityHelper.HookUpButton(view, DismissPressed, Resource.Id.OverlayCancel);
            Button_Save = ActivityHelper.HookUpButton(view, SavePressed, Resource.Id.OverlaySave);

            txtKeyDates = view.FindViewById<TextView>(Resource.Id.txt_key_dates);
            lvDates = view.FindViewById<ListView>(Resource.Id.lsdKeyDates);

            // A missing company id is passed as -1.
            cropDates = FieldCropDateViewModel.GetByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, CodeCropId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToList();

            // The key-dates text stays visible only when no dates were found.
            if (cropDates.Count > 0)
            {
                txtKeyDates.Visibility = ViewStates.Gone;
            }

            adaptor = new GenericDateAdaptor(CurrentActivity, cropDates.ToArray())
            {
                ItemUpdated = ItemUpdated,
                ItemDeleted = ItemDeleted
            };

            // Replaces any fieldReport the caller assigned with the report held in ViewModelBag.
            fieldReport = ViewModelBag.CurrentFieldReport;

            lvDates.Adapter = adaptor;

            return view;
        }

        void DismissPressed(object sender, EventArgs e)
        {
            Dismiss();
            isShowing = false;
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutKeyDatesSaveTapped(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, string.Empty, false));
        }

        /// <summary>
        /// Only dates with a value are written. Id 0 means the row is not yet stored, so it is
        /// inserted; any other Id is updated. Rows without a date are skipped.
        /// </summary>
        void SavePressed(object sender, EventArgs e)
        {

            foreach (var cropDate in cropDates)
            {
                if (cropDate.CropDate.HasValue)
                {
                    if (cropDate.Id == 0)
                    {
                        cropDate.Insert();
                    }
                    else
                    {
                        cropDate.Update();
                    }
                }
            }


            if (fieldReport != null)
            {
                fieldReport.ReportChanged = true;
            }
            // A date with no value gives an empty string in the joined text, so one set date and
            // one empty row log that date followed by a comma.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutKeyDatesSaveTapped(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, String.Join(",", cropDates.Select((x => x.CropDate.ToString())).ToArray()), true));

            // OnClose runs only on save, and before the dialog is dismissed.
            if (OnClose != null)
            {
                OnClose();
            }

            Dismiss();
            isShowing = false;

        }


        /// <summary>
        /// Changes only the in-memory date, which is stored when SavePressed runs. Rows are matched
        /// on Id and DisplayValue1 together, since rows not yet inserted share Id 0.
        /// </summary>
        void ItemUpdated(ISearchable item, DateTime date)
        {
            var cropDate = cropDates.FirstOrDefault(x => (x.Id == item.Id) && (x.DisplayValue1 == item.DisplayValue1));

            if (cropDate != null)
            {
                cropDate.CropDate = date;
            }
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            isShowing = false;
        }

        /// <summary>
        /// Unlike an update, the delete is made at once, without waiting for Save.
        /// </summary>
        void ItemDeleted(ISearchable item)
        {
            var cropDate = cropDates.FirstOrDefault(x => (x.Id == item.Id) && (x.DisplayValue1 == item.DisplayValue1));

            if (cropDate != null)
            {
                cropDate.Delete();
            }
        }
    }
}
