/*
 * Lists the water materials of a session, one SessionMaterialViewModel per row, with a tick box
 * tied to each model's IsSelected flag. The constructor turns the access type into a read-only
 * flag, and only Manage access gives editable rows. GetView inflates a row and its ViewHolder only
 * when no view can be reused and applies read-only styling at that moment. On every call it binds
 * the material name, total quantity, cost and rate strings. The holder writes tick changes back
 * into the model it last bound, then forwards the checkbox to ItemWasChecked.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.OS;
using Android.Graphics;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Droid.Util;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FieldMaterialsWaterAdaptor : BaseAdapter<SessionMaterialViewModel>
    {

        public SessionMaterialViewModel[] items;
        public Color TextColor;
        Activity context;
        public Action<CheckBox> ItemWasChecked;
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// Applied only when a row is inflated, and only if above zero; the constructor leaves it
        /// at 0, which keeps the layout's sizes.
        /// </summary>
        public int TextSize;
        /// <summary>
        /// Private and set only by the constructor, so every row this adapter inflates gets the
        /// same read-only state.
        /// </summary>
        bool isReadOnly = false;

        public FieldMaterialsWaterAdaptor(Activity context, SessionMaterialViewModel[] items, Action<CheckBox> checkChanged, AccessType accessType)
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            TextSize = 0;
            // Every AccessType value other than Manage makes the list read-only.
            if (accessType == AccessType.Manage)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
        }

        public override long GetItemId(int position)
        {
            // The list's item ID comes from the model's ID member, while GetView sets the row
            // view's own Id from its Id member.
            return items[position].ID;
        }

        public override SessionMaterialViewModel this[int position]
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
                return items.Length;
            }
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder holder;

            var view = convertView;

            if (view == null) // otherwise create a new one
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.listview_7f_r1, null);
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked, TextSize);
                view.Tag = holder;

                // Styling is applied only at inflation; a recycled view keeps it, which is enough
                // because isReadOnly does not change for this adapter.
                if (isReadOnly)
                {
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.Panel1));
                }

            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }
            view.Id = item.Id;
            // Order matters: name, total quantity, cost and rate land in txtVar1 through txtVar4
            // in that order, so txtVar3 holds the cost.
            holder.Bind(item.MaterialName, item.MD_TotalQuantity, item.MD_Cost, item.MD_Rate, item, context);
            return view;
        }

        private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
            {
                ItemWasChecked((CheckBox)sender);
            }
        }


        /// <summary>
        /// Holds one row's widgets and the model it last bound; the tick handler writes into that
        /// model.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            TextView txtIcon;
            TextView txtVar1;
            TextView txtVar2;
            TextView txtVar3;
            TextView txtVar4;
            ImageView ivIcon;
            CheckBox box;
            Action<CheckBox> Checked;
            SessionMaterialViewModel sessionMaterial;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, int TextSize)
            {
                txtIcon = view.FindViewById<TextView>(Resource.Id.txtIcon);
                txtVar1 = view.FindViewById<TextView>(Resource.Id.txtVar1);
                txtVar2 = view.FindViewById<TextView>(Resource.Id.txtVar2);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.txtVar3);
                txtVar4 = view.FindViewById<TextView>(Resource.Id.txtVar4);
                ivIcon = view.FindViewById<ImageView>(Resource.Id.ivIcon);
                box = view.FindViewById<CheckBox>(Resource.Id.checkBox1);
                Checked = chkd;
                // Subscribed once per inflated view; the handler reads sessionMaterial when the
                // event fires, so it follows whichever model is bound at the time.
                box.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(box_CheckedChange);
                if (TextSize > 0)
                {
                    txtVar1.TextSize = TextSize;
                    txtVar2.TextSize = TextSize;
                    txtVar3.TextSize = TextSize;
                    txtVar4.TextSize = TextSize;
                }

                // When cost access is off at inflation, txtVar3 (which Bind fills with MD_Cost)
                // and the txtVarlabel4 view are hidden, and Bind never shows them again.
                if (!AccessCheckHelper.CostComponentsAccessEnabled)
                {
                    txtVar3.Visibility = ViewStates.Gone;
                    view.FindViewById(Resource.Id.txtVarlabel4).Visibility = ViewStates.Gone;
                }

            }

            public void Bind(string SessionDisplayValue1, string SessionDisplayValue2, string SessionDisplayValue3, string SessionDisplayValue4,
                SessionMaterialViewModel sessionMaterial, Activity context)
            {
                // Must come before box.Checked is set below: that change raises CheckedChange, and
                // the handler writes into sessionMaterial, so setting it later would change the
                // previous row's model.
                this.sessionMaterial = sessionMaterial;
                txtIcon.Visibility = ViewStates.Gone;
                ivIcon.Visibility = ViewStates.Visible;
                ivIcon.SetImageDrawable(
                        BitmapUtils.GetActionBarImage(context, "\uE93E",
                        Resource.Color.gf_green_teal, null,
                         new Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.gf_green_teal)), 125));
                // The four strings are shown as given, with no formatting or null replacement
                // here.
                txtVar1.Text = SessionDisplayValue1;
                txtVar2.Text = SessionDisplayValue2;
                txtVar3.Text = SessionDisplayValue3;
                txtVar4.Text = SessionDisplayValue4;

                // Restores the tick from the model because a recycled box still holds the previous
                // row's state; a change runs the handler, which calls ItemWasChecked.
                if (sessionMaterial.IsSelected)
                {
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }

            }

            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                // Copies the box state into the bound model before notifying, so the callback sees
                // IsSelected already updated.
                if (box.Checked)
                {
                    sessionMaterial.IsSelected = true;

                }
                else
                {
                    sessionMaterial.IsSelected = false;
                }
                if (Checked != null)
                {
                    Checked((CheckBox)sender);
                }
            }

        }
    }

}
