/*
 * Shows a list of pesticide applications. Each row has display texts, a 1-based order number, a
 * selection checkbox and, when the product has active ingredients, a count of them. GetView
 * inflates a row only when no recycled view is given and stores a ViewHolder in the view's Tag;
 * the holder's Bind refreshes the row on every call. Checking a box writes IsSelected back into
 * the bound view model before the caller's callback runs, so the items array also holds the
 * selection state. Tapping the active-ingredients section finds the item by the product id stored
 * in that section's Tag and opens a dialog listing its ingredients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Android.OS;
using AndroidX.Core.Content;
using String = System.String;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FieldMaterialsPesticideAdaptor : BaseAdapter<PesticideApplicationViewModel>, View.IOnClickListener
    {
        /// <summary>
        /// Read on every call by Count, GetItemId, the indexer and OnClick, so row N always shows
        /// items[N]. The row checkboxes set IsSelected on these objects.
        /// </summary>
        public PesticideApplicationViewModel[] items;
        public Android.Graphics.Color TextColor;
        private Activity context;
        public Action<CheckBox> ItemWasChecked;
        public String FontToUse;
        /// <summary>
        /// A value of 0 keeps the layout's own size; only values above 0 are applied. They are
        /// applied when a row is inflated, so a change made after rows exist only reaches newly
        /// inflated rows.
        /// </summary>
        public int TextSize;
        private bool isReadOnly;
        private Action OnNumberClick;
        /// <summary>
        /// Read once in the constructor; when false, GetView hides the third value and its label on
        /// each new row.
        /// </summary>
        private bool isCostComponentEnabled;

        public FieldMaterialsPesticideAdaptor(Activity context, PesticideApplicationViewModel[] items,
            Action<CheckBox> checkChanged, AccessType accessType, Action onNumberClick)
        {
            FontToUse = "OpenSans-Regular.ttf";

            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            TextSize = 0;
            // Every access type other than Editable makes the rows read-only.
            if (accessType == AccessType.Editable)
                isReadOnly = false;
            else
                isReadOnly = true;

            // Captured once, so the adapter keeps this value for its whole life.
            isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;
            OnNumberClick = onNumberClick;
        }

        public override long GetItemId(int position)
        {
            return items[position].Id;
        }

        public override PesticideApplicationViewModel this[int position]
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
            get { return items.Length; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            PesticideApplicationViewModel pa = items[position];
            ViewHolder holder;
            var view = convertView;

            // One-time setup runs only for new views: the holder, read-only styling, the click
            // listener and hiding the cost column. Recycled views keep all of this, so listeners
            // are not registered twice.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.material_item_layout, null);
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked, TextSize, OnNumberClick);
                view.Tag = holder;
                if (isReadOnly)
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.itemLayout));

                SetActiveIngredientsListenerIfExists(view);
                if (!isCostComponentEnabled)
                {
                    view.FindViewById(Resource.Id.txtVar3).Visibility = ViewStates.Gone;
                    view.FindViewById(Resource.Id.txtVar3Label).Visibility = ViewStates.Gone;
                }
            }
            else
            {
                holder = view.Tag as ViewHolder;
            }

            // The row view takes the item's id, so code that receives the view can tell which item
            // it shows.
            view.Id = pa.Id;
            string SessionDisplayValue2;
            string SessionDisplayValue3;
            string SessionDisplayValue4;
            // Fills the second to fourth texts from the item and its material id. The first text
            // comes straight from DisplayValue1.
            ActivityHelper.FillMaterialDisplayValues(pa, (int?) pa.MaterialId, out SessionDisplayValue2, out SessionDisplayValue3, out SessionDisplayValue4);
            // Passes position + 1 so the first row shows "1" as its order number.
            holder.Bind(pa.DisplayValue1, SessionDisplayValue2, SessionDisplayValue3, SessionDisplayValue4, pa, context,
                position + 1);
            return view;
        }

        private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
            {
                ItemWasChecked(sender as CheckBox);
            }
        }

        /// <summary>
        /// v.Tag holds the ProductId set in Bind. First picks the first item with that product id;
        /// if none matches, First throws InvalidOperationException.
        /// </summary>
        public void OnClick(View v)
        {
            var pa = items.First(x => x.ProductActiveIngridientsViewModel != null && x.ProductActiveIngridientsViewModel.ProductId == (int) v.Tag);
            // The dialog lists that product's active ingredients and uses the product name as its
            // title.
            DialogFragmentActiveIngredients dialogActiveIngredients = new DialogFragmentActiveIngredients(pa.ProductActiveIngridientsViewModel.ActiveIngredientViewModels, true){Title = pa.ProductActiveIngridientsViewModel.ProductName};
            dialogActiveIngredients.Show(context.FragmentManager, "dialog");
        }

        /// <summary>
        /// Makes the adapter the click handler for the active-ingredients section. The layout may
        /// not contain that section, so a missing one is skipped.
        /// </summary>
        private void SetActiveIngredientsListenerIfExists(View view)
        {
            LinearLayout txtActiveIngredientLayout = view.FindViewById<LinearLayout>(Resource.Id.txtActiveIngredientsLayout);
            if (txtActiveIngredientLayout != null)
            {
                txtActiveIngredientLayout.Enabled = true;

                if (txtActiveIngredientLayout != null)
                {
                    txtActiveIngredientLayout.SetOnClickListener(this);
                }
            }
        }

        /// <summary>
        /// Holds the row's views so each bind skips FindViewById. It derives from Java.Lang.Object
        /// so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            private TextView txtIcon;
            private TextView txtVar1;
            private TextView txtVar2;
            private TextView txtVar3;
            private TextView txtVar4;
            private TextView txtOrderNumber;
            private ImageView ivIcon;
            private CheckBox box;
            private Action<CheckBox> Checked;
            private PesticideApplicationViewModel Pa;
            private LinearLayout llIconLayout;
            private TextView txtActiveIngredients;
            private LinearLayout txtActiveIngredientsLayout;
            private Action OnNumberClick;

            /// <summary>
            /// Runs once per inflated row. The CheckedChange handler and the icon-area click lambda
            /// attached here stay on this holder for the life of the view.
            /// </summary>
            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, int TextSize, Action onNumberClick)
            {
                txtIcon = view.FindViewById<TextView>(Resource.Id.txtIcon);
                txtVar1 = view.FindViewById<TextView>(Resource.Id.txtVar1);
                txtVar2 = view.FindViewById<TextView>(Resource.Id.txtVar2);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.txtVar3);
                txtVar4 = view.FindViewById<TextView>(Resource.Id.txtVar4);
                llIconLayout = view.FindViewById<LinearLayout>(Resource.Id.llIconLayout);
                txtOrderNumber = view.FindViewById<TextView>(Resource.Id.txtOrderNumber);
                txtActiveIngredients = view.FindViewById<TextView>(Resource.Id.txtActiveIngredients);
                if (txtActiveIngredients != null)
                    txtActiveIngredients.SetFont(fontToUse);
                txtActiveIngredientsLayout = view.FindViewById<LinearLayout>(Resource.Id.txtActiveIngredientsLayout);
                ivIcon = view.FindViewById<ImageView>(Resource.Id.ivIcon);

                box = view.FindViewById<CheckBox>(Resource.Id.checkbox);
                Checked = chkd;

                // Subscribed only once. Bind replaces Pa on each reuse, so the handler always
                // writes to the item currently shown.
                box.CheckedChange += box_CheckedChange;

                txtOrderNumber.Visibility = ViewStates.Visible;
                if (TextSize > 0)
                {
                    txtVar1.TextSize = TextSize;
                    txtVar2.TextSize = TextSize;
                    txtVar3.TextSize = TextSize;
                    txtVar4.TextSize = TextSize;
                }

                // The lambda captures the onNumberClick parameter, so a tap on the icon area does
                // nothing when null was passed.
                llIconLayout.Click += (o, e) =>
                {
                    if (onNumberClick != null)
                        onNumberClick();
                };
                OnNumberClick = onNumberClick;
            }

            public void Bind(String SessionDisplayValue1, String SessionDisplayValue2, String SessionDisplayValue3,
                String SessionDisplayValue4, PesticideApplicationViewModel pa, Activity context, int position)
            {
                // Pa is set before box.Checked below. Changing Checked raises CheckedChange when
                // the value differs from the recycled row's last state, and that handler writes
                // into Pa and calls the caller's callback.
                Pa = pa;
                txtIcon.Visibility = ViewStates.Gone;
                ivIcon.Visibility = ViewStates.Gone;
                // Draws the Pesticide font glyph in the text colour at size 125. The image view
                // was just set to Gone, so the drawable is not shown.
                ivIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context, ((char) Braverix.CoreUi.TabsFontIconSymbols.Pesticide).ToString(), Resource.Color.textColor,
                    null, new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.textColor)), 125));

                txtVar1.Text = SessionDisplayValue1;
                txtVar2.Text = SessionDisplayValue2;
                txtVar3.Text = SessionDisplayValue3;
                txtVar4.Text = SessionDisplayValue4;
                txtOrderNumber.Text = $"{position}";
                if (pa.IsSelected)
                    box.Checked = true;
                else
                    box.Checked = false;

                // The active-ingredients section is handled only when both of its views exist in
                // the layout.
                if (txtActiveIngredients != null && txtActiveIngredientsLayout != null)
                {
                    // OnClick reads this ProductId back to find the item whose ingredients it
                    // shows.
                    txtActiveIngredientsLayout.Tag = pa.ProductActiveIngridientsViewModel.ProductId;
                    List<ActiveIngridientViewModel> list = pa.ProductActiveIngridientsViewModel.ActiveIngredientViewModels;
                    // A null list and an empty list both count as "no ingredients" and hide the
                    // section.
                    bool doAiExist = list?.Any() ?? false;
                    if (doAiExist)
                    {
                        txtActiveIngredientsLayout.Visibility = ViewStates.Visible;
                        // Picks the plural or singular label by count. For example, 3 ingredients
                        // give "3 " plus the plural string, and 1 gives "1 " plus the singular
                        // string.
                        string str = pa.ProductActiveIngridientsViewModel.ActiveIngredientViewModels.Count > 1
                            ? txtActiveIngredients.Resources.GetString(Resource.String.Active_ingredients)
                            : txtActiveIngredients.Resources.GetString(Resource.String.Active_ingredient);
                        txtActiveIngredients.Text = $"{pa.ProductActiveIngridientsViewModel.ActiveIngredientViewModels.Count} {str}";
                    }
                    else
                    {
                        txtActiveIngredientsLayout.Visibility = ViewStates.Gone;
                    }
                }
            }

            /// <summary>
            /// Copies the checkbox state into the bound item first, then forwards the checkbox to
            /// the caller.
            /// </summary>
            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if ((sender as CheckBox).Checked)
                {
                    Pa.IsSelected = true;
                }
                else
                {
                    Pa.IsSelected = false;
                }

                if (Checked != null)
                {
                    Checked((sender as CheckBox));
                }
            }
        }
    }
}
