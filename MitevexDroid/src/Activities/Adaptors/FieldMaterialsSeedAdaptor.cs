/*
 * Shows a list of seed details. Each row has four display texts and a selection checkbox, and
 * reuses the row layout of the materials list. GetView inflates and sets up a row only when no
 * recycled view is given, keeps a ViewHolder in the view's Tag and rebinds it on every call. The
 * holder's checkbox handler writes IsSelected into the bound SeedDetailViewModel before calling
 * the caller's callback, so the items array holds the current selection.
 */
using System;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FieldMaterialsSeedAdaptor: BaseAdapter<SeedDetailViewModel>
    {
        /// <summary>
        /// Position N in the list is always items[N]; Count, GetItemId and the indexer read this
        /// array on every call.
        /// </summary>
        public SeedDetailViewModel[] items;
        public Android.Graphics.Color TextColor;
        private Activity context;
        public Action<CheckBox> ItemWasChecked;
        public String FontToUse;
        /// <summary>
        /// 0 leaves the layout's text size unchanged; only positive values are applied, and only
        /// when a row is inflated.
        /// </summary>
        public int TextSize;
        private bool isReadOnly;
        public FieldMaterialsSeedAdaptor(Activity context, SeedDetailViewModel[] items, Action<CheckBox> checkChanged, AccessType accessType)
        {
            FontToUse = "OpenSans-Regular.ttf";

            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            TextSize = 0;
            // Any access type other than Editable makes the rows read-only.
            if (accessType == AccessType.Editable)
                isReadOnly = false;
            else
                isReadOnly = true;
        }
        public override long GetItemId(int position)
        {
            return items[position].Id;
        }

        public override SeedDetailViewModel this[int position]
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
            SeedDetailViewModel sd = items[position];

            ViewHolder holder;
            var view = convertView;

            // Setup runs only for new views; recycled views keep their holder, handlers and
            // read-only styling.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.material_item_layout, null);
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked,TextSize);
                view.Tag = holder;
                if (isReadOnly)
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.itemLayout));
            }
            else
            {
                holder = view.Tag as ViewHolder;
            }

            // The row view takes the seed detail's id so handlers holding the view can identify
            // the item.
            view.Id = sd.Id;
            string SessionDisplayValue2;
            string SessionDisplayValue3;
            string SessionDisplayValue4;
            // The second to fourth texts come from the item and its material id. The first text is
            // CropDetailDisplayValue, passed in the next call.
            ActivityHelper.FillMaterialDisplayValues(sd, (int?)sd.MaterialId, out SessionDisplayValue2, out SessionDisplayValue3, out SessionDisplayValue4);
            holder.Bind(sd.CropDetailDisplayValue, SessionDisplayValue2, SessionDisplayValue3, SessionDisplayValue4, sd, context);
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
        /// Caches the row's views and lives in View.Tag, which is why it derives from
        /// Java.Lang.Object.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            private TextView txtIcon;
            private TextView txtVar1;
            private TextView txtVar2;
            private TextView txtVar3;
            private TextView txtVar4;
            private ImageView ivIcon;
            private CheckBox box;
            private Action<CheckBox> Checked;
            private SeedDetailViewModel Sd;

            /// <summary>
            /// Called once per inflated row, so the CheckedChange subscription below is never
            /// duplicated on a recycled view.
            /// </summary>
            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, int TextSize)
            {
                txtIcon = view.FindViewById<TextView>(Resource.Id.txtIcon);
                txtVar1 = view.FindViewById<TextView>(Resource.Id.txtVar1);
                txtVar2 = view.FindViewById<TextView>(Resource.Id.txtVar2);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.txtVar3);
                txtVar4 = view.FindViewById<TextView>(Resource.Id.txtVar4);
                ivIcon = view.FindViewById<ImageView>(Resource.Id.ivIcon);

                box = view.FindViewById<CheckBox>(Resource.Id.checkbox);
                Checked = chkd;

                box.CheckedChange += box_CheckedChange;
                // Text sizes change only for a positive TextSize; 0 keeps the layout's sizes.
                if (TextSize > 0)
                {
                    txtVar1.TextSize = TextSize;
                    txtVar2.TextSize = TextSize;
                    txtVar3.TextSize = TextSize;
                    txtVar4.TextSize = TextSize;
                }

                // Checked at each inflation. When cost access is off, the third value and its
                // label are hidden for the life of that view.
                if (!AccessCheckHelper.CostComponentsAccessEnabled)
                {
                    txtVar3.Visibility = ViewStates.Gone;
                    view.FindViewById(Resource.Id.txtVar3Label).Visibility = ViewStates.Gone;
                }
            }

            public void Bind(String SessionDisplayValue1, String SessionDisplayValue2, String SessionDisplayValue3,
                String SessionDisplayValue4, SeedDetailViewModel sd, Activity context)
            {
                // Sd is set before box.Checked below. Changing Checked raises CheckedChange when
                // it differs from the recycled row's last value, which writes into Sd and calls
                // the caller's callback.
                Sd = sd;
                txtIcon.Visibility = ViewStates.Gone;
                ivIcon.Visibility = ViewStates.Visible;
                // Builds the icon from the Pesticide font glyph in the text colour at size 125,
                // and it is shown here.
                ivIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context, ((char)Braverix.CoreUi.TabsFontIconSymbols.Pesticide).ToString(), Resource.Color.textColor,
                    null, new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.textColor)), 125));

                txtVar1.Text = SessionDisplayValue1;
                txtVar2.Text = SessionDisplayValue2;
                txtVar3.Text = SessionDisplayValue3;
                txtVar4.Text = SessionDisplayValue4;
                if (sd.IsSelected)
                    box.Checked = true;
                else
                    box.Checked = false;
            }

            /// <summary>
            /// Reads box rather than sender; they are the same checkbox because this handler is
            /// attached only to box.
            /// </summary>
            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (box.Checked)
                {
                    Sd.IsSelected = true;
                }
                else
                {
                    Sd.IsSelected = false;
                }
                if (Checked != null)
                {
                    Checked((sender as CheckBox));
                }
            }
        }
    }
}
