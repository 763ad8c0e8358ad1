/*
 * Shows ISearchable items in an expandable list grouped by GenericDateGroupedAdaptor, with an
 * optional row of caller-defined action buttons and a Done button. Callers set Items,
 * CurrentActivity and, optionally, Title, Buttons and ButtonTextSize before showing, because
 * OnCreateView reads them once to build the list and buttons. Every group is expanded when the
 * list is created. The overridden Dismiss hides the soft keyboard, so each closing path ends with
 * it hidden. FilteredList is only read and trimmed by RemoveItem and RemoveItems, so the caller
 * must fill it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;

namespace Mitevex.Droid.Activities.GenericDialogs
{		
	public class DialogFragmentExpandableSearch : MitevexDialogFragment
    {
        Android.Views.View view;
        private EditText etSearchText;

        public Activity CurrentActivity;
        /// <summary>
        /// Maps each button label to the action run when that button is pressed. When this is null,
        /// the filter button row is hidden.
        /// </summary>
        public Dictionary<string, System.Action> Buttons;
        public Action<object> Done;
        public ISearchable[] Items;
        public List<ISearchable> SelectedItems;
        public List<ISearchable> FilteredList;
        public string Title { get; set; }
        public int ButtonTextSize { get; set; }

        private ExpandableListView listView;
        LinearLayout llFilterButtons;
        Button btnDone;
        Mitevex.Droid.Activities.Adaptors.GenericDateGroupedAdaptor activeAdaptor;
        private InputMethodManager imm;

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // A null or empty Title falls back to the selectAnItem string.
            if (!String.IsNullOrEmpty(Title))
                ActivityHelper.setTitle(Dialog.Window, this.Title);
            else
                ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.selectAnItem));

            view = inflater.Inflate(Resource.Layout.Dialog_Search_Filter_Buttons_Adapter, container, true);

            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            etSearchText = ActivityHelper.HookUpEditText(view, null, Resource.Id.EditText_SearchText, "");
            etSearchText.TextChanged += InputSearchOnTextChanged;

            activeAdaptor = new Droid.Activities.Adaptors.GenericDateGroupedAdaptor(CurrentActivity, Items, null, false);
            listView = ActivityHelper.HookUpExpandableListView(view, null, null, Resource.Id.ListView);
            listView.SetAdapter(activeAdaptor);

            // Runs after the adapter is set, so the groups it expands already exist.
            ActivityHelper.ExpandExpandableListViewGroups(listView);

            BitmapUtils.SetExpandableGroupIndicator(CurrentActivity, listView, Resource.Drawable.StatusRetired);

            llFilterButtons = view.FindViewById<LinearLayout>(Resource.Id.LinearLayout_FilterButtons);
            if (this.Buttons != null)
            {
                foreach (var pair in Buttons)
                {
                    var button = new Droid.Controls.MITEVEXAutoSizeButton(CurrentActivity);
                    // Width and height match the parent with weight 1, so the buttons share the
                    // row equally.
                    var linParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent, 1);
                    button.LayoutParameters = linParams;
                    button.Text = pair.Key;
                    button.SetSingleLine(true);
                    // A size of zero or less falls back to 18.
                    if (this.ButtonTextSize > 0)
                    {
                        button.TextSize = this.ButtonTextSize;
                    }
                    else
                    {
                        button.TextSize = 18f;
                    }
                    button.Click += delegate
                    {
                        pair.Value.Invoke();
                    };
                    // Density is cast to int before multiplying: at 2.625 the minimum height is 2
                    // × 48 = 96 pixels, and at 1.5 it is 48.
                    button.SetMinHeight(((int)Resources.DisplayMetrics.Density) * 48);
                    button.Gravity = (GravityFlags.Center);
                    llFilterButtons.AddView(button);
                }   
            }
            else
            {
                llFilterButtons.Visibility = ViewStates.Gone;
            }

            btnDone = ActivityHelper.HookUpButton(view, new Action<object, EventArgs>(done_Click), Resource.Id.ButtonDone);

            imm = (InputMethodManager)CurrentActivity.GetSystemService(Context.InputMethodService);

            return view;
        }

        public override void Dismiss()
        {
            base.Dismiss();
            // Hides the keyboard after the base dismiss, using the view kept from OnCreateView.
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
        }

        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dismiss();
        }

        /// <summary>
        /// Replaces Items with a new array copied from items. The shown list changes only if this
        /// is called before OnCreateView builds the adapter from Items.
        /// </summary>
        public void SetItemsWithFilter(Core.ViewModel.ISearchable[] items, IEnumerable<string> itemsToExclude)
        {
            this.Items = items.ToArray();
        }

        public void SetListChoiceMode(ChoiceMode mode)
        {
        }

        public void Rebind() { }

        private void done_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            this.Dismiss();
        }

        void InputSearchOnTextChanged(object sender, Android.Text.TextChangedEventArgs args)
        {
        }

        public void RemoveItem(string name)
        {
            // Only the first item whose DisplayValue1 equals name is removed; a name with no match
            // does nothing.
            var item = FilteredList.FirstOrDefault(x => x.DisplayValue1 == name);
            if (item != null) FilteredList.Remove(item);
        }

        public void RemoveItems(List<string> names)
        {
            foreach (var name in names)
            {
                RemoveItem(name);
            }
        }
    }
}
