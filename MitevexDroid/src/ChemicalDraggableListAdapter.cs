/*
 * Feeds pesticide application rows to a RecyclerView whose order the user changes by dragging. The
 * adapter keeps its own ObservableCollection copy of the list. An ItemTouchHelper callback calls
 * OnItemMove while a row is dragged and OnItemDropped when it is released, and the owning activity
 * reads pesticideApplicationViewModels to learn the final order. Each row is an ItemViewHolder
 * that shows the item's display values, its costs and its 1-based position beside a drag handle,
 * with the checkbox and icon views hidden.
 */
using Mitevex.Core.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using View = Android.Views.View;
using AndroidX.Core.Content;
using Mitevex.Droid.Util;

namespace Mitevex.Droid
{
    public class ChemicalDraggableListAdapter : RecyclerView.Adapter, ItemTouchHelperAdapter, View.IOnClickListener
    {
        public Action<ImageView> ItemWasClicked;

        private IOnStartDragListener mDragStartListener;
        public Activity context;
        public int mMobileCellPosition { get; set; }

        /// <summary>
        /// Holds the current row order. Moves and removals change this collection, not the list
        /// passed to the constructor.
        /// </summary>
        public ObservableCollection<PesticideApplicationViewModel> pesticideApplicationViewModels;


        public ChemicalDraggableListAdapter(Activity context, List<PesticideApplicationViewModel> data, IOnStartDragListener dragStartListener, Action<ImageView> buttonClicked) : base()
        {
            mDragStartListener = dragStartListener;
            this.context = context;
            ItemWasClicked = buttonClicked;
            // Copying the elements means the caller's list keeps the old order while rows are
            // dragged.
            this.pesticideApplicationViewModels = new ObservableCollection<PesticideApplicationViewModel>(data);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Inflated against the parent with attachToRoot false, because RecyclerView adds the
            // row itself.
            var itemView = context.LayoutInflater.Inflate(Resource.Layout.CellSideTwoFourtySide, parent, false);
            var FontToUse = "OpenSans-Regular.ttf";
            var holder = new ItemViewHolder(context, itemView, FontToUse);
            // Each new row starts with no vertical offset.
            itemView.TranslationY = 0;
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Binds with TextSize 0, so the layout's own text sizes are kept.
            var pesticide = pesticideApplicationViewModels[position];
            var itemViewHolder = (ChemicalDraggableListAdapter.ItemViewHolder)holder;
            itemViewHolder.Bind(pesticide, position, 0);
        }

        public void OnItemDismiss(int position)
        {
            // Removes by index, so position must be in range. The RecyclerView is then told that
            // only that one row went.
            pesticideApplicationViewModels.Remove(pesticideApplicationViewModels.ElementAt(position));
            NotifyItemRemoved(position);

        }

        public bool OnItemMove(int fromPosition, int toPosition)
        {
            // Move takes the item out at fromPosition and inserts it at toPosition; for example,
            // moving 0 to 2 in [A, B, C] gives [B, C, A]. Returning true tells the touch helper
            // the move was accepted, so the drag continues from the new slot.
            pesticideApplicationViewModels.Move(fromPosition, toPosition);
            NotifyItemMoved(fromPosition, toPosition);
            return true;
        }

        public void OnClick(View v)
        {

        }
        public void OnItemDropped()
        {
            // Rebinds every row after a drop. NotifyItemMoved only moves rows and leaves each
            // order number as it was last bound, so this renumbers them to match their new
            // positions.
            NotifyDataSetChanged();
        }
        public bool EnableHide(int index)
        {
            return false;
        }

        #region others
        public override int ItemCount
        {
            get
            {
                // Counts the live collection, so the count drops by one after OnItemDismiss.
                return pesticideApplicationViewModels.Count;
            }
        }

        #endregion




        /// <summary>
        /// Looks up the row's views once, in the constructor, and reuses them on every Bind.
        /// </summary>
        public class ItemViewHolder : RecyclerView.ViewHolder
        {

            private TextView txtIcon;
            private TextView txtVar1;
            private TextView txtVar2;
            private TextView txtVar3;
            private TextView txtVar4;
            private TextView txtOrderNumber;
            private ImageView dragImage;
            private ImageView ivIcon;
            private global::Android.Widget.CheckBox box;
            private TextView txtActiveIngredients;
            public View _itemView;
            private global::Android.App.Activity context;
            private string FontToUse;

            public ItemViewHolder(Activity context, View itemView, string fontToUse) : base(itemView)
            {
                this.context = context;
                _itemView = itemView;
                FontToUse = fontToUse;
                Initialize();
            }

            private void Initialize()
            {
                txtOrderNumber = _itemView.FindViewById<TextView>(Resource.Id.txtOrderNumber);
                txtIcon = _itemView.FindViewById<TextView>(Resource.Id.txtIcon);
                txtVar1 = _itemView.FindViewById<TextView>(Resource.Id.txtVar1);
                txtVar2 = _itemView.FindViewById<TextView>(Resource.Id.txtVar2);
                txtVar3 = _itemView.FindViewById<TextView>(Resource.Id.txtVar3);
                txtVar4 = _itemView.FindViewById<TextView>(Resource.Id.txtVar4);
                dragImage = _itemView.FindViewById<ImageView>(Resource.Id.imageView2);
                txtActiveIngredients = _itemView.FindViewById<TextView>(Resource.Id.txtActiveIngredients);
                // The null check lets layouts without this view through. The lookups below are
                // used without one.
                txtActiveIngredients?.SetFont(FontToUse);
                ivIcon = _itemView.FindViewById<ImageView>(Resource.Id.ivIcon);
                box = _itemView.FindViewById<CheckBox>(Resource.Id.cbSelectImage);
                // Hides the checkbox and icon views, leaving only the drag handle and the order
                // number visible for reordering.
                box.Visibility = ViewStates.Gone;
                txtIcon.Visibility = ViewStates.Gone;
                ivIcon.Visibility = ViewStates.Gone;
                dragImage.Visibility = ViewStates.Visible;
                txtOrderNumber.Visibility = ViewStates.Visible;
            }

            public void OnItemSelected()
            {
                _itemView.SetBackgroundColor(Color.LightGray);
            }

            public void OnItemClear()
            {
                _itemView.SetBackgroundColor(Color.White);
            }

            /// <summary>
            /// currentPosition is zero-based. A TextSize above zero overrides all four value texts;
            /// zero or less keeps the layout sizes.
            /// </summary>
            public void Bind(PesticideApplicationViewModel item, int currentPosition, int TextSize)
            {
                if (TextSize > 0)
                {
                    txtVar1.TextSize = TextSize;
                    txtVar2.TextSize = TextSize;
                    txtVar3.TextSize = TextSize;
                    txtVar4.TextSize = TextSize;
                }

                var displayValue1 = item.DisplayValue1;
                var displayValue2 = item.DisplayValue2;
                // Joined with a space: CostPerUnitString "3.2" and CostUnits "kg" give "3.2 kg".
                // The current farm's currency symbol is put before the total cost in the same way.
                var costPerUnitString = item.CostPerUnitString + " " + item.CostUnits;
                var costString = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + item.CostString;

                txtVar1.Text = displayValue1;
                txtVar2.Text = displayValue2;
                txtVar3.Text = costPerUnitString;
                txtVar4.Text = costString;
                // Shown 1-based, so position 0 displays "1".
                txtOrderNumber.Text = string.Format("{0}", currentPosition + 1);
            }

        }
    }
}
