/*
 * Shows one bin's transactions in a RecyclerView through an expandable recycler base adapter, with
 * BinHeadeRecylerHolder for group headers and TransactionRecyclerViewHolder for transactions. The
 * constructor builds the groups with GetGroupTableItems and wraps each in FarmBinRecyclerViewModel
 * as an IHeaderObject for the base class. Selection is stored by transaction id in SelectedItems
 * rather than in the views, and each bind reapplies it to the recycled checkbox. A checkbox change
 * goes from the holder's CheckedChanged to the adapter's CheckedChanged, which updates
 * SelectedItems and passes the whole list to the page's callback. When grouping is off, header
 * rows are hidden and sized to zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

using Mitevex.Core.ViewModel;

using Java.Lang;
using Mitevex.Droid.Util;
using Mitevex.Core;
using static Android.Widget.CompoundButton;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// One transaction row; the adapter reaches the bound transaction through GetChild when the
    /// checkbox changes.
    /// </summary>
    public class TransactionRecyclerViewHolder : ChildViewHolder<FarmBinTransactionViewModel>
    {
        private ImageView imgTransaction;
        private TextView txtDate;
        private TextView txtQuantity;
        private TextView txtUnits;
        private TextView txtTransName;
        private TextView txtTransDetail;
        /// <summary>
        /// Public so that OnBindChildViewHolder can set Enabled and Focusable after Bind has run.
        /// </summary>
        public CheckBox box;
        private RelativeLayout rlImage;

        private Activity context;

        private string FontToUse;

        /// <summary>
        /// Assigned by OnCreateChildViewHolder; receives this holder and the checkbox's new state.
        /// </summary>
        public Action<TransactionRecyclerViewHolder, bool> CheckedChanged;

        /// <summary>
        /// Every holder uses the OpenSans font and looks up its widgets once, here.
        /// </summary>
        public TransactionRecyclerViewHolder(View itemView, Activity activity) : base(itemView)
        {
            FontToUse = "OpenSans-Regular.ttf";
            Initialize(itemView, FontToUse, activity);
        }
        public void Initialize(View view, string fontToUse, Activity context)
        {
            rlImage = view.FindViewById<RelativeLayout>(Resource.Id.rlImage);
            imgTransaction = view.FindViewById<ImageView>(Resource.Id.imgTransaction);
            txtDate = view.FindViewById<TextView>(Resource.Id.txtDate);
            txtDate.SetFont(fontToUse);
            txtQuantity = view.FindViewById<TextView>(Resource.Id.txtQuantity);
            txtQuantity.SetFont(fontToUse);
            txtUnits = view.FindViewById<TextView>(Resource.Id.txtUnits);
            txtUnits.SetFont(fontToUse);

            txtTransName = view.FindViewById<TextView>(Resource.Id.txtTransactionName);
            txtTransName.SetFont(fontToUse);
            txtTransDetail = view.FindViewById<TextView>(Resource.Id.txtTransactionDetail);
            txtTransDetail.SetFont(fontToUse);
            box = view.FindViewById<CheckBox>(Resource.Id.chkBox);
            box.CheckedChange += box_CheckedChange;
            this.context = context;
        }
        /// <summary>
        /// Unlike the list adapter's holder, selection arrives as a parameter, so the tick always
        /// matches SelectedItems and does not depend on which row the view showed before.
        /// </summary>
        public void Bind(
            string OrigDestType, // Field, Bin, Thresh, etc
            int imgTransId,
            int inOutId,
            int imgInOutId,
            DateTime date,
            decimal quantity,
            string units,
            string transName,       // BinXfer/[From Name] or GTX/[Buyer Name] or RTX/[Facility Name]
            string transDetail,     // Transaction Type
            decimal bushelToTonne,
            string imagePath,
            Color color,
            bool locked,
            bool selected
            )
        {
            // A CheckBox raises CheckedChange only when its state actually changes, so a recycled
            // row switching state here also runs the adapter's CheckedChanged and the page
            // callback during binding.
            box.Checked = selected;

            // A type not listed here leaves the image the recycled view already had.
            switch (OrigDestType)
            {
                case "Field":
                    ActivityHelper.SetFieldThumbnail(imgTransaction, inOutId, imagePath, ViewModelBag.CropYear);
                    break;
                case "Bin":
                    imgTransaction.SetImageResource(Resource.Drawable.bin60Green); // hard coding :'( because OrigDestType = Bin, not BinTransfer
                    break;
                case "Contract":
                    imgTransaction.SetImageResource(Resource.Drawable.CM_contract_60);
                    break;
                case "RESET":
                    imgTransaction.SetImageResource(Resource.Drawable.Sync_60);
                    break;
                case "Inventory Adjustment":
                    imgTransaction.SetImageResource(Resource.Drawable.Inventory_60);
                    break;
                case "Other":
                    imgTransaction.SetImageResource(Resource.Drawable.cert_60x60);
                    break;
                default:
                    break;
            }

            if (OrigDestType == "RESET")
            {
                txtDate.Text = date.ToString("MMM dd / h:mm tt");
                txtQuantity.Text = "";
                txtQuantity.SetTextColor(color);
                txtUnits.Text = "";
                txtTransName.Text = context.GetString(Resource.String.ResetHybridsAndEvents);
                txtTransDetail.Text = "";
            }
            else if (OrigDestType == "Inventory Adjustment")
            {
                // Inventory adjustments show the quantity rounded half to even, so 7.5 shows "8"
                // and 6.5 shows "6", with no units and no detail line.
                txtDate.Text = date.ToString("MMM dd / h:mm tt");
                var temp = quantity;
                txtQuantity.Text = System.Math.Round(temp).ToString();
                txtQuantity.SetTextColor(color);
                txtUnits.Text = "";
                txtTransName.Text = OrigDestType;
                txtTransName.TextSize = 14;
                txtTransDetail.Text = "";
            }
            else
            {
                txtDate.Text = date.ToString("MMM dd / h:mm tt");

                // The default keeps up to two decimals with grouping and prints zero as an empty
                // string; 98765.4 gives "98,765.4".
                var format = "###,###,###.##";
                if (units.Equals("MT", StringComparison.InvariantCultureIgnoreCase) || units.Equals("T", StringComparison.InvariantCultureIgnoreCase) || units.Equals("Troughs", StringComparison.InvariantCultureIgnoreCase))
                {
                    // For MT, T and Troughs, matched regardless of case, zero prints as "0" and
                    // three decimals are kept.
                    format = "###,###,##0.###";
                }

                txtQuantity.Text = quantity.ToString(format);
                txtQuantity.SetTextColor(color);
                txtUnits.Text = units;
                txtUnits.SetTextColor(color);
                txtTransName.Text = transName;
                txtTransDetail.Text = transDetail;
            }

            // A locked transaction can never be toggled here; OnBindChildViewHolder also applies
            // the access level to Enabled afterwards.
            if (locked)
            {
                box.Enabled = false;
            }
            else
            {
                box.Enabled = true;
            }
        }

        /// <summary>
        /// Passes the holder rather than the sender so the adapter can read which transaction the
        /// row holds.
        /// </summary>
        private void box_CheckedChange(object sender, CheckedChangeEventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged(this, e.IsChecked);
        }
    }

    /// <summary>
    /// Header row; itemView is public so the adapter can hide it and resize it when grouping is
    /// off.
    /// </summary>
    public class BinHeadeRecylerHolder : HeaderViewHolder
    {
        private TextView txtInfo1;
        private TextView txtInfo2;
        private LinearLayout llRoot;
        private View separator;
        private Context _context;
        public View itemView;

        public BinHeadeRecylerHolder(View itemView) : base(itemView)
        {
            Initialize(itemView);
        }

        private void Initialize(View view)
        {
            itemView = view;
            _context = view.Context;
            llRoot = view.FindViewById<LinearLayout>(Resource.Id.tableRootHeader);
            separator = view.FindViewById(Resource.Id.vwBottomUnderline);
            txtInfo1 = view.FindViewById<TextView>(Resource.Id.txtCcStorageHeaderJoin); ;
            txtInfo2 = view.FindViewById<TextView>(Resource.Id.txtCcStorageHeaderJoin2);
        }

        public void Bind(FarmBinTransactionViewModel.FarmBinTransactionHeaderViewModel item)
        {
            // The first line shows the crop, and the second the effective-date label followed by
            // the group's Header text.
            txtInfo1.Text = item.FullCrop + "\n" + _context.GetString(Resource.String.EffectiveDate) + " " + item.Header;
            txtInfo2.Text = item.Capacity;
            // A reset group shows only the underline and hides the header content.
            separator.Visibility = item.IsReset ? ViewStates.Visible : ViewStates.Gone;
            llRoot.Visibility = item.IsReset ? ViewStates.Gone : ViewStates.Visible;
        }
    }
    public class BinTransactionRecyclerAdaptor : ExpandableRecycleAdapter<BinHeadeRecylerHolder, TransactionRecyclerViewHolder, FarmBinTransactionViewModel>
    {
        /// <summary>
        /// Only assigned in a constructor, and this constructor does not assign it; the groups come
        /// from the items parameter given to the base constructor.
        /// </summary>
        public FarmBinTransactionViewModel[] items;
        private List<FarmBinTransactionViewModel.FarmBinTransactionHeaderViewModel> _itemGroups;
        private Activity context;
        public string FontToUse;

        private bool isReadOnly = false;

        private LayoutInflater _inflater;
        /// <summary>
        /// Receives the SelectedItems list object itself, so later changes to the selection also
        /// show through any reference the receiver keeps.
        /// </summary>
        private Action<List<int>> ItemWasChecked;
        private bool _isGrouped = true;
        /// <summary>
        /// The setter calls NotifyDataSetChanged so that headers rebind with the new visibility;
        /// the groups built in the constructor are not rebuilt.
        /// </summary>
        public bool IsGrouped
        {
            get { return _isGrouped; }
            set
            {
                _isGrouped = value;
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Ids of checked transactions; CheckedChanged keeps each id at most once and
        /// OnBindChildViewHolder reads it to restore ticks.
        /// </summary>
        public List<int> SelectedItems = new List<int>();

        /// <summary>
        /// The groups are built from the isGrouped argument before the body runs, and the IsGrouped
        /// assignment in the body already triggers a data-set notification.
        /// </summary>
        public BinTransactionRecyclerAdaptor(Activity context, FarmBinTransactionViewModel[] items, Action<List<int>> checkChanged,AccessType accessType, bool isGrouped)
            : base(context, FarmBinTransactionViewModel.FarmBinTransactionHeaderViewModel.GetGroupTableItems(items, ViewModelBag.FarmBinId, isGrouped).Select(l => (IHeaderObject)new FarmBinRecyclerViewModel(l)).ToList(), true)
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            IsGrouped = isGrouped;
            FontToUse = "OpenSans-Regular.ttf";
            isReadOnly = (!(accessType == AccessType.Edit));

            _inflater = LayoutInflater.From(context);
        }

        /// <summary>
        /// Checking transaction 57 twice adds 57 only once, and unchecking it removes every 57; the
        /// callback fires after either change, even when the list was already in that state.
        /// </summary>
        private void CheckedChanged(TransactionRecyclerViewHolder arg1, bool isChecked)
        {
            if (isChecked)
            {
                if (!SelectedItems.Any(x => arg1.GetChild().Id == x))
                {
                    SelectedItems.Add(arg1.GetChild().Id);
                }
            }
            else
            {
                SelectedItems.RemoveAll(x => arg1.GetChild().Id == x);
            }

            if (ItemWasChecked != null)
                ItemWasChecked(SelectedItems);
        }

        public override BinHeadeRecylerHolder OnCreateParentViewHolder(ViewGroup parentViewGroup)
        {
            // Inflating with the parent and attachToRoot false gives the row the RecyclerView's
            // layout params without attaching it.
            View v = _inflater.Inflate(Resource.Layout.fbt_transaction_table_header, parentViewGroup, false);
            return new BinHeadeRecylerHolder(v);
        }

        public override TransactionRecyclerViewHolder OnCreateChildViewHolder(ViewGroup childViewGroup)
        {
            View v = _inflater.Inflate(Resource.Layout.fbt_transaction_transaction, childViewGroup, false);
            TransactionRecyclerViewHolder vh = new TransactionRecyclerViewHolder(v, context);
            // Each new child holder reports checkbox changes to this adapter's CheckedChanged.
            vh.CheckedChanged = new Action<TransactionRecyclerViewHolder, bool>(CheckedChanged);
            return vh;
        }

        public override void OnBindGroupViewHolder(BinHeadeRecylerHolder parentViewHolder, int position, object parentObject)
        {
            var item = ((FarmBinRecyclerViewModel)parentObject).Model;
            // Grouped headers are given MatchParent by WrapContent again here, because a recycled
            // holder may have been sized 0 by 0 while grouping was off.
            if (IsGrouped == true)
            {
                parentViewHolder.itemView.Visibility = ViewStates.Visible;
                parentViewHolder.itemView.LayoutParameters = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            }
            else
            {
                // Gone alone would still leave the old layout params on the view, so zero-size
                // params are set as well to make the header take no space.
                parentViewHolder.itemView.Visibility = ViewStates.Gone;
                parentViewHolder.itemView.LayoutParameters = new RecyclerView.LayoutParams(0,0);
            }

            parentViewHolder.Bind(item);
        }

        public override void OnBindChildViewHolder(TransactionRecyclerViewHolder vh, int position, FarmBinTransactionViewModel childObject)
        {
            var transaction = childObject;

            // Coalesced to an empty string so the units comparisons in Bind never see null.
            var units = transaction.CapacityUnitsToDisplay ?? "";

            var transactionDate = DateTime.Now;
            if (transaction.Date.HasValue)
                transactionDate = (DateTime)transaction.Date;

            var inQuantity = transaction.VolumeInCurrentUnits;

            // Read from SelectedItems, so a transaction scrolled out of view and back keeps its
            // tick.
            var isSelected = SelectedItems.Contains(childObject.Id);
            // Get Field Driven
            if (transaction.FromId != null && transaction.FromId.Value == ViewModelBag.FarmBinId)
            {
                vh.Bind(
                    transaction.ToType,
                    0,
                    transaction.ToId ?? 0,
                    Resource.Drawable.arrow_left_red,
                    transactionDate,
                    inQuantity,
                    units,
                    transaction.DisplayValue2,
                    transaction.DisplayValue3,
                    transaction.BushelToTonne,
                    transaction.ImageFileName,
                    Color.Red,
                    transaction.Locked,
                    isSelected
                    );
                    
            }
            // Reset or Person Driven
            else if (transaction.FromType == "RESET")
            {
                vh.Bind(
                        transaction.FromType,
                        0,
                        transaction.FromId ?? 0,
                        Resource.Drawable.arrow_right_green,
                        transactionDate,
                        inQuantity,
                        units,
                        transaction.DisplayValue1,
                        transaction.DisplayValue3,
                        transaction.BushelToTonne,
                        transaction.ImageFileName,
                        Color.ForestGreen,
                        transaction.Locked,
                        isSelected
                        );
            }
            else if (transaction.FromText == "Inventory Adjustment")
            {
                vh.Bind(
                        transaction.FromText,
                        0,
                        transaction.FromId ?? 0,
                        Resource.Drawable.arrow_right_green,
                        transactionDate,
                        inQuantity,
                        units,
                        transaction.DisplayValue1,
                        transaction.DisplayValue3,
                        transaction.BushelToTonne,
                        transaction.ImageFileName,
                        Color.ForestGreen,
                        transaction.Locked,
                        isSelected
                        );
            }
            // Contract Driven
            else
            {
                vh.Bind(
                        transaction.FromType,
                        0,
                        transaction.FromId ?? 0,
                        Resource.Drawable.arrow_right_green,
                        transactionDate,
                        inQuantity,
                        units,
                        transaction.DisplayValue1,
                        transaction.DisplayValue3,
                        transaction.BushelToTonne,
                        transaction.ImageFileName,
                        Color.ForestGreen,
                        transaction.Locked,
                        isSelected
                        );
            }

            // Applied after Bind, so it must keep a locked row's checkbox disabled.
            vh.box.Enabled = !isReadOnly && !transaction.Locked;
            // Read-only rows also lose focus on the checkbox, while Locked affects only Enabled.
            vh.box.Focusable = !isReadOnly;
            // Passed again on every bind, so a recycled holder always gets the adapter's current
            // click listener.
            vh.OnItemClickListener = this.OnItemClickListener;
        }
    }
}
