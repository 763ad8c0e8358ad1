/*
 * Feeds an Android list with farm contacts, one row per entry in the items array. Rows are
 * recycled through a ViewHolder kept in each view's Tag. The constructor stores the two click
 * callbacks and two time-tracker access levels, and it refreshes ViewModelBag.FarmContactId with
 * the contact id of the current login. Every GetView call passes the row's data and those access
 * levels to ViewHolder.Bind. Bind shows a letter or a picture, prints the tracked seconds as hours
 * and minutes, and sets the time badge and status strip from the access levels and the status id.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Square.Picasso;
using System.IO;
using Android.Graphics.Drawables;

namespace Mitevex.Droid.Activities.Adaptors
{
	public class ContactListAdaptor : BaseAdapter<Core.FarmContactListViewModel>
    {
        public Core.FarmContactListViewModel[] items;
		Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
		public Action<ImageView, string> messageIconClicked;
		public Action<ImageView, string> callIconClicked;
		private Core.AccessType accessTypeForTimeTracker;
        private Core.AccessType accessTypeForTimeTrackerAdmin;
		public Android.Content.Res.Resources resources;


		public ContactListAdaptor(Activity context, Core.FarmContactListViewModel[] items, Android.Content.Res.Resources resources,
			Action<ImageView, string> messageIconClicked, Action<ImageView, string> callIconClicked, Core.AccessType accessTypeForTimeTracker,
		    Core.AccessType accessTypeForTimeTrackerAdmin) : base()
		{
			this.context = context;
            this.items = items;
			this.resources = resources;
			this.messageIconClicked = messageIconClicked;
			this.callIconClicked = callIconClicked;
            this.accessTypeForTimeTracker = accessTypeForTimeTracker;
            this.accessTypeForTimeTrackerAdmin = accessTypeForTimeTrackerAdmin;
            // Bind compares each row's id with this shared value, so a user with only plain
            // tracker access sees the time badge on their own row alone.
            ViewModelBag.FarmContactId = FarmContactViewModel.GetFarmContactIdByLoginId(ViewModelBag.AccountId,ViewModelBag.FarmMasterId);
		}

		public override long GetItemId(int position)
        {
            // Row ids come from fcn_id, so they are contact ids rather than list positions.
            return items[position].fcn_id;
        }

        public override Core.FarmContactListViewModel this[int position]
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
			Core.FarmContactListViewModel item = items[position];
            ViewHolder holder;
            View view = convertView;

            // A holder is built and wired only for a freshly inflated view. Recycled views reuse
            // the holder from Tag, so each view's Click handlers are subscribed once and not on
            // every bind.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ContactsViewListLayout, null);
                holder = new ViewHolder();
                holder.Initialize(view,messageIconClicked, callIconClicked);
                view.Tag = holder;
            }

			holder = (ViewHolder)view.Tag;
			// Bind runs for new and recycled views alike, so it resets everything the row shows.
			// It also records contactId, which the holder's click handlers read later.
			holder.Bind(item.fcn_id, item.fcn_fname, item.fcn_lname, item.fcn_cell_phone, item.fcn_picture, item.sum, item.tti_tts_id,
			            accessTypeForTimeTracker, accessTypeForTimeTrackerAdmin, context,resources);

			return view;
		}

		/// <summary>
		/// Derives from Java.Lang.Object because View.Tag only holds Java objects.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
        {
            private View statusView;
            private ImageView ivContactPic;
            private LinearLayout llText;
            private LinearLayout llPhoto;
            private TextView txtTime;
            private TextView txtContactPic;
            private TextView txtContactName;
            private TextView txtContactNum;
            private ImageView ivCall;
            private ImageView ivMessage;
			Activity context;
			public Android.Content.Res.Resources resources;
			private Action<ImageView, string> MessageSelected;
			private Action<ImageView, string> CallSelected;
			/// <summary>
			/// Id of the contact currently bound to this holder. It changes whenever the view is
			/// recycled for another row.
			/// </summary>
			private int contactId;
			private Core.AccessType accessTypeForTimeTracker;
            private Core.AccessType accessTypeForTimeTrackerAdmin;

            /// <summary>
            /// Caches the row's child views and captures both callbacks. Call and message taps go
            /// to the callbacks, and badge taps go to txtTime_Click.
            /// </summary>
            public void Initialize(View view, Action<ImageView, string> messageSelected, Action<ImageView, string> callSelected)
            {
                ivContactPic = view.FindViewById<ImageView>(Resource.Id.ivContactPic);
                txtTime = view.FindViewById<TextView>(Resource.Id.txtTime);
                txtContactPic = view.FindViewById<TextView>(Resource.Id.txtContactPic);
                llPhoto = view.FindViewById<LinearLayout>(Resource.Id.llPhoto);
                llText = view.FindViewById<LinearLayout>(Resource.Id.llText);
                ivCall = view.FindViewById<ImageView>(Resource.Id.ivCall);
                ivMessage = view.FindViewById<ImageView>(Resource.Id.ivMessage);
                txtContactName = view.FindViewById<TextView>(Resource.Id.txtContactName);
                txtContactNum = view.FindViewById<TextView>(Resource.Id.txtContactNum);
                statusView = view.FindViewById<View>(Resource.Id.statusView);

				MessageSelected = messageSelected;
				CallSelected = callSelected;

				ivMessage.Click += ivMessage_Click;
				ivCall.Click += ivCall_Click;
				txtTime.Click += txtTime_Click;
            }

			public void Bind(int id, string firstName, string lastName, string cellPhone,string picture,int sum, int statusId,
			                 Core.AccessType accessTypeForTimeTracker, Core.AccessType accessTypeForTimeTrackerAdmin, Activity context,
			                 Android.Content.Res.Resources resources)
			{
				this.resources = resources;
				this.context = context;
				contactId = id;
                this.accessTypeForTimeTracker = accessTypeForTimeTracker;
                this.accessTypeForTimeTrackerAdmin = accessTypeForTimeTrackerAdmin;

                DisplayContactImage(firstName, id, picture);

				txtContactName.Text = firstName +" "+ lastName;
                txtContactNum.Text = cellPhone;

                // sum is treated as a number of seconds. The hour part uses TotalHours, so whole
                // days fold into the hours. If the conversion yields 5400, TotalHours is 1.5 and
                // the floor gives 1. For 90000 seconds it gives 25 hours.
                TimeSpan dt = TimeSpan.FromSeconds(MitevexConvert.ToDouble(sum.ToString()));
                // The "00.00" pattern pads to at least two integer digits, and the invariant
                // culture keeps '.' as the separator, so the split leaves only whole hours. 1
                // becomes "01.00", then "01", and 5400 seconds prints as "01h" and "30m" on two
                // lines; dt.Minutes is the minute component, not total minutes.
                string time = Math.Floor(dt.TotalHours).ToString("00.00", System.Globalization.CultureInfo.InvariantCulture);
                time = time.Split('.')[0];
                txtTime.Text = time +"h" +"\r\n" +dt.Minutes.ToString()+"m";

                // The status strip is hidden only when both access levels are None.
                if (this.accessTypeForTimeTracker == Core.AccessType.None && this.accessTypeForTimeTrackerAdmin == Core.AccessType.None)
                {
                    statusView.Visibility = ViewStates.Gone;
                }
                else
                {
                    statusView.Visibility = ViewStates.Visible;
                }

                // Admin access shows the badge on every row. Plain tracker access shows it only
                // where the row's contact id equals ViewModelBag.FarmContactId, and with neither
                // access it is hidden. txtTime_Click applies the same rule to navigation.
                if (this.accessTypeForTimeTrackerAdmin != Core.AccessType.None)
                {
                    txtTime.Visibility = ViewStates.Visible;
                }
                else if (this.accessTypeForTimeTracker != Core.AccessType.None)
                {
                    if (Core.ViewModel.ViewModelBag.FarmContactId == contactId)
                    {
                        txtTime.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        txtTime.Visibility = ViewStates.Gone;
                    }
                }
                else 
                {
                    txtTime.Visibility = ViewStates.Gone;
                }

                GradientDrawable shape = (GradientDrawable)txtTime.Background;
                // Status 1 gives green, 2 gives orange, and 3 or any other value gives red. The
                // same colour goes to the badge stroke and the status strip.
                switch (statusId)
                {

					case 1:
						shape.SetStroke(2, Color.Rgb(57, 181, 74)); //green
                        statusView.SetBackgroundColor(Color.Rgb(57, 181, 74));
                        break;
					case 2:
						shape.SetStroke(2, Color.Rgb(247,147,30)); //orange
                        statusView.SetBackgroundColor(Color.Rgb(247, 147, 30));
                        break;
					case 3:
						shape.SetStroke(2, Color.Rgb(247, 60, 60)); //red
                        statusView.SetBackgroundColor(Color.Rgb(247, 60, 60));
                        break;
                    default:
                        shape.SetStroke(2, Color.Rgb(247, 60, 60)); //red
                        statusView.SetBackgroundColor(Color.Rgb(247, 60, 60));
                        break;
                }
            }

            /// <summary>
            /// Starts with a letter avatar: the upper-cased first letter of firstName on a
            /// background coloured by BitmapUtils.GenerateRandomColor for that name. With no first
            /// name, it shows the default person image rounded to 60 dp instead. A matching file in
            /// the farm's contacts folder then replaces either default.
            /// </summary>
            private void DisplayContactImage(string firstName, int id, string picture)
            {
                // 60 dp converted to pixels for the screen's density. This is the target width and
                // height for both decoding and rounding.
                int pixelImg = AndroidUtility.ConvertDpToPixels(resources, 60);
                string ContactsPath = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/contacts/";


				// Visibility is reset first because a recycled row may still be showing the
				// previous contact's image view.
				txtContactPic.Visibility = ViewStates.Visible;
				ivContactPic.Visibility = ViewStates.Gone;

                if (!string.IsNullOrEmpty(firstName))
                {
                    txtContactPic.Text = firstName.ToUpper().First().ToString(); ;
                    ((GradientDrawable)txtContactPic.Background).SetColor(BitmapUtils.GenerateRandomColor(context, firstName));
                }
                else
                {
                    txtContactPic.Visibility = ViewStates.Gone;
                    ivContactPic.Visibility = ViewStates.Visible;
                    Picasso.With(context).Load(Resource.Mipmap.mitevexPerson).Into(ivContactPic);

                    // The default image is also read as a bitmap so it can be rounded to pixelImg
                    // by pixelImg and shown.
                    Bitmap bm = ((BitmapDrawable)AndroidX.Core.Content.ContextCompat.GetDrawable(context, Resource.Mipmap.mitevexPerson)).Bitmap;

                    if (bm != null)
                    {
                        bm = BitmapUtils.GetRoundedCornerBitmap(bm, pixelImg, pixelImg);
                        if (bm != null)
                        {
                            ivContactPic.SetImageBitmap(bm);
                        }
                    }
                }
                // Every file name in the folder is compared with picture exactly. A null or empty
                // picture matches no file, so the default set above remains.
                if (MobileFileManager.DirExists(ContactsPath))
                {
                    DirectoryInfo di = new DirectoryInfo(ContactsPath);
                    foreach (FileInfo file in di.GetFiles())
                    {
                        if (picture == file.Name)
                        {
                            Bitmap contactBitmap = BitmapUtils.DecodeSampledBitmapFromFile(ContactsPath + "/" + file.Name, pixelImg, pixelImg);

                            if (contactBitmap != null)
                            {
                                Bitmap bm = BitmapUtils.GetRoundedCornerBitmap(contactBitmap, pixelImg, pixelImg);
                                if (bm != null)
                                {
                                    // The photo takes over only when both decoding and rounding
                                    // return a bitmap; otherwise the letter or default image
                                    // stays.
                                    ivContactPic.Visibility = ViewStates.Visible;
                                    txtContactPic.Visibility = ViewStates.Gone;
                                    ivContactPic.SetImageBitmap(bm);
                                }
                            }
                        }
                    }
                }
            }

			/// <summary>
			/// Before deciding, this re-reads the login's own contact id, because an earlier admin
			/// tap may have left another contact's id in ViewModelBag. Admins open the time sheet
			/// list for the tapped contact. Plain tracker users open it only from their own row,
			/// and other taps do nothing.
			/// </summary>
			private void txtTime_Click(object sender, EventArgs e)
            {
                ViewModelBag.FarmContactId = FarmContactViewModel.GetFarmContactIdByLoginId(ViewModelBag.AccountId, ViewModelBag.FarmMasterId);

                if (accessTypeForTimeTrackerAdmin != Core.AccessType.None)
                {
                    // The tapped contact becomes the current one in ViewModelBag and stays set
                    // after the time sheet list opens. It is also passed as the "FarmContactId"
                    // extra.
                    ViewModelBag.FarmContactId = contactId;

                    Intent profile = new Intent(context, typeof(Activities.TimeTrack.TimeSheetListActivity));
                    profile.PutExtra("FarmContactId", ViewModelBag.FarmContactId);
                    profile.PutExtra("sourcePage", "Contacts");
                    context.StartActivity(profile);
                }
                else if (accessTypeForTimeTracker != Core.AccessType.None && ViewModelBag.FarmContactId == contactId)
                {
                    ViewModelBag.FarmContactId = contactId;

                    Intent profile = new Intent(context, typeof(Activities.TimeTrack.TimeSheetListActivity));
                    profile.PutExtra("sourcePage", "Contacts");
                    profile.PutExtra("FarmContactId", ViewModelBag.FarmContactId);
                    context.StartActivity(profile);
                }
            }

			private void ivCall_Click(object sender, EventArgs e)
			{
				if (CallSelected != null)
				{
					// Passes the number currently shown, which is the cell phone of the contact
					// last bound to this row.
					CallSelected((ImageView)sender, txtContactNum.Text);
				}
			}

			private void ivMessage_Click(object sender, EventArgs e)
			{
				if (MessageSelected != null)
				{
					MessageSelected((ImageView)sender, txtContactNum.Text);
				}
			}
		}

    }
}
