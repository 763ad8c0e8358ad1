/*
 * Shows a spinner filled from a string-array resource in a dialog and closes as soon as the user
 * picks a value. Title, ArrayId, selectedValue and ItemSelected are public fields read during view
 * creation or selection, so they must be set before the dialog is shown.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentGenericSpinner : MitevexDialogFragment
    {
        /// <summary>
        /// The spinner raises a selection event when it is first set up; this flag lets
        /// itemSelected skip that one event and react only to later picks.
        /// </summary>
        private bool initialFire = true;

        public Action<object, AdapterView.ItemSelectedEventArgs> ItemSelected;
        public int ArrayId;
        public string selectedValue;
        public string Title;
		Spinner spSpinner;
        View view;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, Title);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            view = inflater.Inflate(Resource.Layout.DialogFragmentGenericSpinner, container, true);
            this.spSpinner = ActivityHelper.HookUpSpinner(view, itemSelected, Resource.Id.spSpinner, ArrayId, selectedValue);
            ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismiss);

            return view;
        }

        public override void OnPause()
        {
            base.OnPause();

            Dismiss();
        }

        void Cancel(object sender, EventArgs e)
        {
            Dismiss();
        }

        public void itemSelected(object obj, AdapterView.ItemSelectedEventArgs args)
        {
            if (this.view != null)
            {
                if (!this.initialFire)
                {
                    // Called without a null check, so ItemSelected must be assigned.
                    ItemSelected(obj, args);
                    Dismiss();
                    return;
                }

                initialFire = false;
            }
        }
    }
}
