/*
 * Shows lot groups as a multi-select checkbox list whose checked indices are kept in the
 * caller-supplied SelectedItems. Each checkbox change adds or removes its index. Cancel, clear and
 * a fragment pause all go through SaveAndDismiss, which invokes ItemSelected before Dismiss, so
 * each of them reports the current selection. Clear empties SelectedItems first and then reports
 * it. OnDismiss raises CloseDialog on every dismissal. Items and SelectedItems must be set before
 * the dialog is shown.
 */
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Controls;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Content.PM;
using Android.Content.Res;

namespace Mitevex.Droid.Activities.GenericDialogs
{		
	public class DialogFragmentMultipleChoiceWithSubtitle : MitevexDialogFragment
	{
        public Android.Views.View view;
        private ListView lvList;
        private Button dismiss;
        private Button clear;
        /// <summary>
        /// False unless the AccessType constructor is used with a type other than Edit.
        /// </summary>
        private bool isReadOnly;
        private bool showClearButton;

        public Action ItemSelected { get; set; }
        public Action<string> StringSelected { get; set; }
        public Action DismissClicked { get; set; }
        public Action CloseDialog { get; set; }
        public Action ClearClicked { get; set; }
        public FarmBinTransactionViewModel.LotGroup[] Items { get; set; }
        public string Title { get; set; }
        public Color colorId { get; set; }
        public int? ArrayId { get; set; }
        public List<int> SelectedItems { get; set; }

        public DialogFragmentMultipleChoiceWithSubtitle()
        {
        }

        public DialogFragmentMultipleChoiceWithSubtitle(Mitevex.Core.AccessType accessType, bool showClearButton = false)
        {
            if (accessType == Core.AccessType.Edit)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }

            this.showClearButton = showClearButton;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
			view = inflater.Inflate(Resource.Layout.MultipleChoiceDialogListSubTitle, container, true);            
            
            Dialog.Window.SetTitle(Title);
            Dialog.Window.SetTitleColor(colorId);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            // Touching outside the dialog does not close it.
            Dialog.SetCanceledOnTouchOutside(false);

            TextView titleView = (TextView)Dialog.FindViewById(Android.Resource.Id.Title);
            titleView.SetSingleLine(true);
            titleView.SetPadding(20, 10, 20, 10);
            titleView.TextSize = 18f;

            ActivityHelper.SetFont(titleView);
            FAService.GetGASInstance().Track_App_Page(Title);

            // Items is copied into a new array for the adaptor, and CheckChanged receives each
            // checkbox together with its row index.
            lvList = ActivityHelper.HookUpListView(view, null, new GenericSimpleMultipleSelectAdaptor(Activity, Items.ToArray(), new Action<CheckBox, int>(CheckChanged)), Resource.Id.ListView);
            lvList.ChoiceMode = ChoiceMode.Multiple;

            int backgroundColor = ActivityHelper.GetColorFromAttribute(Resource.Attribute.ListBackground, Activity);
            // A value of 0 is taken as no colour found, which leaves the default background.
            if (backgroundColor != 0)
            {
                lvList.SetBackgroundColor(new Color(backgroundColor));
            }

            dismiss = ActivityHelper.HookUpButton(view, new Action<object, EventArgs>(Cancel), Resource.Id.Button_Dismiss);
            dismiss.Text = GetString(Resource.String.button_cancel);

            clear = ActivityHelper.HookUpButton(view, new Action<object, EventArgs>(Clear), Resource.Id.Button_Clear);
            clear.Text = GetString(Resource.String.button_clear);

            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.LinearLayout_ButtonLayer));
                // Dismiss is re-enabled after the button layer is made read-only, so a read-only
                // user can still close the dialog.
                dismiss.Enabled = true;
            }

            clear.Visibility = ViewStates.Visible;

            return view;
        }

        private void CheckChanged(CheckBox checkBox, int index)
        {
            // Keeps SelectedItems free of duplicates: checking index 2 twice adds it once, and
            // unchecking an index that is absent does nothing.
            if (checkBox.Checked)
            {
                if (!SelectedItems.Contains(index))
                    SelectedItems.Add(index);
            }
            else
            {
                if (SelectedItems.Contains(index)) SelectedItems.Remove(index);
            }
        }

        void Cancel(object sender, EventArgs e)
        {
            // Cancel still reports the selection through ItemSelected before DismissClicked runs.
            SaveAndDismiss();

            if (DismissClicked != null)
                DismissClicked();
        }

        void Clear(object sender, EventArgs e)
        {
            SelectedItems.Clear();
            SaveAndDismiss();

            if (ClearClicked != null)
                ClearClicked();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // Runs on every dismissal, including those from SaveAndDismiss, so in those cases
            // CloseDialog follows ItemSelected.
            base.OnDismiss(dialog);

            if (CloseDialog != null)
                CloseDialog();
        }

        public override void OnPause()
        {
            base.OnPause();
            // Pausing, such as when the app goes to the background, reports the selection and
            // closes the dialog.
            SaveAndDismiss();
        }

        void SaveAndDismiss()
        {
            if (ItemSelected != null)
                ItemSelected();

            Dismiss();
        }
    }
}
