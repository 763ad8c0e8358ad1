/*
 * Supplies list rows for an array of searchable items, each showing up to three text values or a
 * date with two values, plus a check box whose changes go to a caller-supplied callback. GetView
 * picks one of three row layouts only when it creates a row, stores a ViewHolder in the view's
 * Tag, and rebinds that holder on every call. Constructors chain from the simplest upward, and any
 * access type other than Unlocked makes rows read-only. Pesticide rows also show an
 * active-ingredient count; tapping it reaches OnClick, which finds the item by the product id
 * stored in the count's Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using static Android.Widget.CompoundButton;
using Mitevex.Droid.Util;
using Android.Graphics;
using Android.App;
using Android.Runtime;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Implements IOnClickListener so the adaptor itself can be registered on the active-ingredient
    /// count in pesticide rows.
    /// </summary>
    public class GenericNotifyingChecklistAdaptor : BaseAdapter<ISearchable>, View.IOnClickListener
    {
        /// <summary>
        /// Drives column sizing in ViewHolder.Bind: 2 makes the third value wrap its content, 1
        /// does the same for the second and third, and other values keep the layout's own sizing.
        /// </summary>
        public int NumColumns = 3;

        public ISearchable[] items;
        public Color TextColor;
        private Activity context;
        public Action<CheckBox> ItemWasChecked;
        public string FontToUse;
        /// <summary>
        /// Zero or less keeps the layout's text size; a positive value is applied in
        /// ViewHolder.Initialize, so it only reaches rows inflated after it is set.
        /// </summary>
        public int TextSize;
        /// <summary>
        /// Selects both the date layout and the date overload of Bind; it must be set before rows
        /// are created, because the layout is chosen only at inflation.
        /// </summary>
        public bool UseDate;
        private bool isReadOnly;
        /// <summary>
        /// Optional map from item Id to a view-only flag; a null map or a missing id counts as not
        /// view-only.
        /// </summary>
        private Dictionary<long, bool> viewOnlySessions;
        private AccessType accessTypeForCost;

        public GenericNotifyingChecklistAdaptor(Activity context, ISearchable[] items, Action<CheckBox> checkChanged, bool isReadOnly, AccessType accessTypeForCost = AccessType.Unlocked)
        {
            this.FontToUse = "OpenSans-Regular.ttf";

            this.ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            this.TextSize = 0;
            this.isReadOnly = isReadOnly;
            this.accessTypeForCost = accessTypeForCost;
        }

        /// <summary>
        /// Derives read-only from accessType, replacing the false passed down the chain: Unlocked
        /// gives editable rows, any other value gives read-only ones.
        /// </summary>
        public GenericNotifyingChecklistAdaptor(Activity context, ISearchable[] items, Action<CheckBox> checkChanged, int numColumns, AccessType accessType, AccessType accessTypeForCost = AccessType.Unlocked)
            : this(context, items, checkChanged, false, accessTypeForCost)
        {
            this.NumColumns = numColumns;

            if (accessType == AccessType.Unlocked)
            {
                this.isReadOnly = false;
            }
            else
            {
                this.isReadOnly = true;
            }
        }

        public GenericNotifyingChecklistAdaptor(Activity context, ISearchable[] items, Action<CheckBox> checkChanged, int numColumns, bool useDate, AccessType accessType, AccessType accessTypeForCost = AccessType.Unlocked)
            : this(context, items, checkChanged, numColumns, accessType, accessTypeForCost)
        {
            this.UseDate = useDate;
            if (accessType == AccessType.Unlocked)
            {
                this.isReadOnly = false;
            }
            else
            {
                this.isReadOnly = true;
            }
        }

        /// <summary>
        /// Adds per-item view-only flags, which only the date overload of Bind uses.
        /// </summary>
        public GenericNotifyingChecklistAdaptor(Activity context, ISearchable[] items, Action<CheckBox> checkChanged, int numColumns, bool useDate, AccessType accessType, Dictionary<long,bool> sessionViewOnlyResult, AccessType accessTypeForCost = AccessType.Unlocked)
            : this(context, items, checkChanged, numColumns, useDate, accessType, accessTypeForCost)
        {
            this.viewOnlySessions = sessionViewOnlyResult;
        }

        public override long GetItemId(int position)
        {
            // Ids come from the item, so list callbacks report the item's own Id rather than its
            // position.
            return items[position].Id;
        }

        public override ISearchable this[int position]
        {
            get { return items[position]; }
        }

        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        public override bool IsEnabled(int position)
        {
            return true;
        }

        public override int Count
        {
            get { return items.Count(); }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ISearchable item = items[position];

            ViewHolder vh;
            View view = convertView;
            // Only new rows choose a layout, build a holder and get read-only styling; a recycled
            // convertView keeps the layout and holder it was created with.
            if (view == null)
            {
                if (item is PesticideApplicationViewModel)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.checklist_item_pesticide, null);

                    // The null-conditional covers a layout without the count view; taps on the
                    // count arrive in OnClick.
                    view.FindViewById<TextView>(Resource.Id.txtChecklistItemActiveIngredients)?.SetOnClickListener(this);
                }
                else if (UseDate == false)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.checklist_item, null);
                }
                else
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.checklist_item_date, null);
                }

                vh = new ViewHolder();
                vh.Initialize(view, this.FontToUse, ItemWasChecked, this.UseDate, TextSize, isReadOnly);
                // Keeping the holder in Tag lets later calls with this recycled view skip the
                // lookups done in Initialize.
                view.Tag = vh;

                if (isReadOnly)
                {
                    var base_ll = view.FindViewById<LinearLayout>(Resource.Id.base_ll);
                    ActivityHelper.SetViewForReadOnly(base_ll);
                }
                // Rows for items other than pesticide applications never show the third value
                // column.
                if (!(item is PesticideApplicationViewModel))
                {
                    view.FindViewById(Resource.Id.txtVar3).Visibility = ViewStates.Gone;
                }
            }
            vh = (ViewHolder)view.Tag;
            // The row view's Id mirrors the item Id, so code receiving the view can identify its
            // item.
            view.Id = item.Id;
            bool isSessionViewOnly = false;
            // Example: with a map holding 42 → true, item 42 binds in date mode with a disabled
            // check box; an id absent from the map leaves the flag false.
            if (viewOnlySessions != null && viewOnlySessions.ContainsKey(item.Id))
            {
                isSessionViewOnly = viewOnlySessions[item.Id];
            }
            // Refreshed on each bind so the date overload of Bind sees the adaptor's current
            // read-only state.
            vh.isReadOnly = isReadOnly;

            if (!UseDate)
            {
                // Items that are not pesticide applications pass a null model, which skips the
                // ingredient count entirely.
                vh.Bind(item.DisplayValue1, item.DisplayValue2, item.DisplayValue3, NumColumns, (item as PesticideApplicationViewModel)?.ProductActiveIngridientsViewModel, UseDate);
            }
            else
            {
                vh.Bind(item.SearchDate, item.DisplayValue2, item.DisplayValue3, NumColumns, UseDate, isSessionViewOnly);
            }

            return view;
        }

        void box_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            if (this.ItemWasChecked != null)
            {
                this.ItemWasChecked((CheckBox)sender);
            }
        }

        public void OnClick(View v)
        {
            // BindActiveIngredients stored the product id in the clicked view's Tag; items that
            // are not pesticide applications yield a null id and never match, and the first
            // matching pesticide is used.
            var pesticide = items.FirstOrDefault(x => (x as PesticideApplicationViewModel)?.ProductActiveIngridientsViewModel?.ProductId == (int)v.Tag) as PesticideApplicationViewModel;
            if (pesticide != null)
            {
                var dialog = new DialogFragmentActiveIngredients(pesticide.ProductActiveIngridientsViewModel.ActiveIngredientViewModels, showConcentration: true) {Title = pesticide.ProductActiveIngridientsViewModel.ProductName };
                dialog.Show(context.FragmentManager, "dialog");
            }
        }

        /// <summary>
        /// Caches one row's child views and its check-box callback; it derives from
        /// Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            TextView txtVar1, txtDateDay, txtDateWeekDay, txtDateMonth, txtVar2, txtVar3;
            CheckBox box;
            Action<CheckBox> Checked;
            TextView txtActiveIngredients;
            internal bool isReadOnly;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, bool useDate, int TextSize, bool isReadOnly)
            {
                // In date mode txtVar1 stays null and the three date fields are looked up instead,
                // so the text overload of Bind must only run when useDate is false.
                if (useDate == false)
                {
                    txtVar1 = view.FindViewById<TextView>(Resource.Id.txtVar1);
                    txtVar1.SetFont(fontToUse);
                }
                else
                {
                    txtDateDay = view.FindViewById<TextView>(Resource.Id.txtDateDay);
                    txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txtDateWeekDay);
                    txtDateMonth = view.FindViewById<TextView>(Resource.Id.txtDateMonth);
                }

                txtVar2 = view.FindViewById<TextView>(Resource.Id.txtVar2);
                txtVar2.SetFont(fontToUse);

                txtVar3 = view.FindViewById<TextView>(Resource.Id.txtVar3);
                txtVar3.SetFont(fontToUse);

                txtActiveIngredients = view.FindViewById<TextView>(Resource.Id.txtChecklistItemActiveIngredients);
                // The count view may be absent from the layout, so the font is applied only when
                // it was found.
                txtActiveIngredients?.SetFont(fontToUse);

                box = view.FindViewById<CheckBox>(Resource.Id.checkBox1);

                this.Checked = chkd;

                // Subscribed once per holder; because holders are reused, this one handler keeps
                // forwarding changes for whichever item the row currently shows.
                box.CheckedChange += box_CheckedChange;

                // The null check skips txtVar1, which is null in date rows; the date fields keep
                // their layout size.
                if (TextSize > 0)
                {
                    if (txtVar1 != null)
                    {
                        txtVar1.TextSize = TextSize;
                    }
                    txtVar2.TextSize = TextSize;
                    txtVar3.TextSize = TextSize;
                }

                this.isReadOnly = isReadOnly;
            }

            public void Bind(string DisplayValue1, string DisplayValue2, string DisplayValue3, int NumCols, ProductActiveIngredientsViewModel model, bool useDate)
            {
                txtVar1.Text = DisplayValue1;
                txtVar2.Text = DisplayValue2;
                txtVar3.Text = DisplayValue3;

                // Weight 0 with WrapContent stops a column from taking a share of the spare width;
                // with 2 columns only the third column is affected, with 1 both the second and
                // third are.
                if (NumCols == 2)
                {
                    txtVar3.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 0f);
                }
                else if (NumCols == 1)
                {
                    txtVar3.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 0f);
                    txtVar2.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 0f);
                }

                if (model != null)
                {
                    this.BindActiveIngredients(model);
                }
            }

            public void Bind(DateTime? DisplayValue1, string DisplayValue2, string DisplayValue3, int NumCols, bool useDate, bool viewOnly)
            {
                // "dd" gives a two-digit day (5 becomes "05"), "MMM" the abbreviated month and
                // "dddd" the full weekday name, all in the current culture; a null date blanks all
                // three fields.
                if (DisplayValue1 != null && DisplayValue1.HasValue)
                {
                    txtDateDay.Text = DisplayValue1.Value.ToString("dd");
                    txtDateMonth.Text = DisplayValue1.Value.ToString("MMM");
                    txtDateWeekDay.Text = DisplayValue1.Value.ToString("dddd");
                }
                else
                {
                    txtDateDay.Text = String.Empty;
                    txtDateMonth.Text = String.Empty;
                    txtDateWeekDay.Text = String.Empty;
                }
                txtVar2.Text = DisplayValue2;
                txtVar3.Text = DisplayValue3;

                // Same column sizing as the text overload.
                if (NumCols == 2)
                {
                    txtVar3.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 0f);
                }
                else if (NumCols == 1)
                {
                    txtVar3.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 0f);
                    txtVar2.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 0f);
                }

                // Read-only disables the box outright; otherwise a view-only session disables it,
                // and a recycled row is re-enabled when it binds an editable item.
                if (isReadOnly)
                {
                    box.Enabled = false;
                }
                else
                {
                    box.Enabled = !viewOnly;

                }
            }

            private void BindActiveIngredients(ProductActiveIngredientsViewModel model)
            {
                if (txtActiveIngredients != null)
                {
                    // Hidden first so a recycled row does not keep a previous item's count when
                    // the new model has no ingredients.
                    txtActiveIngredients.Visibility = ViewStates.Gone;
                    if (model?.ActiveIngredientViewModels?.Any() == true)
                    {
                        txtActiveIngredients.Enabled = true;
                        txtActiveIngredients.Tag = model.ProductId;
                        txtActiveIngredients.Visibility = ViewStates.Visible;

                        // Example: 3 ingredients give "3 " plus the plural label, 1 gives "1 "
                        // plus the singular label.
                        var s = model.ActiveIngredientViewModels.Count > 1
                            ? txtActiveIngredients.Resources.GetString(Resource.String.Generic_Label_Ingredients)
                            : txtActiveIngredients.Resources.GetString(Resource.String.Generic_Label_Ingredient);

                        txtActiveIngredients.Text = string.Format("{0} {1}", model.ActiveIngredientViewModels.Count, s);
                    }
                }
            }

            void box_CheckedChange(object sender, CheckedChangeEventArgs e)
            {
                if (this.Checked != null)
                {
                    this.Checked((CheckBox)sender);
                }
            }
        }
    }
}
