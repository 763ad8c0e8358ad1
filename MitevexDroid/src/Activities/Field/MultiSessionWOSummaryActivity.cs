/*
 * Shows the current session task's work-order sessions in two lists, in progress and done, each
 * with a select-all checkbox. The user can open a session, build a report from the ticked
 * sessions, or pull down to sync. FindViews wires the views, GetData loads both lists and the
 * title, and Bind ticks every session and then attaches the adapters. Selection lives both in the
 * models' isSelected flags and in two lists of session IDs. The ChangeFromUser flags let the
 * select-all handlers ignore changes that the code itself makes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;
using AndroidX.SwipeRefreshLayout.Widget;
using Mitevex.Droid.Activities.Adaptors;
using Newtonsoft.Json;

namespace Mitevex.Droid.Activities.Field
{
	[Activity(Label = "@string/workOrder", ParentActivity = typeof(FieldTaskActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class MultiSessionWOSummaryActivity : MitevexSyncActivity
	{

		private ListView lvInProgressWO;
		private ListView lvDoneWO;
		private LinearLayout llInProgressWO;
		private LinearLayout llDoneWO;
		private SwipeRefreshLayout swipeRefreshLayout;
		private CheckBox cbInProgressAllOption;
		private CheckBox cbDoneAllOption;
		private TextView txtInProgress;
		private TextView txtDone;

		/// <summary>
		/// The lists start empty, so Bind works even when GetData loads nothing. The select-all
		/// handlers swap in new lists holding the same model objects.
		/// </summary>
		private List<MultiSessionSummaryViewModel> inProgressSessions = new List<MultiSessionSummaryViewModel>();
		private List<MultiSessionSummaryViewModel> doneSessions = new List<MultiSessionSummaryViewModel>();

		/// <summary>
		/// Session IDs of ticked rows, kept free of duplicates by the row-check callbacks and
		/// compared by count against the session lists.
		/// </summary>
		List<long> selectedInProgressSessionIds = new List<long>();
		List<long> selectedDoneSessionIds = new List<long>();

		/// <summary>
		/// Cleared just before code sets a select-all box; the next call to its handler resets the
		/// flag and returns without touching the rows.
		/// </summary>
		bool ChangeFromUserInProgress = true;
		bool ChangeFromUserDone = true;

		public MultiSessionWOSummaryActivity() : base()
		{
			Threadit = false;
		}
		#region Syncronizable Implementation

		public override void FindViews()
		{
			base.FindViews();

			// The layout must be inflated here before any of the lookups below can find their
			// views.
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ActivityMultiSessionWOSummary);

			lvInProgressWO = ActivityHelper.HookUpListView(view, listView_InProgressItemClick, null, Resource.Id.lvInProgressSessionsList);
			lvDoneWO = ActivityHelper.HookUpListView(view, listView_DoneItemClick, null, Resource.Id.lvDoneSessionList);

			cbInProgressAllOption = view.FindViewById<CheckBox>(Resource.Id.cb_In_Progress_All_Option);
			cbInProgressAllOption.CheckedChange += this.AllInProgressCheckChanged;
			cbDoneAllOption = view.FindViewById<CheckBox>(Resource.Id.cb_Done_All_Options);
			cbDoneAllOption.CheckedChange += this.AllDoneCheckChanged;

			llInProgressWO = FindViewById<LinearLayout>(Resource.Id.llInProgressWO);
			llDoneWO = FindViewById<LinearLayout>(Resource.Id.llDoneWO);

			txtInProgress = FindViewById<TextView>(Resource.Id.txt_In_Progress);
			txtDone = FindViewById<TextView>(Resource.Id.txt_Done);

			swipeRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.fieldSwipeRefreshLayout);
			swipeRefreshLayout.SetColorSchemeColors(new int[] { Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue });
			swipeRefreshLayout.Refresh += SwipeRefreshLayout_Refresh;

			WorkOrderAnalytics.OpenMultiSessionSummary(ViewModelBag.CurrentSessionTask);
		}

		public override void GetData()
		{
			// When this returns null or empty, both lists are loaded by operation group; otherwise
			// only the done list is loaded, by task ID.
			var actualStartTime = MultiSessionWOHelper.GetMultiSessionActualRecordsStatusInfo(ViewModelBag.CurrentSessionTask.TaskID);

			if(string.IsNullOrEmpty(actualStartTime))
			{
				// A null result keeps the list already held, which on first load is the empty
				// list.
				var inProgressSessionsModels = MultiSessionSummaryViewModel.GetAllSessions(ViewModelBag.CurrentSessionTask?.OperationGroupId, "I");
				if (inProgressSessionsModels != null)
					inProgressSessions = inProgressSessionsModels;

				var doneSessionsModels = MultiSessionSummaryViewModel.GetAllSessions(ViewModelBag.CurrentSessionTask?.OperationGroupId, "A");
				if (doneSessionsModels != null)
					doneSessions = doneSessionsModels;
			}
			else
			{
				// In this branch the in-progress list is not loaded, so that section stays hidden
				// unless it already held sessions.
				var doneSessionsModels = MultiSessionSummaryViewModel.GetAllActualSessions(ViewModelBag.CurrentSessionTask.TaskID);
				if (doneSessionsModels != null)
					doneSessions = doneSessionsModels;
			}

			var CurrentField = ViewModelBag.CurrentField?.Name ?? string.Empty;

			// The title is set only when the operation type is found; with no current field it
			// reads " - " followed by the type name.
			var OpType = OperationTypeViewModel.GetById(ViewModelBag.CurrentSessionTask?.CfOperationTypeId ?? 0, ViewModelBag.CurrentSessionTask.IsBrimeto);
			if (OpType != null)
			{
				Title = CurrentField + " - " + OpType.DisplayName;
			}
		}

		public override void Bind()
		{
			// Runs before the adapters are built so their rows start ticked and the selected-ID
			// lists already hold every session.
			SetAllCheckbox();

			lvInProgressWO.Adapter = new MultiSessionWOSummaryAdaptor(this, inProgressSessions, MultiSessionWorkorderDetailsSection.InProgress, RecievedInProgressListItemCheckClick);
			lvDoneWO.Adapter = new MultiSessionWOSummaryAdaptor(this, doneSessions, MultiSessionWorkorderDetailsSection.Done, RecievedDoneItemCheckClick);

			// Both sections are shown first and then hidden one by one below if their list is
			// empty.
			llInProgressWO.Visibility = ViewStates.Visible;
			llDoneWO.Visibility = ViewStates.Visible;

			if (inProgressSessions.Count > 0)
			{
				txtInProgress.Text = $"{GetString(Resource.String.InProgress)} ({inProgressSessions.Count} {GetString(Resource.String.sessions)})";
				ActivityHelper.SetListViewHeightBasedOnChildren(lvInProgressWO);
			}
			else
			{
				llInProgressWO.Visibility = ViewStates.Gone;
			}

			if(doneSessions.Count > 0)
			{
				txtDone.Text = $"{GetString(Resource.String.Done)} ({doneSessions.Count} {GetString(Resource.String.sessions)})";
				ActivityHelper.SetListViewHeightBasedOnChildren(lvDoneWO);
			}
			else
			{
				llDoneWO.Visibility = ViewStates.Gone;
			}
		}

		public override void ReBind()
		{
		}

		public override void GetRefreshableData()
		{
		}

		public override void Refresh()
		{
		}

		#endregion

		#region Action Bar


		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.menu_multi_session_wo, menu);
			this.menu = menu;

			// The report item gets a calendar font icon, while refresh, search and quick map stay
			// hidden on this screen.
			menu.FindItem(Resource.Id.sessionReport).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.fiCalendar));
			menu.FindItem(Resource.Id.refresh).SetVisible(false); //Refreh Icon
			menu.FindItem(Resource.Id.action_search).SetVisible(false); // Search Icon
			menu.FindItem(Resource.Id.action_quick_map).SetVisible(false);

			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Android.Resource.Id.Home:
					OnBackPressed();
					return true;

				case Resource.Id.sessionReport:

					// The report covers the ticked sessions from both sections. It is passed on as
					// a JSON array of IDs under "ListItem" and a double under "TotalHours".
					var selectedSessionIDs = new List<long>();
					selectedSessionIDs.AddRange(selectedInProgressSessionIds);
					selectedSessionIDs.AddRange(selectedDoneSessionIds);

					// Each list is matched against the combined IDs, so a session counts once per
					// list it appears in.
					var selectedInProgressHours = GetSelectedSessionTotalHours(inProgressSessions, selectedSessionIDs);
					var selectedDoneHours = GetSelectedSessionTotalHours(doneSessions, selectedSessionIDs);
					var selectedTotalHours = selectedInProgressHours + selectedDoneHours;

					var intent = new Intent(this, typeof(MultiSessionWOSummaryReportActivity));					
					intent.PutExtra("ListItem", JsonConvert.SerializeObject(selectedSessionIDs));
					intent.PutExtra("TotalHours", selectedTotalHours);
					StartActivity(intent);
					return true;
			}

			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed()
		{
			// Canceled tells the calling activity that no session was picked, unlike the Ok result
			// from LoadSessionDetailsScreens.
			SetResult(Result.Canceled);
			Finish();
			base.OnBackPressed();
		}
		/// <summary>
		/// Sums the hours of the listed sessions whose ID is selected. A session ending on
		/// DateTime.MaxValue's date is still open and is measured up to now. For example, 08:00 to
		/// 10:30 adds 2.5, and an open session started at 09:00 adds 2.25 when it is now 11:15. An
		/// empty selection gives 0.
		/// </summary>
		public double GetSelectedSessionTotalHours(List<MultiSessionSummaryViewModel> sessions, List<long> selectedSessionIds)
		{
			double TotalHours = 0;
			foreach (var session in sessions)
			{
				if (selectedSessionIds.Contains(session.SessionId))
				{
					if (session.EndDateTimeLocal.Date.Equals(DateTime.MaxValue.Date))
						TotalHours = TotalHours + (DateTime.Now - session.StartDateTimeLocal).TotalHours;
					else
						TotalHours = TotalHours + (session.EndDateTimeLocal - session.StartDateTimeLocal).TotalHours;
				}
			}

			return TotalHours;
		}
		#endregion

		#region Item Selector

		private void listView_InProgressItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			LoadSessionDetailsScreens(MultiSessionWorkorderDetailsSection.InProgress, e.Position);
		}

		private void listView_DoneItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			LoadSessionDetailsScreens(MultiSessionWorkorderDetailsSection.Done, e.Position);
		}
		/// <summary>
		/// The position indexes straight into the list behind the tapped section. The chosen
		/// session ID goes back as "SelectedSessionId" with an Ok result, and the activity closes.
		/// </summary>
		private void LoadSessionDetailsScreens(MultiSessionWorkorderDetailsSection section, int position)
		{
			MultiSessionSummaryViewModel model=null;
			if (section == MultiSessionWorkorderDetailsSection.InProgress)
			{
				model = inProgressSessions[position];
				
			}
			else
			{
				model = doneSessions[position];
				
			}
			
			Intent intent = new Intent(this, typeof(FieldTaskActivity));
			intent.PutExtra("SelectedSessionId", model.SessionId);
			SetResult(Result.Ok, intent);
			this.Finish();
		}

		#endregion

		/// <summary>
		/// Applies the box's state to every in-progress model, but only to the row checkboxes that
		/// exist as ListView children; other rows take the state from isSelected. The selected-ID
		/// list is not changed here.
		/// </summary>
		private void AllInProgressCheckChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
		{

			// A change made by the row callback or by SetAllCheckbox ends here and is consumed, so
			// the rows are left as they are.
			if (!ChangeFromUserInProgress)
			{
				ChangeFromUserInProgress = true;
				return;
			}

			bool allItemChecked = false;
			if (cbInProgressAllOption.Checked)
			{
				allItemChecked = true;
			}

			inProgressSessions = inProgressSessions.Select(c =>
			{
				c.isSelected = allItemChecked;
				return c;
			}).ToList();

			for (int i = 0; i < lvInProgressWO.ChildCount; i++)
			{
				// Each row's root is cast to LinearLayout and must contain a checkbox with the
				// cbOption ID, or the cast or lookup fails.
				var parentLayout = (LinearLayout)lvInProgressWO.GetChildAt(i);
				CheckBox item = (CheckBox)parentLayout.FindViewById(Resource.Id.cbOption);
				item.Checked = allItemChecked;
			}
		}

		/// <summary>
		/// Same as AllInProgressCheckChanged, but for the done section.
		/// </summary>
		private void AllDoneCheckChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if (!ChangeFromUserDone)
			{
				ChangeFromUserDone = true;
				return;
			}

			bool allItemChecked = false;
			if (cbDoneAllOption.Checked)
			{
				allItemChecked = true;
			}

			doneSessions = doneSessions.Select(c =>
			{
				c.isSelected = allItemChecked;
				return c;
			}).ToList();

			for (int i = 0; i < lvDoneWO.ChildCount; i++)
			{
				var parentLayout = (LinearLayout)lvDoneWO.GetChildAt(i);
				CheckBox item = (CheckBox)parentLayout.FindViewById(Resource.Id.cbOption);
				item.Checked = allItemChecked;
			}
		}

		/// <summary>
		/// Adds or removes the row's session ID, then keeps the select-all box in step with it. For
		/// example, with 3 sessions and 2 ticked, ticking the third makes the count 3 of 3, so the
		/// box is checked. Unticking any row while the box is checked unchecks it. The flag makes
		/// both changes silent.
		/// </summary>
		public void RecievedInProgressListItemCheckClick(MultiSessionSummaryViewModel sender, CheckBox checkbox)
		{
			try
			{
				if (checkbox.Checked)
				{
					if (!selectedInProgressSessionIds.Contains(sender.SessionId))
					{
						selectedInProgressSessionIds.Add(sender.SessionId);
					}
				}
				else
				{
					if (selectedInProgressSessionIds.Contains(sender.SessionId))
					{
						selectedInProgressSessionIds.Remove(sender.SessionId);
					}
				}

				if (selectedInProgressSessionIds.Count == inProgressSessions.Count && !cbInProgressAllOption.Checked)
				{
					ChangeFromUserInProgress = false;
					cbInProgressAllOption.Checked = true;

				}
				else if (cbInProgressAllOption.Checked && selectedInProgressSessionIds.Count != inProgressSessions.Count)
				{
					ChangeFromUserInProgress = false;
					cbInProgressAllOption.Checked = false;
				}

			}
			catch (Exception ex)
			{
				// Any failure is logged only by its message at Info level, and the selection keeps
				// whatever was changed before the error.
				BraverixLogger.DefaultLogger.Info(ex.Message);
			}

		}

		/// <summary>
		/// Same as RecievedInProgressListItemCheckClick, but for the done section and its
		/// select-all box.
		/// </summary>
		public void RecievedDoneItemCheckClick(MultiSessionSummaryViewModel sender, CheckBox checkbox)
		{
			try
			{
				if (checkbox.Checked)
				{
					if (!selectedDoneSessionIds.Contains(sender.SessionId))
					{
						selectedDoneSessionIds.Add(sender.SessionId);
					}
				}
				else
				{
					if (selectedDoneSessionIds.Contains(sender.SessionId))
					{
						selectedDoneSessionIds.Remove(sender.SessionId);
					}
				}

				if (selectedDoneSessionIds.Count == doneSessions.Count && !cbDoneAllOption.Checked)
				{
					ChangeFromUserDone = false;
					cbDoneAllOption.Checked = true;

				}
				else if (cbDoneAllOption.Checked && selectedDoneSessionIds.Count != doneSessions.Count)
				{
					ChangeFromUserDone = false;
					cbDoneAllOption.Checked = false;
				}

			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.Info(ex.Message);
			}

		}

		/// <summary>
		/// Marks every session selected and fills both ID lists from the current sessions. The
		/// flags are cleared before the boxes are set, so the handlers skip the row loop.
		/// </summary>
		public void SetAllCheckbox()
		{
			doneSessions = doneSessions.Select(c =>
			{
				c.isSelected = true;
				return c;
			}).ToList();

			inProgressSessions = inProgressSessions.Select(c =>
			{
				c.isSelected = true;
				return c;
			}).ToList();

			selectedInProgressSessionIds = inProgressSessions.Select(c =>
			{
				return c.SessionId;
			}).ToList();

			selectedDoneSessionIds = doneSessions.Select(c =>
			{
				return c.SessionId;
			}).ToList();

			ChangeFromUserDone = false;
			ChangeFromUserInProgress = false;
			cbDoneAllOption.Checked = true;
			cbInProgressAllOption.Checked = true;

		}

		private async void SwipeRefreshLayout_Refresh(object sender, EventArgs e)
		{
			// The spinner is hidden at once, not after the sync finishes.
			swipeRefreshLayout.Refreshing = false;

			// A sync runs only when the task passes its material count check; the steps below run
			// either way.
			if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.MaterialCountValidation())
			{
				await ReSyncData();
			}
			// When the task's ID is negative, an updated session ID is fetched and the current
			// session is rebuilt. The new model is loaded from Item1 of the result, and then its
			// related records are loaded.
			if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ID < 0)
			{
				ViewModelBag.SessionId = ViewModelBag.CurrentSessionTask.GetUpdatedSessionID();
				var session = MultiSessionWOHelper.GetCurrentSession(ViewModelBag.CurrentSessionTask.OperationGroupId, ViewModelBag.AccountId);
				if (session != null)
				{
					var session2 = new SessionViewModel();
					session2.Get(session.Item1);
					ViewModelBag.CurrentSessionTask = session2;
					ViewModelBag.CurrentSessionTask.GetImplements();
					ViewModelBag.CurrentSessionTask.GetAssets();
					ViewModelBag.CurrentSessionTask.GetSeeds();
					ViewModelBag.CurrentSessionTask.GetFertilizers();
					ViewModelBag.CurrentSessionTask.GetPesticides();
					ViewModelBag.CurrentSessionTask.GetOperators();
					ViewModelBag.CurrentSessionTask.GetHarvests();
					ViewModelBag.CurrentSessionTask.GetSessionHarvests();
					ViewModelBag.CurrentSessionTask.GetGuidanceLines();
					ViewModelBag.CurrentSessionTask.GetWater();
				}
			}

			// A negative field ID is replaced the same way, and the field is reloaded for the
			// current crop year.
			if (ViewModelBag.CurrentField != null && ViewModelBag.CurrentField.Id < 0)
			{
				ViewModelBag.FieldDetailId = ViewModelBag.CurrentField.GetUpdatedFieldId();
				ViewModelBag.CurrentField = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
			}

			// The lists on screen are not reloaded by this handler.
			WorkOrderAnalytics.SwipeDownSync();
		}

		public override void BroadcastDataReceived(object sender, EventArgs e)
		{
			// The broadcast message is matched by text; "Success" starts the file upload and both
			// "Success" and "Failed" clear _syncing.
			if (((MitevexService.SyncServiceDataEventArgs)e).Message.Contains("Success"))
			{
				// The event args are cast to SyncServiceDataEventArgs without a check, so any
				// other type throws here.
				Android.Util.Log.Debug("AgridataMobile", "DownloadComplete.");

				_syncing = false;

				var cs = new Mitevex.Sync.CloudSynchronizer(Mitevex.Core.DataModel.Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
				UploadFiles();
			}

			if (((MitevexService.SyncServiceDataEventArgs)e).Message.Contains("Failed"))
			{
				_syncing = false;
			}
		}
	}
}
