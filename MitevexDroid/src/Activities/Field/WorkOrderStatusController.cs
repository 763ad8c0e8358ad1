/*
 * Drives the status button strip of a field task screen (start, in-progress label, pause, resume,
 * done, cancelled) and turns taps on it into session status changes. The constructor binds each
 * layout to a handler through ActivityHelper.HookUpView under the given access type and paints the
 * icons. SetLayoutVisibility and UpdateWOStatusBar then read ViewModelBag.CurrentSessionTask to
 * pick the visible buttons and the session status text. Tap handlers validate through the host
 * activity and get the next session from MultiSessionWOHelper, which replaces
 * ViewModelBag.CurrentSessionTask; they then rebuild the bar and ask the activity to save or
 * reload. The Done and Cancel choice dialogs leave their result in selectedAlertIndex and
 * rejoinWorkOrder, which the OK callbacks read later.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Content;
using System.Linq;
using Square.Picasso;
using Mitevex.Core.ViewModel;
using Android.OS;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;
using Mitevex.Core;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Core.Util;

namespace Mitevex.Droid.Activities.Field
{
	/// <summary>
	/// Apart from the dialog fields, the controller keeps no status of its own: the session it
	/// shows is the shared ViewModelBag.CurrentSessionTask, which several methods replace with the
	/// session returned by MultiSessionWOHelper.
	/// </summary>
	public class WorkOrderStatusController
	{
		/// <summary>
		/// Host activity. Most handlers cast it to FieldTaskActivity, and an explicit cast throws
		/// InvalidCastException for any other activity type.
		/// </summary>
		private Activity activity;
		Android.Views.View view;
		LinearLayout llStart, llInProgress, llPause, llResume, llDone, llCancelled, llDisplay, llParentLayout;
		LinearLayout llFirstContactPic;
		LinearLayout llSecondContactPic;
		LinearLayout llThirdContactPic;
		RelativeLayout rlWOStatus;
		ImageView ivStart, ivPause, ivResume, ivDone, ivCancelled;
		/// <summary>
		/// Passed to every HookUpView call, and checked again in DoneSelected, which acts only
		/// under AccessType.ReadWrite.
		/// </summary>
		AccessType accessType;
		TextView txtFirstContactPic, txtSecondContactPic, txtThirdContactPic, txtWOSessionStatus, txtStart;
		ImageView ivFirstContactPic, ivSecondContactPic, ivThirdContactPic;
		/// <summary>
		/// Index of the last item tapped in the Done/Cancel choice dialog, written by
		/// CheckBoxSelected. Opening a dialog does not reset it, so pressing OK without tapping
		/// reuses the earlier value, and the first time that value is 1. Index 0 means start or
		/// reopen; 1 means the task-type item.
		/// </summary>
		private int selectedAlertIndex = 1;
		/// <summary>
		/// Set to true by StartSelected and set back to false by ShowDoneChangeDialog and
		/// ResetWOstatusChanged.
		/// </summary>
		private bool workOrderStatusChanged = false;
		/// <summary>
		/// Set each time a choice dialog opens. It is true when the session is not of the WorkOrder
		/// type, so item 0 resumes the session (reopen) instead of starting the work order.
		/// </summary>
		private bool rejoinWorkOrder = false;

		public WorkOrderStatusController(Activity activity, Android.Views.View view, AccessType accessType)
		{
			this.activity = activity;
			this.view = view;
			this.accessType = accessType;

			// Start and llDisplay both route to StartSelected. llInProgress gets an empty action
			// and acts only as a label. The parent and contact layouts are hooked with a null
			// action.
			llStart = ActivityHelper.HookUpView(view, () => StartSelected(), Resource.Id.llStart, accessType) as LinearLayout;
			llInProgress = ActivityHelper.HookUpView(view, () => { }, Resource.Id.llInProgress, accessType) as LinearLayout;
			llPause = ActivityHelper.HookUpView(view, () => PauseSelected(), Resource.Id.llPause, accessType) as LinearLayout;
			llResume = ActivityHelper.HookUpView(view, () => ResumeSelected(), Resource.Id.llResume, accessType) as LinearLayout;
			llDone = ActivityHelper.HookUpView(view, () => DoneSelected(false), Resource.Id.llDone, accessType) as LinearLayout;
			llCancelled = ActivityHelper.HookUpView(view, () => CancelledSelected(true), Resource.Id.llCancelled, accessType) as LinearLayout;
			llDisplay = ActivityHelper.HookUpView(view, () => StartSelected(), Resource.Id.llDisplay, accessType) as LinearLayout;
			llParentLayout = ActivityHelper.HookUpView(view, null, Resource.Id.llParentLayout, accessType) as LinearLayout;

			ivStart = view.FindViewById<ImageView>(Resource.Id.ivStart);
			// Each icon is drawn from a glyph string at the status icon size in white. The Resume
			// icon reuses the same glyph string as Start.
			ivStart.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, "\uE703", Resource.Dimension.workorder_status_icon_size, null, Color.White, 125));
			ivPause = view.FindViewById<ImageView>(Resource.Id.ivPause);
			ivPause.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, "\uE705", Resource.Dimension.workorder_status_icon_size, null, Color.White, 125));
			ivResume = view.FindViewById<ImageView>(Resource.Id.ivResume);
			ivResume.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, "\uE703", Resource.Dimension.workorder_status_icon_size, null, Color.White, 125));
			ivDone = view.FindViewById<ImageView>(Resource.Id.ivDone);
			ivDone.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, "\uE70F", Resource.Dimension.workorder_status_icon_size, null, Color.White, 125));
			ivCancelled = view.FindViewById<ImageView>(Resource.Id.ivCancelled);
			ivCancelled.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, "\uE91B", Resource.Dimension.workorder_status_icon_size, null, Color.White, 125));

			// Tapping the session status area opens the multi-session summary in the host
			// activity.
			rlWOStatus = ActivityHelper.HookUpView(view, () => ShowWOSessions(), Resource.Id.rlWOStatus, accessType) as RelativeLayout;
			txtWOSessionStatus = view.FindViewById<TextView>(Resource.Id.txtWOSessionStatus);

			ivFirstContactPic = view.FindViewById<ImageView>(Resource.Id.ivFirstContactPic);
			txtFirstContactPic = view.FindViewById<TextView>(Resource.Id.txtFirstDescription);
			ivSecondContactPic = view.FindViewById<ImageView>(Resource.Id.ivSecondContactPic);
			txtSecondContactPic = view.FindViewById<TextView>(Resource.Id.txtSecondDescription);
			ivThirdContactPic = view.FindViewById<ImageView>(Resource.Id.ivThirdContactPic);
			txtThirdContactPic = view.FindViewById<TextView>(Resource.Id.txtThirdDescription);
			llFirstContactPic = ActivityHelper.HookUpView(view, null, Resource.Id.llFirstContactPic, accessType) as LinearLayout;
			llSecondContactPic = ActivityHelper.HookUpView(view, null, Resource.Id.llSecondContactPic, accessType) as LinearLayout;
			llThirdContactPic = ActivityHelper.HookUpView(view, null, Resource.Id.llThirdContactPic, accessType) as LinearLayout;
			txtStart = view.FindViewById<TextView>(Resource.Id.txtStart);
		}

		/// <summary>
		/// Needs a FieldTaskActivity host, because the summary lives on that activity.
		/// </summary>
		private void ShowWOSessions()
		{
			((FieldTaskActivity)activity).ShowMultiSessionSummary();
		}

		/// <summary>
		/// Enables Start and In Progress only when the session is not a Brimeto one and passes
		/// SetStatusButtonAccess; otherwise both are disabled with their children.
		/// </summary>
		public void SetWOStatusClickable()
		{
			// Start and In Progress begin enabled and are disabled for Brimeto sessions, or when
			// SetStatusButtonAccess reports a non-WorkOrder session created by another account.
			var be_state = true;
			if (ViewModelBag.CurrentSessionTask.IsBrimeto || SetStatusButtonAccess())
			{
				be_state = false;
			}

			ActivityHelper.SetViewAndChildrenEnabled(llStart, be_state);
			ActivityHelper.SetViewAndChildrenEnabled(llInProgress, be_state);
		}

		/// <summary>
		/// True when the current session is a non-WorkOrder session created by another account. In
		/// that case the buttons are disabled. A null session gives false here, but
		/// SetWOStatusClickable reads IsBrimeto before calling this.
		/// </summary>
		private bool SetStatusButtonAccess()
		{
			return ViewModelBag.CurrentSessionTask != null &&
						ViewModelBag.CurrentSessionTask.TskType != MultiSessionWOHelper.SessionDetailsType.WorkOrder &&
						ViewModelBag.CurrentSessionTask.CreatorAccountId != ViewModelBag.AccountId;
		}

		/// <summary>
		/// true opens the whole parent layout for writing and false makes it read-only. Both calls
		/// go through ActivityHelper, so the child views follow the parent.
		/// </summary>
		public void SetLayoutClickable(bool isclickable)
		{
			if (isclickable)
				ActivityHelper.SetViewForWriteOnly(llParentLayout);
			else
				ActivityHelper.SetViewForReadOnly(llParentLayout);
		}

		/// <summary>
		/// With multiSessionActual set, only the status bar is rebuilt from actual records and the
		/// buttons are left alone. Otherwise the bar is refreshed first. WorkOrder-type sessions
		/// then return early: Complete shows Done or Start, NotStarted shows Start, and any other
		/// status except CANCELLED keeps the current buttons. Only CANCELLED work orders and
		/// non-WorkOrder sessions reach the switch.
		/// </summary>
		public void SetLayoutVisibility(bool multiSessionActual = false)
		{
			// Brimeto sessions hide the whole status area and skip every status update.
			if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto)
			{
				HideLayoutVisibility();
			}
			else
			{
				if (multiSessionActual)
				{
					this.UpdateMultiSessionActualsStatusBar();
					return;
				}
				else
				{
					this.UpdateWOStatusBar();
					if (ViewModelBag.CurrentSessionTask.TskType == MultiSessionWOHelper.SessionDetailsType.WorkOrder && ViewModelBag.CurrentSessionTask.StsId == MultiSessionWOHelper.SessionStatus.Complete)
					{
						ShowDoneOrStart();
						// Done is visible only when ShowDoneOrStart found no session in progress.
						// In that case the in-progress label sits beside it and pause, resume and
						// cancel hide. When Start was chosen instead, the label hides.
						if (llDone.Visibility == ViewStates.Visible)
						{
							llInProgress.Visibility = ViewStates.Visible; //70355
							//Pause, resume and cancel button are invisible in this case
							llPause.Visibility = ViewStates.Gone;
							llResume.Visibility = ViewStates.Gone;
							llCancelled.Visibility = ViewStates.Gone;
						}
						else
						{
							llInProgress.Visibility = ViewStates.Gone;
						}
						return;
					}
					else if (ViewModelBag.CurrentSessionTask.TskType == MultiSessionWOHelper.SessionDetailsType.WorkOrder && ViewModelBag.CurrentSessionTask.StsId == MultiSessionWOHelper.SessionStatus.NotStarted)
					{
						llInProgress.Visibility = ViewStates.Gone; //70355
						llStart.Visibility = ViewStates.Visible;
						return;
					}
					else if (ViewModelBag.CurrentSessionTask.TskType == MultiSessionWOHelper.SessionDetailsType.WorkOrder && ViewModelBag.CurrentSessionTask.StsId != MultiSessionWOHelper.SessionStatus.CANCELLED)
					{
						return;
					}
				}

				// Besides setting the buttons, each case writes StsId and TskType back to the
				// session, so showing a status also normalises it. Started and Paused become
				// TskType InProgress, Complete becomes Actual and NotStarted becomes WorkOrder.
				// CANCELLED keeps its type. Any other status id is rewritten to NotStarted.
				switch (ViewModelBag.CurrentSessionTask.StsId)
				{
					case MultiSessionWOHelper.SessionStatus.NotStarted:
						llStart.Visibility = ViewStates.Visible;
						llInProgress.Visibility = ViewStates.Gone; //70355
						ViewModelBag.CurrentSessionTask.StsId = MultiSessionWOHelper.SessionStatus.NotStarted;
						ViewModelBag.CurrentSessionTask.TskType = MultiSessionWOHelper.SessionDetailsType.WorkOrder;
						break;
					case MultiSessionWOHelper.SessionStatus.Started:
						// An end date equal to DateTime.MaxValue's date marks a session that is
						// still open, so Pause appears only then. A started session that already
						// has an end date can only be marked done.
						if (ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Date.Equals(DateTime.MaxValue.Date))
						{
							llPause.Visibility = ViewStates.Visible;
						}
						else
						{
							llPause.Visibility = ViewStates.Gone;
						}
						llInProgress.Visibility = ViewStates.Visible;
						llDone.Visibility = ViewStates.Visible;
						llStart.Visibility = ViewStates.Gone;
						llResume.Visibility = ViewStates.Gone;
						llCancelled.Visibility = ViewStates.Gone;
						ViewModelBag.CurrentSessionTask.StsId = MultiSessionWOHelper.SessionStatus.Started;
						ViewModelBag.CurrentSessionTask.TskType = MultiSessionWOHelper.SessionDetailsType.InProgress;
						break;
					case MultiSessionWOHelper.SessionStatus.Paused:
						llStart.Visibility = ViewStates.Gone;
						llInProgress.Visibility = ViewStates.Visible;
						llResume.Visibility = ViewStates.Visible;
						llDone.Visibility = ViewStates.Visible;
						llPause.Visibility = ViewStates.Gone;
						llCancelled.Visibility = ViewStates.Gone;
						ViewModelBag.CurrentSessionTask.StsId = MultiSessionWOHelper.SessionStatus.Paused;
						ViewModelBag.CurrentSessionTask.TskType = MultiSessionWOHelper.SessionDetailsType.InProgress;
						break;
					case MultiSessionWOHelper.SessionStatus.Complete:
						ShowDoneOrStart();
						llInProgress.Visibility = ViewStates.Visible; //70355
						llPause.Visibility = ViewStates.Gone;
						llResume.Visibility = ViewStates.Gone;
						llCancelled.Visibility = ViewStates.Gone;
						ViewModelBag.CurrentSessionTask.StsId = MultiSessionWOHelper.SessionStatus.Complete;
						ViewModelBag.CurrentSessionTask.TskType = MultiSessionWOHelper.SessionDetailsType.Actual;
						break;
					case MultiSessionWOHelper.SessionStatus.CANCELLED:
						llStart.Visibility = ViewStates.Gone;
						llInProgress.Visibility = ViewStates.Visible;
						llCancelled.Visibility = ViewStates.Visible;
						llPause.Visibility = ViewStates.Gone;
						llResume.Visibility = ViewStates.Gone;
						llDone.Visibility = ViewStates.Gone;
						ViewModelBag.CurrentSessionTask.StsId = MultiSessionWOHelper.SessionStatus.CANCELLED;
						break;
					default:
						llStart.Visibility = ViewStates.Visible;
						llInProgress.Visibility = ViewStates.Gone; //70355
						ViewModelBag.CurrentSessionTask.StsId = MultiSessionWOHelper.SessionStatus.NotStarted;
						break;
				}
			}
		}

		/// <summary>
		/// Hides the status area first and shows it again only when the helper returns non-empty
		/// text, so a stale status never stays on screen. A set WorkOrderGroupId means the field
		/// has a session. Its status text comes from the operation group id and current status.
		/// When there is no group id, the actual-records version of the bar is built instead.
		/// </summary>
		public void UpdateWOStatusBar()
		{
			rlWOStatus.Visibility = ViewStates.Gone;
			if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)//the field has session
			{
				var statusInfo = MultiSessionWOHelper.GetInProgressSessionStatusInfo(ViewModelBag.CurrentSessionTask.OperationGroupId.Value, ViewModelBag.CurrentSessionTask.StsId);// this must be operationgroup id which = session.wgid
				if (!string.IsNullOrEmpty(statusInfo))
				{
					// Non-empty text means other sessions of the group are in progress. The area
					// then shows their operators, and the Start button is relabelled with the join
					// text; otherwise it keeps the start text.
					rlWOStatus.Visibility = ViewStates.Visible;
					txtWOSessionStatus.Text = statusInfo;
					UpdateOperatorInformation();
					txtStart.Text = activity.GetString(Resource.String.WorkOrderControllerJoinTaskButton);
				}
				else
				{
					txtStart.Text = activity.GetString(Resource.String.WorkOrderControllerStartTaskButton);
				}
				//Update Operator Info/Session datetime
				if (activity is FieldTaskActivity)
				{
					((FieldTaskActivity)activity).UpdateSummaryDateTime();
				}
			}
			else
			{
				UpdateMultiSessionActualsStatusBar();
			}
		}

		/// <summary>
		/// Start and Done are never shown together. A session whose isSessionInProgress flag is set
		/// gets Start, and any other session gets Done.
		/// </summary>
		private void ShowDoneOrStart()
		{
			if (ViewModelBag.CurrentSessionTask.isSessionInProgress)
			{
				llStart.Visibility = ViewStates.Visible;
				llDone.Visibility = ViewStates.Gone;
			}
			else
			{
				llStart.Visibility = ViewStates.Gone;
				llDone.Visibility = ViewStates.Visible;
			}
		}

		/// <summary>
		/// Builds the bar from the actual records of the current TaskID. Empty text leaves the area
		/// hidden and the buttons untouched. Non-empty text on a FieldTaskActivity host also
		/// reveals the multi-session summary panel and hides Start and In Progress.
		/// </summary>
		public void UpdateMultiSessionActualsStatusBar()
		{
			rlWOStatus.Visibility = ViewStates.Gone;
			var statusInfo = MultiSessionWOHelper.GetMultiSessionActualRecordsStatusInfo(ViewModelBag.CurrentSessionTask.TaskID);
			if (!string.IsNullOrEmpty(statusInfo))
			{
				rlWOStatus.Visibility = ViewStates.Visible;
				txtWOSessionStatus.Text = statusInfo;
				UpdateOperatorInformation();
				if (activity is FieldTaskActivity)
				{
					((FieldTaskActivity)activity).view.FindViewById<LinearLayout>(Resource.Id.llMultiSessionSummary).Visibility = ViewStates.Visible;
					llStart.Visibility = ViewStates.Gone;
					llInProgress.Visibility = ViewStates.Gone; //70355
															   //Update Operator Info/Session datetime
					((FieldTaskActivity)activity).UpdateSummaryDateTime();
				}
			}
		}

		/// <summary>
		/// Fills up to three avatar slots from the operators of the group's in-progress sessions.
		/// All three slots hide first so avatars from an earlier call do not linger. Operators 0
		/// and 1 show an initial; the third slot, when reached, shows "+N" with N = Count - 2.
		/// Example: five operators give two initials and "+3". Two operators stop the loop at index
		/// 2, so the third slot stays hidden.
		/// </summary>
		private void UpdateOperatorInformation()
		{
			//Shared Sessions to be shown in the readonly mode with user list
			var operators = SessionOperatorViewModel.GetAllOperatorsForInProgressSessions(ViewModelBag.CurrentSessionTask.OperationGroupId);
			llFirstContactPic.Visibility = ViewStates.Gone;
			llSecondContactPic.Visibility = ViewStates.Gone;
			llThirdContactPic.Visibility = ViewStates.Gone;
			if (operators.Any())
			{
				int index = 0;
				// A do-while is usable because Any() has already shown that index 0 exists. The
				// condition index <= 2 caps the loop at three passes, one per slot.
				do
				{
					// A null or empty first name becomes a single space, which DisplayContactImage
					// treats as blank and shows the default contact icon for.
					var FirstName = " ";
					if (!string.IsNullOrEmpty(operators[index].FirstName))
						FirstName = operators[index].FirstName;
					var Picture = " ";

					if (index == 0)
					{
						DisplayContactImage(FirstName, Picture, ivFirstContactPic, txtFirstContactPic);
						llFirstContactPic.Visibility = ViewStates.Visible;
					}
					else if (index == 1)
					{
						DisplayContactImage(FirstName, Picture, ivSecondContactPic, txtSecondContactPic);
						llSecondContactPic.Visibility = ViewStates.Visible;
					}
					else
					{
						DisplayContactImage("+" + (operators.Count - 2).ToString(), null, ivThirdContactPic, txtThirdContactPic, true);
						llThirdContactPic.Visibility = ViewStates.Visible;
					}
					index++;
				}
				while (index < operators.Count && index <= 2);
			}
		}

		/// <summary>
		/// Hides both the display row and the parent layout. SetLayoutVisibility calls it for
		/// Brimeto sessions.
		/// </summary>
		public void HideLayoutVisibility()
		{
			llDisplay.Visibility = ViewStates.Gone;
			llParentLayout.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// With more than one field in the work order, unsaved changes block the start and a toast
		/// asks the user to save first. With a single field, pending changes are saved and the
		/// start proceeds.
		/// </summary>
		public void StartSelected()
		{
			workOrderStatusChanged = true;
			var isModified = ((FieldTaskActivity)activity).IsWOModified();
			if (ViewModelBag.workOrderFieldIds.Count > 1)
			{
				if (isModified == false)
				{
					ActualStartWorkorder();
				}
				else if (isModified == true)
				{
					Toast.MakeText(activity, activity.GetString(Resource.String.MultiSession_StatusChange_SaveFieldWO), ToastLength.Short).Show();
				}
			}
			else
			{
				if (isModified == true)
				{
					SaveWorkOrder();
				}
				ActualStartWorkorder();
			}
		}

		/// <summary>
		/// Does nothing unless WOStatusChangeHelper.isSessionValid accepts the current session. The
		/// action switches the buttons first, then replaces the current session with the one
		/// JoinSession returns. It clears isNew on it so it is treated as existing, refreshes bar,
		/// ids and fragments, and moves the activity to the InProgress tab.
		/// </summary>
		public void ActualStartWorkorder()
		{
			if (WOStatusChangeHelper.isSessionValid(ViewModelBag.CurrentSessionTask, activity))
			{
				//70355 // need to Start all the sessions associated with particular WO.
				Action<bool> startWO = copyAllOperators =>
				{
					StartSelectedUI();
					ViewModelBag.CurrentSessionTask = MultiSessionWOHelper.JoinSession(ViewModelBag.CurrentSessionTask, copyAllOperators);
					ViewModelBag.CurrentSessionTask.isNew = false;
					UpdateUIAfterStatusChange();
					((FieldTaskActivity)activity).tabIndex = TabIndex.InProgress;
				};

				//If the wo has more than one operator when they status is changed there is an alert:
				//"This work order has more than 1 active operator. Do you want the other operators to join with you?"
				//Yes goes through the process as current
				//No the operators get copied and we go from the paused or not started session to a brand new operator sessions (not from the not started WO session).

				if (ViewModelBag.CurrentSessionTask.Operators.Count > 1)
				{
					// Yes passes copyAllOperators = false and the second button passes true. With
					// only one operator, startWO(false) runs with no prompt.
					var alert = new AlertDialog.Builder(activity);
					alert.SetMessage(activity.GetString(Resource.String.MultiSession_StatusChange_HaveMultiOperators));
					alert.SetPositiveButton(activity.GetString(Resource.String.yes), (a, b) => { startWO(false); });
					alert.SetNegativeButton(activity.GetString(Resource.String.MultiSession_StatusChange_HaveMultiOperators_NO), (a, b) => { startWO(true); });
					var dialog = alert.Show();
					ActivityHelper.SetFont(dialog);
				}
				else //no need to show the prompt if number of operators is 1
				{
					startWO(false);
				}
			}
		}

		/// <summary>
		/// Pausing needs the host's vines check, called here with false, to pass first.
		/// </summary>
		public void PauseSelected()
		{
			if (((FieldTaskActivity)activity).CheckForVinesVerified(false))
			{
				PauseCurrentSession();
			}
		}

		/// <summary>
		/// Order matters: the buttons switch to the paused layout, PauseSession returns the paused
		/// session that replaces the current one, the status bar is rebuilt from that replacement,
		/// and only then is the work order saved.
		/// </summary>
		public void PauseCurrentSession()
		{
			if (ValidateSession())
			{
				PauseSelectedUI();
				//70355 -- only update the status of the current session
				ViewModelBag.CurrentSessionTask = MultiSessionWOHelper.PauseSession(ViewModelBag.CurrentSessionTask);
				UpdateParentWO();
				SaveWorkOrder();
			}
		}

		/// <summary>
		/// Needs both the helper's session check and the activity's ValidateSession. After
		/// ResumeSession replaces the session, UpdateSessionId runs before the save so the activity
		/// tracks the resumed session.
		/// </summary>
		public void ResumeSelected()
		{
			//keep the logic of checking if the current operator joined the parent wo as same as others
			if (WOStatusChangeHelper.isSessionValid(ViewModelBag.CurrentSessionTask, activity) && ValidateSession())
			{
				ResumeSelectedUI();
				ViewModelBag.CurrentSessionTask = MultiSessionWOHelper.ResumeSession(ViewModelBag.CurrentSessionTask, true);
				UpdateParentWO();
				((FieldTaskActivity)activity).UpdateSessionId();
				SaveWorkOrder();
			}
		}

		/// <summary>
		/// Acts only under ReadWrite access and when both session checks pass. A Complete session
		/// opens the start/reopen-or-task dialog. A Paused session with an end date is completed at
		/// once. A Started session that is still open is completed; one with an end date gets the
		/// dialog. Any other status, including a Paused session with no end date, changes nothing.
		/// </summary>
		public void DoneSelected(bool showAlert = false)
		{
			if (accessType == AccessType.ReadWrite && WOStatusChangeHelper.isSessionValid(ViewModelBag.CurrentSessionTask, activity) && ValidateSession())
			{
				//70355
				if (ViewModelBag.CurrentSessionTask.StsId == MultiSessionWOHelper.SessionStatus.Complete)
				{
					ShowDoneChangeDialog();
				}
				else
				{
					// An end date other than DateTime.MaxValue's date means the paused session was
					// closed off, so it can go straight to complete. The activity then moves to
					// the Planned tab and saves.
					if (ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Date != DateTime.MaxValue.Date && ViewModelBag.CurrentSessionTask.StsId == MultiSessionWOHelper.SessionStatus.Paused)
					{
						MarkSessionComplete();
						((FieldTaskActivity)activity).tabIndex = TabIndex.Planned;
						SaveWorkOrder();
					}
					else if (ViewModelBag.CurrentSessionTask.StsId == MultiSessionWOHelper.SessionStatus.Started)
					{
						if (ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Date.Equals(DateTime.MaxValue.Date))
						{
							MarkSessionComplete();
							((FieldTaskActivity)activity).tabIndex = TabIndex.Planned;
							SaveWorkOrder();
						}
						else
						{
							ShowDoneChangeDialog();
						}
					}
				}
			}
		}

		//70355
		private void ShowDoneChangeDialog()
		{
			//create and show the alert dialog
			string operationMessage = activity.GetString(Resource.String.ActionStart);
			// Item 0 reads start for WorkOrder sessions and reopen for any other type.
			// rejoinWorkOrder records which label was used so SelectClickedForDone can choose
			// between resuming and starting.
			rejoinWorkOrder = false;
			if (ViewModelBag.CurrentSessionTask.TskType != MultiSessionWOHelper.SessionDetailsType.WorkOrder)
			{
				operationMessage = activity.GetString(Resource.String.ActionReopen);
				rejoinWorkOrder = true;
			}

			//set this default to false
			workOrderStatusChanged = false;

			var alert = new AlertDialog.Builder(activity);
			// The second item's text comes from the session's task type. CheckBoxSelected records
			// each tap, and only the neutral OK button acts on the stored choice; Cancel closes
			// without changes.
			alert.SetSingleChoiceItems(new string[] { operationMessage, ViewModelBag.CurrentSessionTask.GetStringForTaskType(activity.GetString(Resource.String.SessionSummaryTask), activity.GetString(Resource.String.ProductApp_Actual)) }, 2, CheckBoxSelected);
			alert.SetNegativeButton(activity.GetString(Resource.String.cancel), (a, b) => { });
			alert.SetNeutralButton(activity.GetString(Resource.String.Ok), (a, b) => { SelectClickedForDone(); });
			var dialog = alert.Show();
			ActivityHelper.SetFont(dialog);
		}

		/// <summary>
		/// Completion needs the host's vines check, called with true, to pass.
		/// </summary>
		private void MarkSessionComplete()
		{
			if (((FieldTaskActivity)activity).CheckForVinesVerified(true))
			{
				MarkCurrentSessionComplete();
			}
		}

		/// <summary>
		/// Replaces the session with the completed one from CompleteSession and rebuilds the status
		/// bar from it before the buttons are laid out. It then refreshes the activity's summary
		/// visibility and menu.
		/// </summary>
		public void MarkCurrentSessionComplete()
		{
			//70355 -- only update the statuc for the current session
			ViewModelBag.CurrentSessionTask = MultiSessionWOHelper.CompleteSession(ViewModelBag.CurrentSessionTask);
			UpdateParentWO();
			DoneSelectedUI();
			((FieldTaskActivity)activity).SetViewSummaryVisibility();
			((FieldTaskActivity)activity).UpdateMenuItems();
		}

		/// <summary>
		/// With showAlert it only opens the choice dialog and returns false; the dialog's OK later
		/// calls back here with false. Without the alert, a NotStarted WorkOrder-type session is
		/// marked CANCELLED, saved, copied to the original work order session, and true is
		/// returned. Other WorkOrder statuses get a toast and false. Any other session type is
		/// cancelled asynchronously.
		/// </summary>
		public bool CancelledSelected(bool showAlert = false)
		{
			bool res = false;
			if (showAlert)
			{
				//create and show the alert dialog
				string operationMessage = activity.GetString(Resource.String.ActionStart);
				rejoinWorkOrder = false;
				if (ViewModelBag.CurrentSessionTask.TskType != MultiSessionWOHelper.SessionDetailsType.WorkOrder)
				{
					operationMessage = activity.GetString(Resource.String.ActionReopen);
					rejoinWorkOrder = true;
				}

				var alert = new AlertDialog.Builder(activity);
				alert.SetSingleChoiceItems(new string[] { operationMessage, ViewModelBag.CurrentSessionTask.GetStringForTaskType(activity.GetString(Resource.String.SessionSummaryTask), activity.GetString(Resource.String.ProductApp_Actual)) }, 2, CheckBoxSelected);
				alert.SetNegativeButton(activity.GetString(Resource.String.cancel), (a, b) => { });
				alert.SetNeutralButton(activity.GetString(Resource.String.Ok), (a, b) => { SelectClickedForCancelled(); });
				var dialog = alert.Show();
				ActivityHelper.SetFont(dialog);
			}
			else
			{
				if (ViewModelBag.CurrentSessionTask.TskType == MultiSessionWOHelper.SessionDetailsType.WorkOrder)
				{
					//Bug# 14930							
					if (ViewModelBag.CurrentSessionTask.StsId == MultiSessionWOHelper.SessionStatus.NotStarted)
					{
						ViewModelBag.CurrentSessionTask.StsId = MultiSessionWOHelper.SessionStatus.CANCELLED;
						ViewModelBag.CurrentSessionTask.UpdateSessionAndSessionTaskOnly();
						WOStatusChangeHelper.UpdateOriginalWorkOrderSessionStsId(ViewModelBag.CurrentSessionTask);
						res = true;
					}
					else
						Toast.MakeText(activity, activity.GetString(Resource.String.MultiSession_StatusChange_CancelWO), ToastLength.Short).Show();
				}
				else	// for account or touch
				{
					// The method returns false without waiting for this work. Once CancelWorkorder
					// finishes, the shared session data is reset and the activity is closed, so
					// callers cannot rely on the session after this branch.
					activity.RunOnUiThread(async () =>
					{
						await MultiSessionWOHelper.CancelWorkorder(ViewModelBag.CurrentSessionTask, ViewModelBag.AccountId);
						ViewModelBag.ResetSessionData();
						activity.Finish();
					});
				}
			}
			return res;
		}

		/// <summary>
		/// Started layout: In Progress, Pause and Done show, while Start, Resume and Cancelled
		/// hide. The field header also refreshes because the session changes.
		/// </summary>
		private void StartSelectedUI()
		{
			llStart.Visibility = ViewStates.Gone;
			llInProgress.Visibility = ViewStates.Visible;
			llPause.Visibility = ViewStates.Visible;
			llDone.Visibility = ViewStates.Visible;

			llResume.Visibility = ViewStates.Gone;
			llCancelled.Visibility = ViewStates.Gone;

			((FieldTaskActivity)activity).UpdateFieldHeader();
		}

		/// <summary>
		/// Paused layout: Resume replaces Pause, and Done stays available.
		/// </summary>
		private void PauseSelectedUI()
		{
			llStart.Visibility = ViewStates.Gone;
			llInProgress.Visibility = ViewStates.Visible;
			llResume.Visibility = ViewStates.Visible;
			llDone.Visibility = ViewStates.Visible;

			llPause.Visibility = ViewStates.Gone;
			llCancelled.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Resumed layout, the same set as after a start but without the header refresh.
		/// </summary>
		private void ResumeSelectedUI()
		{
			llStart.Visibility = ViewStates.Gone;
			llInProgress.Visibility = ViewStates.Visible;
			llPause.Visibility = ViewStates.Visible;
			llDone.Visibility = ViewStates.Visible;

			llResume.Visibility = ViewStates.Gone;
			llCancelled.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Done or Start is picked by ShowDoneOrStart, and the in-progress label stays visible.
		/// </summary>
		private void DoneSelectedUI()
		{
			ShowDoneOrStart();
			llInProgress.Visibility = ViewStates.Visible; //70355

			//Pause, resume and cancel button are invisible in this case
			llPause.Visibility = ViewStates.Gone;
			llResume.Visibility = ViewStates.Gone;
			llCancelled.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Cancelled layout: only the in-progress label and the Cancelled marker remain.
		/// </summary>
		private void CancelledSelectedUI()
		{
			llStart.Visibility = ViewStates.Gone;
			llInProgress.Visibility = ViewStates.Visible;
			llCancelled.Visibility = ViewStates.Visible;

			llPause.Visibility = ViewStates.Gone;
			llResume.Visibility = ViewStates.Gone;
			llDone.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// e.Which is the index of the tapped item in the single-choice list.
		/// </summary>
		private void CheckBoxSelected(object sender, DialogClickEventArgs e)
		{
			selectedAlertIndex = e.Which;
		}

		/// <summary>
		/// Item 0 reopens by resuming when rejoinWorkOrder is set, otherwise it starts the work
		/// order. Item 1 runs the cancel path. Any other stored index does nothing.
		/// </summary>
		private void SelectClickedForCancelled()
		{
			switch (selectedAlertIndex)
			{
				case 0:
					if (rejoinWorkOrder)
					{
						ResumeSelected();
						((FieldTaskActivity)activity).UpdateFieldHeader();
						((FieldTaskActivity)activity).UpdateMenuItems();
						UpdateUIAfterStatusChange();
					}
					else {
						ActualStartWorkorder();
					}
					break;
				case 1:
					if (CancelledSelected(false))
					{
						CancelledSelectedUI();
					}
					// Only a WorkOrder-type session that still exists is refreshed here. The other
					// type was handed to the asynchronous cancel, which finishes the activity.
					if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == MultiSessionWOHelper.SessionDetailsType.WorkOrder)
					{
						UpdateUIAfterStatusChange();
						((FieldTaskActivity)activity).UpdateMenuItems();
					}
					break;
			}
		}

		//for multisession tracking - update parent wo status if nessasary
		private void UpdateParentWO()
		{
			UpdateWOStatusBar();
		}

		/// <summary>
		/// Matches SelectClickedForCancelled, except that reopening also moves to the InProgress
		/// tab. The task-type item refreshes with bar, session ids, summary and menu rather than
		/// the full fragment reload.
		/// </summary>
		private void SelectClickedForDone()
		{
			switch (selectedAlertIndex)
			{
				case 0:
					if (rejoinWorkOrder)
					{
						ResumeSelected();
						((FieldTaskActivity)activity).UpdateFieldHeader();
						((FieldTaskActivity)activity).UpdateMenuItems();
						UpdateUIAfterStatusChange();
						((FieldTaskActivity)activity).tabIndex = TabIndex.InProgress;
					}
					else
					{
						ActualStartWorkorder();
					}
					break;
				case 1:
					if (CancelledSelected(false))
					{
						CancelledSelectedUI();
					}
					if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == MultiSessionWOHelper.SessionDetailsType.WorkOrder)
					{
						UpdateParentWO();
						UpdateSession();
						((FieldTaskActivity)activity).SetViewSummaryVisibility();
						((FieldTaskActivity)activity).UpdateMenuItems();
					}
					break;
			}
		}

		/// <summary>
		/// Copies the id of the first record for the activity's current state into the matching
		/// ViewModelBag slot. Seed, Fertilizer, Water and Harvest read element 0 directly, so those
		/// lists must be non-empty. ProductApp is skipped when there are no pesticides, and an
		/// unlisted state changes no id.
		/// </summary>
		private void UpdateSession()
		{
			switch (((FieldTaskActivity)activity).currentState)
			{
				case "Seed":
					ViewModelBag.SeedApplicationId = ViewModelBag.CurrentSessionTask.Seeds[0].Id;
					break;
				case "Fertilizer":
					ViewModelBag.SoilPlacementActualId = ViewModelBag.CurrentSessionTask.Fertilizers[0].Id;
					break;
				case "ProductApp":
					// Builds a new product application model from the first pesticide's PadId with
					// all its applications. It is marked new with the context that copies planned
					// values into actuals.
					var currentpesticide = new ProductApplicationDetailViewModel();
					if (ViewModelBag.CurrentSessionTask.Pesticides != null && ViewModelBag.CurrentSessionTask.Pesticides.Count > 0)
					{
						currentpesticide.Get((long)ViewModelBag.CurrentSessionTask.Pesticides[0].PadId);
						currentpesticide.GetAllPesticideApplications();
						ViewModelBag.CurrentProductApp = currentpesticide;
						ViewModelBag.CurrentProductApp.IsNew = true;
						ViewModelBag.ProductApplicationDetailsId = (int)ViewModelBag.CurrentSessionTask.Pesticides[0].PadId;
						ViewModelBag.ProductApplicationContext = ProductAppContexts.CopyPlannedWithActualsFromPlanned;
					}
					break;
				case "Water":
					ViewModelBag.IrrigationId = ViewModelBag.CurrentSessionTask.Water[0].ID;
					break;
				case "Harvest":
					ViewModelBag.SessionHarvestId = ViewModelBag.CurrentSessionTask.SessionHarvests[0].snh_id;
					break;
			}
			// Leaves exactly one field id, the current field, so a later StartSelected takes the
			// single-field branch.
			ViewModelBag.workOrderFieldIds.Clear();
			ViewModelBag.workOrderFieldIds.Add(ViewModelBag.CurrentField.Id);
		}

		/// <summary>
		/// Order: status bar first, then session ids, then the activity's id, access, fragments,
		/// summary, operator count and started state. The activity calls run only when the host is
		/// a FieldTaskActivity.
		/// </summary>
		private void UpdateUIAfterStatusChange()
		{
			UpdateParentWO();
			UpdateSession();

			if (activity is FieldTaskActivity)
			{
				((FieldTaskActivity)activity).UpdateSessionId();
				((FieldTaskActivity)activity).VerifyAccessTypeForSession();
				((FieldTaskActivity)activity).ReloadFragmentViews();
				((FieldTaskActivity)activity).GenerateFragments(true);
				((FieldTaskActivity)activity).SetViewSummaryVisibility();
				((FieldTaskActivity)activity).SetOperatorCount();
				((FieldTaskActivity)activity).WorkOrderStarted();
			}
		}

		/// <summary>
		/// Shows an initial by default, for example "bob" gives "B". With ShowAllText the whole
		/// string is shown uppercased, which is how "+N" appears. A blank name falls back to the
		/// default contact icon. If picture is not null, the contacts folder under PhoneDataDir and
		/// FarmMasterId is scanned for a file with exactly that name, and a decoded match replaces
		/// the text.
		/// </summary>
		private void DisplayContactImage(string firstName, string picture, ImageView ivContactPic, TextView txtContactPic, bool ShowAllText = false)
		{
			// 60 dp converted to pixels is used both to sample the decoded file and to size the
			// rounded bitmap.
			int iconSize = AndroidUtility.ConvertDpToPixels(activity.Resources, 60);
			var imageDirectory = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/";
			txtContactPic.Visibility = ViewStates.Visible;
			ivContactPic.Visibility = ViewStates.Gone;

			//Get Initials from contact FirstName and Last Name
			if (firstName != null && !firstName.Trim().Equals(""))
			{
				if (ShowAllText)
				{
					txtContactPic.Text = firstName.ToUpper().ToString();
				}
				else {
					//If there is not first Name, then first letter of Last Name will be first Initial
					txtContactPic.Text = firstName.ToUpper().First().ToString();
				}
				((GradientDrawable)txtContactPic.Background).SetColor(BitmapUtils.GenerateRandomColor(activity, firstName));
			}
			else
			{
				txtContactPic.Visibility = ViewStates.Gone;
				ivContactPic.Visibility = ViewStates.Visible;
				//If we don't have an image, then show a default picture
				Picasso.With(activity).Load(Resource.Drawable.contact_icon).Into(ivContactPic);
				// The default icon is also fetched as a bitmap and rounded to the icon size. When
				// that works, it is set over the image Picasso loads.
				Bitmap bm = ((BitmapDrawable)ContextCompat.GetDrawable(activity, Resource.Drawable.contact_icon)).Bitmap;
				if (bm != null)
				{
					bm = BitmapUtils.GetRoundedCornerBitmap(bm, iconSize, iconSize);
					if (bm != null)
						ivContactPic.SetImageBitmap(bm);
				}
			}

			//Only show the picture, when we have one
			if (picture != null)
			{
				// A null picture, as the "+N" slot passes, skips the folder scan, as does a
				// missing folder.
				if (MobileFileManager.DirExists(imageDirectory))
				{
					System.IO.DirectoryInfo localDirectory = new System.IO.DirectoryInfo(imageDirectory);
					foreach (System.IO.FileInfo fileInfo in localDirectory.GetFiles())
					{
						if (picture == fileInfo.Name)
						{
							var bitmap = BitmapUtils.DecodeSampledBitmapFromFile(imageDirectory + "/" + fileInfo.Name, iconSize, iconSize);
							if (bitmap != null)
							{
								bitmap = BitmapUtils.GetRoundedCornerBitmap(bitmap, iconSize, iconSize);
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

		/// <summary>
		/// Clears the flag that StartSelected sets.
		/// </summary>
		public void ResetWOstatusChanged()
		{
			workOrderStatusChanged = false;
		}

		/// <summary>
		/// Saving is done by the host activity, which needs to be a FieldTaskActivity.
		/// </summary>
		private void SaveWorkOrder()
		{
			((FieldTaskActivity)activity).SaveWorkOrderAfterStateChange();
		}

		private bool ValidateSession()
		{
			// The host activity's check decides, and pause, resume and done all stop when it
			// returns false.
			return ((FieldTaskActivity)activity).ValidateSession();
		}
	}
}
