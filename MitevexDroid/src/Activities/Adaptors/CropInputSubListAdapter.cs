/*
 * Binds an array of crop input expense details to list rows, each showing a date, three text
 * values and a checkbox. GetView inflates a row and its ViewHolder only when Android gives no
 * recycled view, and then rebinds the holder for the current position. The check callback is
 * handed to each holder at creation. The checkbox is cleared on every bind, so ticks are not
 * remembered per item.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Android.Graphics;
using Android.Media;
using Android.Content.Res;
using Java.Lang;
using Mitevex.Core;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class CropInputSubListAdapter : BaseAdapter<FarmExpenseDetailViewModel>
    {
        public FarmExpenseDetailViewModel[] items;
        public Color TextColor;
        private Activity context;
        public Action<CheckBox> ItemWasChecked;
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// Text size for the three info fields. Zero keeps the layout's own size. Set it before the
        /// list first asks for views, because holders read it only when a row is inflated.
        /// </summary>
        public int TextSize;
        private bool isReadOnly;

        public CropInputSubListAdapter(Activity context, FarmExpenseDetailViewModel[] items, Action<CheckBox> checkChanged, AccessType accessType)
        {
            this.ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            TextSize = 0;

            // Only ADMERA access keeps the row checkbox editable. Every other access type makes it
            // read-only.
            if (accessType == AccessType.ADMERA)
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
            // Row ids are the detail ids, and the same id is written into the row view's Id in
            // GetView.
            return items[position].Id;
        }

        public override FarmExpenseDetailViewModel this[int position]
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
            var item = items[position];
            ViewHolder holder;
            var view = convertView;

            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.crop_input_expense_child_list_item, null);

                // The read-only look is applied once at inflation, and recycled rows keep it.
                if (isReadOnly)
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.lnrCheckbox));

                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked, TextSize);
                view.Tag = holder;
            }
            // The view id and the binding are refreshed on every call, whether or not the view was
            // recycled.
            view.Id = item.Id;
            holder = (ViewHolder)view.Tag;
            // The first argument is the date. The remaining arguments are the display values shown
            // in order in Info, Info2 and Info3.
            holder.Bind(item.SearchDate, item.DisplayValue2, item.DisplayValue3, item.DisplayValue4);

            return view;
        }

        void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null) ItemWasChecked(sender as CheckBox);
        }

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

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, int TextSize)
            {

                txtDateDay = view.FindViewById<TextView>(Resource.Id.date);
                txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.DayOfWeek);
                txtDateMonth = view.FindViewById<TextView>(Resource.Id.Month);
                txtVar1 = view.FindViewById<TextView>(Resource.Id.Info);
                ActivityHelper.SetFont(txtVar1, fontToUse);
                txtVar2 = view.FindViewById<TextView>(Resource.Id.Info2);
                ActivityHelper.SetFont(txtVar2, fontToUse);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.Info3);
                ActivityHelper.SetFont(txtVar3, fontToUse);

                box = view.FindViewById<CheckBox>(Resource.Id.CheckBox);
                Checked = chkd;
                // The handler is attached once, when the holder is created, so recycled rows do
                // not stack handlers.
                box.CheckedChange += box_CheckedChange;

                if (TextSize > 0)
                {
                    txtVar1.TextSize = TextSize;
                    txtVar2.TextSize = TextSize;
                    txtVar3.TextSize = TextSize;

                }
            }
            public void Bind(DateTime? DisplayValue1, string DisplayValue2, string DisplayValue3, string DisplayValue4)
            {
                // When the date is null, the date fields are cleared.
                if (DisplayValue1!=null)
                {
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
                txtVar1.Text= DisplayValue2;
                txtVar2.Text = DisplayValue3;
                txtVar3.Text = DisplayValue4;             
                // A recycled row does not keep the tick of the purchase it showed before.
                box.Checked = false;

            }
            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (Checked != null) Checked(sender as CheckBox);
            }
        }
    }
}
