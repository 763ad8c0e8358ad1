/*
 * Shows a bin's transactions in an expandable list, grouped by each transaction's
 * FromExpandedName. RefreshData builds ItemGroups from the items array: it drops empty groups,
 * sorts the groups by title and sorts each group's rows by DisplayValue1. The list then reads only
 * ItemGroups, through GroupCount, GetChildrenCount and the view methods. GetChildView works out a
 * row's units and quantity and picks its icon type and color, then passes them to
 * TransactionViewHolder.Bind, which fills the row's cached views. Building the adaptor and setting
 * GroupedProperty both rebuild ItemGroups; when items is null, ItemGroups is left as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class BinTransactionGroupAdaptor : BaseExpandableListAdapter
    {
        /// <summary>
        /// These are the source rows. RefreshData reads them but nothing watches the array, so
        /// after changing it, call RefreshData. RefreshData does not notify the list by itself.
        /// </summary>
        public FarmBinTransactionViewModel[] items;
        /// <summary>
        /// RefreshData builds this list. It stays null until RefreshData runs with non-null items,
        /// and GroupCount and the view methods index into it directly.
        /// </summary>
        public List<SearchGroupViewModel> ItemGroups;
        /// <summary>
        /// This is set once in the constructor and handed to each row holder when that row's view
        /// is inflated.
        /// </summary>
        private Action<CheckBox> ItemWasChecked;
        private string groupedProperty;
        public string FontToUse = "OpenSans-Regular.ttf";

        private Android.App.Activity context;

        public string GroupedProperty
        {
            get { return groupedProperty; }
            set
            {
                // Every assignment rebuilds ItemGroups, even when the value does not change.
                groupedProperty = value;
                RefreshData();
            }
        }

        public BinTransactionGroupAdaptor(Android.App.Activity context, 
                                          FarmBinTransactionViewModel[] items,
                                          Action<CheckBox> receivedCheck)
        {
            this.context = context;
            this.items = items;
            this.ItemWasChecked = receivedCheck;
            // The setter runs RefreshData here, and the next line runs it again over the same
            // items.
            GroupedProperty = "FromText";
            RefreshData();
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }


        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Child ids are transaction Ids. HasStableIds returns true, so the list may use these
            // ids to match rows across data changes.
            return ItemGroups[groupPosition].Items[childPosition].Id;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // With no groups, every position gives 0. A position past the end gets the last
            // group's count: with three groups, position 5 returns the size of group 2.
            if (this.ItemGroups.Count > 0)
            {
                if (groupPosition < this.ItemGroups.Count)
                    return ItemGroups[groupPosition].Items.Count;
                
                return ItemGroups[this.ItemGroups.Count - 1].Items.Count;
            }
            
            return 0;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var i = ItemGroups[groupPosition].Items[childPosition] as FarmBinTransactionViewModel;
            TransactionViewHolder holder;
            var view = convertView;
            // A recycled convertView already holds its TransactionViewHolder in Tag. Only a
            // freshly inflated row builds and wires a new holder.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ReconcileTransactionItem, null);
                holder = new TransactionViewHolder();
                holder.Initialize(view, this.FontToUse, ItemWasChecked, context);
                view.Tag = holder;
            }
            // The row's view Id is set from the transaction on every bind, so a recycled row is
            // re-tagged too.
            view.Id = i.Id;
            holder = (TransactionViewHolder)view.Tag;

            var units = i.CapacityUnits;
            // Empty capacity units fall back to "bu" when a bushel-to-tonne factor is present, and
            // to "Lbs" otherwise.
            if (string.IsNullOrEmpty(i.CapacityUnits))
            {
                if (i.BushelToTonne > 0)
                {
                    units = "bu";
                }
                else
                {
                    units = "Lbs";
                }
            }

            // An undated row shows the current time. The pattern below gives text such as "Mar 05
            // / 2:07 PM" in the current culture.
            var date = DateTime.Now;
            if (i.Date.HasValue)
                date = i.Date.Value;
            // A null Volume becomes 0. The weight branch below treats Volume as pounds.
            var quantity = i.Volume ?? 0.00m;
            
            // Contract rows show the volume exactly as it was entered, in its own units, with no
            // conversion. Null units show as blank.
            if (i.ToType == "Contract")
            {
                quantity = i.VolEntered ?? 0;
                units = i.VolEnteredUnits ?? "";
            }
            else if (Unit.IsWeight(units))
            {
                var item = i;
                // For weight units the volume is converted from "lb" into the display unit. The
                // bushel-to-tonne factor is passed only when it is positive.
                if (item.BushelToTonne > 0)
                {
                        quantity = Unit.Convert("lb", units, quantity, null, item.BushelToTonne);
                }
                else
                {
                        quantity = Unit.Convert("lb", units, quantity);

                }
            }
            else
            {
                    // Units that are not weights show the raw Volume without conversion.
                    quantity = i.Volume ?? 0.00m;
            }
            var currentTonne = i.BushelToTonne;
            currentTonne.ToString();

            // Outgoing movements from the current bin get red text, and the icon is picked from
            // the destination type instead of the source type. This check comes first, so it wins
            // over the RESET and adjustment checks below.
            if (i.FromId != null && i.FromId == ViewModelBag.FarmBinId && i.FromId != 0)
            {
                // The crop year is the transaction's year, or the current year when the row is
                // undated. Bind uses it only for Field thumbnails.
                holder.Bind(i.ToType, i.ToId ?? 0, i.Date?.Year ?? DateTime.Now.Year, 0, Resource.Drawable.icon_inout, date.ToString("MMM dd / h:mm tt"), quantity, units, i.DisplayValue2, i.DisplayValue3, Color.Red, i.ImageFileName);
           
            }
            else if (i.FromType == "RESET")
            {
                // Passing "RESET" as the type makes Bind blank the quantity, units and detail and
                // show the Reset string.
                holder.Bind(i.FromType, i.FromId ?? 0, i.Date?.Year ?? DateTime.Now.Year, 0, Resource.Drawable.trx_stats, date.ToString("MMM dd / h:mm tt"), quantity, units, i.DisplayValue2, i.DisplayValue3, Color.ForestGreen, i.ImageFileName);
            }
            else if (i.FromText == "Inventory Adjustment")
            {
                // FromText is passed as the type, so Bind's "Inventory Adjustment" case picks the
                // adjustment icon and the short layout.
                holder.Bind(i.FromText, i.FromId ?? 0, i.Date?.Year ?? DateTime.Now.Year, 0, Resource.Drawable.trx_stats, date.ToString("MMM dd / h:mm tt"), quantity, units, i.DisplayValue2, i.DisplayValue3, Color.ForestGreen, i.ImageFileName);
            }
            else if (i.ToType == "Contract")
            {
                // Contract rows use DisplayValue1 for the name line instead of DisplayValue2.
                holder.Bind(i.FromType, i.FromId ?? 0, i.Date?.Year ?? DateTime.Now.Year, 0, Resource.Drawable.trx_stats, date.ToString("MMM dd / h:mm tt"), quantity, units, i.DisplayValue1, i.DisplayValue3, Color.ForestGreen, i.ImageFileName);
            }
            else
                holder.Bind(i.FromType, i.FromId ?? 0, i.Date?.Year ?? DateTime.Now.Year, 0, Resource.Drawable.trx_stats, date.ToString("MMM dd / h:mm tt"), quantity, units, i.DisplayValue2, i.DisplayValue3, Color.ForestGreen, i.ImageFileName);
            return view;
        }

        private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
            {
                this.ItemWasChecked(sender as CheckBox);
            }
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var view = convertView;
            // groupPosition must be below GroupCount, because this indexes ItemGroups directly
            // with no clamping.
            var searchGroup = ItemGroups[groupPosition];

            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.SearchFilterGroup, null);
            }

            var textView = view.FindViewById<TextView>(Resource.Id.header_text);
            textView.Text = searchGroup.Title;
            // The font is applied on every bind, whether the view is new or recycled.
            textView.SetFont(this.FontToUse);
            return view;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        /// <summary>
        /// RefreshData must have built ItemGroups before the list asks for this count.
        /// </summary>
        public override int GroupCount => this.ItemGroups.Count;

        /// <summary>
        /// Sums the row counts of the first groupCount groups. With groups of 2, 3 and 4 rows,
        /// ChildrenCount(2) is 5. A groupCount above GroupCount throws.
        /// </summary>
        public int ChildrenCount(int groupCount)
        {
            int count = 0;
            for (int i = 0; i < groupCount; i++)
            {
                count += this.ItemGroups[i].Items.Count;
            }

            return count;

        }

        public override bool HasStableIds => true;

        public void RefreshData()
        {
            if (items == null)
                return;
            // Groups are rebuilt from scratch. A blank-titled group is seeded first, so rows whose
            // title matches it join that group instead of creating another.
            this.ItemGroups = new List<SearchGroupViewModel>();
            var blankItem = new SearchGroupViewModel("");
            this.ItemGroups.Add(blankItem);
            foreach (var card in items)
            {
                // Groupable comes from the first row seen for a title. A null FromId gives "0".
                var groupableId = card.FromId.GetValueOrDefault(0).ToString();
                var title = card.FromExpandedName;

                // Groups are matched by exact title, so rows from different FromIds that share an
                // expanded name end up in one group.
                var item = ItemGroups.FirstOrDefault(x => x.Title == title);
                if (item == null)
                {
                    item = new SearchGroupViewModel(title);
                    item.Groupable = groupableId;
                    this.ItemGroups.Add(item);
                }

                item.Items.Add(card);
            }

            // Walking backwards lets RemoveAt drop empty groups, such as an unused blank seed,
            // without skipping the entry that follows.
            for (var i = this.ItemGroups.Count - 1; i >= 0; i--)
            {
                if (this.ItemGroups[i].Items.Count == 0)
                {
                    this.ItemGroups.RemoveAt(i);
                }
            }

            ItemGroups = this.ItemGroups.OrderBy("Title").ToList(); // ItemGroups sorted by group title

            foreach (var g in ItemGroups)
            {
                // A group with a null title keeps its rows in arrival order.
                if (g.Title != null)
                    g.Items = g.Items.OrderBy("DisplayValue1").ToList();
            }
        }

        /// <summary>
        /// Caches one row's views so recycled rows skip FindViewById. It extends Java.Lang.Object
        /// so it can be stored in View.Tag.
        /// </summary>
        private class TransactionViewHolder : Java.Lang.Object
        {
            private ImageView imgTransaction;
            private TextView txtDate;
            private TextView txtQuantity;
            private TextView txtUnits;
            private TextView txtTransName;
            private TextView txtTransDetail;
            private CheckBox box;
            private System.Action<CheckBox> Checked;
            private Android.App.Activity context;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, Android.App.Activity context)
            {
                this.imgTransaction = view.FindViewById<ImageView>(Resource.Id.imgTransaction);
                txtDate = view.FindViewById<TextView>(Resource.Id.txtDate);
                this.txtDate.SetFont(fontToUse);
                txtQuantity = view.FindViewById<TextView>(Resource.Id.txtQuantity);
                this.txtQuantity.SetFont(fontToUse);
                txtUnits = view.FindViewById<TextView>(Resource.Id.txtUnits);
                this.txtUnits.SetFont(fontToUse);
                txtTransName = view.FindViewById<TextView>(Resource.Id.txtTransName);
                this.txtTransName.SetFont(fontToUse);
                txtTransDetail = view.FindViewById<TextView>(Resource.Id.txtTransDetail);
                this.txtTransDetail.SetFont(fontToUse);
                this.box = view.FindViewById<CheckBox>(Resource.Id.checkbox);
                // The checkbox is wired to forward CheckedChange to chkd, but it stays hidden in
                // every row.
                this.box.Visibility = ViewStates.Invisible;
                Checked = chkd;
                box.CheckedChange += box_CheckedChange;
                this.context = context;
            }

            /// <summary>
            /// imgTransId and imgInOutId are never used (the row has no in/out image). A type
            /// missing from the switch leaves a recycled row's previous image in place.
            /// </summary>
            public void Bind(string OrigDestType, int OrigDestId, int cropYear, int imgTransId, int imgInOutId, string date, decimal quantity, string units, string transName, string transDetail, Color color, string imageFileName)
            {
                switch (OrigDestType)
                {
                    case "Field":
                        ActivityHelper.SetFieldThumbnail(imgTransaction, OrigDestId, imageFileName, cropYear);
                        break;
                    case "Bin":
                        imgTransaction.SetImageResource(Resource.Drawable.Bin1_bw);
                        break;
                    case "Contract":
                        imgTransaction.SetImageResource(Resource.Drawable.print_contract_2);
                        break;
                    case "RESET":
                        imgTransaction.SetImageResource(Resource.Drawable.reconciliation_icon_refresh);
                        break;
                    case "Inventory Adjustment":
                        imgTransaction.SetImageResource(Resource.Drawable.icon_bins_reconcile);
                        break;
                    case "Other":
                        imgTransaction.SetImageResource(Resource.Drawable.home_ticket_archive);
                        break;
                }

                // RESET rows show only the date and the Reset label, and return before any text
                // color is set.
                if (OrigDestType == "RESET")
                {
                    txtDate.Text = date;
                    txtQuantity.Text = "";
                    txtUnits.Text = "";
                    txtTransName.Text = context.GetString(Resource.String.Reset);
                    txtTransDetail.Text = "";
                    return;        
                }

                if (OrigDestType == "Inventory Adjustment")
                {
                    txtDate.Text = date;
                    // "#.##" shows at most two decimals and omits zero digits: 12.345 shows as
                    // "12.35", 0.5 as ".5" and 0 as an empty string.
                    txtQuantity.Text = quantity.ToString("#.##");
                    txtQuantity.SetTextColor(color);
                    txtUnits.Text = "";
                    txtTransName.Text = OrigDestType;
                    txtTransDetail.Text = "";
                    return;
                }

                // The default format shows whole numbers with thousands separators: 1234.6 shows
                // as "1,235", and 0 as an empty string.
                var qFormat = "###,###,###";

                // Tonnes and troughs keep up to three decimals and a leading zero: 0.5 shows as
                // "0.5" and 1234.5678 as "1,234.568". GetChildView never passes null units, which
                // Equals depends on here.
                if (units.Equals("MT", StringComparison.OrdinalIgnoreCase) ||
                    units.Equals("T", StringComparison.OrdinalIgnoreCase) ||
                    units.Equals("Troughs", StringComparison.OrdinalIgnoreCase))
                    qFormat = "###,###,##0.###";

                txtQuantity.Text = quantity.ToString(qFormat);
                txtQuantity.SetTextColor(color);
                txtDate.Text = date;
                txtUnits.Text = units;
                txtUnits.SetTextColor(color);
                txtTransName.Text = transName;
                txtTransDetail.Text = transDetail;
            }

            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (Checked != null)
                {
                    Checked(sender as CheckBox);
                }
            }
        }
    }
}
