/*
 * Edits a single time-tracker note on Android: start and end date and time, total hours, comment,
 * category and a contact header, then saves it with GPS coordinates or deletes it. GetData loads
 * the note and its parent item from intent extras, and Bind writes their values into the views.
 * The picker handlers and the total-hours field keep StartTime, EndTime and the hours text in
 * step, using TotalHourChangeFromUser to ignore text set by code. Back navigation compares the
 * note with the clone taken at the end of GetData to detect unsaved edits. As a location listener,
 * the activity keeps the shared ViewModelBag coordinates current, and SaveIntoDb copies them into
 * the note.
 */
using System;
using System.IO;
using System.Linq;
using System.Globalization;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Locations;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Android.Graphics;
using Square.Picasso;
using AndroidX.Core.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Content;
using Java.Util;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.TimeTrack
{
    /// <summary>
    /// Because orientation and screen-size changes are declared as handled, rotation does not
    /// recreate the activity, so the note, the pickers and the flag fields survive it; AdjustPan
    /// pans the window to keep the focused field visible instead of resizing it.
    /// </summary>
    [Activity(Label = "@string/note", ParentActivity = typeof(TimeTrackHome), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class TimeTrackNoteActivtiy : MitevexActivity, ILocationListener
    {
        /// <summary>
        /// Ids passed to ShowDialog by the tap handlers in FindViews and resolved in
        /// OnCreateDialog.
        /// </summary>
        private const int START_DATE_DIALOG_ID = 1;
        private const int END_DATE_DIALOG_ID = 2;
        private const int START_TIME_DIALOG_ID = 3;
        private const int END_TIME_DIALOG_ID = 4;
        /// <summary>
        /// Request code for the category screen, matched again in OnActivityResult.
        /// </summary>
        private const int CategoryIntent = 1001;
        /// <summary>
        /// The note being edited; every picker handler, the total-hours field and the save path
        /// write into this one instance.
        /// </summary>
        private TimeTrackerCommentViewModel timeTrackerNote;
        /// <summary>
        /// Snapshot cloned at the end of GetData, so defaults set there count as the baseline;
        /// OnBackPressed compares it with Equals to detect edits.
        /// </summary>
        private TimeTrackerCommentViewModel tempDetails;
        /// <summary>
        /// Parent item, used to link a new note and as the fallback source of statusId.
        /// </summary>
        private TimeTrackerItemViewModel timeTrackerItem;
        /// <summary>
        /// Id from the intent; 0 means a new note, which hides the delete item and selects the
        /// unsaved message in Delete.
        /// </summary>
        private int id;
        /// <summary>
        /// Chooses the background circle colour in Bind: 1 yellow, 2 green, 3 and any other value
        /// red.
        /// </summary>
        private int statusId;
        private View rlCategory;
        private View llComments;
        private DatePickerDialog startDatePicker;
        private DatePickerDialog endDatePicker;
        private TimePickerDialog startTimePicker;
        private TimePickerDialog endTimePicker;
        private ImageView ivContactPic;
        private ImageView ivContactRoundPic;
        private ImageView ivDropDown;
        private TextView txtContactPic;
        private TextView txtContactName;
        private TextView txtContactPosition;
        private TextView txtStartDate;
        private TextView txtStartTime;
        private TextView txtEndDate;
        private TextView txtEndTime;
        private TextView txtCategory;
        private TextView txtCategoryTitle;
        private EditText etComments;
        private EditText etTotalHours;
        private LocationManager locationManager;
        private Criteria criteriaForLocationService;
        private string locationProvider;
        /// <summary>
        /// GetIntExtra returns the default 0 when an extra is absent, so these hold 0 rather than
        /// null for a missing id, and 0 is treated as absent.
        /// </summary>
        private int? brireBexId;
        private int? farmContactId;
        /// <summary>
        /// When false, the next TextChanged on the total-hours field is taken as coming from code
        /// and skipped once. It must be set false right before each assignment to etTotalHours.Text
        /// made by code, or the handler would recompute EndTime from the rounded text.
        /// </summary>
        private bool TotalHourChangeFromUser = true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Android's managed dialogs call this once per id and reuse the result on later ShowDialog
        /// calls. The date pickers are prebuilt in GetData, but the time pickers are built here on
        /// first show from the note's times, so they stay null until then; the handlers reach them
        /// with ?. for that reason.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            switch (id)
            {
                case START_DATE_DIALOG_ID:
                    {
                        return startDatePicker;
                    }
                case END_DATE_DIALOG_ID:
                    {
                        return endDatePicker;
                    }
                case START_TIME_DIALOG_ID:
                    {
                        startTimePicker = ActivityHelper.CreateTimePickerDialog(this, this.OnStartTimeSet, timeTrackerNote.StartTime.Hour, timeTrackerNote.StartTime.Minute);
                        return startTimePicker;
                    }
                case END_TIME_DIALOG_ID:
                    {
                        // EndTime is nullable; without an end, the picker opens at the current
                        // time.
                        endTimePicker = ActivityHelper.CreateTimePickerDialog(this, this.OnEndTimeSet, timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now).Hour, timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now).Minute);
                        return endTimePicker;
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// Item 0 gets the delete icon and is hidden while the note has no stored Id. GetData hides
        /// it as well when the menu already exists, so either call order gives the same result.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Kept in a field so GetData can reach the delete item.
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.mitevex_form_menu, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.delete_1));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.chevron_0));
            if (timeTrackerNote != null)
            {
                if (timeTrackerNote.Id == 0)
                {
                    menu.GetItem(0).SetVisible(false);
                }
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_delete:
                    {
                        Delete();
                        return true;
                    }
                case Android.Resource.Id.Home:
                    {
                        OnBackPressed();
                        return true;
                    }
                case Resource.Id.menu_save:
                    {
                        // The comment is copied from its field first; otherwise typed text would
                        // not reach the database.
                        SaveIntoViewModel();
                        SaveIntoDb();
                        return true;
                    }
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// The comment is copied in before comparing so comment edits count as changes. In the
        /// dialog, the positive "cancel" button stays on the screen, the negative "save" button
        /// runs SaveIntoDb (which finishes only on success), and the neutral "discard" button stops
        /// location updates and goes back. With no snapshot or no change, the activity just
        /// finishes.
        /// </summary>
        public override void OnBackPressed()
        {
            SaveIntoViewModel();
            if (tempDetails != null && !tempDetails.Equals(timeTrackerNote))
            {
                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                builder.SetMessage(GetString(Resource.String.msg_unsaved_changes));
                builder.SetPositiveButton(GetString(Resource.String.cancel), delegate
                {
                    // do nothing if user canceled back button event
                });
                builder.SetNegativeButton(GetString(Resource.String.save), delegate
                {
                    SaveIntoDb();
                });
                builder.SetNeutralButton(GetString(Resource.String.discard), delegate
                {
                    DestroyLocationManager();
                    base.OnBackPressed();
                });
                ActivityHelper.SetFont(builder.Show());
            }
            else
                FinishActivity();
        }

        /// <summary>
        /// Removes this activity as a location listener before finishing, so updates stop with the
        /// screen.
        /// </summary>
        private void FinishActivity()
        {
            DestroyLocationManager();
            Finish();
        }

        public override void FindViews()
        {
            // The helper inflates the layout and returns the root view; the four date and time
            // labels below are looked up in it and open their dialog by id on tap.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.mitevex_activity_time_track_note);
            txtContactPic = FindViewById<TextView>(Resource.Id.txt_contact_pic);
            ivContactPic = FindViewById<ImageView>(Resource.Id.iv_contact_image);
            ivContactRoundPic = FindViewById<ImageView>(Resource.Id.iv_contact_round_image);
            ivDropDown = FindViewById<ImageView>(Resource.Id.iv_drop_down);
            txtContactName = FindViewById<TextView>(Resource.Id.txt_contact_name);
            txtContactPosition = FindViewById<TextView>(Resource.Id.txt_contact_position);
            etTotalHours = FindViewById<EditText>(Resource.Id.et_totalHours);
            rlCategory = FindViewById(Resource.Id.rl_category);
            llComments = FindViewById(Resource.Id.ll_comments);
            txtStartTime = ActivityHelper.FindTextView(view, Resource.Id.txt_start_time, () => { ShowDialog(START_TIME_DIALOG_ID); });
            txtStartDate = ActivityHelper.FindTextView(view, Resource.Id.txt_start_date, () => { ShowDialog(START_DATE_DIALOG_ID); });
            txtEndDate = ActivityHelper.FindTextView(view, Resource.Id.txt_end_date, () => { ShowDialog(END_DATE_DIALOG_ID); });
            txtEndTime = ActivityHelper.FindTextView(view, Resource.Id.txt_end_time, () => { ShowDialog(END_TIME_DIALOG_ID); });
            txtCategory = FindViewById<TextView>(Resource.Id.txt_category);
            txtCategoryTitle = FindViewById<TextView>(Resource.Id.txt_category_title);
            etComments = FindViewById<EditText>(Resource.Id.et_comments);

            rlCategory.Visibility = ViewStates.Visible;
            llComments.Visibility = ViewStates.Visible;
            // The whole category row and its text both open the category screen.
            rlCategory.Click += Category_Click;
            txtCategory.Click += Category_Click;
            etTotalHours.Clickable = true;
            etTotalHours.Focusable = true;

            etTotalHours.TextChanged += TotalHours_TextChanged;
            etTotalHours.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Applies hours typed by the user as the span from StartTime. For example, with a start of
        /// 9:00 and "2.5" typed, EndTime becomes 11:30 and the labels show the end date and "11:30
        /// AM". Text that does not parse in the current culture, including an emptied field, shows
        /// a toast and leaves EndTime as it was. The end date picker is not touched here.
        /// </summary>
        private void TotalHours_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (!TotalHourChangeFromUser)
            {
                // Re-arms the flag, so only the one programmatic change is swallowed.
                TotalHourChangeFromUser = true;
                return;
            }

            double totalHours = 0;
            if (double.TryParse(etTotalHours.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out totalHours))
            {
                timeTrackerNote.EndTime = timeTrackerNote.StartTime.AddHours(totalHours);
                txtEndDate.Text = timeTrackerNote.EndTime.Value.ToString("ddd, MMM. dd");
                txtEndTime.Text = timeTrackerNote.EndTime.Value.ToString("h:mm tt");
            }
            else
                Toast.MakeText(this, GetString(Resource.String.ttim_toast_msg_invalid_total_hours), ToastLength.Short).Show();
        }

        /// <summary>
        /// Reads the extras, each defaulting to 0. An existing note is fetched by id, and its item
        /// id is used when TTID is absent. A new note starts and ends at now and is linked to the
        /// item. Status comes from the intent, else from the item. The date pickers are built here
        /// with the loaded or default dates. It writes into txtCategory and etComments, so the
        /// views from FindViews must exist by then.
        /// </summary>
        public override void GetData()
        {
            id = Intent.GetIntExtra("Id", 0);
            statusId = Intent.GetIntExtra("StatusId", 0);

            int timeTrackerItemId = Intent.GetIntExtra("TTID", 0);
            brireBexId = Intent.GetIntExtra("BrireBexId", 0);
            farmContactId = Intent.GetIntExtra("FarmContactId", 0);
            timeTrackerNote = new TimeTrackerCommentViewModel();
            timeTrackerItem = new TimeTrackerItemViewModel();

            if (id != 0)
                timeTrackerNote.Get(id);
            if (timeTrackerItemId == 0)
                timeTrackerItemId = timeTrackerNote.TimeTrackerItemId;

            timeTrackerItem.Get(timeTrackerItemId);

            if (id == 0)
            {
                if (menu != null)
                    menu.GetItem(0).SetVisible(false);
                // Start and end both read the clock, giving a span of about zero, which Bind shows
                // as "0.00".
                timeTrackerNote.StartTime = DateTime.Now;
                timeTrackerNote.EndTime = DateTime.Now;

                if (timeTrackerItem != null)
                    timeTrackerNote.TimeTrackerItemId = timeTrackerItem.Id;
            }

            if (statusId == 0)
                statusId = timeTrackerItem.StatusId;

            startDatePicker = ActivityHelper.CreateDatePickerDialog(this, OnStartDateSet, timeTrackerNote.StartTime);
            endDatePicker = ActivityHelper.CreateDatePickerDialog(this, OnEndDateSet, timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now));
            txtCategory.Text = timeTrackerNote.CategoryDescription;
            etComments.Text = timeTrackerNote.Comment;
            // A farm contact takes precedence over an brirebex when both ids are given.
            if (farmContactId != null && farmContactId != 0)
            {
                FarmContactViewModel farmContact = new FarmContactViewModel();
                farmContact.Get((int)farmContactId);
                DisplayContactPic(farmContact.FirstName, farmContact.LastName, farmContact.Relationship, farmContact.Picture);
            }
            else if (brireBexId != null && brireBexId != 0)
            {
                BrireBexViewModel brireBex = new BrireBexViewModel();
                brireBex.Get((int)brireBexId);
                DisplayContactPic(brireBex.FirstName, brireBex.LastName, brireBex.Title, brireBex.Picture);
            }
            
            if (timeTrackerNote != null)
                tempDetails = timeTrackerNote.Clone();
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            // The total is written with the flag lowered so it is not fed back as user input. For
            // example, 9:00 to 17:30 gives 8.5 hours, shown as "8.50". A missing end is measured
            // to the current time.
            CheckLocationPermission(true);
            TotalHourChangeFromUser = false;
            // "#0.00" keeps at least one integer digit and two decimals in the current culture,
            // e.g. 0.25 becomes "0.25"; this is the same culture the TextChanged handler parses
            // with.
            etTotalHours.Text = (timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now) - timeTrackerNote.StartTime).TotalHours.ToString("#0.00");
            txtStartDate.Text = timeTrackerNote.StartTime.ToString("ddd, MMM. dd");
            txtStartTime.Text = timeTrackerNote.StartTime.ToString("h:mm tt");

            if (timeTrackerNote.EndTime.HasValue)
            {
                txtEndDate.Text = timeTrackerNote.EndTime.Value.ToString("ddd, MMM. dd");
                txtEndTime.Text = timeTrackerNote.EndTime.Value.ToString("h:mm tt");
            }
            else
            {
                txtEndDate.Text = DateTime.Today.ToString("ddd, MMM. dd");
                txtEndTime.Text = DateTime.Now.ToString("h:mm tt");
            }

            switch (statusId)
            {
                case 1:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.Circle_Yellow);
                    break;
                case 2:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.Circle_Green);
                    break;
                case 3:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.Circle_Red);
                    break;
                default:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.Circle_Red);
                    break;
            }
            // Draws the dropdown glyph in the orange text colour for any theme other than
            // MitevexTheme, and in the background colour for MitevexTheme.
            if (!ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme)) {
                this.ivDropDown.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.dropdown).ToString(), Resource.Color.ispOrangeText, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.ispOrangeText)), valueInPixels_Outter: 125));
            } else {
                this.ivDropDown.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.dropdown).ToString(), Resource.Color.mitevexBackground, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevexBackground)), valueInPixels_Outter: 125));
            }
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// Empty text is stored as null rather than "", so a cleared comment and a missing one are
        /// held the same way.
        /// </summary>
        public void SaveIntoViewModel()
        {
            if (!string.IsNullOrEmpty(etComments.Text))
                timeTrackerNote.Comment = etComments.Text;
            else
                timeTrackerNote.Comment = null;
        }

        public void SaveIntoDb()
        {
            // Both offsets take the device's UTC offset at the moment of saving.
            timeTrackerNote.StartTimeOffset = DateTimeOffset.Now.Offset;
            timeTrackerNote.EndTimeOffset = DateTimeOffset.Now.Offset;
            SetGPSLatAndLong();
            // A note without a stored Id is inserted, and a stored one is updated. Only insert
            // failures are caught: each keeps the activity open and returns before analytics and
            // finishing. Update has no handler here.
            if (timeTrackerNote.Id == 0)
            {
                try
                {
                    timeTrackerNote.Insert();
                }
                catch (BRAVERIXArgumentNullException ex) when (ex.ParameterName == "CategoryId")
                {
                    txtCategoryTitle.Error = ex.DisplayMessage;
                    Toast.MakeText(this, ex.DisplayMessage, ToastLength.Short).Show();
                    return;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Error(ex);
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                    return;
                }
            }
            else
            {
                timeTrackerNote.Update();
            }
            
            FAService fa = FAService.GetGASInstance();
            // The id is sent as -1 if it is still 0, and the hours are truncated toward zero by
            // the int cast, e.g. 2.75 hours becomes 2.
            fa.Track_App_Event(AnalyticsManager.TimeTrackerNoteSave(ViewModelBag.CurrentFarm?.CfOrgId, (timeTrackerNote.Id != 0 ? timeTrackerNote.Id : -1), ((int)(timeTrackerNote.EndTime - timeTrackerNote.StartTime).Value.TotalHours)));

            FinishActivity();
        }

        /// <summary>
        /// The message depends on whether an id was passed in; OK deletes through the view model
        /// and closes the screen, while Cancel only dismisses the dialog.
        /// </summary>
        public void Delete()
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
            if (id > 0)
            {
                builder.SetMessage(Resource.String.ttim_delete_time_note_save);
            }
            else
            {
                builder.SetMessage(Resource.String.message_delete_unsaved_time_track_note);
            }
            builder.SetPositiveButton(GetString(Resource.String.ok), delegate
            {
                timeTrackerNote.Delete();
                FinishActivity();
            });
            builder.SetNegativeButton(GetString(Resource.String.cancel), delegate
            {
            });
            ActivityHelper.SetFont(builder.Show());
        }

        /// <summary>
        /// Shows the name and subtitle, then a one-letter badge on a circle coloured from the first
        /// name. Without a first name, it shows a rounded placeholder image instead. Afterwards, a
        /// file in the farm's contacts folder whose name equals Picture exactly replaces the badge
        /// with a rounded, down-sampled copy of that image.
        /// </summary>
        private void DisplayContactPic(string FirstName, string LastName, string Relationship, string Picture)
        {
            /**** File Name ****/
            int pixels = AndroidUtility.ConvertDpToPixels(Resources, 60f);
            string dir = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/contacts/";
            Bitmap bmp;

            txtContactPic.Visibility = ViewStates.Visible;
            ivContactPic.Visibility = ViewStates.Gone;
            txtContactName.Text = FirstName + " " + LastName;
            txtContactPosition.Text = Relationship;

            if (!string.IsNullOrEmpty(FirstName))
            {
                // Upper-cases the name and takes its first character, e.g. "jordan" gives "J".
                txtContactPic.Text = FirstName.ToUpper().First().ToString();
                ((GradientDrawable)txtContactPic.Background).SetColor((int)BitmapUtils.GenerateRandomColor(this, FirstName));
            }
            else
            {
                txtContactPic.Visibility = ViewStates.Gone;
                ivContactPic.Visibility = ViewStates.Visible;

                Picasso.With(this).Load(Resource.Drawable.Farm_Image_Placeholder_250).Into(ivContactPic);

                // The placeholder must be a bitmap drawable for this cast; its rounded copy
                // replaces what Picasso set above.
                bmp = ((BitmapDrawable)ContextCompat.GetDrawable(this, Resource.Drawable.Farm_Image_Placeholder_250)).Bitmap;
                if (bmp != null)
                {
                    bmp = BitmapUtils.GetRoundedCornerBitmap(bmp, pixels, pixels);
                    if (bmp != null)
                        ivContactPic.SetImageBitmap(bmp);
                }
            }

            if (MobileFileManager.DirExists(dir))
            {
                DirectoryInfo dif = new DirectoryInfo(dir);
                FileInfo[] fileList = dif.GetFiles();

                foreach (FileInfo fi in fileList)
                {
                    // A case-sensitive exact comparison: a null or unmatched Picture leaves the
                    // badge or placeholder in place. The loop does not stop at a match.
                    if (Picture == fi.Name)
                    {
                        bmp = BitmapUtils.DecodeSampledBitmapFromFile(dir + "/" + fi.Name, pixels, pixels);
                        if (bmp != null)
                        {
                            bmp = BitmapUtils.GetRoundedCornerBitmap(bmp, pixels, pixels);
                            if (bmp != null)
                            {
                                ivContactPic.Visibility = ViewStates.Visible;
                                txtContactPic.Visibility = ViewStates.Gone;
                                ivContactPic.SetImageBitmap(bmp);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The picked day keeps the current start hour and minute, with seconds zeroed. For
        /// example, with 9:00 to 17:00 on day 10, picking day 12 makes the span -40 h. Start and
        /// end then both become day 12 at 9:00, the end date picker and any built end time picker
        /// follow, and the total shows "0.00". Otherwise only the start moves and the total is
        /// recomputed.
        /// </summary>
        private void OnStartDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            TimeSpan diff;

            DateTime date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, timeTrackerNote.StartTime.Hour, timeTrackerNote.StartTime.Minute, 0);
            diff = timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now) - date;

            if (diff.TotalHours < 0)
            {
                txtEndDate.Text = date.ToString("ddd, MMM. dd");
                txtStartDate.Text = date.ToString("ddd, MMM. dd");
                txtEndTime.Text = date.ToString("h:mm tt");

                // The end date picker is moved along with the end, so reopening it starts at the
                // new end date.
                endDatePicker.DatePicker.UpdateDate(e.Date.Year, e.Date.Month, e.Date.Day);
                endTimePicker?.UpdateTime(timeTrackerNote.StartTime.Hour, timeTrackerNote.StartTime.Minute);

                timeTrackerNote.EndTime = date;
                timeTrackerNote.StartTime = date;
                TotalHourChangeFromUser = false;
                etTotalHours.Text = 0.ToString("#0.00");
            }
            else
            {
                timeTrackerNote.StartTime = date;
                txtStartDate.Text = timeTrackerNote.StartTime.ToString("ddd, MMM. dd");
                TotalHourChangeFromUser = false;
                etTotalHours.Text = diff.TotalHours.ToString("#0.00");
            }
        }

        /// <summary>
        /// Mirrors OnStartDateSet: an end date earlier than the start pulls the start, its date
        /// picker and any built start time picker to the same moment, with a total of zero.
        /// </summary>
        private void OnEndDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            TimeSpan diff;
            // This keeps the current end hour and minute, or those of now when there is no end yet.
            DateTime date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now).Hour, timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now).Minute, 0);
            diff = date - timeTrackerNote.StartTime;

            if (diff.TotalHours < 0)
            {
                txtEndDate.Text = date.ToString("ddd, MMM. dd");
                txtStartDate.Text = date.ToString("ddd, MMM. dd");
                txtStartTime.Text = date.ToString("h:mm tt");

                startDatePicker.DatePicker.UpdateDate(e.Date.Year, e.Date.Month, e.Date.Day);
                startTimePicker?.UpdateTime(date.Hour, date.Minute);

                timeTrackerNote.EndTime = date;
                timeTrackerNote.StartTime = date;
                TotalHourChangeFromUser = false;
                etTotalHours.Text = 0.ToString("#0.00");
            }
            else
            {
                timeTrackerNote.EndTime = date;
                txtEndDate.Text = timeTrackerNote.EndTime.Value.ToString("ddd, MMM. dd");
                TotalHourChangeFromUser = false;
                etTotalHours.Text = diff.TotalHours.ToString("#0.00");
            }   
        }

        /// <summary>
        /// The new time keeps the start's date. With a start of 9:00 and an end of 17:00 on the
        /// same day, picking 8:00 gives "9.00". Picking 18:30 gives -1.5 h, so both times become
        /// 18:30 and the total becomes "0.00".
        /// </summary>
        private void OnStartTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            TimeSpan diff;
            DateTime time = new DateTime(timeTrackerNote.StartTime.Year, timeTrackerNote.StartTime.Month, timeTrackerNote.StartTime.Day, e.HourOfDay, e.Minute, 0);
            diff = timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now) - time;

            if (diff.TotalHours < 0)
            {
                txtStartTime.Text = time.ToString("h:mm tt");
                txtEndTime.Text = time.ToString("h:mm tt");

                endTimePicker?.UpdateTime(e.HourOfDay, e.Minute);

                timeTrackerNote.EndTime = time;
                timeTrackerNote.StartTime = time;
                TotalHourChangeFromUser = false;
                etTotalHours.Text = 0.ToString("#0.00");
            }
            else
            {
                timeTrackerNote.StartTime = time;
                txtStartTime.Text = timeTrackerNote.StartTime.ToString("h:mm tt");
                TotalHourChangeFromUser = false;
                etTotalHours.Text = diff.TotalHours.ToString("#0.00");
            }
        }

        /// <summary>
        /// The new time is placed on the end's date, or today's when there is no end. With a start
        /// of 9:00, picking 12:15 gives "3.25"; a time before the start drags the start to it and
        /// sets the total to zero.
        /// </summary>
        private void OnEndTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            TimeSpan diff;
            DateTime time = new DateTime(timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now).Year, timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now).Month, timeTrackerNote.EndTime.GetValueOrDefault(DateTime.Now).Day, e.HourOfDay, e.Minute, 0);
            diff = time - timeTrackerNote.StartTime;

            if (diff.TotalHours < 0)
            {
                txtStartTime.Text = time.ToString("h:mm tt");
                txtEndTime.Text = time.ToString("h:mm tt");

                startTimePicker?.UpdateTime(e.HourOfDay, e.Minute);

                timeTrackerNote.EndTime = time;
                timeTrackerNote.StartTime = time;
                TotalHourChangeFromUser = false;
                etTotalHours.Text = 0.ToString("#0.00");
            }
            else
            {
                timeTrackerNote.EndTime = time;
                txtEndTime.Text = timeTrackerNote.EndTime.Value.ToString("h:mm tt");
                TotalHourChangeFromUser = false;
                etTotalHours.Text = diff.TotalHours.ToString("#0.00");
            }
        }

        /// <summary>
        /// Sends an analytics event, then opens the category list with the current CategoryId; the
        /// choice comes back in OnActivityResult under CategoryIntent.
        /// </summary>
        private void Category_Click(object sender, EventArgs e)
        {
            FAService fa = FAService.GetGASInstance();
            fa.Track_App_Event(AnalyticsManager.TimeTrackerCategoryOpened(ViewModelBag.CurrentFarm?.CfOrgId, timeTrackerNote.Id));

            Intent intent = new Intent(this, typeof(TimeTrackCategory));
            intent.PutExtra("CategoryId", timeTrackerNote.CategoryId);
            StartActivityForResult(intent, CategoryIntent);
        }

        /// <summary>
        /// Copies the shared coordinates kept by the location callbacks. If either part is exactly
        /// 0, it is taken as unknown and the note's GPS fields are left as they were.
        /// </summary>
        private void SetGPSLatAndLong()
        {
            decimal lat = Convert.ToDecimal(ViewModelBag.Latitude);
            decimal longitude = Convert.ToDecimal(ViewModelBag.Longitude);

            if (lat != 0 && longitude != 0)
            {
                timeTrackerNote.GpsLatitude = lat;
                timeTrackerNote.GpsLongitude = longitude;
            }
        }

        /// <summary>
        /// The manager is fetched here when InitializeLocationManager never ran, so RemoveUpdates
        /// always has a target.
        /// </summary>
        private void DestroyLocationManager()
        {
            if (locationManager == null)
                locationManager = (LocationManager)GetSystemService(LocationService);
            locationManager.RemoveUpdates(this);
        }

        /// <summary>
        /// Runs its body only while no manager is held. It picks the best enabled provider for fine
        /// accuracy and seeds ViewModelBag from that provider's last known fix, so a save can carry
        /// coordinates before any update arrives. With no enabled provider, nothing is requested.
        /// </summary>
        public override void InitializeLocationManager()
        {
            if (locationManager == null)
            {
                locationManager = (LocationManager)GetSystemService(LocationService);
                criteriaForLocationService = new Criteria
                {
                    Accuracy = Accuracy.Fine
                };
                locationProvider = locationManager.GetBestProvider(criteriaForLocationService, true);

                if (locationProvider != null)
                {
                    // Arguments are the minimum time in milliseconds and the minimum distance in
                    // metres, so updates are as frequent as the provider delivers.
                    locationManager.RequestLocationUpdates(locationProvider, 10, 0, this);
                    Location mLocation = locationManager.GetLastKnownLocation(locationProvider);
                    if (mLocation != null)
                    {
                        ViewModelBag.Latitude = mLocation.Latitude;
                        ViewModelBag.Longitude = mLocation.Longitude;
                    }
                }
            }
        }

        /// <summary>
        /// Writes to the shared ViewModelBag, which SaveIntoDb reads when saving.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            if (location != null)
            {
                ViewModelBag.Latitude = location.Latitude;
                ViewModelBag.Longitude = location.Longitude;
            }
        }

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
            ErrorLogger.Info("Provider changed" + provider);

            // Re-selects the best enabled provider with the criteria set in
            // InitializeLocationManager and registers again, so it depends on that method having
            // run first.
            locationProvider = locationManager.GetBestProvider(criteriaForLocationService, true);
            if (locationProvider != null)
            {
                locationManager.RequestLocationUpdates(locationProvider, 10, 0, this);

            }
        }

        /// <summary>
        /// Only the category request is handled, and the result code is not checked. Null data, as
        /// when leaving the category screen without a choice, keeps the current category. A missing
        /// CategoryId extra sets 0, and the string key has to match exactly the one the category
        /// screen writes.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == CategoryIntent)
            {
                if (data != null)
                {
                    txtCategoryTitle.Error = null;
                    timeTrackerNote.CategoryId = data.GetIntExtra("CategoryId", 0);
                    timeTrackerNote.CategoryDescription = data.GetStringExtra("CategoryDescriptin");
                    txtCategory.Text = timeTrackerNote.CategoryDescription;
                    FAService fa = FAService.GetGASInstance();
                    fa.Track_App_Event(AnalyticsManager.TimeTrackerCategorySelected(ViewModelBag.CurrentFarm?.CfOrgId,
                        timeTrackerNote.Id, timeTrackerNote.CategoryId, timeTrackerNote.CategoryDescription));
                }
            }
        }
    }
}
