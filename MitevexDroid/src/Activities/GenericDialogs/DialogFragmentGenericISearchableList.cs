/*
 * Shows ISearchable items as a single list and hands the tapped row to the caller. Context, Items,
 * Title and ItemSelected must be set before the dialog is shown, and DisplayColumn, 3 by default,
 * is passed to GenericISearchableAdaptor. When SelectedItem is set, every row with its Id is shown
 * checked. A tap forwards the event to ItemSelected and then closes the dialog; the dismiss button
 * just closes it.
 */
using System;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.GenericDialogs
{		
	public class DialogFragmentGenericISearchableList : MitevexDialogFragment
    {
        View view;
        public Android.App.Activity Context;
        private ListView lvList;

        public Action<object, AdapterView.ItemClickEventArgs> ItemSelected { get; set; }
        public ISearchable[] Items { get; set; }
        public int DisplayColumn = 3;
        public string Title { get; set; }
        public int? ArrayId { get; set; }
        public ISearchable SelectedItem { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, this.Title);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            view = inflater.Inflate(Resource.Layout.MultipleChoiceDialogListSubTitle, container, true);
            lvList = ActivityHelper.HookUpListView(view, new Action<object, AdapterView.ItemClickEventArgs>(itemSelected), new GenericISearchableAdaptor(Context, Items, this.DisplayColumn) { Inflator = inflater }, Resource.Id.ListView);

            ActivityHelper.HookUpButton(view, new Action<object, EventArgs>(Cancel), Resource.Id.Button_Dismiss);

            if (this.SelectedItem != null)
            {
                SetSelectedItem(this.SelectedItem.Id);
            }

            return view;
        }

        private void SetSelectedItem(int id)
        {
            // Does not stop at the first match, so every row with a duplicate id is checked.
            for (int i = 0; i < Items.Length; i++)
            {
                if (Items[i].Id == id)
                {
                    lvList.SetItemChecked(i, true);
                }
            }
        }

        void Cancel(object sender, EventArgs e)
        {
            Dismiss();
        }

        public void itemSelected(object obj, AdapterView.ItemClickEventArgs args)
        {
            // Acts only after OnCreateView has inflated the view.
            if (view is object)
            {
                ItemSelected(obj, args);
                Dismiss();
            }
        }
    }
}
