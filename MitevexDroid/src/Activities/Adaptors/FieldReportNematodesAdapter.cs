/*
 * Supplies an Android list with one row per nematode field-report record, taken from the caller's
 * list of view models. A row is inflated only when no recycled view is offered, in a text or date
 * layout chosen by UseDate. A ViewHolder finds the row's controls once, is stored in the view's
 * Tag and is rebound on every GetView call to the record at that position. Ticking the row's
 * checkbox updates the record's IsSelected, then reports through ItemSelected and ItemWasChecked.
 * Each holder copies those callbacks at creation, so they should be set before the list first
 * draws.
 */
using Android.Widget;
using System;
using System.Collections.Generic;

namespace Mitevex.Droid.Activities.Adaptors
{
    using Android.App;
    using Android.Content;
    using Android.Views;
    using Mitevex.Core.ViewModel;
    using Util;
    using Android.Graphics;
    using Mitevex.Core;
    using Resource = Mitevex.Droid.Resource;

    /// <summary>
    /// Each row corresponds to the record at the same position in items. The public settings are
    /// read when a row is created or bound; the adapter does not observe later changes to them.
    /// </summary>
    public class FieldReportNematodesAdapter : BaseAdapter<ISearchable>
    {

        /// <summary>
        /// Holds the caller's list itself rather than a copy. Count, the indexer, GetItemId and
        /// GetView read it on each call.
        /// </summary>
        public List<FieldReportNematodeViewModel> items;
        public Color TextColor;
        private Activity context;
        /// <summary>
        /// Called after every checkbox change on any row, with the changed box. Holders copy it
        /// when they are created.
        /// </summary>
        public Action<CheckBox> ItemWasChecked;
        
        /// <summary>
        /// Gets the record Id each time a tick changes a record's IsSelected. Select and deselect
        /// use the same call, so the handler has to check IsSelected.
        /// </summary>
        public Action<int> ItemSelected;
        /// <summary>
        /// Used for the text columns; the date row's day, weekday and month fields keep the
        /// layout's font.
        /// </summary>
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// Decides both which layout is inflated and which Bind overload runs. Rows made under one
        /// value have no controls for the other layout, so it should not change once rows exist.
        /// </summary>
        public bool UseDate;
        /// <summary>
        /// Zero from the constructor means the layout's sizes are kept. A positive value affects
        /// only rows inflated after it is set.
        /// </summary>
        public int TextSize;
        /// <summary>
        /// Bind shrinks the trailing columns only for 2 or 1. For 3 or any other number, the
        /// layout's sizing is left as it is.
        /// </summary>
        public int NumColumns = 3;
        /// <summary>
        /// Set once in the constructor, so styling a row only when it is inflated is enough for
        /// every recycled row.
        /// </summary>
        bool isReadOnly;


        public FieldReportNematodesAdapter(Activity context, List<FieldReportNematodeViewModel> items, Action<CheckBox> checkChanged, int numColumns, AccessType accessType)
        {
            this.ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            this.TextSize = 0;
            this.NumColumns = numColumns;

            // Every access type except ReadWrite is treated as read-only.
            if (accessType == AccessType.ReadWrite)
            {
                this.isReadOnly = false;
            }
            else
            {
                this.isReadOnly = true;
            }
        }

        public override long GetItemId(int position)
        {
            // Item ids are the record Ids, widened to long, not row positions.
            return items[position].Id;
        }
        public override ISearchable this[int position]
        {
            get
            {
                return items[position];
            }
        }

        public override bool AreAllItemsEnabled()
        {
            // All rows count as enabled regardless of access type. Read-only handling is done on
            // each row's container in GetView instead.
            return true;
        }

        public override bool IsEnabled(int position)
        {
            return true;
        }

        public override int Count
        {
            get
            {
                return items.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder holder;

            var view = convertView; // re-use an existing view, if one is available
            if (view == null)
            { // otherwise create a new one
                // Chosen only at inflation. The date layout replaces Val1txt with day, weekday and
                // month fields.
                if(!UseDate)
                    view = context.LayoutInflater.Inflate(Resource.Layout.item_simple_id_name_box, null);
                else
                    view = context.LayoutInflater.Inflate(Resource.Layout.item_date_3_column, null);

                // Lookups, fonts, sizes and the checkbox subscription are done once here per
                // inflated view, not on each rebind.
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked, UseDate, TextSize, ItemSelected);
                view.Tag = holder;

                // Read-only styling goes on the row's InnerContainer only when the row is
                // inflated; recycled rows already have it.
                if (isReadOnly)
                {
                    var rootLinearLayout = view.FindViewById<LinearLayout>(Resource.Id.InnerContainer);
                    ActivityHelper.SetViewForReadOnly(rootLinearLayout);
                }

            }
            // This is either the holder just stored or, for a recycled view, the one made when
            // that view was first inflated.
            holder = (ViewHolder)view.Tag;

            // Gives the row view the record's Id, the same value GetItemId returns.
            view.Id = item.Id;
            // In date mode SearchDate replaces DisplayValue1; the second and third columns bind
            // the same values either way.
            if (!UseDate)
                holder.Bind(item.DisplayValue1, item.DisplayValue2, item.DisplayValue3, NumColumns, UseDate, item);
            else
                holder.Bind(item.SearchDate, item.DisplayValue2, item.DisplayValue3, NumColumns, UseDate, item);
            return view;
        }

