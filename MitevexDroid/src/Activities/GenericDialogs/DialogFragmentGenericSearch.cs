/*
 * Shows a searchable selection dialog over two alternative lists: a flat list of ISearchable items
 * and a date-grouped expandable list, with an optional strip of filter buttons across the top.
 * Callers fill Items or ExpandableItems through SetItemsWithFilter and set the choice mode and
 * date. They either do this before the view is created or call Rebind afterwards to rebuild both
 * adaptors. Typing in the search box filters the flat adaptor and rebuilds the grouped adaptor
 * from the filtered result. Grouped selections are kept as parallel lists of group and child
 * indices, and the chosen items reach the caller through Done before the dialog closes and hides
 * the keyboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Model;
using Android.Widget;
using Android.App;
using Android.OS;
using Android.Text;
using Mitevex.Droid.Util;
using Android.Views;
using Android.Content;
using System.Runtime.CompilerServices;
using Android.Views.InputMethods;
using Mitevex.Droid.Controls;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Misc;
using Android.Util;
using Mitevex.Droid.Activities.Adaptors;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentGenericSearch : MitevexDialogFragment
    {
        /// <summary>
        /// Used as the context for both adaptors, the filter buttons and the input method service,
        /// so it must be set before the view is created.
        /// </summary>
        public Activity CurrentActivity;
        View view;
        public Dictionary<string, Action> Buttons;
        /// <summary>
        /// Receives a single ISearchable when a row is tapped in single-choice mode, and a
        /// List&lt;ISearchable&gt; when a selection is confirmed, so a handler has to check which
        /// one it got.
        /// </summary>
        public Action<Object> Done;
        /// <summary>
        /// Items feeds the flat list and ExpandableItems the grouped list; both are read only when
        /// adaptors are built, so a later change shows after Rebind.
        /// </summary>
        public ISearchable[] Items;
        public ISearchable[] ExpandableItems;
        public List<ISearchable> SelectedItems;
        public List<ISearchable> FilteredList;
        public string Title { get; set; }
        private RelativeLayout rlListView;
        private RelativeLayout rlExpandableListView;
        private RelativeLayout rlBalanceLayout;
        private TextView txtTabName;
        private TextView txtBalance;
        private ListView listView;
        private ExpandableListView expandableListView;
        private LinearLayout llFilterButtons;
        private HorizontalScrollView svFilterButtons;
        private Button btnDone;
        private ImageView ivSearch;
        private ImageView ivBackSpace;
        private ChoiceMode mode;
        /// <summary>
        /// Entries at the same index in this list and selectedExpandableChildItems together name
        /// one checked child as (group index, child index) in the current grouped adaptor;
        /// done_Click and the scroll handler read them pairwise by index.
        /// </summary>
        public List<int> selectedExpandableGroupItems;
        public List<int> selectedExpandableChildItems;
        private GenericMultiSearchAdaptor adaptor;
        private WeedGenericDateGroupedAdaptor activeAdaptor;
        private InputMethodManager imm;
        /// <summary>
        /// Child index in llFilterButtons of the button drawn highlighted when the view is created.
        /// </summary>
        public int itemIndex;
        public bool ShowBalanceLayout;
        public bool ShowTankMixLayout;
        public bool CheckBoxWithSingleSelection;
        public int ButtonTextSize { get; set; }
        private EditText etSearchText;
        private DateTime date;
        private WeedViewModel weed;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (!string.IsNullOrEmpty(Title))
            {
                ActivityHelper.setTitle(Dialog.Window, Title);
            }
            else
            {
                ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.dialog_title_select));
            }

            view = inflater.Inflate(Resource.Layout.GenericDependencySearchView, container, true);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            rlListView = view.FindViewById<RelativeLayout>(Resource.Id.rlListView);
            rlExpandableListView = view.FindViewById<RelativeLayout>(Resource.Id.rlExpandableListView);
            rlBalanceLayout = view.FindViewById<RelativeLayout>(Resource.Id.rlBalanceLayout);
            txtTabName = view.FindViewById<TextView>(Resource.Id.txtTabName);
            txtBalance = view.FindViewById<TextView>(Resource.Id.txtBalance);

            // The balance row is shown for either flag; only the tank-mix case overwrites its two
            // labels with the tank-mix title and zero-acres text.
            if (ShowBalanceLayout || ShowTankMixLayout)
            {
                rlBalanceLayout.Visibility = ViewStates.Visible;
                if (ShowTankMixLayout)
                {
                    txtTabName.Text = GetString(Resource.String.tank_mix);
                    txtBalance.Text = GetString(Resource.String.zero_acres);
                }
            }

            etSearchText = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSearchText);
            etSearchText.TextChanged += InputSearchOnTextChanged;
            adaptor = new GenericMultiSearchAdaptor(CurrentActivity, Items, mode, CheckBoxWithSingleSelection, ShowBalanceLayout, ShowTankMixLayout);
            listView = ActivityHelper.HookUpListView(view, null, adaptor, Resource.Id.dependencyListView);
            listView.ChoiceMode = mode;
            weed = new WeedViewModel();
            // Any date passed to SetDate before this point is replaced with the current time; a
            // date set afterwards takes effect at the next Rebind or search text change.
            date = DateTime.Now;

            // Created before the expandable list is hooked up, since its click, group-click and
            // scroll handlers add to and read these lists.
            selectedExpandableGroupItems = new List<int>();
            selectedExpandableChildItems = new List<int>();

            expandableListView = ActivityHelper.HookUpExpandableListView(view, expandableListView_ItemClick, null, Resource.Id.expandableDependencyListView);
            expandableListView.GroupClick += expandableListView_GroupClick;
            expandableListView.Scroll += expandableListView_Scroll;
            activeAdaptor = new WeedGenericDateGroupedAdaptor(CurrentActivity, ExpandableItems, null, date);
            expandableListView.SetAdapter(activeAdaptor);

            // Add buttons to LinearLayout
            llFilterButtons = view.FindViewById<LinearLayout>(Resource.Id.llFilterButtons);
            svFilterButtons = view.FindViewById<HorizontalScrollView>(Resource.Id.svFilterButtons);
            // Minimum width is the screen width less 3.3%: for a 1080 px screen that is 1080 −
            // 35.64 = 1044.36, truncated to 1044 px.
            llFilterButtons.SetMinimumWidth((int)(Resources.DisplayMetrics.WidthPixels - Resources.DisplayMetrics.WidthPixels * 0.033));
            if (Buttons != null)
            {
                if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                {
                    svFilterButtons.SetBackgroundResource(Resource.Drawable.white_background_with_border_bottom);
                    llFilterButtons.SetBackgroundResource(Resource.Drawable.white_background_with_border_bottom);
                }
                else
                {
                    svFilterButtons.SetBackgroundResource(Resource.Drawable.silver_background_with_border_bottom);
                    llFilterButtons.SetBackgroundResource(Resource.Drawable.silver_background_with_border_bottom);
                }
                // Each entry becomes one button, with the key as its label and the value as the
                // action run on click; equal weights of 1 share the strip's width evenly.
                foreach (var pair in Buttons)
                {
                    Button b = new MITEVEXAutoSizeButton(CurrentActivity);
                    var lps = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1f);
                    b.Text = pair.Key;
                    var titleColor = ActivityHelper.GetColorFromAttribute(Resource.Attribute.colorCBoxUnChecked, Activity);
                    var buttonBackgroundColor = ActivityHelper.GetColorFromAttribute(Resource.Attribute.colorCBoxChecked, Activity);
                    // A zero color value is skipped, leaving the button's default color.
                    if (titleColor != 0)
                    {
                        b.SetTextColor(new Android.Graphics.Color(titleColor));
                    }
                    if (buttonBackgroundColor != 0)
                    {
                        b.SetBackgroundColor(new Android.Graphics.Color(buttonBackgroundColor));
                    }
                    
                    b.SetSingleLine(true);
                    if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                    {
                        b.SetBackgroundResource(Resource.Drawable.white_background_with_border_bottom);
                    }
                    else
                    {
                        b.SetBackgroundResource(Resource.Drawable.silver_background_with_border_bottom);
                    }
                    b.LayoutParameters = lps;
                    // Text size falls back to 18 when ButtonTextSize is zero or negative.
                    if (ButtonTextSize > 0)
                    {
                        b.TextSize = ButtonTextSize;
                    }
                    else
                    {
                        b.TextSize = 18;
                    }

                    llFilterButtons.AddView(b);

                    // Resets every button in the strip to the theme's plain background, then gives
                    // the tapped one the highlighted background before running its action, so one
                    // button looks selected after each tap.
                    b.Click += (a, e) =>
                    {
                        for (int i = 0; i < llFilterButtons.ChildCount; i++)
                        {
                            View v2 = llFilterButtons.GetChildAt(i);
                            if (v2 is Button)
                            {
                                if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                                {
                                    v2.SetBackgroundResource(Resource.Drawable.white_background_with_border_bottom);
                                }
                                else
                                {
                                    v2.SetBackgroundResource(Resource.Drawable.silver_background_with_border_bottom);
                                }

                                b.LayoutParameters = lps;
                            }
                        }

                        if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                        {
                            b.SetBackgroundResource(Resource.Drawable.blue_background_with_border_bottom);
                        }
                        else
                        {
                            b.SetBackgroundResource(Resource.Drawable.dark_silver_background_with_border_bottom);
                        }
                        pair.Value();
                        b.LayoutParameters = lps;
                    };

                    // The cast applies to Density before the multiply, so a density of 2.625 gives
                    // 2 × 48 = 96 px.
                    b.SetMinHeight((int)Resources.DisplayMetrics.Density * 48);
                    b.Gravity = GravityFlags.Center;
                }

                // GetChildAt returns null for an index outside the strip, and the type check then
                // leaves every button unhighlighted.
                View v = llFilterButtons.GetChildAt(itemIndex);
                if (v is Button)
                {
                    if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                    {
                        v.SetBackgroundResource(Resource.Drawable.blue_background_with_border_bottom);
                    }
                    else
                    {
                        v.SetBackgroundResource(Resource.Drawable.dark_silver_background_with_border_bottom);
                    }

                }
            }
            else
            {
                // With no Buttons the button row is hidden.
                llFilterButtons.Visibility = ViewStates.Gone;
            }

            btnDone = ActivityHelper.HookUpButton(view, done_Click, Resource.Id.btnDone);
            ivSearch = view.FindViewById<ImageView>(Resource.Id.ivSearch);
            // Both image views get drawables built by BitmapUtils from single-character strings in
            // the app's green color.
            ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(CurrentActivity, '\ue71e'.ToString(), Resource.Color.ADMGREEN_1, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(CurrentActivity, Resource.Color.ADMGREEN_1)), 125));
            ivBackSpace = ActivityHelper.HookUpImageView(view, ClearSearchText, Resource.Id.ivBackspace);
            ivBackSpace.SetImageDrawable(BitmapUtils.GetActionBarImage(CurrentActivity, '\ue91b'.ToString(), Resource.Color.ADMGREEN_1, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(CurrentActivity, Resource.Color.ADMGREEN_1)), 125));

            // Single-choice mode has no Done button: a row tap returns that one item at once. In
            // both modes a tap on ivSearch goes to CloseKeyboard.
            if (mode == ChoiceMode.Single)
            {
                btnDone.Visibility = ViewStates.Gone;

                listView.ItemClick += listView_ItemClick;
                ivSearch.Click += CloseKeyboard;
            }
            else
            {
                ivSearch.Click += CloseKeyboard;
            }

            // imm is assigned only at the end of OnCreateView, and Dismiss and the handlers use
            // it, so they rely on the view having been created.
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Context.InputMethodService);

            return view;
        }

        /// <summary>
        /// Hides the keyboard after the base dismiss, using the window token of the inflated view.
        /// </summary>
        public override void Dismiss()
        {
            base.Dismiss();
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Pausing the fragment dismisses the dialog.
        /// </summary>
        public override void OnPause()
        {
            base.OnStop();
            Dismiss();
        }

        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position is used as an index into the adaptor's matchItems, so that list has to
            // line up with the rows shown.
            Done(adaptor.matchItems[e.Position]);
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        /// <summary>
        /// Loads the flat list and switches the dialog to it, and clears the grouped selections.
        /// Each exclusion string removes at most one item: the first whose DisplayValue1 equals it.
        /// Removal works on the caller's list itself, so for items A, B, A and exclusion "A", both
        /// the caller's list and Items become B, A.
        /// </summary>
        public void SetItemsWithFilter(List<ISearchable> items, IEnumerable<string> itemsToExclude = null, bool excludeItems = true)
        {
            if (selectedExpandableGroupItems != null)
            {
                selectedExpandableGroupItems.Clear();
            }

            if (selectedExpandableChildItems != null)
            {
                selectedExpandableChildItems.Clear();
            }

            // Null views mean OnCreateView has not run yet, and the visibility switch is skipped.
            if (rlListView != null && rlExpandableListView != null)
            {
                rlListView.Visibility = ViewStates.Visible;
                rlExpandableListView.Visibility = ViewStates.Gone;
            }

            if (itemsToExclude != null && excludeItems)
            {
                foreach (string s in itemsToExclude)
                {
                    var temp = items.FirstOrDefault(x => x.DisplayValue1 == s);
                    if (temp != null)
                    {
                        items.Remove(temp);
                    }
                }
            }

            Items = items.ToArray();
        }

        /// <summary>
        /// Loads the grouped list and switches the dialog to it. Unlike the list overload it works
        /// on a copy, so the caller's array is untouched. It also leaves the stored group and child
        /// selections as they are. Exclusion follows the same first-match rule on DisplayValue1.
        /// </summary>
        public void SetItemsWithFilter(ISearchable[] items, IEnumerable<string> itemsToExclude, bool excludeItems = true)
        {
            List<ISearchable> tempItems = items.ToList();

            if (rlListView != null && rlExpandableListView != null)
            {
                rlListView.Visibility = ViewStates.Gone;
                rlExpandableListView.Visibility = ViewStates.Visible;
            }

            if (itemsToExclude != null && excludeItems)
            {
                foreach (string s in itemsToExclude)
                {
                    var temp = tempItems.FirstOrDefault(x => x.DisplayValue1 == s);
                    if (temp != null)
                    {
                        tempItems.Remove(temp);
                    }
                }
            }

            ExpandableItems = tempItems.ToArray();
        }

        /// <summary>
        /// Read when OnCreateView builds the adaptor, sets the list's choice mode and picks the
        /// click wiring; Rebind passes it only to the new adaptor.
        /// </summary>
        public void SetListChoiceMode(ChoiceMode mode)
        {
            this.mode = mode;
        }

        /// <summary>
        /// Stored only; OnCreateView overwrites it with DateTime.Now, and the grouped adaptor picks
        /// it up at the next Rebind or search text change.
        /// </summary>
        public void SetDate(DateTime date)
        {
            this.date = date;
        }

        /// <summary>
        /// Must run after OnCreateView, since it uses the view fields. Both adaptors are rebuilt
        /// from the current Items and ExpandableItems, dropping the filter state of the old ones.
        /// Every group is expanded so the row arithmetic in getSelectedChildPosition matches the
        /// rows shown.
        /// </summary>
        public void Rebind()
        {
            rlBalanceLayout.Visibility = ViewStates.Gone;

            if(ShowBalanceLayout || ShowTankMixLayout)
            {
                rlBalanceLayout.Visibility = ViewStates.Visible;
            }

            adaptor = new GenericMultiSearchAdaptor(CurrentActivity, Items, mode, CheckBoxWithSingleSelection, ShowBalanceLayout, ShowTankMixLayout);
            listView.Adapter = adaptor;

            activeAdaptor = new WeedGenericDateGroupedAdaptor(CurrentActivity, ExpandableItems, null, date);
            expandableListView.SetAdapter(activeAdaptor);

            ActivityHelper.ExpandExpandableListViewGroups(expandableListView);
        }

        /// <summary>
        /// Starts from the adaptor's selectedItems list itself, not a copy, so grouped children are
        /// appended to that same list. Each stored pair is looked up in the current grouped
        /// adaptor: pairs (0,2) and (1,0) add group 0's third item and group 1's first item.
        /// </summary>
        void done_Click(object sender, EventArgs e)
        {
            List<ISearchable> selectedItems;

            selectedItems = adaptor.selectedItems;

            if (selectedExpandableGroupItems == null)
            {
                Dismiss();
            }
            else
            {
                for (int i = 0; i < selectedExpandableChildItems.Count; i++)
                {
                    ISearchable item = activeAdaptor.ItemGroups[selectedExpandableGroupItems[i]].Items[selectedExpandableChildItems[i]];

                    if (item != null)
                    {
                        selectedItems.Add(item);
                    }
                }
            }

            Done(selectedItems);
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        /// <summary>
        /// Builds the flat part of the selection from the list's checked positions.
        /// CheckedItemPositions holds a true/false value per position key, and only keys whose
        /// value is true are mapped through matchItems. A null array closes the dialog without
        /// calling Done. Grouped selections are then appended as in done_Click.
        /// </summary>
        void ivSearch_Click(object sender, EventArgs e)
        {
            List<ISearchable> selectedItems = new List<ISearchable>();
            var selected = listView.CheckedItemPositions;

            if (selected == null)
            {
                Dismiss();
                return;
            }

            for (int i = 0; i < selected.Size(); i++)
            {
                var key = selected.KeyAt(i);
                if (selected.Get(key))
                {
                    ISearchable item = adaptor.matchItems[selected.KeyAt(i)];
                    if (item != null)
                    {
                        selectedItems.Add(item);
                    }
                }
            }

            if (selectedExpandableGroupItems == null)
            {
                Dismiss();
            }
            else
            {
                for (int i = 0; i < selectedExpandableChildItems.Count; i++)
                {
                    ISearchable item = activeAdaptor.ItemGroups[selectedExpandableGroupItems[i]].Items[selectedExpandableChildItems[i]];

                    if (item != null)
                    {
                        selectedItems.Add(item);
                    }
                }
            }

            Done(selectedItems);
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        /// <summary>
        /// Returns early until both adaptors exist. Otherwise it toggles the clear control and the
        /// search image and filters the flat adaptor in place. It then replaces the grouped adaptor
        /// with one built from the filtered groups.
        /// </summary>
        void InputSearchOnTextChanged(object sender, TextChangedEventArgs args)
        {
            if (adaptor == null || activeAdaptor == null)
                return;

            if (string.IsNullOrEmpty(etSearchText.Text))
            {
                // This branch also runs for the empty text set by ClearSearchText and
                // CloseKeyboard.
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                ivBackSpace.Visibility = ViewStates.Gone;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(CurrentActivity, '\ue71e'.ToString(), Resource.Color.ADMGREEN_1, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(CurrentActivity, Resource.Color.ADMGREEN_1)), 125));
            }
            else
            {
                ivBackSpace.Visibility = ViewStates.Visible;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(CurrentActivity, '\ue9e9'.ToString(), Resource.Color.ADMGREEN_1, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(CurrentActivity, Resource.Color.ADMGREEN_1)), 125));
            }

            adaptor.FilterText = etSearchText.Text;
            adaptor.Filter.InvokeFilter(etSearchText.Text);

            // A fresh adaptor over the full ExpandableItems is filtered, not the one on screen, so
            // each search starts from all items rather than from the previous result.
            activeAdaptor = new WeedGenericDateGroupedAdaptor(CurrentActivity, ExpandableItems, null, date);
            activeAdaptor.FilterText = etSearchText.Text;
            activeAdaptor.Filter.InvokeFilter(etSearchText.Text);
            activeAdaptor.RefreshData();

            // The grouped view is rebuilt from the filter's result with a fresh adaptor. Group and
            // child indices stored earlier refer to the old grouping, so they are cleared.
            selectedExpandableGroupItems.Clear();
            selectedExpandableChildItems.Clear();
            // The filter object reads the filtered groups out of activeAdaptor. A third adaptor
            // built from that result is the one set on the list, and all groups are expanded so
            // row positions match getSelectedChildPosition.
            GenericMultiSearchExpandableListFilter filter = new GenericMultiSearchExpandableListFilter(activeAdaptor);

            activeAdaptor = new WeedGenericDateGroupedAdaptor(CurrentActivity, filter.getFilteredResult(), null, date);
            expandableListView.SetAdapter(activeAdaptor);
            ActivityHelper.ExpandExpandableListViewGroups(expandableListView);
        }

        private void ClearSearchText()
        {
            etSearchText.Text = "";
            // Setting the text to empty fires InputSearchOnTextChanged, which hides the keyboard,
            // so the keyboard is shown again here.
            imm.ShowSoftInput(etSearchText, ShowFlags.Implicit);
        }

        /// <summary>
        /// With text present, a tap hides the keyboard and empties the box, which refilters both
        /// lists back to all items; with the box already empty, the same tap confirms through
        /// ivSearch_Click.
        /// </summary>
        private void CloseKeyboard(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                etSearchText.Text = "";
            }
            else
            {
                ivSearch_Click(sender, e);
            }

        }

        /// <summary>
        /// Removes only the first entry in FilteredList whose DisplayValue1 equals name; no match
        /// leaves the list unchanged.
        /// </summary>
        public void RemoveItem(string name)
        {
            var temp = FilteredList.FirstOrDefault(x => x.DisplayValue1 == name);
            if (temp != null)
            {
                FilteredList.Remove(temp);
            }
        }

        public void RemoveItems(List<string> names)
        {
            foreach (String name in names)
            {
                RemoveItem(name);
            }
        }

        /// <summary>
        /// The event gives group and child indices in the adaptor, but GetChildAt takes an index
        /// among the rows on screen, so getSelectedChildPosition converts between them. The
        /// checkbox is toggled here and the pair lists are updated from its new state. Any
        /// exception, such as one from a null row view, is logged and the tap has no further
        /// effect.
        /// </summary>
        void expandableListView_ItemClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            try
            {
                int selectedChildPosition = getSelectedChildPosition(e.GroupPosition, e.ChildPosition);
                CheckBox cb = expandableListView.GetChildAt(selectedChildPosition).FindViewById<CheckBox>(Resource.Id.cbFilter);

                if (cb != null)
                {
                    if (cb.Checked)
                    {
                        cb.Checked = false;
                    }
                    else
                    {
                        cb.Checked = true;
                    }
                }

                // Checking appends the pair to the end of both lists; unchecking removes the first
                // stored pair equal to it.
                if (cb.Checked)
                {
                    selectedExpandableGroupItems.Add(e.GroupPosition);
                    selectedExpandableChildItems.Add(e.ChildPosition);
                }
                else
                {
                    // The matched (group, child) pair is removed from both lists at the same index.
                    int pair = -1;
                    for (int j = 0; j < selectedExpandableGroupItems.Count && pair < 0; j++)
                    {
                        if (selectedExpandableGroupItems[j] == e.GroupPosition && selectedExpandableChildItems[j] == e.ChildPosition)
                        {
                            pair = j;
                        }
                    }
                    if (pair >= 0)
                    {
                        selectedExpandableGroupItems.RemoveAt(pair);
                        selectedExpandableChildItems.RemoveAt(pair);
                    }
                }
            }
            catch (Exception ex)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// If the group index is not yet stored, the group checkbox is toggled. When it is now
        /// checked, each child is added as a pair; when unchecked, one matching group value and
        /// child value are removed per child. If the group is already stored, a tap removes one
        /// occurrence of the group index and of each child index 0..n−1 and leaves the group
        /// checkbox as it was.
        /// </summary>
        void expandableListView_GroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
        {
            try
            {
                List<int> childPositions = new List<int>();
                int childrenCount = activeAdaptor.GetChildrenCount(e.GroupPosition);
                // On-screen row of the group; its children are taken to be the next childrenCount
                // rows.
                int selectedGroupPosition = getSelectedGroupPosition(e.GroupPosition);

                CheckBox cb = expandableListView.GetChildAt(getSelectedGroupPosition(e.GroupPosition)).FindViewById<CheckBox>(Resource.Id.cbFilter);

                // Tap group then everything selected
                if (cb != null && !selectedExpandableGroupItems.Contains(e.GroupPosition))
                {
                    if (cb.Checked)
                    {
                        cb.Checked = false;
                    }
                    else
                    {
                        cb.Checked = true;
                    }

                    for (int i = 0; i < childrenCount; i++)
                    {
                        if (cb.Checked)
                        {
                            selectedExpandableGroupItems.Add(e.GroupPosition);
                            selectedExpandableChildItems.Add(i);
                        }
                        else
                        {
                            selectedExpandableGroupItems.Remove(e.GroupPosition);
                            selectedExpandableChildItems.Remove(i);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < childrenCount; i++)
                    {
                        selectedExpandableGroupItems.Remove(e.GroupPosition);
                        selectedExpandableChildItems.Remove(i);
                    }
                }

                // Example: group 1 after a group with 3 children and row 0 first visible gives
                // group row 4, so two children fill rows 5 and 6.
                for (int i = 0; i < childrenCount; i++)
                {
                    childPositions.Add(selectedGroupPosition + 1);
                    selectedGroupPosition++;
                }

                //Checks or unchecks all children when parent is clicked
                for (int i = 0; i < childPositions.Count; i++)
                {
                    CheckBox child = expandableListView.GetChildAt(childPositions[i]).FindViewById<CheckBox>(Resource.Id.cbFilter);

                    if (child != null)
                    {
                        if (cb.Checked)
                        {
                            child.Checked = true;
                        }
                        else
                        {
                            child.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Row views are reused by the list as it scrolls, so on each scroll event every visible
        /// checkbox is cleared and then those whose (group, child) pair is stored are checked
        /// again. Any exception is logged.
        /// </summary>
        public void expandableListView_Scroll(object sender, AbsListView.ScrollEventArgs e)
        {
            try
            {
                CheckBox child;

                //Resets all visible check boxes
                for (int i = 0; i < activeAdaptor.GetAllChildrenCount(activeAdaptor.GroupCount); i++)
                {
                    // Child count is not defined if list is collapsed, so just check if child exists.
                    var childView = expandableListView.GetChildAt(i);
                    if (childView != null)
                    {
                        child = childView.FindViewById<CheckBox>(Resource.Id.cbFilter);
                        child.Checked = false;
                    }
                }

                //Sets checks on all selected check boxes
                for (int i = 0; i < selectedExpandableChildItems.Count; i++)
                {
                    // Pairs scrolled out of view convert to an index outside the visible rows;
                    // GetChildAt returns null for them and they are skipped.
                    var childView = expandableListView.GetChildAt(getSelectedChildPosition(selectedExpandableGroupItems[i], selectedExpandableChildItems[i]));
                    if (childView != null)
                    {
                        child = childView.FindViewById<CheckBox>(Resource.Id.cbFilter);
                         if (child != null)
                        {
                            child.Checked = true;
                        }
                    }
                }
            }

            //Catches exception thrown when list view is empty on scroll so test scripts aren't halted
            catch(Exception ex)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        //Calculates the true child position by finding the parent group position + child position
        public int getSelectedChildPosition(int groupPosition, int childPosition)
        {
            int childPos = 0;

            for (int i = 0; i < groupPosition; i++)
            {
                childPos += activeAdaptor.GetChildrenCount(i);
            }

            // Adds one row for each earlier group plus all its children and one for this group's
            // own row, then subtracts the first visible row to get an on-screen index. Example:
            // group 0 has 3 children; group 1 child 1 with row 0 first gives 3 + 1 + 1 + 1 − 0 =
            // 6, and with row 4 first gives 2.
            return childPos + groupPosition + childPosition + 1 - expandableListView.FirstVisiblePosition;
        }

        public int getSelectedGroupPosition(int groupPosition)
        {
            int groupPos = 0;

            for (int i = 0; i < groupPosition; i++)
            {
                groupPos += activeAdaptor.GetChildrenCount(i);
            }

            // Same count without the final +1, giving the group's own row: group 1 after a 3-child
            // group with row 0 first gives 3 + 1 − 0 = 4.
            return groupPos + groupPosition - expandableListView.FirstVisiblePosition;
        }
    }
}
