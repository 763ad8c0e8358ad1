/*
 * Feeds an Android ExpandableListView with one bin's transactions, grouped by
 * FarmBinTransactionHeaderViewModel.GetGroupTableItems for the bin in ViewModelBag.FarmBinId. Init
 * builds the group list once from the array passed to a constructor, and every group and child
 * getter indexes into that list. GetGroupView shows a header through TransactionGroupViewHolder,
 * or an empty FrameLayout when grouping is off. GetChildView chooses the direction, type text and
 * colour for each transaction and hands them to TransactionViewHolder.Bind. Each row's checkbox
 * reports changes to ItemWasChecked with the CheckBox itself.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;

using Mitevex.Core.ViewModel;

using Java.Lang;
using Mitevex.Droid.Util;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
	public class BinTransactionAdaptor : BaseExpandableListAdapter
	{

		/// <summary>
		/// Rows are drawn from _itemGroups, not from this array, so assigning a new array here
		/// after construction leaves the list unchanged.
		/// </summary>
		public FarmBinTransactionViewModel[] items;
		/// <summary>
		/// Built once in Init; groupPosition indexes this list and childPosition indexes the chosen
		/// group's Items array.
		/// </summary>
		private List<FarmBinTransactionViewModel.FarmBinTransactionHeaderViewModel> _itemGroups;

		private Activity context;

		/// <summary>
		/// A row's holder copies this delegate when the row is first inflated, so reassigning it
		/// later reaches only rows inflated afterwards.
		/// </summary>
		public Action<CheckBox> ItemWasChecked;

		/// <summary>
		/// Handed to SetFont for each text view when a holder is created, so a change affects only
		/// rows inflated after it.
		/// </summary>
		public string FontToUse;

		private string unitToConvertTo;
		/// <summary>
		/// The setter ignores null or empty values, so the unit keeps its previous value, which
		/// starts as "bu" in both constructors.
		/// </summary>
		public string UnitToConvertTo
		{
			get { return unitToConvertTo; }
			set
			{
				if (!string.IsNullOrEmpty(value))
				{
					unitToConvertTo = value;
				}
			}
		}

		public int NumColumns = 3;
		/// <summary>
		/// Controls both how GetGroupTableItems splits the transactions and whether GetGroupView
		/// draws a real header, so it must be set before Init runs.
		/// </summary>
		private bool isGrouped = true;

		/// <summary>
		/// True for every access type except Edit; a read-only row has its llTableRoot passed to
		/// ActivityHelper.SetViewForReadOnly once, when it is inflated.
		/// </summary>
		private bool isReadOnly = false;

		/// <summary>
		/// Keeps the default isGrouped of true and leaves isReadOnly false, so every row is
		/// editable.
		/// </summary>
		public BinTransactionAdaptor(Activity context, FarmBinTransactionViewModel[] items, Action<CheckBox> checkChanged)
		{
			this.ItemWasChecked = checkChanged;
			this.context = context;
			Init(items);
			FontToUse = "OpenSans-Regular.ttf";
			unitToConvertTo = "bu";
		}

		public BinTransactionAdaptor(Activity context, FarmBinTransactionViewModel[] items, Action<CheckBox> checkChanged, AccessType accessType, bool isGrouped)
		{
			this.ItemWasChecked = checkChanged;
			this.context = context;
			// Assigned before Init because GetGroupTableItems reads it while building the groups.
			this.isGrouped = isGrouped;
			Init(items);
			FontToUse = "OpenSans-Regular.ttf";
			unitToConvertTo = "bu";
			isReadOnly = (!(accessType == AccessType.Edit));
		}

		private void Init(FarmBinTransactionViewModel[] items)
		{
			this.items = items;
			_itemGroups = FarmBinTransactionViewModel.FarmBinTransactionHeaderViewModel.GetGroupTableItems(items, ViewModelBag.FarmBinId, isGrouped);
		}

		private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if (ItemWasChecked != null)
				ItemWasChecked((CheckBox)sender);
		}

		public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
		{
			return null;
		}

		/// <summary>
		/// The transaction's own Id serves as the child id, which fits HasStableIds returning true.
		/// </summary>
		public override long GetChildId(int groupPosition, int childPosition)
		{
			return _itemGroups[groupPosition].Items[childPosition].Id;
		}

		public override int GetChildrenCount(int groupPosition)
		{
			return _itemGroups[groupPosition].Items.Length;
		}

		/// <summary>
		/// Reuses convertView and its Tag holder when one is given and inflates only when it is
		/// null, so the read-only styling and checkbox subscription are applied once per inflated
		/// view.
		/// </summary>
		public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
		{
			var transaction = _itemGroups[groupPosition].Items[childPosition];

			View v = convertView;
			TransactionViewHolder c;
			if (v == null)
			{
				v = context.LayoutInflater.Inflate(Resource.Layout.fbt_transaction_transaction, null);
				c = new TransactionViewHolder();
				c.Initialize(v, FontToUse,
					ItemWasChecked,
					context);


				v.Tag = c;
				if (isReadOnly)
				{
					var layout = v.FindViewById<LinearLayout>(Resource.Id.llTableRoot);
					ActivityHelper.SetViewForReadOnly(layout);
				}
			}
			// Must be set before Bind, because Bind compares row.Id with the id it last bound to
			// decide whether to clear the checkbox.
			v.Id = transaction.Id;
			c = (TransactionViewHolder)v.Tag;

			var units = transaction.CapacityUnitsToDisplay;

			// A transaction without a date is shown with the current time.
			var transactionDate = DateTime.Now;
			if (transaction.Date.HasValue)
				transactionDate = (DateTime)transaction.Date;

			var inQuantity = transaction.VolumeInCurrentUnits;

			// Checked first, so any transaction leaving this bin is shown as outgoing, with a red
			// left arrow, its destination ToType and ToId and DisplayValue2, whatever its
			// FromType; with FarmBinId 12, a row with FromId 12 always takes this branch.
			if (transaction.FromId != null && transaction.FromId.Value == ViewModelBag.FarmBinId)
			{
				c.Bind(transaction.ToType, 0, transaction.ToId ?? 0, Resource.Drawable.arrow_left_red, transactionDate, inQuantity, units, transaction.DisplayValue2, transaction.DisplayValue3, transaction.BushelToTonne, transaction.ImageFileName, Color.Red,
					transaction.Locked);
			}
			else if (transaction.FromType == "RESET")
			{
				c.Bind(transaction.FromType, 0, transaction.FromId ?? 0, Resource.Drawable.arrow_right_green, transactionDate, inQuantity, units, transaction.DisplayValue1, transaction.DisplayValue3, transaction.BushelToTonne, transaction.ImageFileName, Color.ForestGreen,
					transaction.Locked);
			}
			else if (transaction.FromText == "Inventory Adjustment")
			{
				c.Bind(transaction.FromText, 0, transaction.FromId ?? 0, Resource.Drawable.arrow_right_green, transactionDate, inQuantity, units, transaction.DisplayValue1, transaction.DisplayValue3, transaction.BushelToTonne, transaction.ImageFileName, Color.ForestGreen,
					transaction.Locked);
			}
			else
			{
				c.Bind(transaction.FromType, 0, transaction.FromId ?? 0, Resource.Drawable.arrow_right_green, transactionDate, inQuantity, units, transaction.DisplayValue1, transaction.DisplayValue3, transaction.BushelToTonne, transaction.ImageFileName, Color.ForestGreen,
					transaction.Locked);
			}
			return v;
		}

		public FarmBinTransactionViewModel GetItem(int groupPosition, int childPosition)
		{
			return _itemGroups[groupPosition].Items[childPosition];
		}

		public override Java.Lang.Object GetGroup(int groupPosition)
		{
			return null;
		}

		public override long GetGroupId(int groupPosition)
		{
			return 0;
		}

		/// <summary>
		/// Each group's header is bound from the same _itemGroups entry; with grouping off the row
		/// is a bare FrameLayout and nothing is bound.
		/// </summary>
		public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
		{
			View v = convertView;
			var item = _itemGroups[groupPosition];
			if (isGrouped)
			{
				TransactionGroupViewHolder c;
				if (v == null)
				{
					v = context.LayoutInflater.Inflate(Resource.Layout.fbt_transaction_table_header, null);
					c = new TransactionGroupViewHolder();
					c.Initialize(v, FontToUse);

					v.Tag = c;
				}

				c = (TransactionGroupViewHolder)v.Tag;
				c.Bind(item);
			}
			else
			{
				if (v == null)
					v = new FrameLayout(context);
			}
			return v;
		}

		public override bool IsChildSelectable(int groupPosition, int childPosition)
		{
			return true;
		}

		/// <summary>
		/// Returns false only for groups flagged IsReset.
		/// </summary>
		public bool IsGroupCollapsible(int groupPosition)
		{
			var item = _itemGroups[groupPosition];
			return !item.IsReset;
		}

		public override int GroupCount
		{
			get { return _itemGroups.Count; }
		}

		public override bool HasStableIds
		{
			get { return true; }
		}

		// Controller
		private class TransactionViewHolder : Java.Lang.Object
		{

			/// <summary>
			/// Holder kept in the row view's Tag; it stores the row's widgets and the id of the
			/// transaction it last showed.
			/// </summary>
			private ImageView imgTransaction;
			private TextView txtDate;
			private TextView txtQuantity;
			private TextView txtUnits;
			private TextView txtTransName;
			private TextView txtTransDetail;
			private CheckBox box;
			private View row;
			/// <summary>
			/// Starts at 0 and follows row.Id; Bind clears the tick when the two differ.
			/// </summary>
			private int transactionId;
			private Action<CheckBox> Checked;
			private RelativeLayout rlImage;

			private Activity context;

			/// <summary>
			/// Runs once per inflated row, so the CheckedChange handler is subscribed only once and
			/// the callback is fixed at that point.
			/// </summary>
			public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, Activity context)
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
				row = view;
				Checked = chkd;
				box.CheckedChange += box_CheckedChange;

				this.context = context;
			}
			public void Bind(
					string OrigDestType, // Field, Bin, Thresh, etc
					int imgTransId,
					int inOutId,
					int imgInOutId,
					DateTime date,
					decimal quantity,
					string units,
					string transName,		// BinXfer/[From Name] or GTX/[Buyer Name] or RTX/[Facility Name]
					string transDetail,		// Transaction Type
					decimal bushelToTonne,
					string imagePath,
					Color color,
					bool locked
					)
			{
				// A type not listed here leaves the image view unchanged.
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
					// Reset rows show only the date, as abbreviated month, day and 12-hour time,
					// plus the reset label from resources.
					txtDate.Text = date.ToString("MMM dd / h:mm tt");
					txtQuantity.Text = "";
					txtQuantity.SetTextColor(color);
					txtUnits.Text = "";
					txtTransName.Text = context.GetString(Resource.String.ResetHybridsAndEvents);
					txtTransDetail.Text = "";

				}
				else if (OrigDestType == "Inventory Adjustment")
				{
					txtDate.Text = date.ToString("MMM dd / h:mm tt");
					var temp = quantity;
					// Math.Round on a decimal rounds halves to even, so 12.5 shows as 12 and 13.5
					// as 14, with no digit grouping.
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

					// With only # digits a zero prints as an empty string and 0.5 as ".5";
					// 1234.567 gives "1,234.57".
					var format = "###,###,###.##";
					if (units.Equals("MT", StringComparison.InvariantCultureIgnoreCase) || units.Equals("T", StringComparison.InvariantCultureIgnoreCase) || units.Equals("Troughs", StringComparison.InvariantCultureIgnoreCase))
					{
						// Tonne-like units get at least one integer digit and up to three
						// decimals, so 0 shows "0" and 1.23456 shows "1.235".
						format = "###,###,##0.###";
					}

					txtQuantity.Text = quantity.ToString(format);
					txtQuantity.SetTextColor(color);
					txtUnits.Text = units;
					txtUnits.SetTextColor(color);
					txtTransName.Text = transName;
					txtTransDetail.Text = transDetail;
				}

				// A row recycled for another transaction (its view Id, set before Bind) drops the
				// tick it showed; bound again to its own, it keeps it.
				if (row.Id != transactionId)
				{
					box.Checked = false;
					transactionId = row.Id;
				}

				// Enabled is set on every bind, so a recycled row never keeps the state of the
				// transaction it showed before.
				if (locked)
				{
					box.Enabled = false;
				}
				else
				{
					box.Enabled = true;
				}
			}

			private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
			{
				if (Checked != null)
					Checked((CheckBox)sender);
			}
		}


		// Controller
		private class TransactionGroupViewHolder : Java.Lang.Object
		{

			private TextView txtInfo1;
			private TextView txtInfo2;

			private LinearLayout llRoot;
			private View separator;

			private Context _context;

			public void Initialize(View view, string fontToUse)
			{
				_context = view.Context;
				llRoot = view.FindViewById<LinearLayout>(Resource.Id.tableRootHeader);
				separator = view.FindViewById(Resource.Id.vwBottomUnderline);

				txtInfo1 = view.FindViewById<TextView>(Resource.Id.txtCcStorageHeaderJoin);
				txtInfo2 = view.FindViewById<TextView>(Resource.Id.txtCcStorageHeaderJoin2);

			}
			/// <summary>
			/// A reset group hides the header content and shows only the bottom underline; any
			/// other group shows the content without the underline.
			/// </summary>
			public void Bind(FarmBinTransactionViewModel.FarmBinTransactionHeaderViewModel item)
			{
				txtInfo1.Text = item.FullCrop + "\n" + _context.GetString(Resource.String.EffectiveDate) + " " + item.Header;
				txtInfo2.Text = item.Capacity;
				separator.Visibility = item.IsReset ? ViewStates.Visible : ViewStates.Gone;
				llRoot.Visibility = item.IsReset ? ViewStates.Gone : ViewStates.Visible;

			}
		}
	}
}