        private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
                ItemWasChecked((CheckBox)sender);
        }

        /// <summary>
        /// Caches one row's controls and its current record. It extends Java.Lang.Object so it can
        /// be kept in the Android view's Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            TextView txtVar1;
            TextView txtDateDay;
            TextView txtDateWeekDay;
            TextView txtDateMonth;
            TextView txtVar2;
            TextView txtVar3;
            CheckBox box;
            Action<CheckBox> Checked;
            Action<int> itemSelected;
            /// <summary>
            /// The record shown by this row. The checkbox handler writes to it, so Bind assigns it
            /// before setting the box.
            /// </summary>
            FieldReportNematodeViewModel Frn;
            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, bool useDate, int TextSize, Action<int> itemSelected)
            {
                // Only the controls present in the chosen layout are looked up; the other layout's
                // fields stay null.
                if (!useDate)
                {
                    txtVar1 = view.FindViewById<TextView>(Resource.Id.Val1txt);
                    ActivityHelper.SetFont(txtVar1, fontToUse);
                }
                else
                {
                    txtDateDay = view.FindViewById<TextView>(Resource.Id.Val1dateday);
                    txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.Val1dateweekday);
                    txtDateMonth = view.FindViewById<TextView>(Resource.Id.Val1datemonth);
                }

                txtVar2 = view.FindViewById<TextView>(Resource.Id.Val2txt);
                ActivityHelper.SetFont(txtVar2, fontToUse);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.Val3txt);
                ActivityHelper.SetFont(txtVar3, fontToUse);

                box = view.FindViewById<CheckBox>(Resource.Id.box);
                Checked = chkd;
                // One subscription per holder. Since the holder is reused across records, each
                // change goes to the record bound most recently.
                box.CheckedChange += box_CheckedChange;

                this.itemSelected = itemSelected;

                // Only text columns are resized. txtVar1 is null in date mode, so it is checked
                // first.
                if(TextSize > 0)
                {
                    if (txtVar1 != null)
                        txtVar1.TextSize = TextSize;
                    txtVar2.TextSize = TextSize;
                    txtVar3.TextSize = TextSize;
                }
            }

            public void Bind(string DisplayValue1, string DisplayValue2, string DisplayValue3, int NumCols, bool useDate, FieldReportNematodeViewModel frn)
            {
                // Set before box.Checked below, so the change handler sees matching states and
                // raises no ItemSelected when a row is only rebound.
                this.Frn = frn;
                txtVar1.Text = DisplayValue1;
                txtVar2.Text = DisplayValue2;
                txtVar3.Text = DisplayValue3;

                // Weight 0 with wrap-content width sizes a column to its text. With 2 columns the
                // third is shrunk; with 1, the second and third are.
                if (NumCols == 2)
                {
                    txtVar3.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, 0.0f);
                }
                else if (NumCols == 1)
                {
                    txtVar3.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, 0.0f);
                    txtVar2.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, 0.0f);
                }

                // Copies the record's selection to the box, so a reused row never shows the
                // previous record's tick.
                if (frn.IsSelected)
                    box.Checked = true;
                else
                    box.Checked = false;

            }

            public void Bind(DateTime? DisplayValue1, string DisplayValue2, string DisplayValue3, int NumCols, bool useDate, FieldReportNematodeViewModel frn)
            {
                this.Frn = frn;
                // A null date clears the day, month and weekday fields.
                if (DisplayValue1.HasValue)
                {
                    // The current culture formats these. A day of 5 shows as "05", "MMM" gives a
                    // short month name and "dddd" the full weekday name.
                    txtDateDay.Text = DisplayValue1.Value.ToString("dd");
                    txtDateMonth.Text = DisplayValue1.Value.ToString("MMM");
                    txtDateWeekDay.Text = DisplayValue1.Value.ToString("dddd");
                }
                else
                {
                    txtDateDay.Text = string.Empty;
                    txtDateMonth.Text = string.Empty;
                    txtDateWeekDay.Text = string.Empty;
                }

                txtVar2.Text = DisplayValue2;
                txtVar3.Text = DisplayValue3;

                // Applies the same column narrowing to the two text columns beside the date.
                if (NumCols == 2)
                {
                    txtVar3.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, 0.0f);
                }
                else if (NumCols == 1)
                {
                    txtVar3.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, 0.0f);
                    txtVar2.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, 0.0f);
                }

                if (frn.IsSelected)
                    box.Checked = true;
                else
                    box.Checked = false;
            }
            /// <summary>
            /// Checking reports itemSelected only when the record was not already selected.
            /// Unchecking reports itemSelected only when the record was selected. The ItemWasChecked callback
            /// runs for every change, including ones made by Bind.
            /// </summary>
            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (this.box.Checked)
                {
                    if (!this.Frn.IsSelected)
                    {
                        // IsSelected changes before itemSelected is called, so the callback reads
                        // the new state.
                        this.Frn.IsSelected = true;
                        if (this.itemSelected != null)
                            this.itemSelected(this.Frn.Id);
                    }

                }
                else
                {
                    if (this.Frn.IsSelected)
                    {
                        this.Frn.IsSelected = false;
                        if (this.itemSelected != null)
                            this.itemSelected(this.Frn.Id);
                    }
                }
                // Uses the ItemWasChecked value copied when this holder was created.
                if (this.Checked != null)
                    this.Checked((CheckBox)sender);
            }
        }

    }
}
