/*
 * A dialog fragment that lets the user pick a whole number from 1 to MaxValue and toggle a
 * final-season switch, then passes both to SaveAction. Callers set Title, MaxValue, SelectedValue,
 * IsFinalSeason and SaveAction before the view is created, because OnCreateView copies them into
 * the widgets. The switch handler keeps IsFinalSeason current, and Save reads the picker's value.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Java.Lang;
using AndroidX.Fragment.App;

namespace Mitevex.Droid
{
    public class NumberPickerDialog : MitevexDialogFragment
    {
        public string Title;
        public Action<int, bool> SaveAction;
        public int SelectedValue = 1;
        public bool IsFinalSeason;
        public int MaxValue {get;set;}
        NumberPicker numberPicker;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var dialog = base.Dialog;

            ActivityHelper.setTitle(this.Dialog.Window, this.Title);
            dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);

            var view = inflater.Inflate(Resource.Layout.listview_item_harvest_seasons_picker, container, true);

            numberPicker = view.FindViewById<NumberPicker>(Resource.Id.numberPicker);
    
            ActivityHelper.HookUpButton(view, this.Cancel, Resource.Id.btnCancel);
            ActivityHelper.HookUpButton(view, this.Save, Resource.Id.btnOk);

            var switchFinalSeason = view.FindViewById<Switch>(Resource.Id.switchFinalSeason);

            numberPicker.MinValue = 1;
            numberPicker.MaxValue = MaxValue;
            // Set after the bounds because the picker clamps its value to the current range.
            numberPicker.Value = SelectedValue;
            switchFinalSeason.Checked = this.IsFinalSeason;
            // Subscribed after the initial Checked assignment, so only later toggles reach the
            // handler.
            switchFinalSeason.CheckedChange += FinalSeason_CheckedChange;
            return view;
        }

        private void FinalSeason_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            this.IsFinalSeason = e.IsChecked;
        }

        private void Cancel(object sender, EventArgs e)
        {
            this.Dismiss();
        }
        private void Save(object sender, EventArgs e)
        {
            // SaveAction must be non-null. For example, a picker at 3 with the switch on calls
            // SaveAction(3, true).
            this.SaveAction(this.numberPicker.Value , this.IsFinalSeason);
            this.Dismiss();
        }        
    }
}
