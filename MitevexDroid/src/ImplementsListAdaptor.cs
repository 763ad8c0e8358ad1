/*
 * Supplies the rows of a checkable list of session implements, where each row shows a name, an
 * area with the unit from ViewModelBag, a fixed icon and a checkbox. GetView inflates a row only
 * when no recycled view is passed in, keeps a ViewHolder in the view's Tag and rebinds it on each
 * call. The holder mirrors checkbox changes into the item's IsSelected and passes the CheckBox to
 * the constructor's callback. Read-only styling is chosen from the access type at construction and
 * can be switched later with SetAdaptorMode.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using AndroidX.Core.Content;
using System;

namespace Mitevex.Droid
{
    public class ImplementsListAdaptor : BaseAdapter<SessionImplementViewModel>
    {
        public SessionImplementViewModel[] items;
        private Activity context;
        public Action<CheckBox> ItemWasChecked;
        public string FontToUse = "OpenSans-Regular.ttf";
        public Android.Content.Res.Resources resources;
        /// <summary>
        /// Read by GetView on every call, so a change through SetAdaptorMode reaches a row only
        /// when that row is next bound.
        /// </summary>
        private bool isReadOnly;

        public ImplementsListAdaptor(Activity context, SessionImplementViewModel[] items, Action<CheckBox> checkChanged, Android.Content.Res.Resources resources, AccessType accessType)
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            this.resources = resources;

            // Only AccessType.Edit gives editable rows; any other value starts in read-only mode.
            if (accessType == AccessType.Edit)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
        }

        /// <summary>
        /// Does not refresh anything itself, so visible rows keep their old styling until the list
        /// binds them again.
        /// </summary>
        public void SetAdaptorMode(bool isReadOnly)
        {
            this.isReadOnly = isReadOnly;
        }
        
        public override SessionImplementViewModel this[int position]
        {
            get { return items[position]; }
        }
 
        public override int Count
        {
            get { return items.Length; }
        }

        public override long GetItemId(int position)
        {
            // The item's Id serves as the row id.
            return items[position].Id;
        }



        public override View GetView(int position, View convertView, ViewGroup parent)
        {
    
            SessionImplementViewModel item = items[position];
            ViewHolder holder;
            var view = convertView;

            // A fresh row is inflated and wired once; a recycled row already holds its holder,
            // with the checkbox handler attached, in Tag.
            if (view == null) // no view to re-use, create new
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.JustInfoRowCheckbox, null);

                holder = new ViewHolder();
                holder.Initialize(view, ItemWasChecked);
                view.Tag = holder;
            } 
            else
            {
                holder = (ViewHolder)view.Tag;
            }
            // Styling is reapplied on each bind, so recycled rows follow the current mode.
            if (isReadOnly)
            {
                Util.ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llList));
            }
            else
            {
                Util.ActivityHelper.SetViewForWriteOnly(view.FindViewById<LinearLayout>(Resource.Id.llList));
            }
            holder.Bind(item.Name, item.DisplayArea, null, FontToUse, context, resources, item); 
            return view;
        }

        private class ViewHolder : Java.Lang.Object
        {
            private Activity context;
            public Android.Content.Res.Resources resources;

            private TextView tvInfo1;
            private TextView tvInfo2;
            private TextView tvInfo3;
            private TextView tvIcon;
            private ImageView ivImage;
            private CheckBox box;
            
            private Action<CheckBox> Checked;
            private SessionImplementViewModel Si;

            public void Initialize(View view, Action<CheckBox> chkd)
            {
                tvIcon = view.FindViewById<TextView>(Resource.Id.tvIcon);
                ivImage = view.FindViewById<ImageView>(Resource.Id.ivImage);

                tvInfo1 = view.FindViewById<TextView>(Resource.Id.textViewInfo1);
                tvInfo2 = view.FindViewById<TextView>(Resource.Id.textViewInfo2);
                tvInfo3 = view.FindViewById<TextView>(Resource.Id.textViewInfo3);
                box = view.FindViewById<CheckBox>(Resource.Id.assetCheckbox);
                Checked = chkd;
                box.CheckedChange += box_CheckedChange;
       
            }

            public void Bind(string name, decimal displayArea, AssetIconViewModel iconViewModel, string fontToUse, 
                Activity context, Android.Content.Res.Resources resources, SessionImplementViewModel si)
            {
                // Si is set before box.Checked is assigned, because a state flip raises
                // CheckedChange and the handler writes to Si.
                Si = si;
                
                this.resources = resources;
                this.context = context;
                tvInfo1.Text = name;
                // decimal.ToString keeps the value's scale, so 12.50m shows as "12.50" (with the
                // culture's decimal separator), followed by the area unit.
                tvInfo2.Text = displayArea.ToString() + " " + ViewModelBag.GetAreaUnit();
                tvInfo2.Visibility = ViewStates.Visible;
                tvInfo3.Visibility = ViewStates.Gone;
                tvIcon.Visibility = ViewStates.Gone;
                ivImage.Visibility = ViewStates.Visible; 
                // Every implement row gets the same generated icon in the primary color; tvIcon is
                // hidden in favor of ivImage.
                ivImage.SetImageDrawable(Util.BitmapUtils.GetActionBarImage(context, '\uE94E'.ToString(), 2131099690, null, new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.primary)), 125)); 
                if (si.IsSelected)
                {
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }
            }

            /// <summary>
            /// Mirrors the checkbox into Si.IsSelected, then notifies the callback if one was
            /// given.
            /// </summary>
            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (box.Checked)
                {
                    if (!Si.IsSelected)
                    {
                        Si.IsSelected = true;
                    }
                }
                else
                {
                    Si.IsSelected = false;
                }

                if (Checked != null)
                    Checked((CheckBox)sender);
            }
        }
    }
}
