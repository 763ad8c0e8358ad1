/*
 * Supplies the rows of a checkable list of session operators, where each row shows a full name, a
 * duration in hours, an avatar and a checkbox. GetView inflates a row layout only when no recycled
 * view is passed in, stores a ViewHolder in the view's Tag, and rebinds that holder to the item at
 * the position on every call. The holder copies each checkbox change into the bound item's
 * IsSelected and then passes the CheckBox to the callback given to the constructor. The
 * constructor fixes read-only mode from the access type and may look up one operator, whose row
 * then gets a disabled checkbox.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using System;
using System.IO;
using System.Linq; 

namespace Mitevex.Droid
{
    public class ContactsListAdaptor : BaseAdapter<SessionOperatorViewModel>
    {
        /// <summary>
        /// Backing array for the indexer, Count and GetItemId, which index it directly, so any
        /// position outside 0..Length-1 throws.
        /// </summary>
        public SessionOperatorViewModel[] items;

        private Activity context;
        /// <summary>
        /// Called with the row's CheckBox after each checked-state change, including one caused by
        /// Bind when a recycled row changes state.
        /// </summary>
        public Action<CheckBox> ItemWasChecked;
        public string FontToUse = "OpenSans-Regular.ttf";
        public Android.Content.Res.Resources resources;
        /// <summary>
        /// Set only in the constructor, so the mode stays fixed for the adapter's lifetime.
        /// </summary>
        private bool isReadOnly;

        /// <summary>
        /// Stays null unless the constructor's task condition holds; when it is set, the row with
        /// the same FarmContactID gets a disabled checkbox.
        /// </summary>
        private SessionOperatorViewModel currentSessionOperator;
        
        public ContactsListAdaptor(Activity context, SessionOperatorViewModel[] items, Action<CheckBox> checkChanged, Android.Content.Res.Resources resources, AccessType accessType)
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            this.resources = resources;
            
            // Only AccessType.Edit makes rows editable; every other value gives read-only rows.
            if (accessType == AccessType.Edit)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }

            // The lookup runs for a Completed task, or for an InProgress or OnHold task that has a
            // WorkOrderGroupId. For example, a Completed task with no group id qualifies, but an
            // InProgress task with no group id does not.
            if ((ViewModelBag.CurrentSessionTask != null) && (((ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue) && ((ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.InProgress) || (ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.OnHold))) || (ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.Completed)))
            {
                currentSessionOperator = SessionOperatorViewModel.GetOperatorForCurrentSessionByLoginId(ViewModelBag.CurrentSessionTask.CreatorAccountId, ViewModelBag.CurrentSessionTask.ID);
            }
        }
 
        public override SessionOperatorViewModel this[int position]
        {
            get { return items[position]; }
        }
 
        public override int Count
        {
            get { return items.Length; }
        }

        /// <summary>
        /// The item's FarmContactID, widened to long, serves as the row id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return items[position].FarmContactID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            SessionOperatorViewModel item = items[position];
            ViewHolder holder;
            var view = convertView;

            // Only a fresh row is inflated and wired. A recycled convertView already carries its
            // holder in Tag with the checkbox handler attached, so handlers do not pile up on
            // reuse.
            if (view == null) // no view to re-use, create new
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.JustInfoRowCheckbox, null);

                holder = new ViewHolder();
                holder.Initialize(view, ItemWasChecked);
                view.Tag = holder;
            }
            // Styling is applied on each call, so fresh and recycled rows look the same for the
            // current mode.
            if (isReadOnly) 
            {
                Util.ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llList));
            }
            else
            {
                Util.ActivityHelper.SetViewForWriteOnly(view.FindViewById<LinearLayout>(Resource.Id.llList));
            }

            // The holder is read back from Tag in both cases; for a fresh row it is the holder
            // just stored.
            holder = (ViewHolder)view.Tag;

            // Every checkbox stays enabled except on the row whose FarmContactID equals the
            // looked-up operator's; with no operator found, all rows are enabled.
            bool isHeaderContact = true;
            if ((currentSessionOperator != null) && (currentSessionOperator.FarmContactID == item.FarmContactID))
            { 
                isHeaderContact = false; 
            }

            // isHeaderContact is passed as Bind's checkbox-enabled flag.
            holder.Bind(item.FirstName, item.LastName, item.Picture, item.Duration, FontToUse, isHeaderContact, context, resources, item);
            return view;
        }

        /// <summary>
        /// Extends Java.Lang.Object so it can be stored in View.Tag; it caches the row's subviews
        /// and the item the row is currently bound to.
        /// </summary>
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
            private SessionOperatorViewModel So;

            public void Initialize(View view, Action<CheckBox> chkd)
            {
                tvIcon = view.FindViewById<TextView>(Resource.Id.tvIcon);
                ivImage = view.FindViewById<ImageView>(Resource.Id.ivImage);

                tvInfo1 = view.FindViewById<TextView>(Resource.Id.textViewInfo1);
                tvInfo2 = view.FindViewById<TextView>(Resource.Id.textViewInfo2);
                tvInfo3 = view.FindViewById<TextView>(Resource.Id.textViewInfo3);
                box = view.FindViewById<CheckBox>(Resource.Id.assetCheckbox);
                Checked = chkd;
                // Subscribed here, once per inflated view, not in Bind, which runs on every reuse.
                box.CheckedChange += box_CheckedChange;
            }

            public void Bind(string firstName, string lastName, string picture, double duration, string fontToUse, bool isCheckBoxEnabled, Activity context, Android.Content.Res.Resources resources, SessionOperatorViewModel so)
            {
                // So must be set before box.Checked is assigned below, because a state flip raises
                // CheckedChange, and the handler must then write to this item rather than to the
                // row's previous one.
                So = so;
                this.resources = resources;
                this.context = context;
                
                tvInfo1.Text = firstName + " " + lastName;
                // The "N" format gives two decimals with the culture's group separator; for
                // example, 1234.5 becomes "1,234.50" under en-US, followed by the localized hours
                // string.
                tvInfo3.Text = duration.ToString("N") + " " + context.GetString(Resource.String.hrs);
                tvInfo2.Visibility = ViewStates.Gone;

                DisplayContactImage(firstName, picture, context);

                if (so.IsSelected)
                {
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }

                if (isCheckBoxEnabled)
                {
                    box.Enabled = true;
                }
                else
                {
                    box.Enabled = false;
                }
            }

            private void DisplayContactImage(string firstName, string picture, Activity context)
            {
                // Width and height for both sampling the decoded file and rounding it, computed
                // from 60 dp.
                int wh = Util.AndroidUtility.ConvertDpToPixels(resources, 60);

                string localPath;

                localPath = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/";

                // Starts from the initial-letter badge; later steps switch to the image view when
                // an image is available.
                tvIcon.Visibility = ViewStates.Visible;
                ivImage.Visibility = ViewStates.Gone;

                if (!string.IsNullOrEmpty(firstName))
                {
                    // The badge shows the upper-cased first character ("anna" gives "A") on a
                    // color derived from the first name; the cast requires the badge background to
                    // be a GradientDrawable.
                    tvIcon.Text = firstName.ToUpper().First().ToString();
                    ((Android.Graphics.Drawables.GradientDrawable)tvIcon.Background).SetColor((int)Util.BitmapUtils.GenerateRandomColor(context, firstName)); 
                }
                else
                {
                    // With no first name, the default user icon is shown both through Picasso and
                    // as a rounded bitmap set directly.
                    tvIcon.Visibility = ViewStates.Gone;
                    ivImage.Visibility = ViewStates.Visible;
                    Picasso.With(context)
                     .Load(Resource.Drawable.icon_mobile_user)
                     .Into(ivImage);
                    Android.Graphics.Bitmap w = ((Android.Graphics.Drawables.BitmapDrawable)AndroidX.Core.Content.ContextCompat.GetDrawable(context, Resource.Drawable.icon_mobile_user)).Bitmap;
                    if (w != null)
                    {
                        w = Droid.Util.BitmapUtils.GetRoundedCornerBitmap(w, wh, wh);
                        if (w != null)
                        {
                            ivImage.SetImageBitmap(w);
                        }
                    }
                }
                // Looks in the farm's contacts folder for a file whose name equals picture
                // exactly, with an ordinal, case-sensitive comparison. A match that decodes and
                // rounds successfully replaces the badge or default icon, and a null picture
                // matches nothing.
                if (Droid.Util.MobileFileManager.DirExists(localPath))
                {
                    DirectoryInfo d = new DirectoryInfo(localPath);
                    foreach (var f in d.GetFiles())
                    {
                        if (picture == f.Name)
                        {
                            Android.Graphics.Bitmap m1 = Droid.Util.BitmapUtils.DecodeSampledBitmapFromFile(localPath + "/" + f.Name, wh, wh);
                            if (m1 != null)
                            {
                                m1 = Droid.Util.BitmapUtils.GetRoundedCornerBitmap(m1, wh, wh);
                                if (m1 != null)
                                {
                                    tvIcon.Visibility = ViewStates.Gone;
                                    ivImage.Visibility = ViewStates.Visible;
                                    ivImage.SetImageBitmap(m1);
                                }    
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Mirrors the checkbox into the bound item's IsSelected, then notifies the adapter's
            /// callback if one was given.
            /// </summary>
            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (box.Checked)
                {
                    So.IsSelected = true;
                }
                else
                {
                    So.IsSelected = false;
                }

                if (Checked != null)
                    Checked((CheckBox)sender);
            }
        }
    }
}
