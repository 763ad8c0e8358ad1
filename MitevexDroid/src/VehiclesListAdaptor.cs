/*
 * Supplies the rows of a checkable list of session assets, where each row shows a name, a duration
 * in hours, an image loaded from the item's local file path and a checkbox. GetView inflates a row
 * only when no recycled view is passed in, keeps a ViewHolder in the view's Tag and rebinds it on
 * each call. The holder mirrors checkbox changes into the item's IsSelected and passes the
 * CheckBox to the constructor's callback. Read-only styling comes from the access type at
 * construction and can be switched with SetAdaptorMode.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Java.IO;
using System;


namespace Mitevex.Droid
{
    public class VehiclesListAdaptor : BaseAdapter<SessionAssetViewModel>
    {
        public SessionAssetViewModel[] items;
        private Activity context;
        public Action<CheckBox> ItemWasChecked;
        public string FontToUse = "OpenSans-Regular.ttf";
        public Android.Content.Res.Resources resources;
        /// <summary>
        /// Read on every GetView call, so a SetAdaptorMode change takes effect as rows are next
        /// bound.
        /// </summary>
        private bool isReadOnly;

        public VehiclesListAdaptor(Activity context, SessionAssetViewModel[] items, Action<CheckBox> checkChanged, Android.Content.Res.Resources resources, AccessType accessType)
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
        /// Only stores the flag; visible rows are restyled when the list next binds them.
        /// </summary>
        public void SetAdaptorMode(bool isReadOnly)
        {
            this.isReadOnly = isReadOnly;
        }
        
        public override SessionAssetViewModel this[int position]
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
    
            SessionAssetViewModel item = items[position];
            ViewHolder holder;
            var view = convertView;

            // A fresh row is inflated and wired once; a recycled row keeps its holder and its
            // single checkbox subscription in Tag.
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
            holder.Bind(item.Name, item.Duration, item.LocalPath, FontToUse, context, resources, item); 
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
            private SessionAssetViewModel Sa;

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

            public void Bind(string name, double duration, string localPath, string fontToUse, Activity context, Android.Content.Res.Resources resources, SessionAssetViewModel sa)
            {
                // Sa is set before box.Checked is assigned, because a state flip raises
                // CheckedChange and the handler writes to Sa.
                Sa = sa;
                
                this.resources = resources;
                this.context = context;
                tvInfo1.Text = name;
                // "#0.00" forces a leading digit and two decimals without grouping, so 0.5 gives
                // "0.50" and 1234.5 gives "1234.50", followed by the hours string.
                tvInfo2.Text = duration.ToString("#0.00") + " " + resources.GetString(Resource.String.hrs); 
                tvInfo2.Visibility = ViewStates.Visible;
                tvInfo3.Visibility = ViewStates.Gone;
                tvIcon.Visibility = ViewStates.Gone;
                ivImage.Visibility = ViewStates.Visible;

                // Picasso loads the file into ivImage; with a null path, no load is started.
                if (localPath != null)
                {
                    File path = new File(localPath);
                    Picasso.With(context)
                     .Load(path)
                     .Into(ivImage);
                }

                if (sa.IsSelected)
                {
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }
            }

            /// <summary>
            /// Mirrors the checkbox into Sa.IsSelected, then notifies the callback if one was
            /// given.
            /// </summary>
            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (box.Checked)
                {
                    if (!Sa.IsSelected)
                    {
                        Sa.IsSelected = true;
                    }
                }
                else
                {
                    Sa.IsSelected = false;
                }

                if (Checked != null)
                    Checked((CheckBox)sender);
            }
        }
    }
}
