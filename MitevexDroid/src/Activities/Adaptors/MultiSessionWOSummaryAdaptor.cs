/*
 * Lists work order sessions as checkable rows, each showing time and area, operator, vehicle and
 * implement, and product. GetView inflates a row only when no view is recycled, building a
 * ViewHolder that finds the child views, applies font and size and hooks up the checkbox once.
 * Each call then binds the current item into that holder. Checkbox changes go to the
 * ItemWasChecked callback with the bound item and the box, and the section passed in decides how
 * the first line is worded. Any access type other than ReadWrite makes the rows read-only.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using static Android.Widget.CompoundButton;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class MultiSessionWOSummaryAdaptor : BaseAdapter<MultiSessionSummaryViewModel>
    {
        /// <summary>
        /// Public and held by reference; Count treats null as empty.
        /// </summary>
        public List<MultiSessionSummaryViewModel> items;
        public string FontToUse = "OpenSans-Regular.ttf";
        public Color TextColor;
        private Activity context;
        /// <summary>
        /// 0 keeps the sizes from the layout; any positive value overrides all four text views.
        /// </summary>
        public int TextSize = 0;
        private bool isReadOnly;

        /// <summary>
        /// Captured by each ViewHolder when it is created, so replacing it later does not reach
        /// rows already inflated.
        /// </summary>
        public Action<MultiSessionSummaryViewModel, CheckBox> ItemWasChecked;
        private Field.MultiSessionWorkorderDetailsSection section;

        public MultiSessionWOSummaryAdaptor(Activity context, List<MultiSessionSummaryViewModel> items, Field.MultiSessionWorkorderDetailsSection section, Action<MultiSessionSummaryViewModel,CheckBox> checkChanged, Mitevex.Core.AccessType accessType = Mitevex.Core.AccessType.ReadWrite)
        {
            this.context = context;
            this.items = items;
            this.ItemWasChecked = checkChanged;
            if (accessType == AccessType.ReadWrite)
            {
                isReadOnly = false;
            } else {
                isReadOnly = true;
            }

            this.section = section;
        }
        public override long GetItemId(int position)
        {
            // Row IDs are the session IDs.
            return items[position].SessionId;
        }

        public override MultiSessionSummaryViewModel this[int position]
        {
            get
            {
                return items[position];
            }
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
            get
            {
                if (items == null)
                    return 0;
                return items.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            Mitevex.Droid.Activities.Adaptors.MultiSessionWOSummaryAdaptor.ViewHolder holder;
            var view = convertView;
            // Setup and read-only styling happen only for new views. Because isReadOnly is fixed
            // per adapter, recycled rows already carry the same state.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.MultiSessionWOSessionListItem, null);
                holder = new ViewHolder();
                holder.Initialize(view, context, FontToUse, TextSize, ItemWasChecked, this.section, this.isReadOnly);
                view.Tag = holder;

                if (isReadOnly)
                {
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llMultiSessionSummaryRow));
                }
            }

            // New and recycled rows both get their holder from the tag and are rebound to the item
            // at this position.
            holder = (ViewHolder)view.Tag;

            holder.Bind(item, context);
            return view;
        }

        /// <summary>
        /// Holds a row's child views and its current item, so the single checkbox handler reports
        /// whichever item the row shows now.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            TextView txtTaskStartTimeAndArea;
            TextView txtOperatorName;
            TextView txtVehicle;
            TextView txtMaterial;

            CheckBox cbOption;
            Action<MultiSessionSummaryViewModel, CheckBox> Checked;
            private Field.MultiSessionWorkorderDetailsSection section;
            MultiSessionSummaryViewModel vm;

            public void Initialize(View view, Android.App.Activity context, string fontToUse, int TextSize, Action<MultiSessionSummaryViewModel, CheckBox> chkd, Field.MultiSessionWorkorderDetailsSection section, bool isReadOnly)
            {
                txtTaskStartTimeAndArea = view.FindViewById<TextView>(Resource.Id.txtTaskStartTimeAndArea);
                ActivityHelper.SetFont(txtTaskStartTimeAndArea, fontToUse);
                txtTaskStartTimeAndArea.SetTypeface(txtTaskStartTimeAndArea.Typeface, Android.Graphics.TypefaceStyle.Bold);

                txtOperatorName = view.FindViewById<TextView>(Resource.Id.txtOperatorName);
                ActivityHelper.SetFont(txtOperatorName, fontToUse);

                txtVehicle = view.FindViewById<TextView>(Resource.Id.txtVehicle);
                ActivityHelper.SetFont(txtVehicle, fontToUse);

                txtMaterial = view.FindViewById<TextView>(Resource.Id.txtMaterial);
                ActivityHelper.SetFont(txtMaterial, fontToUse);
                
                cbOption = view.FindViewById<CheckBox>(Resource.Id.cbOption);
                Checked = chkd;
                // Hooked up once per inflated row; rebinding changes only vm, never the
                // subscription.
                cbOption.CheckedChange += box_CheckedChange;
                
                if (TextSize > 0)
                {
                    txtTaskStartTimeAndArea.TextSize = TextSize;
                    txtOperatorName.TextSize = TextSize;
                    txtVehicle.TextSize = TextSize;
                    txtMaterial.TextSize = TextSize;
                }

                this.section = section;
            }

            public void Bind(MultiSessionSummaryViewModel item, Android.App.Activity context)
            {
                // vm is set first so the checkbox handler reports the item now shown in this row.
                vm = item;

                string totTime = item.TotalTime + " Hours";
                string area = String.Format("{0} {1}", item.DisplayArea, ViewModelBag.GetAreaUnit());
                // The sessions section shows start time and elapsed hours, with the area on a
                // second line. Other sections fit total time and area on one line, e.g. TotalTime
                // 2.5 and area 10 give "2.5 Hours - 10 <area unit>".
                if (section == Field.MultiSessionWorkorderDetailsSection.sessions) {
                    var startTimeMessage = context.GetString(Resource.String.start_time) + ": " + item.StartDateTimeLocal.ToShortTimeString() + " (" + item.TotalTime + " hours elapsed)";
                    txtTaskStartTimeAndArea.Text = startTimeMessage + "\n" + area;
                }
                else
                {
                    txtTaskStartTimeAndArea.Text = totTime + " - " + area;
                }
               

                txtOperatorName.Text = item.OperatorName ?? "";

                // Vehicle and implement names are joined as they are, so a null name leaves an
                // empty slot after its label.
                txtVehicle.Text = context.GetString(Resource.String.vehicle) + " : " + item.AssetName + " - " + context.GetString(Resource.String.implement) + " : " + item.ImplementName;
                txtMaterial.Text = context.GetString(Resource.String.product) + " - " + item.MaterialName;

                // The box mirrors the item's isSelected flag on every bind.
                if (item.isSelected)
                {
                    cbOption.Checked = true;
                 } else {
                    cbOption.Checked = false;
                }
                
            }
            private void box_CheckedChange(object sender, CheckedChangeEventArgs e)
            {
                // Passes the bound item and the box to the callback given at Initialize, if there
                // is one.
                if (Checked != null)
                {
                    Checked(vm, sender as CheckBox);
                }
            }
        }
    }
}
