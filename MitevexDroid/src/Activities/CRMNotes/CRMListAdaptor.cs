/*
 * Supplies rows for a ListView of notes, each showing subject, creator, farm, creation date, an
 * avatar and follow-up status. items and matchItems start as the same array, and every read
 * (Count, indexer, GetItemId, GetView) goes through matchItems, so matchItems decides what is
 * shown. The constructor renders three icon drawables once from an icon font and hands them to
 * each new ViewHolder. Each ViewHolder is stored in its row's Tag and rebound when the row is
 * recycled. Tapping a row's avatar toggles its selected shading and calls ItemSelected with the
 * note's Id.
 */
using System;
using System.Linq;
using Android.Provider;
using Android.Graphics;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Style;
using Square.Picasso;
using System.IO;
using Java.IO;

namespace Mitevex.Droid.Activities.CRMNotes
{
    public class CRMListAdaptor : BaseAdapter<Core.ViewModel.FarmNoteViewModel>
    {
        public Core.ViewModel.FarmNoteViewModel[] items;
        /// <summary>
        /// This is the array actually displayed. It starts as the same array as items.
        /// </summary>
        public Core.ViewModel.FarmNoteViewModel[] matchItems;
        Android.App.Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        private Android.Content.Res.Resources resources;
        /// <summary>
        /// Receives the note Id when an avatar is tapped. It may be null, which clickEvent checks
        /// for.
        /// </summary>
        public Action<int> ItemSelected;
        /// <summary>
        /// These are built once in the constructor and shared by every row instead of being
        /// rendered again for each bind.
        /// </summary>
        private Drawable PastDueCalender;
        private Drawable DueCalender;
        private Drawable Complete;

        

        #region constructors
        public CRMListAdaptor(Android.App.Activity context, Core.ViewModel.FarmNoteViewModel[] items, Android.Content.Res.Resources resources, Action<int> ItemSelected)
        {
            this.context = context;
            this.items = items;
            this.matchItems = items;
            this.resources = resources;
            this.ItemSelected = ItemSelected;
            // The past-due icon is drawn in the theme's BannerYellow, and the due and complete
            // icons are drawn in colorPrimary.
            var yellowColor = Util.ActivityHelper.GetColorFromAttribute(Braverix.CoreUi.Resource.Attribute.BannerYellow, context);
            var primaryColor = Util.ActivityHelper.GetColorFromAttribute(Braverix.CoreUi.Resource.Attribute.colorPrimary, context);
            var fontIcons = Typeface.CreateFromAsset(context.Assets, "fonts/" + Braverix.CoreUi.TabsFontIcons.FontFileName);
            // calIcon and completeIcon are single glyph codes from the TabsFontIcons font, which
            // is loaded just above.
            var calIcon = Convert.ToChar(0xE728).ToString();
            var completeIcon = Convert.ToChar(0xE70F).ToString();
            // 20 dp converted to pixels serves as the drawable width and height and as the single
            // glyph width.
            var calIconSize =  Util.AndroidUtility.ConvertDpToPixels(resources, 20);
            var calWidth = Util.AndroidUtility.ConvertDpToPixels(resources, 20);
            Color pastDueColor = new Color(yellowColor);
            Color dueColor = new Color(primaryColor);
            // Each drawable draws one glyph on a transparent background. PastDueCalender and
            // DueCalender differ only in glyph colour.
            PastDueCalender = Util.BitmapUtils.GetDrawable(new String[] { calIcon }, context, calIconSize, calIconSize, new int[] { calWidth }, fontIcons, new int[] { 2 }, null, Color.Transparent, pastDueColor);
            DueCalender = Util.BitmapUtils.GetDrawable(new String[] { calIcon }, context, calIconSize, calIconSize, new int[] { calWidth }, fontIcons, new int[] { 2 }, null, Color.Transparent, dueColor);
            Complete = Util.BitmapUtils.GetDrawable(new String[] { completeIcon }, context, calIconSize, calIconSize, new int[] { calWidth }, fontIcons, new int[] { 2 }, null, Color.Transparent, dueColor);
        }
        #endregion

