/*
 * Shows one implement's name, area and unit cost, and saves edits when the implement belongs to
 * the current session task. GetData reads the intent extras ImplementId, ReadOnly and FromSession
 * and loads either the farm implement or the session implement. Bind uses the same FromSession
 * flag to choose between display-only TextViews and editable EditTexts. Saving goes through Save:
 * for work-order tasks it may ask whether to copy the implements to every field of the work order
 * group. Shared state lives in ViewModelBag: the current session task, the work order field ids
 * and the apply-to-all warning flag.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using System;
using System.Linq;
using Mitevex.Core.Util;
using Android.Runtime;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Field
{
	[Activity(Label = "@string/implement", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ParentActivity = typeof(FieldEquipmentsListActivity))]
	public class FieldEquipmentsImplementDetailActivity : MitevexActivity
	{
		/// <summary>
		/// Loaded only when FromSession is true; otherwise it stays null and implement is used
		/// instead.
		/// </summary>
		SessionImplementViewModel sessionImplement;
		FarmImplementViewModel implement;
		TextView txtName;
		TextView txtTotalAreaTitle;
		TextView txtTotalArea;
		TextView txtUnitCost;
		TextView txtUnitCostUnit;
		TextView txtDollar;
		EditText etUnitCost;
		EditText etTotalArea;
		InputMethodManager imm;

		bool readOnly;
		bool fromSession;
		long implementId;

		public FieldEquipmentsImplementDetailActivity() : base() { Threadit = false; }

		public FieldEquipmentsImplementDetailActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override void FindViews()
		{
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldEquipmentsImplementDetailLayout);

			parentLayout = FindViewById<LinearLayout>(Resource.Id.ParentLayout);

			txtName = ActivityHelper.FindTextView(view, Resource.Id.FieldEquipmentsImplementName);
			txtTotalAreaTitle = ActivityHelper.FindTextView(view, Resource.Id.FieldEquipmentsImplementTotalAreaTitle);
			txtUnitCostUnit = ActivityHelper.FindTextView(view, Resource.Id.FieldEquipmentsImplementUnitCostUnit);
			txtTotalArea = ActivityHelper.FindTextView(view, Resource.Id.FieldEquipmentsImplementTotalArea);
			txtUnitCost = ActivityHelper.FindTextView(view, Resource.Id.FieldEquipmentsImplementUnitCost);
			txtDollar = ActivityHelper.FindTextView(view, Resource.Id.txtDollar);
			etUnitCost = ActivityHelper.FindEditText(view, Resource.Id.etUnitCost);
			etTotalArea = ActivityHelper.FindEditText(view, Resource.Id.etTotalArea);

			// The title string is looked up by a resource name built from the area tag, so a
			// string with that name must exist in the package.
			txtTotalAreaTitle.Text = this.Resources.GetString(this.Resources.GetIdentifier(ViewModelBag.GetAreaTag("totalAcresTitle"), "string", this.PackageName));
			txtUnitCostUnit.Text = "/" + ViewModelBag.GetAreaUnit();
			txtDollar.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();
			imm = (InputMethodManager)GetSystemService(Android.Content.Context.InputMethodService);

		}

		public override void GetData()
		{
			// A missing extra yields 0.
			implementId = Intent.GetLongExtra("ImplementId", 0);
			readOnly = Intent.GetBooleanExtra("ReadOnly", false);
			fromSession = Intent.GetBooleanExtra("FromSession", false);
			if (!fromSession)
			{
				implement = new FarmImplementViewModel();
				// Narrowed to int for this lookup, so an id above Int32.MaxValue throws
				// OverflowException here.
				implement.Get(Convert.ToInt32(implementId));
			}
			else
			{
				sessionImplement = new SessionImplementViewModel();
				// Session mode needs ViewModelBag.CurrentSessionTask to be set, because its ID is
				// read here.
				sessionImplement.GetByImplementIdAndSessionId(implementId, ViewModelBag.CurrentSessionTask.ID);
			}

			if (ViewModelBag.CurrentSessionTask != null)
			{
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				{
					// Analytics are recorded only for tasks that belong to a work order group.
					WorkOrderAnalytics.OpenImplementEntry(implementId, ViewModelBag.CurrentSessionTask);
				}
			}
			VerifyAccessType();
		}

		public override void VerifyAccessType()
		{
			// Access is reset to Full on every call and lowered only when the ReadOnly extra was
			// passed.
			accessType = AccessType.Full;
			if (readOnly)
			{
				ActivityHelper.SetViewForReadOnly(parentLayout);
				accessType = AccessType.ReadOnly;
			}

			VerifyAccessTypeForCost();
			CheckForViewLocked();
		}

		public override void GetRefreshableData() { }

		public override void Bind()
		{
			// Non-session mode is display only. It also reads CurrentSessionTask.DisplayArea, so a
			// current task is needed here too.
			if (!fromSession)
			{
				etUnitCost.Visibility = ViewStates.Gone;
				txtUnitCost.Visibility = ViewStates.Visible;
				etTotalArea.Visibility = ViewStates.Gone;
				txtTotalArea.Visibility = ViewStates.Visible;

				ActivityHelper.BindTextView(txtName, implement.Name);
				ActivityHelper.BindTextView(txtTotalArea, ViewModelBag.CurrentSessionTask.DisplayArea);
				ActivityHelper.BindTextView(txtUnitCost, implement.DisplayUnitCost);
			}
			else
			{
				etUnitCost.Visibility = ViewStates.Visible;
				txtUnitCost.Visibility = ViewStates.Gone;
				etTotalArea.Visibility = ViewStates.Visible;
				txtTotalArea.Visibility = ViewStates.Gone;

				ActivityHelper.BindTextView(txtName, sessionImplement.Name);
				etTotalArea.Text = sessionImplement.DisplayArea.ToString();
				ActivityHelper.BindEditText(etUnitCost, sessionImplement.DisplayUnitCost);
			}

			// When cost components are off, the whole unit cost row is hidden, in both modes.
			if (!isCostComponentEnabled)
            {
				FindViewById<RelativeLayout>(Resource.Id.rel_implement_unitcost).Visibility = ViewStates.Gone;
            }
			
		}

		public override void ReBind() { }
		public override void Refresh() { }

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.AddSaveMenu, menu);
			// The first menu item gets the gallery icon. UnLockMenuItems hides that item outside
			// session mode.
			menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Gallery));
			this.menu = menu;
			LoadMenuItems();
			return base.OnCreateOptionsMenu(menu);
		}

		public override void UnLockMenuItems()
		{
			if (menu != null)
			{
				if (!fromSession)
				{
					menu.GetItem(0).SetVisible(false);
				}

				UpdateSaveMenuIcon(readOnly);
			}
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.saveMenu:
					// In read-only mode the tap disables the save item instead of saving.
					if (readOnly)
					{
						item.SetEnabled(false);
					}
					else
					{
						Save();
					}
					return true;
				case Android.Resource.Id.Home:
					// The keyboard is hidden before Finish so that it does not stay open over the
					// parent screen.
					imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
					Finish();
					return true;
				default:
					return base.OnOptionsItemSelected(item);
			}
		}

		void Save()
		{
			// Work-order tasks (TskType "W") go through the apply-to-all prompt; every other task
			// saves directly.
			if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
			{
				AlertForWorkOrders();
			}
			else
			{
				SaveIntoDb();
			}
		}

		void SaveIntoDb()
		{
			if (!Validate())
				return;

			// Outside session mode nothing is written, and the screen just closes.
			if (fromSession && sessionImplement != null)
			{
				// A blank field is stored as 0. For example, clearing the area box saves
				// DisplayArea = 0.
				if (!string.IsNullOrEmpty(etUnitCost.Text))
					sessionImplement.DisplayUnitCost = MitevexConvert.ToDecimal(etUnitCost.Text);
				else
					sessionImplement.DisplayUnitCost = 0;

				if (!string.IsNullOrEmpty(etTotalArea.Text))
					sessionImplement.DisplayArea = MitevexConvert.ToDecimal(etTotalArea.Text);
				else
					sessionImplement.DisplayArea = 0;

				sessionImplement.Update();
			}

			imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
			if (ViewModelBag.CurrentSessionTask != null)
			{
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				{
					WorkOrderAnalytics.UpdateImplementEntry(implementId, ViewModelBag.CurrentSessionTask);
				}
			}

			// Finish only schedules closing, so callers such as SelectYes still run ApplyToAll
			// after this returns.
			Finish();
		}

		/// <summary>
		/// Accepts every input, so SaveIntoDb always goes on to save.
		/// </summary>
		bool Validate()
		{
			return true;
		}

		private void AlertForWorkOrders()
		{
			// The prompt appears only when the work order spans more than one field and the flag
			// is still set. The flag is cleared at once, so later saves skip the prompt unless
			// Cancel sets it again.
			if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1 && ViewModelBag.WorkOrderApplyToAllWarningMessage)
			{
				ViewModelBag.WorkOrderApplyToAllWarningMessage = false;
				Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);

				alert.SetMessage(GetString(Resource.String.Work_Order_Apply_to_All_Field_Warning));
				// Yes sits in the negative slot, No in the neutral slot and Cancel in the positive
				// slot.
				alert.SetNegativeButton(GetString(Resource.String.Yes), SelectYes);
				alert.SetNeutralButton(GetString(Resource.String.No), SelectNo);
				alert.SetPositiveButton(GetString(Resource.String.Cancel), SelectCancel);
				Dialog dialog = alert.Show();
				dialog.SetFont();
			}
			else if (ViewModelBag.workOrderFieldIds != null)
			{
				SaveIntoDb();
				ViewModelBag.CurrentSessionTask.Update();
				ApplyToAll();
			}
			else
			{
				SaveIntoDb();
			}
		}

		void SelectYes(object sender, EventArgs e)
		{

			// Collects the field ids that already have a session in this group. The loop below
			// creates a session only for the missing fields, copying the current task's type,
			// times and operation type.
			var sessionForWorkOrders = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();

			foreach (var fldId in ViewModelBag.workOrderFieldIds)
			{
				if (!sessionForWorkOrders.Contains(fldId))
				{
					SessionViewModel session = new SessionViewModel();
					session.LeaseNewId(false);
					session.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
					session.FldId = fldId;
					session.TskType = ViewModelBag.CurrentSessionTask.TskType;
					session.StartDateTimeLocal = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
					session.EndDateTimeLocal = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
					session.CfOperationTypeId = ViewModelBag.CurrentSessionTask.CfOperationTypeId;
					session.Update();

				}
			}
			SaveIntoDb();
			ViewModelBag.CurrentSessionTask.Update();
			ApplyToAll();
		}

		private void ApplyToAll()
		{
			// Only sessions with StsId 1 receive the copy. The current task is skipped because it
			// is the source of the implements.
			var sessionForWorkOrders = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == 1).ToList();
			foreach (var session in sessionForWorkOrders)
			{
				if (session.ID != ViewModelBag.CurrentSessionTask.ID)
					session.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Implements);
			}
		}

		void SelectNo(object sender, EventArgs e)
		{
			// Moves the current task into a new group of its own. It also narrows the field list
			// to this field, so later saves treat the task as a single-field work order.
			ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
			ViewModelBag.CurrentSessionTask.Update();
			ViewModelBag.workOrderFieldIds.Clear();
			ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
			SaveIntoDb();
		}

		void SelectCancel(object sender, EventArgs e)
		{
			// Nothing is saved. Setting the flag again makes the next save show the prompt once
			// more.
			ViewModelBag.WorkOrderApplyToAllWarningMessage = true;
		}
	}
}
