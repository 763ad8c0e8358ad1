/*
 * Runs a clock-in, break and clock-out screen for one person's time tracker records, shows a
 * ticking timer and the entries for a selected date, and syncs the time tracker tables after each
 * change. OnCreate reads the ids and date from the intent, wires the views, loads the current
 * record, binds its state and then requests location; OnResume reloads, rebinds and rebuilds the
 * list. The current record lives in contactTimeTracker and the shown count in totalSeconds, which
 * a one-second timer raises off the UI thread. Each clock action writes the record, disables the
 * three buttons and starts ReSyncData, which re-enables them when it ends. Opened from
 * "TimeSheetList", the screen hides the timer controls and shows the selected date's total hours
 * instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Mitevex.Sync;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Timer = System.Timers.Timer;
using AndroidX.RecyclerView.Widget;
using AndroidX.Core.Content;
using Mitevex.Droid.Activities.CRMNotes;

namespace Mitevex.Droid.Activities.TimeTrack
{
	/// <summary>
	/// Listing orientation and screen size here means rotation calls OnConfigurationChanged instead
	/// of recreating the activity, so the fields below survive a turn.
	/// </summary>
	[Activity(Label = "@string/timeTracker", ParentActivity = typeof(FarmMasterActivity), WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class TimeTrackHome : MitevexMapActivity
	{
		/// <summary>
		/// Stays null until LoadMapFragment first runs, which happens only in tablet landscape
		/// mode.
		/// </summary>
		private TimeTrackMapFragment mapFragment;
		private RecyclerView notesRecyclerView;
		/// <summary>
		/// Rebuilt by GetListItems. It is null until the first load, and InitTimerView treats null
		/// as "not empty".
		/// </summary>
		private List<TimeTrackerItemDisplayViewModel> TimeTrackerItems;
		private TimeTrackNotesAdapter adapter;

		/// <summary>
		/// The record that the buttons act on. GetData, GetRefreshableData and a new clock-in each
		/// replace it with a fresh instance.
		/// </summary>
		private TimeTrackerItemViewModel contactTimeTracker;

		private TextView txtContactPic, txtContactName, txtContactPosition, txtTime, txtWorkedToday, txtNoActivity,
			txtTotalWorkTime, txtWorkDate;
		private ImageView ivContactPic, ivContactRoundPic;
		private View rlClockIn, rlBreak, rlClockOut, rlTimerView;

		/// <summary>
		/// A System.Timers.Timer raises Elapsed on a pool thread, so the handler posts view changes
		/// through DisplayTime.
		/// </summary>
		private Timer timer;
		/// <summary>
		/// Bind seeds this from the record's start, each tick adds one, InitTimerView zeroes it
		/// when the date has no items, and clock-out replaces it with the day's total.
		/// </summary>
		private double totalSeconds;
		private DateTime SelectedDate = DateTime.Now;

		private AuthorizationManager authorizationManager;
		private AccessType accessType, adminAccessType;

		/// <summary>
		/// The value "TimeSheetList" switches the screen to summary mode. The value may also be
		/// null, because GetStringExtra returns null for a missing extra, so every check uses
		/// IsNullOrEmpty.
		/// </summary>
		private string pageSource = string.Empty;

		/// <summary>
		/// After GetIntentData at most one of these two ids is meant to identify the person, and
		/// every query below passes both of them.
		/// </summary>
		private int? farmContactId;
		private int? brireBexId;

		private ProgressDialog pdSync;

		protected ActivityHelper.Theme mTheme;
		/// <summary>
		/// When true, OnResume reloads the record and rebinds before refreshing the list.
		/// </summary>
		public bool Threadit = true;

		public TimeTrackHome()
		{
			Threadit = true;
		}

		/// <summary>
		/// The order matters: the intent ids feed the access check in FindViews and the queries in
		/// GetData, the views must exist before GetData shows the picture, and Bind needs the
		/// record that GetData loads.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			mTheme = ActivityHelper.CurrentTheme;
			GetIntentData();
			FindViews();
			GetData();
			Bind();
			RequestLocationPermission(getHighAccuracyPoints: false, startLocationService: true);
		}

		private void GetIntentData()

		{
			// Both callers in this class put the date with ToLongDateString, and it is parsed
			// below in the same culture.
			string selectedDateString = Intent.GetStringExtra("date");
			pageSource= Intent.GetStringExtra("sourcePage");
			// GetIntExtra returns 0 for a missing key, so both ids have a value at this point. The
			// block below then clears one of them.
			this.brireBexId = Intent.GetIntExtra("BrireBexId", 0);
			this.farmContactId = Intent.GetIntExtra("FarmContactId", 0);
			// Examples: BrireBexId 5 with FarmContactId 0 gives farmContactId null and brireBexId
			// 5. BrireBexId 0 with FarmContactId 7 gives brireBexId null and farmContactId 7. If
			// both are 0, brireBexId becomes null and farmContactId stays 0, not null.
			if (this.brireBexId.HasValue && this.brireBexId != 0)
			{
				this.farmContactId = default(int?);
			}
			else
			{
				this.brireBexId = default(int?);
			}

			// Convert.ToDateTime throws a FormatException for text it cannot parse in the current
			// culture.
			if (!string.IsNullOrEmpty(selectedDateString))
				SelectedDate = Convert.ToDateTime(selectedDateString, Thread.CurrentThread.CurrentCulture);
			else
				SelectedDate = DateTime.Now;
		}

		protected override void OnResume()
		{
			ErrorLogger.Info(this.Title + " OnResume");
			base.OnResume();
			// Outside time sheet mode the date snaps back to today on every resume. A null or
			// empty source keeps the date read from the intent.
			if (!string.IsNullOrEmpty(pageSource) && !pageSource.Equals("TimeSheetList"))
			{
				SelectedDate = DateTime.Now;
			}
			// Recreate is queued, and the rest of OnResume still runs on this instance.
			if (!ActivityHelper.CurrentTheme.Equals(mTheme))
			{
				Recreate();
			}
			if (Threadit)
			{
				ReBind();
			}
			// Refresh builds a new adapter on every resume, after any rebind.
			Refresh();
		}

		/// <summary>
		/// The first turn into tablet landscape loads the map. Every other change only shows or
		/// hides the container and toggles the map menu item.
		/// </summary>
		public override void OnConfigurationChanged(Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);
			var isTabletLandscape = ActivityHelper.isTabletLandscapeMode(this);
			if (mapFragment == null && isTabletLandscape)
			{
				LoadMapFragment();
			}
			else
			{
				ShowMapFragment(isTabletLandscape);
			}
		}

		public void FindViews()
		{
			// The TimeTrack layout is passed here, and the lookups that follow find their views in
			// it. The access check also runs here because the intent ids are already set.
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.TimeTrack);
			VerifyAccessType();
			txtContactPic = FindViewById<TextView>(Resource.Id.txtPicture);
			txtContactName = FindViewById<TextView>(Resource.Id.txtName);
			txtContactPosition = FindViewById<TextView>(Resource.Id.txtPosition);
            txtTime = FindViewById<TextView>(Resource.Id.txtTime);
			txtWorkedToday = FindViewById<TextView>(Resource.Id.tvWokedToday);
			txtNoActivity = FindViewById<TextView>(Resource.Id.txtNoActivity);
			txtTotalWorkTime = FindViewById<TextView>(Resource.Id.tVTotalWork);
			txtWorkDate = FindViewById<TextView>(Resource.Id.tvWorkDate);
			ivContactPic = FindViewById<ImageView>(Resource.Id.ivContactPic);
			ivContactRoundPic = FindViewById<ImageView>(Resource.Id.ivContactRoundPic);
			rlClockIn = FindViewById(Resource.Id.rlClockIn);
			rlBreak = FindViewById(Resource.Id.rlBreak);
			rlClockOut = FindViewById(Resource.Id.rlClockOut);
			rlTimerView = FindViewById(Resource.Id.llTimerView);
			notesRecyclerView = FindViewById<RecyclerView>(Resource.Id.rvTimeTrackerItems);

			//map view hidden default
			FindViewById(Resource.Id.flMapFragment).Visibility = ViewStates.Gone;
			// The three buttons call the handlers below, and those handlers write the record and
			// start a sync.
			rlClockIn.Click += rlClockIn_Click;
			rlBreak.Click += rlBreak_Click;
			rlClockOut.Click += rlClockOut_Click;
			// Break stays hidden until Bind or a clock-in shows it for a running record.
			rlBreak.Visibility = ViewStates.Gone;
			// The timer is created stopped. Only ClockInButtonPressed starts it, and breaks,
			// clock-outs and OnDestroy stop it.
			timer = new Timer();
			timer.Interval = 1000;
			timer.Elapsed += timer_Elapsed;
		}

		/// <summary>
		/// Loads the current record for whichever id is set. An Id of 0 means no current record,
		/// and its start then becomes midnight today. CheckAvailableContactTimeTracker may then
		/// open the record selection screen.
		/// </summary>
		public void GetData()
		{
			// This sets the shared ViewModelBag value from the login, which is separate from this
			// screen's farmContactId field.
			ViewModelBag.FarmContactId =
				FarmContactViewModel.GetFarmContactIdByLoginId(ViewModelBag.AccountId, ViewModelBag.FarmMasterId);
			contactTimeTracker = new TimeTrackerItemViewModel();
			contactTimeTracker.FcnId = farmContactId;
			contactTimeTracker.AgcId = brireBexId;
			contactTimeTracker.GetContactInfo();
			contactTimeTracker.GetCurrentTimeTracker(farmContactId, brireBexId);
			if (contactTimeTracker.Id == 0)
			{
				contactTimeTracker.StartTime = DateTime.Today;
			}
			DisplayContactPic();
			CheckAvailableContactTimeTracker();
		}

		/// <summary>
		/// The same load as GetData but without the check for several open records, so a resume
		/// does not reopen the selection screen.
		/// </summary>
		public void GetRefreshableData()
		{
			ViewModelBag.FarmContactId =
				FarmContactViewModel.GetFarmContactIdByLoginId(ViewModelBag.AccountId, ViewModelBag.FarmMasterId);
			contactTimeTracker = new TimeTrackerItemViewModel();
			contactTimeTracker.FcnId = farmContactId;
			contactTimeTracker.AgcId = brireBexId;
			contactTimeTracker.GetContactInfo();
			contactTimeTracker.GetCurrentTimeTracker(farmContactId, brireBexId);
			if (contactTimeTracker.Id == 0)
			{
				contactTimeTracker.StartTime = DateTime.Today;
			}
			DisplayContactPic();
		}

		/// <summary>
		/// Sets the name, role, ring image and button visibility from the record's status, then
		/// sets the timer and, in time sheet mode, the summary. A paused record shows its own start
		/// date in the header, and all other states show today.
		/// </summary>
		public void Bind()
		{
			txtContactName.Text = contactTimeTracker.FirstName + " " + contactTimeTracker.LastName;
			txtContactPosition.Text = contactTimeTracker.Relationship;
			txtWorkedToday.Text = GetString(Resource.String.workedToday) + " " + DateTime.Now.ToString("ddd, MMM. dd");
			switch (contactTimeTracker.StatusId)
			{
				case TimeTrackerItem.StatusIdStarted:
					ivContactRoundPic.SetBackgroundResource(Resource.Drawable.img_clockin_timer);
					rlClockIn.Visibility = ViewStates.Gone;
					rlBreak.Visibility = ViewStates.Visible;
					rlClockOut.Visibility = ViewStates.Visible;
					break;
				case TimeTrackerItem.StatusIdPaused:
					txtWorkedToday.Text = GetString(Resource.String.workedToday) + " " +
					                      contactTimeTracker.StartTime.ToString("ddd, MMM. dd");
					ivContactRoundPic.SetBackgroundResource(Resource.Drawable.img_clockin_timer_break);
					rlClockIn.Visibility = ViewStates.Visible;
					rlBreak.Visibility = ViewStates.Gone;
					rlClockOut.Visibility = ViewStates.Visible;
					break;
				case TimeTrackerItem.StatusIdFinished:
					ivContactRoundPic.SetBackgroundResource(Resource.Drawable.img_clockin_timer_clock_out);
					rlClockIn.Visibility = ViewStates.Visible;
					rlBreak.Visibility = ViewStates.Gone;
					rlClockOut.Visibility = ViewStates.Gone;
					break;
				default:
					ivContactRoundPic.SetBackgroundResource(Resource.Drawable.img_clockin_timer_clock_out);
					rlClockIn.Visibility = ViewStates.Visible;
					rlBreak.Visibility = ViewStates.Gone;
					rlClockOut.Visibility = ViewStates.Gone;
					break;
			}

			// For a running record ClockInButtonPressed takes its Started path. That path writes
			// nothing and only starts the ticking and sets the views.
			if (contactTimeTracker.StatusId == TimeTrackerItem.StatusIdStarted)
			{
				ClockInButtonPressed(this, EventArgs.Empty);
			}
			// This is recomputed after the call above, so the tick continues from the record's
			// elapsed time.
			totalSeconds = UtilHelper.CalculateTimeSinceStartTime(contactTimeTracker);
			DisplayTime();

			// With no current record this runs the clock-out path: with zero or one open record it
			// marks the unsaved instance Finished, skips Update because Id is 0, and shows today's
			// total from the midnight start.
			if (contactTimeTracker.Id == 0)
			{
				ClockOutButtonPressed(this, EventArgs.Empty);
			}
			if (!string.IsNullOrEmpty(pageSource) && pageSource.Equals("TimeSheetList"))
			{
				HideTimerControls();
				UpdateTotalWork();
			}
		}

		/// <summary>
		/// Runs on a timer thread. DisplayTime moves the text update onto the UI thread.
		/// </summary>
		private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			totalSeconds++;
			DisplayTime();
		}

		public void ReBind()
		{
			GetRefreshableData();
			Bind();
		}

		/// <summary>
		/// Rebuilds the list adapter and, in tablet landscape, adds the inline map.
		/// </summary>
		public void Refresh()
		{
			SetTimerNotesAdapter();
			if (ActivityHelper.isTabletLandscapeMode(this))
			{
				LoadMapFragment();
			}
		}

		/// <summary>
		/// Indexes 0, 1 and 2 get the map, time sheet and plus icons. HideTimerControls,
		/// EnableAddNote and ShowMapFragment address items by these same indexes, so reordering the
		/// menu resource changes which items they affect.
		/// </summary>
		public override bool OnCreateOptionsMenu(IMenu menu)

		{
			MenuInflater.Inflate(Resource.Menu.time_track_menu, menu);
			// Until this field is set, the menu-changing helpers skip their menu work. That is why
			// the timer view and the time sheet checks run again here.
			this.menu = menu;
			VerifyAccessType();

			menu.GetItem(0)
				.SetIcon(BitmapUtils.GetActionBarImage(this,
					Braverix.CoreUi.TabsFontIconSymbols.ShowOnMap));
			menu.GetItem(1)
				.SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.TimeSheet));
			menu.GetItem(2)
				.SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Plus));
			
			
			InitTimerView();

			if (!string.IsNullOrEmpty(pageSource) && pageSource.Equals("TimeSheetList"))
			{
				HideTimerControls();
				UpdateTotalWork();
			}

			// In tablet landscape the map is already shown inline, so its menu item is hidden.
			if (ActivityHelper.isTabletLandscapeMode(this))
			{
				this.menu.GetItem(0).SetVisible(false);
			}

			return base.OnCreateOptionsMenu(menu);
		}

		/// <summary>
		/// Each navigation passes both ids through GetValueOrDefault, so a null id is sent as 0.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.tthTimeSheet:
					FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerCalendarTap(ViewModelBag.CurrentFarm?.CfOrgId));
					var timeSheetIntent = new Intent(this, typeof(TimeSheetListActivity));
					// The time sheet screen receives this screen's source page and date.
					timeSheetIntent.PutExtra("sourcePage", pageSource);
					timeSheetIntent.PutExtra("date", SelectedDate.ToLongDateString());
					timeSheetIntent.PutExtra("BrireBexId", this.brireBexId.GetValueOrDefault());
					timeSheetIntent.PutExtra("FarmContactId", this.farmContactId.GetValueOrDefault());
					StartActivity(timeSheetIntent);
					return true;
				case Resource.Id.tthMap:
					FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerOpenMap(ViewModelBag.CurrentFarm?.CfOrgId));
					var timeTrackMapIntent = new Intent(this, typeof(TimeTrackMapActivity));
					timeTrackMapIntent.PutExtra("date", SelectedDate.ToLongDateString());
					timeTrackMapIntent.PutExtra("BrireBexId", this.brireBexId.GetValueOrDefault());
					timeTrackMapIntent.PutExtra("FarmContactId", this.farmContactId.GetValueOrDefault());
					StartActivity(timeTrackMapIntent);
					return true;
				case Resource.Id.tthNote:
					// Here -1 is passed where ItemClicked passes the tapped note's id.
					FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerNoteTap(ViewModelBag.CurrentFarm?.CfOrgId, -1));
					var intent = new Intent(this, typeof(TimeTrackNoteActivtiy));
					// The note screen receives the current status and record id.
					intent.PutExtra("StatusId", contactTimeTracker.StatusId);
					intent.PutExtra("TTID", contactTimeTracker.Id);
					intent.PutExtra("BrireBexId", this.brireBexId.GetValueOrDefault());
					intent.PutExtra("FarmContactId", this.farmContactId.GetValueOrDefault());
					StartActivity(intent);
					return true;
				// The Up button goes through OnBackPressed so that the map fragment is removed
				// first.
				case global::Android.Resource.Id.Home:
					OnBackPressed();
					return true;
				default:
					return base.OnOptionsItemSelected(item);
			}
		}

		public override void OnBackPressed()
		{
			// Removes the map fragment before the base class finishes the activity.
			if (mapFragment != null)
			{
				mapFragment.RemoveMapFragment();
			}
			base.OnBackPressed();
		}

		private void rlClockOut_Click(object sender, EventArgs e)
		{
			ClockOutButtonPressed(sender, e);
			InitTimerView();
			// The minutes are EndTime minus StartTime, where a null EndTime counts as zero. For
			// example, 08:00 to 12:30 gives 270.
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerClockOutTapped(ViewModelBag.CurrentFarm?.CfOrgId, DateTime.Now, (int)((contactTimeTracker.EndTime - contactTimeTracker.StartTime) ?? TimeSpan.Zero).TotalMinutes));
		}

		private void rlBreak_Click(object sender, EventArgs e)
		{
			BreakButtonPressed(sender, e);
		}

		private void rlClockIn_Click(object sender, EventArgs e)
		{
			ClockInButtonPressed(sender, e);
			// Runs after the clock-in, so a newly inserted record's start time is the one
			// reported.
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerClockInTapped(ViewModelBag.CurrentFarm?.CfOrgId, contactTimeTracker.StartTime));
		}


		/// <summary>
		/// Has three paths. A New record is filled in and inserted. A Started record writes
		/// nothing. Any other status closes a Paused record as Finished and inserts a new started
		/// record. After every path the list, timer view, header date and add-note item are
		/// updated.
		/// </summary>
		private void ClockInButtonPressed(object sender, EventArgs e)
		{
			timer.Start();
			rlClockIn.Visibility = ViewStates.Gone;
			rlBreak.Visibility = ViewStates.Visible;
			rlClockOut.Visibility = ViewStates.Visible;
			txtNoActivity.Visibility = ViewStates.Gone;
			ivContactRoundPic.SetBackgroundResource(Resource.Drawable.img_clockin_timer);
			if (contactTimeTracker.StatusId == TimeTrackerItem.StatusIdNew)
			{
				contactTimeTracker.StartTime = DateTimeOffset.Now.DateTime;
				contactTimeTracker.StartTimeOffset = DateTimeOffset.Now.Offset;
				contactTimeTracker.StatusId = TimeTrackerItem.StatusIdStarted;
				contactTimeTracker.FcnId = farmContactId;
				contactTimeTracker.AgcId = brireBexId;
				SetStartGPSLatAndLong();
				// The buttons stay disabled until ReSyncData re-enables them. It is started
				// without await, so the rest of this method runs while the sync goes on.
				contactTimeTracker.Insert();
				rlClockIn.Enabled = false;
				rlBreak.Enabled = false;
				rlClockOut.Enabled = false;
				ReSyncData();
			}
			else
			{
				if (contactTimeTracker.StatusId != TimeTrackerItem.StatusIdStarted)
				{
					if (contactTimeTracker.StatusId == TimeTrackerItem.StatusIdPaused)
					{
						contactTimeTracker.StatusId = TimeTrackerItem.StatusIdFinished;
						contactTimeTracker.Update();
						// This applies only when the closed record started on an earlier day. For
						// example, a break that began yesterday at 22:00 and resumes today loads
						// today's total. A break on the same day keeps the seconds counted before
						// it, so the timer resumes from there.
						if ((contactTimeTracker.StartTime.Year <= DateTime.Today.Year))
						{
							if (contactTimeTracker.StartTime.Date != DateTime.Today)
							{
								totalSeconds = contactTimeTracker.GetTotalWorkTimeInSeconds(DateTime.Today, farmContactId, brireBexId);
							}
						}
					}
					// A fresh instance, so the closed record's Id and times are not carried into
					// the new insert.
					contactTimeTracker = new TimeTrackerItemViewModel();
					contactTimeTracker.StartTime = DateTimeOffset.Now.DateTime;
					contactTimeTracker.StartTimeOffset = DateTimeOffset.Now.Offset;
					contactTimeTracker.FcnId = farmContactId;
					contactTimeTracker.AgcId = brireBexId;
					contactTimeTracker.StatusId = TimeTrackerItem.StatusIdStarted;
					SetStartGPSLatAndLong();
					contactTimeTracker.Insert();
					rlClockIn.Enabled = false;
					rlBreak.Enabled = false;
					rlClockOut.Enabled = false;
					ReSyncData();
				}


			}
			UpdateAdapter();
			InitTimerView();
			txtWorkedToday.Text = GetString(Resource.String.workedToday) + " " + DateTime.Now.ToString("ddd, MMM. dd");
			// Notes can be added only while a record is running.
			EnableAddNote(contactTimeTracker.StatusId == TimeTrackerItem.StatusIdStarted);
		}

		/// <summary>
		/// Handles both the button and the bind-time call for a missing record.
		/// </summary>
		private void ClockOutButtonPressed(object sender, EventArgs e)
		{
			ClockoutCheckAvailableContactTimeTracker();
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			StopLocationUpdates(true);
			// Unhooking and disposing the timer stops ticks from posting UI updates after the
			// activity is gone.
			timer.Elapsed -= timer_Elapsed;
			timer.Stop();
			timer.Dispose();
		}

		/// <summary>
		/// Ends the running record at the current time as Paused and saves it with the end
		/// location. A later clock-in then starts a new record.
		/// </summary>
		private void BreakButtonPressed(object sender, EventArgs e)
		{
			timer.Stop();
			rlBreak.Visibility = ViewStates.Gone;
			rlClockIn.Visibility = ViewStates.Visible;
			rlClockOut.Visibility = ViewStates.Visible;
			ivContactRoundPic.SetBackgroundResource(Resource.Drawable.img_clockin_timer_break);
			contactTimeTracker.EndTime = DateTimeOffset.Now.DateTime;
			contactTimeTracker.EndTimeOffset = DateTimeOffset.Now.Offset;

			contactTimeTracker.StatusId = TimeTrackerItem.StatusIdPaused;
			SetEndGPSLatAndLong();
			contactTimeTracker.FcnId = farmContactId;
			contactTimeTracker.AgcId = brireBexId;
			contactTimeTracker.Update();
			rlClockIn.Enabled = false;
			rlBreak.Enabled = false;
			rlClockOut.Enabled = false;
			ReSyncData();
			UpdateAdapter();
			// EndTime was set just above, so Value is safe here. For example, 09:00 to 10:45
			// reports 105 minutes.
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerTakeBreakTapped(ViewModelBag.CurrentFarm?.CfOrgId, contactTimeTracker.EndTime??DateTime.Now, (int)(contactTimeTracker.EndTime - contactTimeTracker.StartTime).Value.TotalMinutes));
		}

		/// <summary>
		/// With more than one open record it switches the views to clocked-out and opens the
		/// selection screen with ClockOut set, leaving the records untouched here. A null list, or
		/// one with zero or one entry, closes the current record directly.
		/// </summary>
		private void ClockoutCheckAvailableContactTimeTracker()
		{
			var itemTimeTrackers = TimeTrackerItem.GetCurrentAvailableContractTimeTracker(farmContactId, brireBexId);
			if (itemTimeTrackers != null && itemTimeTrackers.Count > 1)
			{
				timer.Stop();
				ivContactRoundPic.SetBackgroundResource(Resource.Drawable.img_clockin_timer_clock_out);
				rlClockIn.Visibility = ViewStates.Visible;
				rlBreak.Visibility = ViewStates.Gone;
				rlClockOut.Visibility = ViewStates.Gone;
				Intent timeTrackerIntent = new Intent(this, typeof(TimeTrackerSelectRecordsActivity));
				timeTrackerIntent.PutExtra("ClockOut", true);
				timeTrackerIntent.PutExtra("BrireBexId", this.brireBexId.GetValueOrDefault());
				timeTrackerIntent.PutExtra("FarmContactId", this.farmContactId.GetValueOrDefault());
				StartActivity(timeTrackerIntent);
			}
			else
			{
				try
				{
					timer.Stop();
					ivContactRoundPic.SetBackgroundResource(Resource.Drawable.img_clockin_timer_clock_out);
					rlClockIn.Visibility = ViewStates.Visible;
					rlBreak.Visibility = ViewStates.Gone;
					rlClockOut.Visibility = ViewStates.Gone;
					// A paused record keeps its break start as its end. For example, a break at
					// 12:00 followed by clock-out at 13:00 leaves 12:00 as the end, so that hour
					// is not added.
					if (contactTimeTracker.StatusId != TimeTrackerItem.StatusIdPaused)
					{
						contactTimeTracker.EndTime = DateTimeOffset.Now.DateTime;
						contactTimeTracker.EndTimeOffset = DateTimeOffset.Now.Offset;
					}
					contactTimeTracker.StatusId = TimeTrackerItem.StatusIdFinished;
					// An unsaved record (Id 0) is only marked Finished in memory. Nothing is
					// written or synced for it.
					if (contactTimeTracker.Id != 0)
					{
						SetEndGPSLatAndLong();
						contactTimeTracker.FcnId = farmContactId;
						contactTimeTracker.AgcId = brireBexId;
						contactTimeTracker.Update();
						rlClockIn.Enabled = false;
						rlBreak.Enabled = false;
						rlClockOut.Enabled = false;
						ReSyncData();
					}
					// The total is for the record's start date. For the Id 0 case that start is
					// midnight today.
					totalSeconds = contactTimeTracker.GetTotalWorkTimeInSeconds(contactTimeTracker.StartTime,
						farmContactId, brireBexId);
					DisplayTime();
				}
				catch (Exception ex)
				{
					// An error is only logged. The views have already switched to the clocked-out
					// state.
					BraverixLogger.DefaultLogger.LogException(ex);
				}
			}
			UpdateAdapter();
		}

		/// <summary>
		/// Called only from GetData, so the selection screen opens when the screen is created, not
		/// on each resume.
		/// </summary>
		private void CheckAvailableContactTimeTracker()
		{
			var itemTimeTrackers = TimeTrackerItem.GetCurrentAvailableContractTimeTracker(farmContactId, brireBexId);
			if (itemTimeTrackers != null && itemTimeTrackers.Count > 1)
			{
				Intent timeTrackerIntent = new Intent(this, typeof(TimeTrackerSelectRecordsActivity));
				timeTrackerIntent.PutExtra("BrireBexId", this.brireBexId.GetValueOrDefault());
				timeTrackerIntent.PutExtra("FarmContactId", this.farmContactId.GetValueOrDefault());
				StartActivity(timeTrackerIntent);
			}
		}

		/// <summary>
		/// Syncs the time tracker tables and then reloads the current record into the same
		/// instance. Every exit re-enables the three buttons, directly or through RunOnUiThread.
		/// </summary>
		private async Task ReSyncData()
		{
			string webID = ViewModelBag.AccountKey;
			// Without an account access name it skips the sync and only re-enables the buttons.
			if (string.IsNullOrEmpty(ViewModelBag.AccountAccessName))
			{
				BraverixLogger.DefaultLogger.Info("Account name is empty. Expect a 401 error");
				rlClockIn.Enabled = true;
				rlBreak.Enabled = true;
				rlClockOut.Enabled = true;
				return;
			}

			if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
			{
				ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, PackageManager);
			}

			// The last known location from HandleLocationChanged goes to the synchronizer.
			var synchronizer = new CloudSynchronizer(
				Database.Instance,
				ViewModelBag.DefaultSyncConfiguration,
				latitude: Convert.ToDecimal(ViewModelBag.Latitude),
				longitude: Convert.ToDecimal(ViewModelBag.Longitude)
			);
			pdSync = ProgressDialog.Show(this, GetString(Resource.String.syncHeaderText),
				GetString(Resource.String.syncInitializing));
			pdSync.Window.SetGravity(GravityFlags.Center);
			ActivityHelper.SetFont(pdSync);
			try

			{
				BraverixLogger.DefaultLogger.Info("Sync started on Farm Dashboard to : " + ViewModelBag.PhoneDataDir);
				var syncResult = await synchronizer.SynchronizeDatabaseAsync(webID, SyncTableGroup.TimeTracker);
				if (syncResult.IsSuccess)
				{
					BraverixLogger.DefaultLogger.Info("Time Tracker Sync Completed");
					// Reloads the record after the sync, so its fields reflect what the sync
					// wrote.
					contactTimeTracker.GetCurrentTimeTracker(farmContactId, brireBexId);
				}
				else
				{
					BraverixLogger.DefaultLogger.Info("Time Tracker Sync Failed." + syncResult.ErrorMessage);
				}

				RunOnUiThread(new Action(() =>
				{
					rlClockIn.Enabled = true;
					rlBreak.Enabled = true;
					rlClockOut.Enabled = true;
					UpdateAdapter();
				}));
			}
			catch (Exception ex)

			{
				BraverixLogger.DefaultLogger.Info("Time Tracker Sync on Farm Dashboard failed: " + ex);
				BraverixLogger.DefaultLogger.LogException(ex);
				// The connection is reset before the record is read again.
				Database.Instance.CloseConnection();
				Database.Instance.OpenConnection();
				contactTimeTracker.GetCurrentTimeTracker(farmContactId, brireBexId);
				RunOnUiThread(new Action(() =>
				{
					rlClockIn.Enabled = true;
					rlBreak.Enabled = true;
					rlClockOut.Enabled = true;
					UpdateAdapter();
				}));
			}
			finally
			{
				// The dialog is hidden whether the sync succeeded, failed or threw.
				pdSync.Hide();
				pdSync = null;
			}
		}

		/// <summary>
		/// The start location is stored only when both coordinates are non-zero. Otherwise the
		/// record keeps the values it already had.
		/// </summary>
		private void SetStartGPSLatAndLong()
		{
			var lat = Convert.ToDecimal(ViewModelBag.Latitude);
			var lon = Convert.ToDecimal(ViewModelBag.Longitude);
			if (lat != 0 && lon != 0)
			{
				contactTimeTracker.StartGpsLat = lat;
				contactTimeTracker.StartGpsLon = lon;
			}
		}

		/// <summary>
		/// The end location follows the same rule, and is used by break and clock-out.
		/// </summary>
		private void SetEndGPSLatAndLong()
		{
			var lat = Convert.ToDecimal(ViewModelBag.Latitude);
			var lon = Convert.ToDecimal(ViewModelBag.Longitude);
			if (lat != 0 && lon != 0)
			{
				contactTimeTracker.EndGpsLat = lat;
				contactTimeTracker.EndGpsLon = lon;
			}
		}

		private void DisplayTime()
		{
			// Called from both the timer thread and the UI thread, so the text update always goes
			// through RunOnUiThread.
			RunOnUiThread(new Action(() =>
			{
				var timeString = UtilHelper.FormatToTimer(totalSeconds);
				txtTime.Text = timeString;
			}));
		}

		/// <summary>
		/// Shows the first name's initial on a colour derived from the name, or the rounded default
		/// icon when there is no first name. A file in the contacts folder whose name equals
		/// Picture then replaces either one. Both images are sized to 60 dp.
		/// </summary>
		private void DisplayContactPic()
		{
			var w = AndroidUtility.ConvertDpToPixels(Resources, 60);
			var h = AndroidUtility.ConvertDpToPixels(Resources, 60);
			var contactsPath = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/contacts/";
			txtContactPic.Visibility = ViewStates.Visible;
			ivContactPic.Visibility = ViewStates.Gone;
			if (!string.IsNullOrEmpty(contactTimeTracker.FirstName))
			{
				// The string is non-empty here, so First() has a character to take.
				txtContactPic.Text = contactTimeTracker.FirstName.ToUpper().First().ToString();
				((GradientDrawable)txtContactPic.Background).SetColor((int)BitmapUtils.GenerateRandomColor(this, contactTimeTracker.FirstName));
			}
			else
			{
				txtContactPic.Visibility = ViewStates.Gone;
				ivContactPic.Visibility = ViewStates.Visible;
				Picasso.With(this).Load(Resource.Drawable.icon_100).Into(ivContactPic);
				Bitmap image =
					((BitmapDrawable)ContextCompat.GetDrawable(this, Resource.Drawable.icon_100))
					.Bitmap; // load the default input image

				if (image != null) //if there is a default input image
				{
					image = BitmapUtils.GetRoundedCornerBitmap(image, w, h);
					if (image != null)
					{
						ivContactPic.SetImageBitmap(image);
					}
				}
			}

			if (MobileFileManager.DirExists(contactsPath))
			{
				DirectoryInfo dir = new DirectoryInfo(contactsPath);
				foreach (var imageFile in dir.GetFiles())
				{
					// Every file is compared. A null Picture matches none, and the generated
					// picture stays.
					if (contactTimeTracker.Picture == imageFile.Name)
					{

						var bitmapImage =
							BitmapUtils.DecodeSampledBitmapFromFile(contactsPath + "/" + imageFile.Name, w, h);
						if (bitmapImage != null)
						{
							bitmapImage = BitmapUtils.GetRoundedCornerBitmap(bitmapImage, w, h);
							if (bitmapImage != null)
							{
								ivContactPic.Visibility = ViewStates.Visible;
								txtContactPic.Visibility = ViewStates.Gone;
								ivContactPic.SetImageBitmap(bitmapImage);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the latest fix for the GPS setters and the synchronizer. A null location leaves
		/// the previous values.
		/// </summary>
		public override void HandleLocationChanged(object sender, Android.Locations.LocationChangedEventArgs e)
		{
			var location = e.Location;
			if (location == null)
			{
				return;
			}

			ViewModelBag.Latitude = location.Latitude;
			ViewModelBag.Longitude = location.Longitude;
		}

		/// <summary>
		/// With a farmContactId the checks use the farm and its company. Otherwise they look up the
		/// login's BrireBex entry and use its company with farm 0. If no entry is found, both
		/// access types keep their previous values.
		/// </summary>
		public override void VerifyAccessType()
		{
			authorizationManager = new AuthorizationManager();
			if (farmContactId.HasValue)
			{
				accessType = authorizationManager.CheckAccountAndResourceAccess(13,
					ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId,
					ViewModelBag.CurrentFarm.CmpId ?? default(int));
				adminAccessType = authorizationManager.CheckAccountAndResourceAccess(
					14, ViewModelBag.AccountAccessName,
					ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? default(int));
			}
			else
			{
				var brireBex = BrireBexView.GetByLoginId(ViewModelBag.AccountId);
				if (brireBex != null)
				{
					accessType = authorizationManager.CheckAccountAndResourceAccess(
						19, ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
						0, brireBex.agc_cmp_id);
					adminAccessType = authorizationManager.CheckAccountAndResourceAccess(
						20,
						ViewModelBag.AccountAccessName, ViewModelBag.CropYear, 0, brireBex.agc_cmp_id);
				}
			}
		}

		/// <summary>
		/// Sets up the list with a new adapter and layout manager, then repeats the timer view and
		/// time sheet mode updates that depend on the fresh items.
		/// </summary>
		private void SetTimerNotesAdapter()
		{
			GetListItems();
			adapter = new TimeTrackNotesAdapter();
			adapter.Items = TimeTrackerItems;
			adapter.ItemClickAction = ItemClicked;
			var layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
			notesRecyclerView.SetLayoutManager(layoutManager);
			notesRecyclerView.AddItemDecoration(new SimpleItemDecoration(this, null));
			notesRecyclerView.SetItemAnimator(new DefaultItemAnimator());
			notesRecyclerView.SetAdapter(adapter);
			InitTimerView();
			if (!string.IsNullOrEmpty(pageSource) && pageSource.Equals("TimeSheetList"))
			{
				HideTimerControls();
				UpdateTotalWork();
			}
		}

		/// <summary>
		/// Before the first Refresh there is no adapter, so only the item list is reloaded.
		/// </summary>
		private void UpdateAdapter()
		{
			GetListItems();
			if (adapter != null)
			{
				adapter.Items = TimeTrackerItems;
				adapter.NotifyDataSetChanged();
			}
		}

		/// <summary>
		/// Outside time sheet mode, with a non-empty source, an empty date still lists the current
		/// record when it is running or paused. For example, a clock-in whose entry is not yet
		/// among the date's items still appears.
		/// </summary>
		private void GetListItems()
		{
			TimeTrackerItems = TimeTrackerItemDisplayViewModel.GetAllItemsForDate(farmContactId, brireBexId,
				SelectedDate);
			if (!string.IsNullOrEmpty(pageSource) && !pageSource.Equals("TimeSheetList"))
			{
				if ((TimeTrackerItems.Count == 0))
				{
					if ((contactTimeTracker.StatusId == TimeTrackerItem.StatusIdStarted || contactTimeTracker.StatusId == TimeTrackerItem.StatusIdPaused))
					{
						TimeTrackerItems.Add(new TimeTrackerItemDisplayViewModel(contactTimeTracker));
					}
				}
			}
		}

		/// <summary>
		/// Menu items 1 and 2 are hidden only once the menu exists. OnCreateOptionsMenu calls this
		/// again for that reason.
		/// </summary>
		private void HideTimerControls()
		{
			txtNoActivity.Visibility = ViewStates.Gone;
			rlTimerView.Visibility = ViewStates.Gone;
			rlClockIn.Visibility = ViewStates.Gone;
			rlBreak.Visibility = ViewStates.Gone;
			rlClockOut.Visibility = ViewStates.Gone;
			if (menu != null)
			{
				menu.GetItem(1).SetVisible(false);
				menu.GetItem(2).SetVisible(false);
			}

		}

		/// <summary>
		/// The local totalSeconds hides the field, so the timer's count is left untouched. Open
		/// records count until now. For example, 08:00 to 12:00 plus an open record from 13:00 at
		/// 14:30 gives 5.5 hours, shown as "5.50".
		/// </summary>
		private void UpdateTotalWork()
		{
			FindViewById(Resource.Id.rlBottomBar).Visibility = ViewStates.Visible;
			double totalSeconds = 0;
			foreach (var item in TimeTrackerItemViewModel.GetTimeTrackerItemRecordsByDate(farmContactId, brireBexId, SelectedDate))
			{
				if ((item.EndTime != null))
				{
					totalSeconds += (item.EndTime.Value - item.StartTime).TotalSeconds;
				}
				else
				{
					totalSeconds += (DateTime.Now - item.StartTime).TotalSeconds;
				}
			}
			txtWorkDate.Text = SelectedDate.ToString("ddd, MMM. dd");
			var timeSpan = TimeSpan.FromSeconds(totalSeconds);
			txtTotalWorkTime.Text = timeSpan.TotalHours.ToString("#0.00") + " " + GetString(Resource.String.hour);
		}

		/// <summary>
		/// A disabled item is also dimmed to alpha 100 of 255. Before the menu exists this does
		/// nothing.
		/// </summary>
		private void EnableAddNote(bool isEnable)
		{
			if (menu != null)
			{
				if (isEnable)
				{
					menu.GetItem(2).Icon.SetAlpha(255);
				}
				else
				{
					menu.GetItem(2).Icon.SetAlpha(100);
				}
				menu.GetItem(2).SetEnabled(isEnable);
			}
		}

		/// <summary>
		/// A null list counts as having items, so the timer stays visible. A date with zero items
		/// zeroes the count and shows the no-activity text instead.
		/// </summary>
		private void InitTimerView()
		{
			if (TimeTrackerItems != null && TimeTrackerItems.Count == 0)
			{
				totalSeconds = 0;
				this.txtNoActivity.Visibility = ViewStates.Visible;
				this.rlTimerView.Visibility = ViewStates.Gone;
			}
			else
			{
				this.txtNoActivity.Visibility = ViewStates.Gone;
				this.rlTimerView.Visibility = ViewStates.Visible;
			}
			EnableAddNote(contactTimeTracker.StatusId == TimeTrackerItem.StatusIdStarted);
		}

		/// <summary>
		/// Taps are ignored when both access types are NoAccess. A running tracker item opens
		/// nothing, a stopped one opens the edit screen, and a comment opens the note screen. Date
		/// and ids are added for both.
		/// </summary>
		private void ItemClicked(int id, Type ItemType)
		{
			if (accessType == AccessType.NoAccess && adminAccessType == AccessType.NoAccess)
			{
				return;
			}
			Intent intent = null;
			if (ItemType == typeof(TimeTrackerItemViewModel))
			{
				var timeTracker = new TimeTrackerItemViewModel();
				timeTracker.Get(id);
				if (timeTracker.StatusId != TimeTrackerItem.StatusIdStarted)
				{
					FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerOpenItem(ViewModelBag.CurrentFarm?.CfOrgId, id, AnalyticsManager.TimerTrackerAnalyticsItemOpened.FromList));
					intent = new Intent(this, typeof(TimeSheetEditActivity));
					intent.PutExtra("BrireBexId", this.brireBexId.GetValueOrDefault());
					intent.PutExtra("FarmContactId", this.farmContactId.GetValueOrDefault());
					intent.PutExtra("Id", id);
				}
			}
			else if (ItemType == typeof(TimeTrackerCommentViewModel))
			{
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerNoteTap(ViewModelBag.CurrentFarm?.CfOrgId, id));
				intent = new Intent(this, typeof(TimeTrackNoteActivtiy));
				intent.PutExtra("Id", id);
			}
			if (intent != null)
			{
				intent.PutExtra("date", SelectedDate.ToLongDateString());
				intent.PutExtra("BrireBexId", this.brireBexId.GetValueOrDefault());
				intent.PutExtra("FarmContactId", this.farmContactId.GetValueOrDefault());
				StartActivity(intent);
			}
		}

		/// <summary>
		/// Shows the container, builds the fragment once with the source and ids as arguments, and
		/// adds it only if it is not already added. CommitAllowingStateLoss lets this run after
		/// state has been saved.
		/// </summary>
		void LoadMapFragment(DateTime? plannedDate = null, DateTime? expiryDate = null)
		{
			ShowMapFragment(true);
			var fragmentTransaction = SupportFragmentManager.BeginTransaction();
			if (mapFragment == null)
			{
				var bundle = new Bundle();
				bundle.PutString("sourcePage", pageSource);
				bundle.PutInt("BrireBexId", this.brireBexId.GetValueOrDefault());
				bundle.PutInt("FarmContactId", this.farmContactId.GetValueOrDefault());
				mapFragment = new TimeTrackMapFragment();
				mapFragment.Arguments = bundle;
			}

			if (!mapFragment.IsAdded)
			{
				fragmentTransaction.Add(Resource.Id.flMapFragment, mapFragment, "map");
				fragmentTransaction.CommitAllowingStateLoss();
			}
		}

		/// <summary>
		/// The map menu item is shown exactly when the inline map is hidden.
		/// </summary>
		private void ShowMapFragment(bool visible)
		{
			if (visible)
			{
				FindViewById(Resource.Id.flMapFragment).Visibility = ViewStates.Visible;
			}
			else
			{
				FindViewById(Resource.Id.flMapFragment).Visibility = ViewStates.Gone;
			}

			if (menu != null)
			{
				menu.GetItem(0).SetVisible(!visible);
			}  
		}

		/// <summary>
		/// Only a fine-location grant starts location updates. Other permissions are ignored here.
		/// </summary>
		public override void AllowPermission(string permissions)
		{
			if (permissions.Equals(Android.Manifest.Permission.AccessFineLocation))
			{
				StartLocationUpdates();
			}
		}
	}
}