        /// <summary>
        /// Ids and items come from matchItems, so positions refer to the displayed array rather
        /// than to items.
        /// </summary>
        public override long GetItemId(int position)
        {
            return matchItems[position].Id;
        }
        public override Core.ViewModel.FarmNoteViewModel this[int position]
        {
            get { return matchItems[position]; }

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
            get { return matchItems.Length; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            // A position past the end of matchItems returns null instead of indexing out of range.
            if (position > matchItems.Count() - 1)
                return null;

            var item = matchItems[position];
            ViewHolder holder;
            {
                var view = convertView;

                if (view == null) // no view to re-use, create new
                {
                    // A new row gets the font and a ViewHolder once. Later reuse of this view
                    // skips both steps.
                    view = context.LayoutInflater.Inflate(Droid.Resource.Layout.crm_list_item, null);
                    Util.ActivityHelper.SetAllToFont(view, FontToUse);
                    holder = new ViewHolder();
                    holder.Initialize(view, ItemSelected, DueCalender, PastDueCalender, Complete);
                    // The holder is kept in the view's Tag, so a recycled convertView is rebound
                    // without new FindViewById calls.
                    view.Tag = holder;
                }
                // Runs for new and recycled views alike. Bind resets alpha and visibility before
                // applying this item.
                holder = (ViewHolder)view.Tag;
                holder.Bind(item, context, resources);
                return view;
            }
        }



        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {

            private View view;
            private Core.ViewModel.FarmNoteViewModel Vm;
            private TextView txtContactPic;
            public ImageView ivContactPic;
            private TextView tvCreationDate;
            private TextView txtStatus;
            private TextView txtDueDate;
            private TextView txtDetails; 
            private TextView txtGrowerName;
            private TextView txtCreatorName;
            private Android.App.Activity context;
            public ImageView ivSelected;
            private Action<int> itemSelected;
            private Android.Content.Res.Resources resources;
            private Drawable PastDueCalender;
            private Drawable DueCalender;
            private Drawable Complete;

            #region private methods
            /// <summary>
            /// Looks up the row's views once and keeps the shared icons and callback for every
            /// later Bind.
            /// </summary>
            public void Initialize(View view, Action<int> itemSelected , Drawable DueCalender, Drawable PastDueCalender, Drawable Complete)
            {
                ivContactPic = view.FindViewById<ImageView>(Droid.Resource.Id.ivContactPic);
                txtContactPic = view.FindViewById<TextView>(Droid.Resource.Id.txtContactPic);
                tvCreationDate = view.FindViewById<TextView>(Droid.Resource.Id.tvCreationDate);
                txtStatus = view.FindViewById<TextView>(Droid.Resource.Id.txtStatus);
                txtDueDate = view.FindViewById<TextView>(Droid.Resource.Id.txtDueDate);
                txtDetails = view.FindViewById<TextView>(Droid.Resource.Id.txtDetails);
                txtGrowerName = view.FindViewById<TextView>(Droid.Resource.Id.txtGrowerName);
                txtCreatorName = view.FindViewById<TextView>(Droid.Resource.Id.txtCreatorName);
                ivSelected = view.FindViewById<ImageView>(Droid.Resource.Id.ivSelected);
                this.itemSelected = itemSelected;
                this.PastDueCalender = PastDueCalender;
                this.DueCalender = DueCalender;
                this.Complete = Complete;
            }

            /// <summary>
            /// Fills the text fields, avatar, selection shading, click handlers and follow-up
            /// status for one note. Because the view may be recycled, each visual state is set
            /// explicitly rather than assumed.
            /// </summary>
            public void Bind(Core.ViewModel.FarmNoteViewModel vm, Android.App.Activity context , Android.Content.Res.Resources resources)
            {
                Vm = vm;
                this.resources = resources;
                this.context = context;

                txtDetails.Text = vm.Subject;
                txtCreatorName.Text = vm.NoteCreatorName;
                txtGrowerName.Text = vm.FarmNameAndAddress;
                tvCreationDate.Text = vm.CreatedDate.ToShortDateString();
                // DisplayContactImage resets the shading to unselected. The IsSelected block after
                // it then applies the real state.
                DisplayContactImage(vm.BrireBex.CreatedByName, vm.CreatedBy, vm.BrireBex.CreatedByPicture);
                //Shades background
                if (vm.IsSelected)
                {
                    ivContactPic.Alpha = (float)0.8;
                    txtContactPic.Alpha = (float)0.8;
                    ivSelected.Alpha = 1;
                }
                else
                {
                    ivContactPic.Alpha = 1;
                    txtContactPic.Alpha = 1;
                    ivSelected.Alpha = 0;
                }
                // Removing the handler before adding it keeps a recycled row from stacking
                // handlers, so one tap fires clickEvent once.
                ivContactPic.Click -= clickEvent;
                ivContactPic.Click += clickEvent;

                txtContactPic.Click -= clickEvent;
                txtContactPic.Click += clickEvent;

                // Status and due date start hidden, and only the FollowUpRequired == 1 path shows
                // them. Example: an incomplete note with a future due date, 2 of 5 follow-ups done
                // and ShouldShowIncompleteCount true shows the DueCalender due date and "2/5".
                txtStatus.Visibility = ViewStates.Gone;
                txtDueDate.Visibility = ViewStates.Gone;
                if (vm.FollowUpRequired == 1)
                {
                    // The Complete icon goes on txtStatus for every follow-up note, including when
                    // it shows the count.
                    txtStatus.SetCompoundDrawablesWithIntrinsicBounds(Complete, null,null,null);
                    txtStatus.Visibility = ViewStates.Visible;
                    if (vm.IsNoteComplete)
                    {
                        txtDueDate.Visibility = ViewStates.Gone;
                        txtStatus.Text = context.GetString(Droid.Resource.String.crm_NoteComplete);
                    }
                    else
                    {
                        if (vm.ShouldShowDueDate)
                        {
                            txtDueDate.Visibility = ViewStates.Visible;
                            if(vm.IsDueDateInPast)
                            {
                                // FollowUpDate is unwrapped with .Value, so it must hold a value
                                // whenever ShouldShowDueDate is true.
                                txtDueDate.Text = String.Format(resources.GetString(Droid.Resource.String.crm_DueDatePast), vm.FollowUpDate.Value.ToShortDateString() );
                                txtDueDate.SetCompoundDrawablesWithIntrinsicBounds(PastDueCalender, null, null, null);
                            } else
                            {
                                txtDueDate.Text = String.Format(resources.GetString(Droid.Resource.String.crm_DueDate), vm.FollowUpDate.Value.ToShortDateString());
                                txtDueDate.SetCompoundDrawablesWithIntrinsicBounds(DueCalender, null, null, null);
                            }

                        }
                        // txtStatus is hidden again here, so for an incomplete note it only
                        // appears as the completed/total count.
                        txtStatus.Visibility = ViewStates.Gone;
                        if (vm.ShouldShowIncompleteCount)
                        {
                            txtStatus.Visibility = ViewStates.Visible;
                            txtStatus.Text = (vm.CompletedFollowUpsCount).ToString() + "/" + vm.TotalFollowUpsCount.ToString();
                        }

                    }
                }

            }

            /// <summary>
            /// Flips the shading based on Vm.IsSelected as it was bound, and calls itemSelected in
            /// both branches. IsSelected is left unchanged here, so a second tap takes the same
            /// branch unless the owner updates the note and rebinds.
            /// </summary>
            private void clickEvent(object sender, EventArgs e)
            {
                if (!Vm.IsSelected)
                {
                    ivContactPic.Alpha = (float)0.8;
                    txtContactPic.Alpha = (float)0.8;
                    ivSelected.Alpha = 1;
                    if (itemSelected != null)
                        itemSelected(Vm.Id);
                }
                else
                {
                    ivContactPic.Alpha = 1;
                    txtContactPic.Alpha = 1;
                    ivSelected.Alpha = 0;
                    if (itemSelected != null)
                        itemSelected(Vm.Id);
                }
            }

            /// <summary>
            /// Resets the row to unselected shading, then picks the avatar in stages. A coloured
            /// initial is used when firstName is not blank, otherwise the rounded placeholder. A
            /// matching photo from the farm's contacts folder then overrides either choice.
            /// </summary>
            private void DisplayContactImage(string firstName, int id, string picture)
            {
                int roundedCornorPx = Util.AndroidUtility.ConvertDpToPixels(resources, 60);
                var dirPath = Core.ViewModel.ViewModelBag.PhoneDataDir + Core.ViewModel.ViewModelBag.FarmMasterId.ToString() + "/contacts/";

                ivSelected.Alpha = 0;
                ivContactPic.Alpha = 1;
                txtContactPic.Alpha = 1;

                txtContactPic.Visibility = ViewStates.Visible;
                ivContactPic.Visibility = ViewStates.Gone;

                if (firstName != null && !firstName.Trim().Equals(""))
                {
                    // Example: a name of "grower" gives the initial "G" on a circle coloured by
                    // GenerateRandomColor for that name.
                    txtContactPic.Text = firstName.ToUpper().First().ToString();
                    ((GradientDrawable)txtContactPic.Background).SetColor((int)Util.BitmapUtils.GenerateRandomColor(context, firstName));
                } else
                {
                    txtContactPic.Visibility = ViewStates.Gone;
                    ivContactPic.Visibility = ViewStates.Visible;
                    Picasso.With(context).Load(Droid.Resource.Drawable.noCameraImage).Into(ivContactPic);
                    
                    // The placeholder is also decoded here, rounded to the 60 dp pixel size and
                    // set directly on the image view.
                    Bitmap bmp = ((BitmapDrawable)AndroidX.Core.Content.ContextCompat.GetDrawable(context, Droid.Resource.Drawable.noCameraImage)).Bitmap;
                    if (bmp != null)
                    {
                        bmp = Util.BitmapUtils.GetRoundedCornerBitmap(bmp, roundedCornorPx, roundedCornorPx);
                        if (bmp != null)
                            ivContactPic.SetImageBitmap(bmp);

                    }
                }

                // Only an exact, case-sensitive file-name match is used. A photo that fails to
                // decode or round leaves the initial or placeholder in place.
                if (picture != null && Util.MobileFileManager.DirExists(dirPath))
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(dirPath);
                    foreach (FileInfo file in dirInfo.GetFiles())
                    {
                        if (picture == file.Name)
                        {
                            Bitmap bitmapPic = Util.BitmapUtils.DecodeSampledBitmapFromFile(dirPath + "/" + file.Name, roundedCornorPx, roundedCornorPx);
                            if (bitmapPic != null)
                            {
                                bitmapPic = Util.BitmapUtils.GetRoundedCornerBitmap(bitmapPic, roundedCornorPx, roundedCornorPx);
                                if (bitmapPic != null)
                                {
                                    ivContactPic.Visibility = ViewStates.Visible;
                                    txtContactPic.Visibility = ViewStates.Gone;
                                    ivContactPic.SetImageBitmap(bitmapPic);
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

    }
}
