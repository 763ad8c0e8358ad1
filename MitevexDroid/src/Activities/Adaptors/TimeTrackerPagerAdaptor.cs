/*
 * Builds the pages of a ViewPager that shows one time tracker header per contact, where the
 * contacts are either farm contacts or BrireBex records held in one IViewModel array. Each page
 * inflates the same header layout and adds itself to the pager given to the constructor. Farm
 * contacts hand the view to TimeTrackHeaderControl, while BrireBex records fill in name, title,
 * picture and a status background here. DestroyItem removes the page view again, and
 * IsViewFromObject matches by identity because InstantiateItem returns the view itself as the page
 * key.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using AndroidX.Core.Content;
using Android.Media;

using System.IO;
using Square.Picasso;

using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class TimeTrackerPagerAdaptor : AndroidX.ViewPager.Widget.PagerAdapter
    {
        /// <summary>
        /// Both constructors store their array here, so the element type at each position decides
        /// how InstantiateItem builds that page.
        /// </summary>
        IViewModel[] Contacts;
        Activity activity;
        /// <summary>
        /// Pages are added to and removed from this pager, not the container passed to
        /// InstantiateItem and DestroyItem.
        /// </summary>
        AndroidX.ViewPager.Widget.ViewPager pager;
        Resources resources;

        /// <summary>
        /// Farmer Pager Initiatizer
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vp"></param>
        /// <param name="farmContacts"></param>
        /// <param name="resources"></param>
        public TimeTrackerPagerAdaptor(Activity context, AndroidX.ViewPager.Widget.ViewPager vp, FarmContactViewModel[] farmContacts, Resources resources)
            : base()
        {
            activity = context;
            Contacts = farmContacts;
            pager = vp;
            this.resources = resources;
        }

        /// <summary>
        /// BrireBex Pager Initializer
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vp"></param>
        /// <param name="resources"></param>
        public TimeTrackerPagerAdaptor(Activity context, AndroidX.ViewPager.Widget.ViewPager vp, BrireBexViewModel[] brireBex, Resources resources)
            : base()
        {
            activity = context;
            Contacts = brireBex;
            pager = vp;
            this.resources = resources;
        }

        public override int Count
        {
            get { return Contacts.Count(); }
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            View view = activity.LayoutInflater.Inflate(Resource.Layout.TimeTrackerHeaderControlLayout, null);

            if (Contacts[position] is FarmContactViewModel)
            {
                var contact = Contacts[position] as FarmContactViewModel;
                TimeTrack.TimeTrackHeaderControl timeTracker = new TimeTrack.TimeTrackHeaderControl(view, contact, resources, activity);
                // The header control is given the pager as the other view to expand together with
                // the header.
                timeTracker.OtherViewToExpand = pager;

                pager.AddView(view);

            }
            else if (Contacts[position] is BrireBexViewModel)
            {
                // Any exception while filling a BrireBex page is logged. The view, already added
                // to the pager by then, is still returned.
                try
                {
                    pager.AddView(view);

                    var contact = Contacts[position] as BrireBexViewModel;

                    ImageView contactPic = view.FindViewById<ImageView>(Resource.Id.imgContactPic);
                    ImageView contactRoundPic = view.FindViewById<ImageView>(Resource.Id.imgContactRoundPic);
                    TextView txtContactPic = view.FindViewById<TextView>(Resource.Id.txtContactPic);

                    // The tracker is keyed only by the record's Id as AgcId, with no FcnId.
                    // GetCurrentTimeTracker then loads its current state, whose StatusId picks the
                    // background below.
                    var timeTracker = new TimeTrackerItemViewModel { FcnId = null, AgcId = contact.Id };

                    timeTracker.GetCurrentTimeTracker(fcnId: null, agcId: contact.Id);

                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtAgcName, contact.FirstName + " " + contact.LastName);
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTitle, contact.Title);
                    DisplayContactPic(txtContactPic, contactRoundPic, contactPic, contact.FirstName, contact.Picture);

                    // Running, Paused and Stopped each map to their own drawable; any other status
                    // also shows the stop drawable.
                    switch (timeTracker.StatusId)
                    {
                        case (int)TimeTrackerStatus.Running:
                            contactRoundPic.SetBackgroundResource(Resource.Drawable.timetracker_start);
                            break;
                        case (int)TimeTrackerStatus.Paused:
                            contactRoundPic.SetBackgroundResource(Resource.Drawable.timetracker_pause);
                            break;
                        case (int)TimeTrackerStatus.Stopped:
                            contactRoundPic.SetBackgroundResource(Resource.Drawable.timetracker_stop);
                            break;
                        default:
                            contactRoundPic.SetBackgroundResource(Resource.Drawable.timetracker_stop);
                            break;
                    }

                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            }
            return view;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            // Removes the view that InstantiateItem returned as the key for this position.
            pager.RemoveView(@object as View);
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == @object;
        }

        private void DisplayContactPic(TextView txtContactPic, ImageView ivContactRoundPic, ImageView ivContactPic, string FirstName, string Picture)
        {
            // Pictures use 60 dp converted to pixels as the target size, both for decoding and for
            // rounding.
            int size = AndroidUtility.ConvertDpToPixels(resources, 60.0f);
            string dataDir = ViewModelBag.PhoneDataDir;
            // Stored contact photos are looked up in a contacts folder under the farm master's
            // folder in the phone data directory.
            string contactPicPath = dataDir + ViewModelBag.FarmMasterId + "/contacts/"; ;
            Bitmap bitmap;

            // The initial-letter text is the default, and the image view stays hidden unless a
            // generic or stored picture replaces it.
            txtContactPic.Visibility = ViewStates.Visible;
            ivContactPic.Visibility = ViewStates.Gone;

            if (!string.IsNullOrEmpty(FirstName))
            {
                // Shows the upper-cased first character, so a name starting with "m" shows "M", on
                // a background colour computed from the first name.
                txtContactPic.Text = FirstName.ToUpper().First().ToString();
                ((GradientDrawable)txtContactPic.Background).SetColor(BitmapUtils.GenerateRandomColor(activity, FirstName));
            }
            else
            {
                // With no first name, a generic profile picture is shown instead. It is loaded
                // through Picasso and also set directly as a rounded bitmap when the drawable
                // yields one.
                txtContactPic.Visibility = ViewStates.Gone;
                ivContactPic.Visibility = ViewStates.Visible;
                Picasso.With(this.activity).Load(Resource.Drawable.ic_generic_profile).Into(ivContactPic);

                var drawable = ContextCompat.GetDrawable(activity, Resource.Drawable.ic_generic_profile);
                var defaultPic = ((BitmapDrawable)drawable).Bitmap;
                if (defaultPic != null)
                {
                    defaultPic = BitmapUtils.GetRoundedCornerBitmap(defaultPic, size, size);

                    if (defaultPic != null)
                        ivContactPic.SetImageBitmap(defaultPic);
                }
            }
            //Load up the photos if they exist
            if (MobileFileManager.DirExists(contactPicPath))
            {
                DirectoryInfo dir = new DirectoryInfo(contactPicPath);
                // Each file in the folder is compared by exact name with Picture. A match is
                // decoded at the target size, rounded, and shown in place of the initial or the
                // generic image.
                foreach (FileInfo info in dir.GetFiles())
                {
                    if (Picture == info.Name)
                    {
                        bitmap = BitmapUtils.DecodeSampledBitmapFromFile(contactPicPath + "/" + info.Name, size, size);
                        if (bitmap != null)
                        {
                            bitmap = BitmapUtils.GetRoundedCornerBitmap(bitmap, size, size);

                            if (bitmap != null)
                            {
                                ivContactPic.Visibility = ViewStates.Visible;
                                txtContactPic.Visibility = ViewStates.Gone;
                                ivContactPic.SetImageBitmap(bitmap);
                            }
                        }
                    }
                }
            }
        }
    }
}
