/*
 * Shows one contact's time tracker records and lets the user keep one of them. GetData reads the
 * contact ids from the intent and loads the current tracker; Bind depends on both, so it must run
 * after GetData. Bind fills the header and list and sets the status ring. Tapping a row deletes
 * every other record and, in clock-out mode, closes the current tracker, saves it and starts a
 * background sync. TimeTrackHeaderControl draws the same kind of header into a supplied view,
 * keyed only by a farm contact.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Square.Picasso;

namespace Mitevex.Droid.Activities.TimeTrack
{
    /// <summary>
    /// Orientation and screen-size changes are handled without recreating the activity, so fields
    /// read from the intent survive rotation.
    /// </summary>
    [Activity(Label = "@string/timeTracker", ParentActivity = typeof(TimeTrackHome), WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class TimeTrackerSelectRecordsActivity : MitevexActivity
    {
        /// <summary>
        /// Current tracker for the contact: loaded in GetData, drawn in the header, then re-read
        /// and closed by the item click when clockOut is set.
        /// </summary>
        private TimeTrackerItemViewModel contactTimeTracker;
        private ScrollView llScrollView;
        private ImageView ivContactPic, ivContactRoundPic;
        private TextView txtContactPic, txtContactName, txtContactPosition, txtInfo;
        private ListView lvTrackSheetDetail;
        private TimeTrackerDetailAdaptor adapter;
        /// <summary>
        /// Set by Bind; listView_ItemClick walks it, so it must be filled before a click arrives.
        /// </summary>
        private List<TimeTrackerItemViewModel> items;
        string pageSource = string.Empty;
        /// <summary>
        /// Read from the "ClockOut" extra; when true, choosing a record also finishes the current
        /// tracker.
        /// </summary>
        bool clockOut;
        /// <summary>
        /// After GetData at most one of these is non-null, though farmContactId can be left as 0
        /// when neither extra was sent.
        /// </summary>
        int? farmContactId, brireBexId;

        public TimeTrackerSelectRecordsActivity() { }
        public TimeTrackerSelectRecordsActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void FindViews()
        {
            // Sets view, which the list hookup below depends on.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.TimeTrackSelectRecords);
            txtContactPic = FindViewById<TextView>(Resource.Id.txtContactPic);
            txtContactName = FindViewById<TextView>(Resource.Id.txtContactName);
            txtContactPosition = FindViewById<TextView>(Resource.Id.txtContactPosition);
            ivContactPic = FindViewById<ImageView>(Resource.Id.ivContactPic);
            ivContactRoundPic = FindViewById<ImageView>(Resource.Id.ivContactRoundPic);
            llScrollView = FindViewById<ScrollView>(Resource.Id.llScrollView);
            txtInfo = FindViewById<TextView>(Resource.Id.txtInfo);
            // Row taps go to listView_ItemClick.
            lvTrackSheetDetail = view.HookUpListView(listView_ItemClick, null, Resource.Id.lvTrackSheetDetail);
            clockOut = Intent.GetBooleanExtra("ClockOut", false);
        }
        public override void GetData()
        {
            // GetIntExtra returns 0 for a missing extra, so 0 means absent and is turned into null
            // below.
            brireBexId = Intent.GetIntExtra("BrireBexId", 0);
            farmContactId = Intent.GetIntExtra("FarmContactId", 0);
            pageSource = Intent.GetStringExtra("sourcePage");

            // brireBexId wins when both are sent: BrireBexId=7 and FarmContactId=3 leave
            // farmContactId null and brireBexId 7. With BrireBexId missing, brireBexId becomes
            // null and farmContactId keeps its value, even 0.
            if (brireBexId.HasValue && brireBexId.Value != 0)
            {
                farmContactId = null;
            }
            else
            {
                brireBexId = null;
            }

            contactTimeTracker = new TimeTrackerItemViewModel();

            contactTimeTracker.FcnId = farmContactId;
            contactTimeTracker.AgcId = brireBexId;

            // Must come before DisplayContactPic, which reads this tracker's FirstName and
            // Picture.
            contactTimeTracker.GetCurrentTimeTracker(farmContactId, brireBexId);
            DisplayContactPic();
        }
        public override void Bind()
        {
            // Only one branch can apply given GetData's rule; when neither id is set, name and
            // position keep whatever text the layout holds.
            if (farmContactId.HasValue && farmContactId != 0)
            {
                FarmContactViewModel farmContact = new FarmContactViewModel();
                farmContact.Get(farmContactId.Value);
                txtContactName.Text = farmContact.FirstName + " " + farmContact.LastName;
                txtContactPosition.Text = farmContact.Relationship;
            }
            else if (brireBexId.HasValue && brireBexId != 0)
            {
                BrireBexViewModel brireBex = new BrireBexViewModel();
                brireBex.Get(brireBexId.Value);
                txtContactName.Text = brireBex.FirstName + " " + brireBex.LastName;
                txtContactPosition.Text = brireBex.Title;
            }


            // Both ids are passed, so the list follows whichever contact GetData kept.
            items = TimeTrackerItemViewModel.GetTimeTrackerItemsByFarmContactId(farmContactId, brireBexId);
            // Stops the outer scroll view from taking touch events, so the nested list can handle
            // its own gestures.
            llScrollView.RequestDisallowInterceptTouchEvent(true);

            // On null no adapter is attached, the list stays empty and no row can be clicked.
            if (items != null)
            {
                adapter = new TimeTrackerDetailAdaptor(this, items.ToArray(), AccessType.Online);
                lvTrackSheetDetail.Adapter = adapter;
            }

            // Finished and unknown statuses share the default ring. Only running and paused get
            // their own drawable.
            switch (contactTimeTracker.StatusId)
            {
                case TimeTrackerItem.StatusIdStarted:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.round_contact_active);
                    break;
                case TimeTrackerItem.StatusIdPaused:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.round_contact_hold);
                    break;
                case TimeTrackerItem.StatusIdFinished:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.round_contact_default);
                    break;
                default:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.round_contact_default);
                    break;
            }
        }
        /// <summary>
        /// Runs Bind again: header text, list and ring are reloaded, but contactTimeTracker is not
        /// re-read because GetData is not repeated.
        /// </summary>
        public override void ReBind()
        {
            this.Bind();
        }
        public override void GetRefreshableData()
        {
        }
        public override void Refresh()
        {
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The Up arrow closes the activity directly instead of navigating to the parent
            // activity.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                this.Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            this.Finish();
        }

        /// <summary>
        /// Keeps only the tapped record: every record whose Id differs from the row id reported by
        /// the adapter is deleted. With records 4, 5 and 9 and a tap on 5, records 4 and 9 are
        /// deleted. The list is not redrawn because the activity finishes at the end.
        /// </summary>
        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Iterates over an array copy rather than the list itself.
            foreach (var tracker in items.ToArray())
            {
                if (tracker.Id != e.Id)
                {
                    tracker.Delete();
                }
            }

            if (clockOut)
            {
                // Re-reads the current tracker so closing works on what is stored after the
                // deletions.
                contactTimeTracker.GetCurrentTimeTracker(farmContactId, brireBexId);

                // A paused tracker keeps its stored end time; any other status gets the current
                // local time and UTC offset.
                if (contactTimeTracker.StatusId != TimeTrackerItem.StatusIdPaused)
                {
                    contactTimeTracker.EndTime = DateTimeOffset.Now.DateTime;
                    contactTimeTracker.EndTimeOffset = DateTimeOffset.Now.Offset;
                }
                // Marked finished in memory even when no tracker exists; only the branch below
                // saves it.
                contactTimeTracker.StatusId = TimeTrackerItem.StatusIdFinished;
                // Id 0 means no current tracker was found, so nothing is saved or synced.
                if (contactTimeTracker.Id != 0)
                {
                    SetEndGPSLatAndLong();
                    contactTimeTracker.FcnId = farmContactId;
                    contactTimeTracker.AgcId = brireBexId;
                    contactTimeTracker.Update();
                    // Not awaited, so Finish runs while the sync continues; ReSyncData catches its
                    // own exceptions.
                    ReSyncData();
                }
            }
            Finish();
        }

        /// <summary>
        /// Shows an initial-letter badge when the tracker has a first name, otherwise a rounded
        /// placeholder image. Then, if a file in the farm's contacts folder is named exactly like
        /// Picture, that photo replaces whichever was shown. A first name of "anna" gives the badge
        /// "A".
        /// </summary>
        private void DisplayContactPic()
        {
            // 60 dp in pixels for this screen; decoded and rounded bitmaps are sized to it.
            var elementHeight = AndroidUtility.ConvertDpToPixels(Resources, 60.0f);
            var path = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/contacts/";

            txtContactPic.Visibility = ViewStates.Visible;
            ivContactPic.Visibility = ViewStates.Gone;
            if (!string.IsNullOrEmpty(contactTimeTracker.FirstName))
            {
                txtContactPic.Text = contactTimeTracker.FirstName.ToUpper().First().ToString();
                ((GradientDrawable)txtContactPic.Background).SetColor((int)BitmapUtils.GenerateRandomColor(this, contactTimeTracker.FirstName));
            }
            else
            {

                txtContactPic.Visibility = ViewStates.Gone;
                ivContactPic.Visibility = ViewStates.Visible;
                // The placeholder is loaded through Picasso and then replaced by a rounded copy of
                // the same drawable when its bitmap is available.
                Picasso.With(this).Load(Resource.Drawable.no_image_square_100).Into(ivContactPic);
                var defaultpic = ((BitmapDrawable)ContextCompat.GetDrawable(this, Resource.Drawable.no_image_square_100)).Bitmap;
                if (defaultpic != null)
                {
                    defaultpic = BitmapUtils.GetRoundedCornerBitmap(defaultpic, elementHeight, elementHeight);
                    if (defaultpic != null)
                    {
                        ivContactPic.SetImageBitmap(defaultpic);
                    }
                }
            }

            // File names in one folder are unique, so at most one file matches Picture.
            if (MobileFileManager.DirExists(path))
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                foreach (FileInfo file in dir.GetFiles())
                {
                    if (contactTimeTracker.Picture == file.Name)
                    {
                        // Sampled decoding keeps the loaded bitmap near the target size instead of
                        // full resolution.
                        var myBitmap = BitmapUtils.DecodeSampledBitmapFromFile(path + "/" + file.Name, elementHeight, elementHeight); //avoid crash OutOfMemory

                        if (myBitmap != null)
                        {
                            myBitmap = BitmapUtils.GetRoundedCornerBitmap(myBitmap, elementHeight, elementHeight);
                            if (myBitmap != null)
                            {
                                ivContactPic.Visibility = ViewStates.Visible;
                                txtContactPic.Visibility = ViewStates.Gone;
                                ivContactPic.SetImageBitmap(myBitmap);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns early without an account name. Otherwise it configures the server if needed and
        /// syncs the Navigator table group with the current coordinates. On success it reloads the
        /// current tracker.
        /// </summary>
        private async Task ReSyncData()
        {
            var accessKey = ViewModelBag.AccountKey;
            if (string.IsNullOrEmpty(ViewModelBag.AccountAccessName))
            {
                BraverixLogger.DefaultLogger.Info("Account name is empty. Expect a 401 error");
                return;
            }

            // Server settings are applied only when the default sync configuration is not yet set
            // up.
            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, PackageManager);
            }

            var cloudSynchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
            try
            {
                BraverixLogger.DefaultLogger.Info("Sync started on Farm Dashboard to : " + ViewModelBag.PhoneDataDir);

                SyncResult syncResult = await cloudSynchronizer.SynchronizeDatabaseAsync(accessKey, SyncTableGroup.Navigator);
                if (syncResult.IsSuccess)
                {
                    // Refreshes the tracker from the synced data, even though the activity has
                    // usually finished by now.
                    contactTimeTracker.GetCurrentTimeTracker(farmContactId, brireBexId);
                    BraverixLogger.DefaultLogger.Info("Time Tracker Sync Completed");
                }
                else
                {
                    // A failed result is only logged; the locally saved tracker stays as it is.
                    BraverixLogger.DefaultLogger.Info("Time Tracker Sync Failed." + syncResult.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // After any exception the shared database connection is closed and reopened, so
                // later callers get a fresh connection.
                BraverixLogger.DefaultLogger.Info("Time Tracker Sync on Farm Dashboard failed: " + ex);
                Database.Instance.CloseConnection();
                Database.Instance.OpenConnection();
            }
        }
        /// <summary>
        /// A coordinate of 0 counts as no fix. Both values must be non-zero: latitude 0 with
        /// longitude 12.5 sets neither, and any earlier end position stays.
        /// </summary>
        private void SetEndGPSLatAndLong()
        {
            var lat = Convert.ToDecimal(ViewModelBag.Latitude);
            var lon = Convert.ToDecimal(ViewModelBag.Longitude);

            if (lat != 0m && lon != 0m)
            {
                contactTimeTracker.EndGpsLat = lat;
                contactTimeTracker.EndGpsLon = lon;
            }
        }
    }

    /// <summary>
    /// Draws a farm contact's name, relationship, picture or initial, and status ring into a header
    /// view supplied by the caller. All of it happens eagerly in the constructor.
    /// </summary>
    public class TimeTrackHeaderControl
    {
        public View HeaderView;
        private TextView txtContactPic, txtContactName, txtContactPosition;
        private ImageView ivContactPic, ivContactRoundPic;
        private Android.Content.Res.Resources resources;
        private Context context;
        private int otherHeight, otherWidth;
        View otherViewToExpand;
        FarmContactViewModel farmContact;
        TimeTrackerItemViewModel contactTimeTracker;

        /// <summary>
        /// The setter records the view's layout width and height at the moment of assignment, so
        /// LayoutParameters must already be set.
        /// </summary>
        public View OtherViewToExpand
        {
            get { return otherViewToExpand; }
            set
            {
                otherViewToExpand = value;
                otherHeight = otherViewToExpand.LayoutParameters.Height;
                otherWidth = otherViewToExpand.LayoutParameters.Width;
            }
        }

        public TimeTrackHeaderControl(View view, FarmContactViewModel farmContact, Android.Content.Res.Resources resources, Context context)
        {
            this.farmContact = farmContact;
            this.HeaderView = view;
            this.resources = resources;
            this.context = context;

            contactTimeTracker = new TimeTrackerItemViewModel();
            contactTimeTracker.FcnId = farmContact.Id;

            // Here the tracker only decides the colour of the status ring.
            contactTimeTracker.GetCurrentTimeTracker(farmContact.Id, null);

            // Name and relationship come straight from the farm contact passed in, not from the
            // tracker.
            txtContactName = view.HookUpTextView(null, Resource.Id.txtContactName, farmContact.FirstName + " " + farmContact.LastName);
            txtContactPosition = view.HookUpTextView(null, Resource.Id.txtContactPosition, farmContact.Relationship);
            txtContactPic = view.FindViewById<TextView>(Resource.Id.txtContactPic);
            ivContactPic = view.FindViewById<ImageView>(Resource.Id.ivContactPic);
            ivContactRoundPic = view.FindViewById<ImageView>(Resource.Id.ivContactRoundPic);
            DisplayContactPic();

            switch (contactTimeTracker.StatusId)
            {
                case TimeTrackerItem.StatusIdStarted:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.round_contact_active);
                    break;
                case TimeTrackerItem.StatusIdPaused:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.round_contact_hold);
                    break;
                case TimeTrackerItem.StatusIdFinished:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.round_contact_default);
                    break;
                default:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.round_contact_default);
                    break;
            }
        }
        /// <summary>
        /// Rewrites only name and position from the held farmContact; picture and ring are not
        /// redrawn.
        /// </summary>
        public void Refresh()
        {
            txtContactName.Text = farmContact.FirstName + " " + farmContact.LastName;
            txtContactPosition.Text = farmContact.Relationship;
        }

        /// <summary>
        /// Same steps as the activity's version, but it reads the farm contact's FirstName and
        /// Picture and uses the stored context and resources.
        /// </summary>
        private void DisplayContactPic()
        {
            var elementHeight = AndroidUtility.ConvertDpToPixels(resources, 60.0f);
            var path = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/contacts/";
            
            txtContactPic.Visibility = ViewStates.Visible;
            ivContactPic.Visibility = ViewStates.Gone;
            if (!string.IsNullOrEmpty(farmContact.FirstName))
            {
                txtContactPic.Text = farmContact.FirstName.ToUpper().First().ToString();
                ((GradientDrawable)txtContactPic.Background).SetColor((int)BitmapUtils.GenerateRandomColor(context, farmContact.FirstName));
            }
            else
            {
                
                txtContactPic.Visibility = ViewStates.Gone;
                ivContactPic.Visibility = ViewStates.Visible;
                Picasso.With(context).Load(Resource.Drawable.no_image_square_100).Into(ivContactPic);
                var defaultpic = ((BitmapDrawable)ContextCompat.GetDrawable(context, Resource.Drawable.no_image_square_100)).Bitmap;
                if (defaultpic != null)
                {
                    defaultpic = BitmapUtils.GetRoundedCornerBitmap(defaultpic, elementHeight, elementHeight);
                    if (defaultpic != null)
                    {
                        ivContactPic.SetImageBitmap(defaultpic);
                    }
                }
            }

            if (MobileFileManager.DirExists(path))
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                foreach (FileInfo file in dir.GetFiles())
                {
                    if (farmContact.Picture == file.Name)
                    {
                        // Decodes at the 60 dp target size so large photos are not loaded at full
                        // resolution.
                        var myBitmap = BitmapUtils.DecodeSampledBitmapFromFile(path + "/" + file.Name, elementHeight, elementHeight); //avoid crash OutOfMemory

                        if (myBitmap != null)
                        {
                            myBitmap = BitmapUtils.GetRoundedCornerBitmap(myBitmap, elementHeight, elementHeight);
                            if (myBitmap != null)
                            {
                                ivContactPic.Visibility = ViewStates.Visible;
                                txtContactPic.Visibility = ViewStates.Gone;
                                ivContactPic.SetImageBitmap(myBitmap);
                            }
                        }
                    }
                }
            }
        }
    }
}
