 /*
  * Shows a pick-one list in a dialog and reports the choice through callbacks. OnCreateView builds
  * the list from Items, or from a string-array resource when ArrayId is set. GenericDialogAdapter
  * marks the row whose text equals SelectedItem. A row tap raises ItemSelected and StringSelected,
  * the dismiss button raises DismissClicked and the clear button raises ClearClicked, and each of
  * these then closes the dialog. OnDismiss raises CloseDialog. The callbacks, Items, Title,
  * colorId and SelectedItem are read in OnCreateView, so they must be set before the view is
  * created.
  */
 using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Mitevex.Core;
using Mitevex.Droid.Util;
using Activity = Android.App.Activity;
using static AndroidX.Core.Widget.TextViewCompat;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentGenericList : MitevexDialogFragment
    {
        /// <summary>
        /// Inflated root of the dialog; itemSelected ignores taps while it is null.
        /// </summary>
        public View? view;
        ListView? lvList;
        Button? dismiss;
        Button? clear;
        bool isReadOnly;
        bool showClearButton;
        /// <summary>
        /// This class only ever sets the flag to false, on every close path.
        /// </summary>
        public bool isShowing;


        /// <summary>
        /// Receives the raw list tap, while StringSelected receives the text of the tapped entry;
        /// both may be set, and ItemSelected runs first.
        /// </summary>
        public Action<object?, AdapterView.ItemClickEventArgs?>? ItemSelected { get; set; }
        public Action<string?>? StringSelected { get; set; }
        public Action? DismissClicked { get; set; }
        public Action? CloseDialog { get; set; }
        public Action? ClearClicked { get; set; }
        public string?[]? Items { get; set; }
        public string? Title { get; set; }
        public Color colorId { get; set; }
        /// <summary>
        /// When set, OnCreateView replaces Items with this string-array resource.
        /// </summary>
        public int? ArrayId { get; set; }
        public string? SelectedItem { get; set; }

        public DialogFragmentGenericList() { }



        /// <summary>
        /// Any access type other than Edit makes the dialog read-only; showClearButton decides
        /// whether the clear button is visible.
        /// </summary>
        public DialogFragmentGenericList(AccessType accessType, bool showClearButton = false)
        {
            if (accessType == AccessType.Edit)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }

            this.showClearButton = showClearButton;
        }

        public override View? OnCreateView(LayoutInflater? inflater, ViewGroup? container, Bundle? savedInstanceState)
        {

            view = inflater?.Inflate(Resource.Layout.DialogFragmentGenericList, container, true);
            // The resource array overrides any Items already assigned, and it has to be loaded
            // before the adapter below is built from Items.
            if (ArrayId != null)
            {
                Items = this.Resources?.GetStringArray(ArrayId.Value);
            }

            // With a title, the window title is set and its text view restyled; with a null or
            // empty title, the title bar is removed instead.
            if (!string.IsNullOrEmpty(Title))
            {

                Dialog?.Window?.SetTitle(Title);
                Dialog?.Window?.SetTitleColor(colorId);
                var textView = (TextView?)Dialog?.FindViewById(Android.Resource.Id.Title);
                textView?.SetPadding(20, 10, 20, 10);
                if (textView != null) textView.TextSize = 18;
                textView?.SetFont(null);

                // Both branches request uniform auto-size text between 14 and 18 with a step of 2.
                // Below API 26 the platform method is unavailable, so the compat helper is used.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
                {
                    textView?.SetAutoSizeTextTypeUniformWithConfiguration(14, 18, 2, 2);
                }
                else
                {
                    SetAutoSizeTextTypeUniformWithConfiguration(textView, 14, 18, 2, (int)Android.Util.ComplexUnitType.Sp);

                }
            }
            else
            {
                Dialog?.Window?.RequestFeature(WindowFeatures.NoTitle);
            }

            Dialog?.Window?.SetSoftInputMode(SoftInput.AdjustResize);
            FAService.GetGASInstance()?.Track_App_Page(this.Title);
            // The adapter captures Items and SelectedItem as they are at this moment, so changing
            // SelectedItem later does not move the check mark.
            lvList = ActivityHelper.HookUpListView(view, itemSelected, new GenericDialogAdapter(Activity, Items, SelectedItem), Resource.Id.lvListSelection);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismiss);
            clear = ActivityHelper.HookUpButton(view, Clear, Resource.Id.clear);
            // Read-only mode disables the whole button row, then re-enables dismiss so the dialog
            // can still be closed.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llModifyDialogButtons));
                dismiss.Enabled = true;
            }

            // The clear button is hidden with Gone rather than Invisible, so it takes no space in
            // the row.
            if (this.showClearButton)
            {
                clear.Visibility = ViewStates.Visible;
            }
            else
            {
                clear.Visibility = ViewStates.Gone;
            }

            return view;
        }

        private void SetSelectedItem()
        {
            for (int i = 0; i < Items?.Length; i++)
            {
                if (Items[i] == SelectedItem)
                {
                    lvList?.SetItemChecked(i, true);
                }
            }
        }
        void Cancel(object? sender, EventArgs e)
        {
            Dismiss();
            isShowing = false;
            if (DismissClicked != null)
            {
                DismissClicked();
            }
        }


        void Clear(object sender, EventArgs e)
        {
            Dismiss();
            isShowing = false;
            if (this.ClearClicked != null)
            {
                ClearClicked();
            }
        }

        /// <summary>
        /// Runs both callbacks before dismissing, and does nothing if the view was never created.
        /// </summary>
        public void itemSelected(object? obj, AdapterView.ItemClickEventArgs? args)
        {
            if (view != null)
            {

                if (ItemSelected != null)
                {
                    ItemSelected(obj, args);
                }

                if (StringSelected != null)
                {
                    // args.Position indexes Items, so Items must still line up with the rows
                    // shown. For example, tapping the third row sends Items[2].
                    StringSelected(Items?[args.Position]?.ToString());
                }

                Dismiss();
                isShowing = false;
            }
        }

        /// <summary>
        /// Every close path ends here, so CloseDialog follows item taps, dismiss and clear alike,
        /// and also any other way the dialog gets closed.
        /// </summary>
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            isShowing = false;
            if (CloseDialog != null)
            {
                CloseDialog();
            }
        }

        /// <summary>
        /// Closes the dialog whenever the host pauses, so it does not stay open across a pause.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();

            Dismiss();
        }

        /// <summary>
        /// Does nothing before the list exists. Otherwise it swaps in a plain ArrayAdapter over the
        /// new items, which draws SimpleListItemActivated1 rows instead of the check-mark rows.
        /// </summary>
        public void RefreshDialog(Context context, string[] items)
        {
            if (lvList != null)
            {
                this.Items = items;
                var itemAdapter = new ArrayAdapter<string>(context, Resource.Layout.SimpleListItemActivated1, this.Items);
                lvList.Adapter = itemAdapter;
            }
        }

    }
    /// <summary>
    /// Row adapter for the list: the position doubles as the item id, and a row shows its check
    /// icon when its text equals the selected item.
    /// </summary>
    public class GenericDialogAdapter : BaseAdapter<string>
    {
        private string?[]? _items;
        private Activity? _context;
        private string? _selectedItem;
        public GenericDialogAdapter(Activity? context, string?[]? items, string? selectedItem)
        {
            this._context = context;
            this._items = items;
            this._selectedItem = selectedItem;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override string? this[int index]
        {
            get { return _items?[index]; }
        }

        /// <summary>
        /// Null items give an empty list rather than an exception.
        /// </summary>
        public override int Count { get { return _items != null ? _items.Length : 0; } }


        /// <summary>
        /// Reuses convertView when one is given and otherwise inflates a new row. The text and
        /// check state are set in both cases, so a recycled row drops its old mark.
        /// </summary>
        public override View? GetView(int position, View? convertView, ViewGroup? parent)
        {
            var view = convertView;

            if (view == null)
            {
                LayoutInflater? li = _context != null ? LayoutInflater.From(_context) : null;
                view = li?.Inflate(Resource.Layout.ItemRowSingleButton, null);

            }

            var item = _items?[position];

            view?.FindViewById<TextView>(Android.Resource.Id.Text1)?.SetText(item, TextView.BufferType.Normal);
            var checkedTextView = view?.FindViewById<CheckedTextView>(Resource.Id.title);
            LinearLayout? checkIcon = view?.FindViewById<LinearLayout>(Resource.Id.checkIcon);
            // Uses plain string equality, so every row with the same text as the selection is
            // marked, and a null selection marks none.
            var isSelected = _selectedItem != null && item == _selectedItem;

            if (checkedTextView != null) checkedTextView.Checked = isSelected;
            checkedTextView?.SetFont("OpenSans-Regular.ttf");
            if (checkIcon != null) checkIcon.Visibility = isSelected ? ViewStates.Visible : ViewStates.Gone;
            return view;
        }
    }
}
