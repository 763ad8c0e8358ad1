/*
 * Feeds an Android ExpandableListView, with commodity summaries as group rows and their contracts
 * as child rows. Every count, id and view lookup indexes straight into
 * ItemGroups[group].Contracts[child], so the array passed to the constructor must stay in step
 * with what the list has been told. Group rows are bound directly in GetGroupView. Child rows go
 * through a private ViewHolder that finds and styles their text views once at inflation and
 * rebinds them on each reuse. Both row kinds read the current farm's currency symbol at bind time
 * and share one rule for printing whole versus fractional numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Expandable list of contracts grouped by commodity; group rows show count, total volume and
    /// weighted average price, child rows each contract.
    /// </summary>
    public class ContractAdaptor : BaseExpandableListAdapter
    {
        public FarmContractViewModel[] items;
        public ContractProductDashboardViewModel[] ItemGroups;
        /// <summary>
        /// Callback that box_CheckedChange invokes with the checkbox that raised the event; it may
        /// be null.
        /// </summary>
        private Action<CheckBox> ItemWasChecked;
        /// <summary>
        /// Font file name handed to each ViewHolder at inflation; changing it later only affects
        /// rows inflated afterwards.
        /// </summary>
        public string FontToUse = "OpenSans-Regular.ttf";
        public string GroupedProperty;
        private Activity context;

        /// <summary>
        /// summaries must not be null, since GroupCount reads its Length as soon as the list lays
        /// out.
        /// </summary>
        public ContractAdaptor(Activity context, ContractProductDashboardViewModel[] summaries, Action<CheckBox> receivedCheck)
        {
            this.context = context;
            ItemGroups = summaries;
            ItemWasChecked = receivedCheck;
        }

        /// <summary>
        /// GetChild and GetGroup return null; callers needing data use GetItem or ItemGroups
        /// directly.
        /// </summary>
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // The child id is the contract's Id widened to long, the same value GetChildView
            // writes into the row's view Id.
            return ItemGroups[groupPosition].Contracts[childPosition].Id;
        }

        public FarmContractViewModel GetItem(int groupPosition, int childPosition)
        {
            // Typed accessor for a child's view model, used in place of GetChild; an out-of-range
            // position throws like the array lookup it wraps.
            return ItemGroups[groupPosition].Contracts[childPosition];
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // Guards against empty groups or a null Contracts list so the list shows an empty
            // group instead of throwing.
            if (ItemGroups.Length > 0 && ItemGroups[groupPosition] != null && ItemGroups[groupPosition].Contracts != null)
            {
                return ItemGroups[groupPosition].Contracts.Count;
            }
            else
            {
                return 0;
            }
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            // A group with a null Contracts list reports zero children, so this index is only
            // reached for groups that have contracts.
            FarmContractViewModel item = ItemGroups[groupPosition].Contracts[childPosition];
            ViewHolder holder;
            View view = convertView;

            // A row is inflated and given its holder only when the list has none to recycle;
            // recycled rows keep the holder already in Tag.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.CropContractLayout, null);
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse);
                view.Tag = holder;
            }

            // On both the fresh and recycled paths the holder is read from Tag, so any convertView
            // passed in must have been built by this method.
            holder = (ViewHolder)view.Tag;
            holder.Bind(item);

            // The child view's Id is set to the contract Id so click handlers can recover which
            // contract a row shows.
            view.Id = item.Id;

            return view;
        }

        /// <summary>
        /// Inflates fresh views instead of reading the visible rows, so the returned state is the
        /// freshly bound checkbox, not what the user ticked on screen.
        /// </summary>
        public bool GetChildChecked(int groupPosition, int childPosition, ExpandableListView lv)
        {
            View a = GetGroupView(groupPosition, true, null, lv);
            View b = GetChildView(groupPosition, childPosition, false, null, a as ViewGroup);
            CheckBox box = b.FindViewById<CheckBox>(Resource.Id.box);
            TextView cropAmount = b.FindViewById<TextView>(Resource.Id.txtVolume);
            return box.Checked;
        }

        void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // The callback is optional; when it is absent, check changes are dropped.
            if (ItemWasChecked != null)
            {
                ItemWasChecked((CheckBox)sender);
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
            // Needs a non-null summary with a non-null Contracts list, since the Contracts.Count()
            // call below has no guard.
            ContractProductDashboardViewModel item = ItemGroups[groupPosition];

            View view = convertView;

            if (view == null)
            {
                // Group rows get no holder, so the six text views are looked up again on every
                // bind.
                view = context.LayoutInflater.Inflate(Resource.Layout.CropCountTotalLayout, null);
            }

            TextView commodity = view.FindViewById<TextView>(Resource.Id.txtType);
            TextView count = view.FindViewById<TextView>(Resource.Id.txtCount);
            TextView total = view.FindViewById<TextView>(Resource.Id.txtTotal);
            TextView average = view.FindViewById<TextView>(Resource.Id.txtAveragePrice);
            TextView unit = view.FindViewById<TextView>(Resource.Id.txtUnit);
            TextView currency = view.FindViewById<TextView>(Resource.Id.txtCurrency);

            commodity.Text = item.FullCommodityString;
            // LINQ Count() over the summary's contracts gives the number shown in the group
            // header.
            count.Text = item.Contracts.Count().ToString();

            // Whole numbers print with no decimals and fractional ones with two. Example: 1500
            // shows "1,500", 1500.25 shows "1,500.25". The dot test uses the invariant culture's
            // decimal separator.
            if (item.TotalInventory.ToString(System.Globalization.CultureInfo.InvariantCulture).Contains('.'))
            {
                total.Text = string.Format("{0:n2}", item.TotalInventory);
            }
            else
            {
                total.Text = string.Format("{0:n0}", item.TotalInventory);
            }

            // The average price uses the same rule: 12.5 shows "12.50" and 12 shows "12".
            // Separators in the output follow the current culture, while the dot test does not.
            if (item.AverageWeightedPrice.ToString(System.Globalization.CultureInfo.InvariantCulture).Contains('.'))
            {
                average.Text = string.Format("{0:n2}", item.AverageWeightedPrice);
            }
            else
            {
                average.Text = string.Format("{0:n0}", item.AverageWeightedPrice);
            }
            unit.Text = item.Unit;

            // The currency symbol is read from the current farm on each bind, so switching farms
            // changes it on the next redraw.
            currency.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();

            return view;
        }

        public override Boolean IsChildSelectable(int groupPosition, int childPosition)
        {
            // Every child row is clickable; GetChildView's view Id lets a handler map the row back
            // to its contract.
            return true;
        }

        public override int GroupCount
        {
            // The count is the array length, so every element must be non-null or GetGroupView
            // throws when it reaches that group.
            get { return ItemGroups.Length; }
        }

        public override Boolean HasStableIds
        {
            // Stable ids are claimed while every group id is 0, so group identity cannot be told
            // apart by id.
            get { return true; }
        }

        /// <summary>
        /// Caches one child row's views. It extends Java.Lang.Object so that it can be stored in
        /// View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            private TextView txtId;
            private TextView txtBuyer;
            private TextView txtVolume;
            private TextView txtVolumeUnit;
            private TextView txtPrice;
            private TextView txtPriceUnit;
            private TextView txtProgress;
            private TextView txtVarietyGrade;
            private Controls.RadialProgressBar rpbProgress;
            private bool hasGradeAccess;

            public void Initialize(View view, string fontToUse)
            {
                txtId = view.FindViewById<TextView>(Resource.Id.txtId);
                txtId.SetFont(fontToUse);

                txtBuyer = view.FindViewById<TextView>(Resource.Id.txtBuyer);
                txtBuyer.SetFont(fontToUse);

                txtVolume = view.FindViewById<TextView>(Resource.Id.txtVolume);
                txtVolume.SetFont(fontToUse);

                txtVolumeUnit = view.FindViewById<TextView>(Resource.Id.txtVolumeUnit);
                txtVolumeUnit.SetFont(fontToUse);

                txtPrice = view.FindViewById<TextView>(Resource.Id.txtPrice);
                txtPrice.SetFont(fontToUse);

                txtProgress = view.FindViewById<TextView>(Resource.Id.txtProgress);
                txtProgress.SetFont(fontToUse);

                txtVarietyGrade = view.FindViewById<TextView>(Resource.Id.txtVarietyGrade);
                txtVarietyGrade.SetFont(fontToUse);

                // The radial progress bar is the only cached view that gets no font.
                rpbProgress = view.FindViewById<Controls.RadialProgressBar>(Resource.Id.contractProgress);

                txtPriceUnit = view.FindViewById<TextView>(Resource.Id.txtPriceUnit);
                txtPriceUnit.SetFont(fontToUse);

                // Grade access is checked once per inflated row, not per bind, using the current
                // farm's company; null company id becomes 0.
                hasGradeAccess = ModuleAccessView.CheckCompanyAccess("MDL-CROP-GRADE", ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
            }

            public void Bind(FarmContractViewModel item)
            {
                // The buyer text is rebuilt on every bind before the optional location is
                // appended, giving "Buyer - Location"; without the reset a recycled row would keep
                // appending.
                txtId.Text = item.ContractNum;
                txtBuyer.Text = item.BuyerName;
                if (!string.IsNullOrEmpty(item.DeliveryLocation))
                {
                    txtBuyer.Text += " - " + item.DeliveryLocation;
                }

                // Volume and price are cleared when null, so a recycled row does not show the
                // previous contract's values.
                if (item.Volume != null)
                {
                    // Same whole-versus-fractional rule as the group rows: a volume of 250 shows
                    // "250" and 250.5 shows "250.50".
                    if (item.Volume.Value.ToString(System.Globalization.CultureInfo.InvariantCulture).Contains('.'))
                    {
                        txtVolume.Text = string.Format("{0:n2}", item.Volume.Value);
                    }
                    else
                    {
                        txtVolume.Text = string.Format("{0:n0}", item.Volume.Value);
                    }
                    
                }
                else
                {
                    txtVolume.Text = string.Empty;
                }

                if (item.Price != null)
                {
                    if (item.Price.Value.ToString(System.Globalization.CultureInfo.InvariantCulture).Contains('.'))
                    {
                        txtPrice.Text = string.Format("{0:n2}", item.Price.Value);
                    }
                    else
                    {
                        txtPrice.Text = string.Format("{0:n0}", item.Price.Value);
                    }
                    
                }
                else
                {
                    txtPrice.Text = string.Empty;
                }

                // PercentComplete drives both the text label and the radial bar, so the two always
                // agree.
                txtProgress.Text = item.PercentComplete + "%";
                rpbProgress.Progress = item.PercentComplete;
                txtVolumeUnit.Text = item.VolumeUnit;
                // When a contract has neither variety nor grade, the text is cleared and the
                // view hidden.
                if (hasGradeAccess)
                {
                    // Visibility is reset before the text is chosen, so a recycled row that was
                    // hidden for an empty contract appears again. Without grade access the view is
                    // left as the layout sets it.
                    txtVarietyGrade.Visibility = ViewStates.Visible;
                    // With both values present the text is "variety - grade"; otherwise whichever
                    // one is present is shown alone.
                    if (!string.IsNullOrEmpty(item.Grade) && !string.IsNullOrEmpty(item.CropVariety))
                    {
                        txtVarietyGrade.Text = item.CropVariety + " - " + item.Grade;
                    }
                    else if (!string.IsNullOrEmpty(item.CropVariety))
                    {
                        txtVarietyGrade.Text = item.CropVariety;
                    }
                    else if (!string.IsNullOrEmpty(item.Grade))
                    {
                        txtVarietyGrade.Text = item.Grade;
                    }
                    else
                    {
                        txtVarietyGrade.Text = string.Empty;
                    }

                    if (string.IsNullOrEmpty(txtVarietyGrade.Text))
                    {
                        txtVarietyGrade.Visibility = ViewStates.Gone;
                    }
                }
                
                // The price unit is the farm's currency symbol rather than a value from the
                // contract.
                txtPriceUnit.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();
            }
        }
    }
}
