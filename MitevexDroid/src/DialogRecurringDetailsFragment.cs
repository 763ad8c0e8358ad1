/*
 * Shows a dialog with two numeric fields for a recurrence, a day count and an occurrence count,
 * and reports the entered pair through the OnResult callback. The constructor also copies the
 * RepeatInfo it is given into Arguments, so OnCreate can rebuild it when the fragment is recreated
 * through the parameterless constructor. Init then prefills the fields from that value. OnClick
 * handles the OK, Delete and Cancel buttons, and a pair of zeros stands for blank fields in both
 * directions.
 */
using System;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;

namespace Mitevex.Droid
{
	public class DialogRecurringDetailsFragment : MitevexDialogFragment, View.IOnClickListener
	{
        EditText daysTextView;
		EditText occurencesTextView;

        private RepeatInfo _repeatInfo;
		public Action<RepeatInfo> OnResult;

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// After recreation _repeatInfo is null, so it is read back from Arguments; the check
			// on repeatDays skips this when the constructor got null and so stored no Arguments.
			if (_repeatInfo == null && Arguments != null && Arguments.ContainsKey ("repeatDays"))
				_repeatInfo = new RepeatInfo (Arguments.GetInt ("repeatDays"), Arguments.GetInt ("repeatOccurences"));
		}

        public DialogRecurringDetailsFragment()
        {
        }

        public DialogRecurringDetailsFragment(RepeatInfo repeatInfo)
        {
            _repeatInfo = repeatInfo;
            if (repeatInfo != null)
            {
                var args = new Bundle();
                args.PutInt("repeatDays", repeatInfo.Days);
                args.PutInt("repeatOccurences", repeatInfo.Occurences);
                Arguments = args;
            }
        }

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			Dialog.SetTitle (Activity.GetString (Resource.String.Label_Recurring_Details));
			Dialog.Window.SetSoftInputMode (SoftInput.StateHidden);
			
			View view = inflater.Inflate (Resource.Layout.recurring_fragment_layout, container, true);   

			Init (view);
				
			return view;
		}
		
		void Init (View view)
		{
            daysTextView = view.FindViewById<EditText>(Resource.Id.NumberOfDays);
			occurencesTextView = view.FindViewById<EditText>(Resource.Id.NumberOfOccurences);

            this.daysTextView.SetFilters(new Android.Text.IInputFilter[] { new InputFilterMinMax(1, 99) });
            this.occurencesTextView.SetFilters(new Android.Text.IInputFilter[] { new InputFilterMinMax(1, 99) });

            view.FindViewById<Button>(Resource.Id.OkRecurring).SetOnClickListener(this);
            view.FindViewById<Button>(Resource.Id.CancelRecurring).SetOnClickListener(this);
            view.FindViewById<Button>(Resource.Id.DeleteRecurring).SetOnClickListener(this);

            // A pair with either value at zero or below, such as RepeatInfo(0, 0), leaves both
            // fields blank.
            if (_repeatInfo != null && _repeatInfo.Days > 0 && _repeatInfo.Occurences > 0)
            {
                daysTextView.Text = string.Format("{0}", _repeatInfo.Days);
                occurencesTextView.Text = string.Format("{0}", _repeatInfo.Occurences);          
            }
        }

        public void OnClick(View v)
        {
            if (v.Id == Resource.Id.OkRecurring)
            {
                var daysTextViewValue = daysTextView.Text;
                var occurencesTextViewValue = occurencesTextView.Text;
                // Both fields blank, for example after Delete, reports RepeatInfo(0, 0) instead of
                // closing the dialog.
                if (string.IsNullOrEmpty(daysTextViewValue) && string.IsNullOrEmpty(occurencesTextViewValue))
                {
                    OnResult(new RepeatInfo(0, 0));
                    return;
                }
                int days, occurences;

                // If only one field is filled, TryParse fails on the blank one and the dialog
                // closes without a result; when OnResult is set, the dialog is not dismissed here.
                if (int.TryParse(daysTextViewValue, out days) && int.TryParse(occurencesTextViewValue, out occurences))
                {
                    if (OnResult != null)
                        OnResult(new RepeatInfo(days, occurences));
                    else
                        Dismiss();

                }
                else
                    Dismiss();
            }
            else if (v.Id == Resource.Id.DeleteRecurring)
            {
                // Delete only blanks the fields; pressing OK afterwards sends the zero pair.
                daysTextView.Text = "";
                occurencesTextView.Text = "";
            }
            else
                this.Dismiss();
        }
    }

}
