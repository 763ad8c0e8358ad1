/*
 * Shows work order summaries as list rows and keeps a shared selection in
 * ViewModelBag.SelectedWorkOrderIds, which the constructor replaces with an empty list. GetView
 * reuses recycled rows, sets up a ViewHolder only when a row is first inflated, records in the
 * dates map the first position drawn for each day, and then has the holder bind the item. Tapping
 * a row's thumbnail toggles the item in the shared list and reports it through ItemSelected.
 * RefreshData switches between start and end dates, sets the date format and clears the dates map
 * so day headers are worked out again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Locations;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Java.Lang;

namespace Mitevex.Droid.Activities.Adaptors
{
	public class WorkOrderListAdapter : BaseAdapter<WorkOrderSummaryViewModel>
	{
		/// <summary>
		/// May be null, in which case Count is 0; GetView still indexes it directly.
		/// </summary>
		public List<WorkOrderSummaryViewModel> items;
		public Action<LinearLayout> ImageWasClicked;
		public Color TextColor;
		/// <summary>
		/// Maps a row position to the day whose header that row shows, with one entry per distinct
		/// day, kept until RefreshData clears it.
		/// </summary>
		public Dictionary<int, DateTime> dates = new Dictionary<int, DateTime>();

		private Activity context;
		public string FontToUse = "OpenSans-Regular.ttf";
		/// <summary>
		/// Applied to four labels only when above zero and only when a row is first inflated; the
		/// default 0 keeps the layout's sizes.
		/// </summary>
		public int TextSize;
		public bool UseDate;
		public bool GroupByDate;
		/// <summary>
		/// Handed to rows when they are inflated, so it must be set before the list draws them. It
		/// receives the SessionId of a toggled item, or 0 when a locked field's row is tapped.
		/// </summary>
		public Action<long> ItemSelected;

		bool ShouldShowFullDate;

		public WorkOrderListAdapter(Activity context, List<WorkOrderSummaryViewModel> items, Action<LinearLayout> imageClicked, AccessType accessType, bool hideEditEpsilon = false) : base()
		{
			this.context = context;
			ImageWasClicked = imageClicked;
			this.items = items;

			TextSize = 0;
			this.hideEditEpsilon = hideEditEpsilon;

			// Any access type other than EndUser makes the rows read-only.
			if (accessType == AccessType.EndUser)
			{
				isReadOnly = false;
			}
			else
			{
				isReadOnly = true;
			}

			// Each new adapter starts a fresh, empty shared selection.
			ViewModelBag.SelectedWorkOrderIds = new List<long>();
		}

		public override long GetItemId(int position)
		{
			// Item ids are session ids, the same values that are stored in the shared selection
			// list.
			return items[position].SessionId;
		}

		public override WorkOrderSummaryViewModel this[int position]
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
			get
			{
				if (items == null)
				{
					return 0;
				}

				return items.Count;
			}
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = items[position];
			ViewHolder holder;
			var view = convertView;

			if (view == null)
			{
				view = context.LayoutInflater.Inflate(Resource.Layout.WorkOrderListItem, null);
				holder = new ViewHolder();
				// Initialize runs only for a newly inflated row and uses the current
				// ShouldShowFullDate. A recycled row keeps the value from when it was created, even
				// after RefreshData changes the date format.
				holder.Initialize(view, context, FontToUse, TextSize, ImageWasClicked, ItemSelected, hideEditEpsilon, isReadOnly, item.IsBrimeto, ShouldShowFullDate);
				view.Tag = holder;

				if (isReadOnly)
				{
					// Read-only styling is applied once per inflated row and stays with it when
					// the row is recycled.
					ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.layWorkOrder));
				}
			}

			holder = (ViewHolder)view.Tag;

			// Example: with rows 0 and 1 on Monday and row 2 on Tuesday drawn in order, the map
			// becomes {0: Monday, 2: Tuesday}, so only rows 0 and 2 show a day header. The first
			// position drawn for a day wins, so when drawing starts mid-list, earlier rows of that
			// day that scroll into view later get no header.
			if (!lastTab)
			{
				if (!dates.Values.Contains(item.StartDateTimeLocal.Date))
				{
					dates.Add(position, item.StartDateTimeLocal.Date);
				}
			}
			else if (!dates.Values.Contains(item.EndDateTimeLocal.Date))
			{
				dates.Add(position, item.EndDateTimeLocal.Date);
			}

			holder.Bind(item, ViewModelBag.CropYear, context, GroupByDate, dates, position, lastTab);

			return view;
		}

		private class ViewHolder : Java.Lang.Object
		{
			TextView txtTaskName;
			TextView txtFieldName;
			TextView txtPlannedFor;
			TextView txtStatus;
			TextView txtDate;
			TextView txtWorkOrderNumber;
			ImageView ivWorkOrder;
			ImageView ivEdit;
			ImageView ivSelected;
			ImageView ivPIQ;
			LinearLayout llDateLabel;
			LinearLayout llEdit;
			LinearLayout llPIQ;
			Action<LinearLayout> EditPressed;
			WorkOrderSummaryViewModel vm;
			bool ShouldShowFullDate;
			Action<long> itemSelected;

			bool isFieldLocked;
			bool isReadOnly;

			public void Initialize(View view, Activity context, string fontToUse, int TextSize, Action<LinearLayout> EditPressed, Action<long> itemSelected, bool hideEditEpsilon, bool isReadOnly, bool isBrimeto, bool isFulldate)
			{

				txtTaskName = view.FindViewById<TextView>(Resource.Id.txtTaskName);
				txtTaskName.SetFont(fontToUse);

				txtTaskName.SetTypeface(txtTaskName.Typeface, TypefaceStyle.Bold);

				txtFieldName = view.FindViewById<TextView>(Resource.Id.txtFieldName);
				txtFieldName.SetFont(fontToUse);

				txtPlannedFor = view.FindViewById<TextView>(Resource.Id.txtPlannedFor);
				txtPlannedFor.SetFont(fontToUse);

				txtStatus = view.FindViewById<TextView>(Resource.Id.txtStatus);
				txtStatus.SetFont(fontToUse);

				txtDate = view.FindViewById<TextView>(Resource.Id.txtDate);
				txtDate.SetFont(fontToUse);

				txtWorkOrderNumber = view.FindViewById<TextView>(Resource.Id.txtWorkOrderNumber);
				txtWorkOrderNumber.SetFont(fontToUse);

				ShouldShowFullDate = isFulldate;

				ivWorkOrder = view.FindViewById<ImageView>(Resource.Id.ivWorkOrder);
				ivEdit = view.FindViewById<ImageView>(Resource.Id.btnEdit);
				ivSelected = view.FindViewById<ImageView>(Resource.Id.ivSelected);
				ivPIQ = view.FindViewById<ImageView>(Resource.Id.ivPIQ);


				ivPIQ.SetImageDrawable(BitmapUtils.GetActionBarImage(context, ((char)Braverix.CoreUi.TabsFontIconSymbols.CloudSync).ToString(), Resource.Color.secondary_color, null, new Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.secondary_color)), 125));
				llEdit = view.FindViewById<LinearLayout>(Resource.Id.layEdit);
				llDateLabel = view.FindViewById<LinearLayout>(Resource.Id.layDateLabel);
				llPIQ = view.FindViewById<LinearLayout>(Resource.Id.layBrimeto);

				// A hidden edit area also leaves the thumbnail without a tap handler, so such rows
				// cannot be selected.
				if (hideEditEpsilon)
				{
					llEdit.Visibility = ViewStates.Gone;
					ivSelected.Visibility = ViewStates.Gone;
				}
				else
				{
					llEdit.Visibility = ViewStates.Visible;
					this.EditPressed = EditPressed;
					if (EditPressed != null)
					{
						llEdit.Click += llEdit_Click;

						// itemSelected is kept only when an edit callback is also given; without
						// it, thumbnail taps still toggle selection but nothing is reported.
						if (itemSelected != null)
						{
							ivSelected.Visibility = ViewStates.Visible;
							this.itemSelected = itemSelected;
						}
					}
					else
					{
						ivSelected.Visibility = ViewStates.Gone;
					}

					// Taps on read-only rows of Brimeto items are ignored in clickEvent. The
					// handler is removed before being added so it is never attached twice.
					this.isReadOnly = isReadOnly;
					ivWorkOrder.Click -= clickEvent;
					ivWorkOrder.Click += clickEvent;
				}

				if (TextSize > 0)
				{
					txtTaskName.TextSize = TextSize;
					txtFieldName.TextSize = TextSize;
					txtPlannedFor.TextSize = TextSize;
					txtStatus.TextSize = TextSize;
				}
			}

			public void Bind(WorkOrderSummaryViewModel item, int cropYear, Activity context, bool groupByDate, Dictionary<int, DateTime> dates, int position, bool lastTab)
			{
				vm = item;
				var taskName = item.TaskName;
				var fieldName = item.FieldName;
				var growerName = item.GrowerName;
				var startTimeLocal = item.StartDateTimeLocal;
				var parentStartTimeLocal = item.ParentStartTimeLocal;
				var endTimeLocal = item.EndDateTimeLocal;
				var parentEndTimeLocal = item.ParentEndTimeLocal;
				var stsId = item.StsId;
				var fieldCount = item.Count;
				var fldId = item.FldId;

				txtTaskName.Text = taskName;
				var format = ShouldShowFullDate ? "ddd, MMM. dd, yyyy" : "ddd, MMM. dd";
				if ((item.TskType == "A" || item.TskType == "I") && parentStartTimeLocal != null)
				{
					txtPlannedFor.Text = context.GetString(Resource.String.planned_for) + " " + parentStartTimeLocal.Value.ToString(format);
				}
				else
				{
					txtPlannedFor.Text = context.GetString(Resource.String.planned_for) + " " + startTimeLocal.ToString(format);
				}

				if (!string.IsNullOrEmpty(growerName))
				{
					txtFieldName.Text = fieldName + " (" + growerName + ")";
				}
				else
				{
					txtFieldName.Text = fieldName;
				}

				// Example: Count 3 with grower G gives the field name, then " (G)", then " +2 "
				// and the others string, meaning the row's own field plus two more. A Count of 1
				// still appends +0.
				if (fieldCount != null)
				{
					txtFieldName.Text = txtFieldName.Text + " +" + (fieldCount - 1) + " " + context.GetString(Resource.String.others);
				}

				// A day header appears only when grouping by date and only on the position
				// recorded in dates for that day.
				if (groupByDate && dates.Keys.Contains(position))
				{
					llDateLabel.Visibility = ViewStates.Visible;
					if (!lastTab)
					{
						txtDate.Text = startTimeLocal.ToString(format);
					}
					else
					{
						txtDate.Text = endTimeLocal.ToString(format);
					}

					if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
					{
						txtDate.SetTextColor(Color.White);
					}
					else
					{
						txtDate.SetTextColor(Color.Black);
					}
				}
				else
				{
					llDateLabel.Visibility = ViewStates.Gone;
				}

				switch (stsId)
				{
					case ((int)TaskStatusEnum.NotStarted):
						// The text color is not reset here; because the text is empty, a color
						// left over from a recycled row does not show.
						txtStatus.Text = string.Empty;
						break;
					case ((int)TaskStatusEnum.InProgress):
					case ((int)TaskStatusEnum.PartialComplete):

						// When both counts are missing or zero the status stays blank; otherwise
						// the counts fill the work_in_progress format.
						if ((item.InprogressCount == null || item.InprogressCount == 0) && (item.TotalCount == null || item.TotalCount == 0))
						{
							txtStatus.Text = string.Empty;
						}
						else
						{
							txtStatus.Text = string.Format(context.GetString(Resource.String.work_in_progress), item.InprogressCount, item.TotalCount);
						}

						txtStatus.SetTextColor(new Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.progress_color)));
						break;
					case ((int)TaskStatusEnum.Complete):
						txtStatus.Text = context.GetString(Resource.String.completed) + " " + endTimeLocal.ToString(format);

						// The status turns red only when completion falls on a later calendar day
						// than the parent's end; a later time on the same day does not count.
						if (parentEndTimeLocal != null)
						{
							if (endTimeLocal.Date > parentEndTimeLocal.Value.Date)
							{
								txtStatus.SetTextColor(Color.Red);
							}
							else
							{
								txtStatus.SetTextColor(Color.Black);
							}
						}
						else
						{
							txtStatus.SetTextColor(Color.Black);
						}
						break;
					case ((int)TaskStatusEnum.Cancelled):
						txtStatus.Text = context.GetString(Resource.String.canceled);
						txtStatus.SetTextColor(Color.Red);
						break;
					default:
						txtStatus.Text = string.Empty;
						break;
				}

				// Uses the item's own crop year when it has one, otherwise the global crop year.
				ActivityHelper.SetFieldThumbnail(ivWorkOrder, item.FldId, item.ImagePath, item.CropYear ?? ViewModelBag.CropYear);

				if (vm.IsSelected)
				{
					ivSelected.Alpha = 1f;
				}
				else
				{
					ivSelected.Alpha = 0f;
				}

				// Computed with the global crop year; clickEvent uses this flag to refuse
				// selection on a locked row.
				isFieldLocked = ViewModelBag.CurrentFarm.HasFieldApprovalAccess && FieldAuditViewModel.HasApproval(fldId, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);

				var tint = Color.Black;
				ivEdit.SetColorFilter(tint, PorterDuff.Mode.SrcIn);

				if (item.IsBrimeto)
				{
					if (item.WorkOrderNum != null)
					{
						txtWorkOrderNumber.Visibility = ViewStates.Visible;
						txtWorkOrderNumber.Text = "• ID: " + item.WorkOrderNum;
					}
					else
					{
						txtWorkOrderNumber.Visibility = ViewStates.Gone;
					}

					llPIQ.Visibility = ViewStates.Visible;
				}
				else
				{
					txtWorkOrderNumber.Visibility = ViewStates.Gone;
					llPIQ.Visibility = ViewStates.Gone;
				}
			}

			void llEdit_Click(object sender, EventArgs e)
			{
				if (EditPressed != null)
				{
					// The sender is llEdit, the only control this handler is attached to.
					EditPressed.Invoke((LinearLayout)sender);

				}
			}

			void clickEvent(object sender, EventArgs e)
			{
				// Completed and cancelled work orders ignore taps.
				if (vm.StsId == (int)TaskStatusEnum.Cancelled || vm.StsId == (int)TaskStatusEnum.Complete)
				{
					return;
				}

				if (isReadOnly && vm.IsBrimeto)
				{
					return;
				}

				// A locked field clears the item's selection flag and reports 0 instead of an id,
				// leaving the shared list and the icons as they were.
				if (isFieldLocked)
				{
					vm.IsSelected = false;
					if (itemSelected != null)
					{
						itemSelected.Invoke(0);
					}
				}
				else if (ViewModelBag.SelectedWorkOrderIds != null)
				{
					// Toggles the item: an id already in the shared list is removed and the tick
					// hidden, otherwise it is added, the thumbnail dimmed to 0.8 and the tick
					// shown. Nothing happens when the shared list is null.
					if (ViewModelBag.SelectedWorkOrderIds.Contains(vm.SessionId))
					{
						vm.IsSelected = false;
						ViewModelBag.SelectedWorkOrderIds.Remove(vm.SessionId);

						ivWorkOrder.Alpha = 1f;
						ivSelected.Alpha = 0f;
					}
					else
					{
						vm.IsSelected = true;
						ViewModelBag.SelectedWorkOrderIds.Add(vm.SessionId);

						ivWorkOrder.Alpha = 0.8f;
						ivSelected.Alpha = 1f;
					}

					// The id is reported after either change, so the listener has to check the
					// shared list to tell a selection from a deselection.
					SendItemSelected();
				}
			}

			void SendItemSelected()
			{
				if (itemSelected != null)
				{
					itemSelected(vm.SessionId);
				}
			}

		}

		/// <summary>
		/// Only resets state; rows already inflated keep their date format, and date headers are
		/// rebuilt as rows are bound again.
		/// </summary>
		public void RefreshData(bool lastTab = false, bool shouldShowFullDate = false)
		{
			this.lastTab = lastTab;
			this.ShouldShowFullDate = shouldShowFullDate;
			dates.Clear();
		}

		bool isReadOnly;
		bool hideEditEpsilon;
		/// <summary>
		/// True groups and labels rows by end date instead of start date.
		/// </summary>
		bool lastTab;
	}
}
