/*
 * Shows one farm contact working as an operator and, when opened from a session, lets the user
 * edit that operator's unit cost and hours for the current session task. The intent extras read in
 * GetData set the read-only and from-session flags. Bind uses them to show cost and hours as
 * editable fields or as plain text, and the menu code uses them to show or hide save. Saving goes
 * through Save: work-order tasks may first pass the apply-to-all dialog, then SaveIntoDb writes
 * the values and closes the screen. State shared with other screens lives in ViewModelBag: the
 * current session task, the work-order field ids and the one-shot apply-to-all warning flag.
 */
using System;
using System.IO;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using Square.Picasso;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
	/// <summary>
	/// Rotation and screen-size changes do not recreate the activity, so the loaded view models and
	/// any text typed into the fields stay in place.
	/// </summary>
	[Activity(Label = "@string/operator", ParentActivity = typeof(FieldOperatorsListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class FieldOperatorDetailActivity : MitevexActivity
	{
		/// <summary>
		/// The row that is edited and saved. It is loaded by farm contact and session id only when
		/// a current session task exists; otherwise it stays a fresh view model.
		/// </summary>
		SessionOperatorViewModel sessionOperator;
		/// <summary>
		/// Source of the displayed name, the picture file name and the read-only unit cost.
		/// </summary>
		FarmContactViewModel farmContact;
		TextView txtContactPic;
		TextView txtContactName;
		TextView txtContactRelationship;
		TextView txtContactFirstName;
		TextView txtContactLastName;
		TextView txtUnitCost;
		TextView txtTotalHours;
		TextView txtDollar;
		EditText etUnitCost;
		EditText etTotalHours;
		ImageView ivContactPic;
		/// <summary>
		/// Used to hide the soft keyboard before the screen finishes, both on Home and after a
		/// save.
		/// </summary>
		InputMethodManager imm;
		bool readOnly;
		bool fromSession;
		/// <summary>
		/// Is 0 when the intent carries no "FarmContactId" extra.
		/// </summary>
		long farmContactId;

		public FieldOperatorDetailActivity() : base()
		{
			Threadit = false;
		}

		public FieldOperatorDetailActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{

		}

		public override void FindViews()
		{
			// parentLayout must be set here before GetData runs, because GetData calls
			// VerifyAccessType, which passes parentLayout to SetViewForReadOnly.
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_field_operator_detail);
			parentLayout = FindViewById<LinearLayout>(Resource.Id.llParentFulcrumInfo);

			ivContactPic = FindViewById<ImageView>(Resource.Id.ivPicture);
			txtContactPic = ActivityHelper.FindTextView(view, Resource.Id.txtPicture);
			txtContactName = ActivityHelper.FindTextView(view, Resource.Id.txtContactName);
			txtContactRelationship = ActivityHelper.FindTextView(view, Resource.Id.txtContactRelationship);

			txtContactFirstName = ActivityHelper.FindTextView(view, Resource.Id.txtContactFirstName);
			txtContactLastName = ActivityHelper.FindTextView(view, Resource.Id.txtContactLastName);

			txtUnitCost = ActivityHelper.FindTextView(view, Resource.Id.txtUnitCost);
			txtDollar = ActivityHelper.FindTextView(view, Resource.Id.txtDollar);
			etUnitCost = ActivityHelper.FindEditText(view, Resource.Id.etUnitCost);
			etTotalHours = ActivityHelper.FindEditText(view, Resource.Id.etTotalHours);
			txtTotalHours = ActivityHelper.FindTextView(view, Resource.Id.txtTotalHours);
			imm = (InputMethodManager)GetSystemService(Activity.InputMethodService);
		}

		public override void GetData()
		{
			farmContactId = Intent.GetLongExtra("FarmContactId", 0);
			readOnly = Intent.GetBooleanExtra("ReadOnly", false);
			fromSession = Intent.GetBooleanExtra("FromSession", false);
			// Runs right after readOnly is read, since the access type depends on it.
			VerifyAccessType();

			farmContact = new FarmContactViewModel();
			farmContact.Get(Convert.ToInt32(farmContactId));

			sessionOperator = new SessionOperatorViewModel();

			// With no current session task, sessionOperator is never loaded, and the from-session
			// branch of Bind shows its default values.
			if (ViewModelBag.CurrentSessionTask != null)
			{
				sessionOperator.GetByFarmContactIdAndSessionId(farmContactId, ViewModelBag.CurrentSessionTask.ID);
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				{
					// Analytics are recorded only for tasks that belong to a work-order group;
					// SaveIntoDb makes the matching update call.
					WorkOrderAnalytics.OpenOperatorEntry(farmContact.Id, ViewModelBag.CurrentSessionTask);
				}
			}
		}

		public override void VerifyAccessType()
		{
			// Access starts at Write and drops to Locked only in read-only mode. The cost and lock
			// checks run after that, so they see the final accessType.
			accessType = Core.AccessType.Write;
			if (readOnly)
			{
				ActivityHelper.SetViewForReadOnly(parentLayout);
				accessType = Core.AccessType.Locked;
			}
			VerifyAccessTypeForCost();
			CheckForViewLocked();
		}

		public override void GetRefreshableData()
		{

		}

		public override void Bind()
		{
			// First and last name are joined with one space, so an empty part leaves a leading or
			// trailing space.
			ActivityHelper.BindTextView(txtContactName, farmContact.FirstName + " " + farmContact.LastName);
			ActivityHelper.BindTextView(txtContactRelationship, farmContact.Relationship);
			ActivityHelper.BindTextView(txtContactFirstName, farmContact.FirstName);
			ActivityHelper.BindTextView(txtContactLastName, farmContact.LastName);
			DisplayContactImage();
            // Outside a session, cost and hours are shown as plain text taken from the contact and
            // the current task, and nothing here can be edited.
            if (fromSession != true)
            {
                etUnitCost.Visibility = ViewStates.Gone;
                txtUnitCost.Visibility = ViewStates.Visible;
                // A contact with no unit cost shows an empty text instead of a number.
                if (farmContact.UnitCost != null)
                {
                    ActivityHelper.BindTextView(txtUnitCost, farmContact.UnitCost);
                }
                else
                {
                    ActivityHelper.BindTextView(txtUnitCost, string.Empty);
                }

                etTotalHours.Visibility = ViewStates.Gone;
                txtTotalHours.Visibility = ViewStates.Visible;
                // With no current task, txtTotalHours keeps whatever text the layout gives it.
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                    {
                        // Tasks in a work-order group show 0 hours instead of the task's duration.
                        ActivityHelper.BindTextView(txtTotalHours, 0);
                    }
                    else
                    {
                        // "#0.00" always gives two decimals and at least one whole digit, e.g. 2.5
                        // becomes "2.50" and 0.25 stays "0.25".
                        ActivityHelper.BindTextView(txtTotalHours, ViewModelBag.CurrentSessionTask.Duration.ToString("#0.00"));
                    }
                }
            }
            else
            {
                // From a session, the editable fields are filled from sessionOperator; SaveIntoDb
                // reads these same fields back.
                etUnitCost.Visibility = ViewStates.Visible;
                txtUnitCost.Visibility = ViewStates.Gone;
                ActivityHelper.BindEditText(etUnitCost, sessionOperator.UnitCost);

                etTotalHours.Visibility = ViewStates.Visible;
                txtTotalHours.Visibility = ViewStates.Gone;
                ActivityHelper.BindEditText(etTotalHours, sessionOperator.Duration.ToString("#0.00"));
            }
            txtDollar.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();

            //NoCostMode
            if (!isCostComponentEnabled)
            {
                // When the cost component is off, the whole cost section is hidden, whichever
                // branch ran above.
                FindViewById<RelativeLayout>(Resource.Id.rlCost).Visibility = ViewStates.Gone;
            }
        }

        public override void ReBind()
		{

		}

		public override void Refresh()
		{
			LoadMenuItems();
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			// Item 0 of menu_save is the save action, which UnLockMenuItems also reaches by index.
			// The menu is stored before LoadMenuItems so that later menu updates can find it.
			MenuInflater.Inflate(Resource.Menu.menu_save, menu);
			menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));
			this.menu = menu;
			LoadMenuItems();
			return base.OnCreateOptionsMenu(menu);
		}

		public override void UnLockMenuItems()
		{
			// menu is null until OnCreateOptionsMenu has run.
			if (menu != null)
			{
				if (!fromSession)
				{
					// Save is hidden when the screen is not opened from a session, since then
					// nothing is editable.
					menu.GetItem(0).SetVisible(false);
				}
				UpdateSaveMenuIcon(readOnly);
			}
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Android.Resource.Id.Home:
					imm.HideSoftInputFromWindow(view.WindowToken, 0);
					Finish();
					return true;
				case Resource.Id.actionSave:
					// In read-only mode, a save tap disables the item instead of writing anything.
					if (readOnly)
					{
						item.SetEnabled(false);
					}
					else
					{
						Save();
					}
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}

		private void Save()
		{
            // Only tasks of type "W" go through the work-order dialog; every other task, or no
            // task at all, is saved directly.
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
            {
				AlertForWorkOrders();
			}
            else
            {
				SaveIntoDb();
			}

		}

		private void SaveIntoDb()
		{
			// An empty field is stored as 0, not left unchanged. A non-empty field is parsed by
			// MitevexConvert.
			if (!string.IsNullOrEmpty(etUnitCost.Text))
			{
				sessionOperator.UnitCost = MitevexConvert.ToDecimal(etUnitCost.Text);
			}
			else
			{
				sessionOperator.UnitCost = 0;
			}

			if (!string.IsNullOrEmpty(etTotalHours.Text))
			{
				sessionOperator.Duration = MitevexConvert.ToDouble(etTotalHours.Text);
			}
			else
			{
				sessionOperator.Duration = 0;
			}

			// Persists the operator row before the keyboard is hidden and the screen closes.
			sessionOperator.Update();

			imm.HideSoftInputFromWindow(view.WindowToken, 0);
			if (ViewModelBag.CurrentSessionTask != null)
			{
				if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
				{
					WorkOrderAnalytics.UpdateOperatorEntry(farmContact.Id, ViewModelBag.CurrentSessionTask);
				}
			}

			// Closes the screen after every save; callers that run more steps after this call
			// still go on, since Finish returns.
			Finish();
		}

		private void DisplayContactImage()
		{
			// The 60 dp size in pixels is used both to downsample the decoded file and to round
			// the bitmap.
			int imageWidth = AndroidUtility.ConvertDpToPixels(Resources, 60);
			string imageDirectory = ViewModelBag.PhoneDataDir +
									ViewModelBag.FarmMasterId.ToString() +
									Mitevex.Shared.Constants.ImageContactDirPath;

			// The initial-letter badge is the default; the image view is shown only when there is
			// no first name or a picture file is found.
			txtContactPic.Visibility = ViewStates.Visible;
			ivContactPic.Visibility = ViewStates.Gone;

            if (!string.IsNullOrEmpty(farmContact.FirstName))
            {
                // Shows the first letter in upper case, e.g. "anna" gives "A". The badge
                // background must be a GradientDrawable for this cast to work.
                txtContactPic.Text = (farmContact.FirstName.ToUpper().First()).ToString();
                ((GradientDrawable)txtContactPic.Background).SetColor((int)BitmapUtils.GenerateRandomColor(this, farmContact.FirstName));
            }
            else
            {
                txtContactPic.Visibility = ViewStates.Gone;
                ivContactPic.Visibility = ViewStates.Visible;
                // The default photo is loaded into the image view and then replaced by a rounded
                // copy when decoding and rounding both return a bitmap.
                Picasso.With(this).Load(Resource.Drawable.default_photo).Into(ivContactPic);

                // The cast needs default_photo to be a bitmap drawable.
                Bitmap tempBitmap = ((BitmapDrawable)ContextCompat.GetDrawable(this, Resource.Drawable.default_photo)).Bitmap;
                if (tempBitmap != null)
                {
                    tempBitmap = BitmapUtils.GetRoundedCornerBitmap(tempBitmap, imageWidth, imageWidth);
                    if (tempBitmap != null)
                    {
                        ivContactPic.SetImageBitmap(tempBitmap);
                    }
                }
            }

            //Assign Pic To Contact Image
            if (MobileFileManager.DirExists(imageDirectory))
            {
                DirectoryInfo dir = new DirectoryInfo(imageDirectory);
				var files = dir.GetFiles();
				foreach (var file in files)
                {
                    if (!string.IsNullOrEmpty(farmContact.Picture))
                    {
						if (farmContact.Picture == file.Name)
                        {
                            // If decoding or rounding returns null, the view keeps the fallback
                            // chosen above.
                            Bitmap imgBitmap = BitmapUtils.DecodeSampledBitmapFromFile(imageDirectory + "/" + file.Name, imageWidth, imageWidth);
                            if (imgBitmap != null)
                            {
                                imgBitmap = BitmapUtils.GetRoundedCornerBitmap(imgBitmap, imageWidth, imageWidth);
                                if (imgBitmap != null)
                                {
                                    ivContactPic.Visibility = ViewStates.Visible;
                                    txtContactPic.Visibility = ViewStates.Gone;
                                    ivContactPic.SetImageBitmap(imgBitmap);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void AlertForWorkOrders()
        {
            // The question is asked only when more than one field is selected and the warning flag
            // is still set.
            if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1 && ViewModelBag.WorkOrderApplyToAllWarningMessage)
            {
				// The flag is cleared before the dialog shows, so the apply-to-all question is
				// asked once. Later saves go through the else branch, unless SelectCancel sets it again.
				ViewModelBag.WorkOrderApplyToAllWarningMessage = false;
                var alert = new AlertDialog.Builder(this);
                alert.SetMessage(GetString(Resource.String.message_apply_work_order_to_all));
                // "yes" runs SelectYes, "no" runs SelectNo (which splits the job off), and
                // "cancel" runs SelectCancel, which saves nothing.
                alert.SetNegativeButton(GetString(Resource.String.yes), SelectYes);
                alert.SetNeutralButton(GetString(Resource.String.no), SelectNo);
                alert.SetPositiveButton(GetString(Resource.String.cancel), SelectCancel);
                ActivityHelper.SetFont(alert.Show());
                return;
            }
            else
            {
                // Without the dialog, a new task whose user chose apply-to-all before is saved and
                // then copies its materials to the group; a null choice counts as false.
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.WorkOrderApplyToAll.GetValueOrDefault(false))
                {
                    SaveIntoDb();
					ApplyToAll();
                }
                else
                {
                    SaveIntoDb();
                }
			}
        }

        void SelectYes(object sender, EventArgs e)
        {
            // Field ids that already have a session in this work-order group.
            var work_order_fields_list = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();

            foreach (int fid in ViewModelBag.workOrderFieldIds)
            {
                // A session is created only for selected fields not yet in the group, e.g.
                // selected {1,2,3} with sessions for 1 and 2 creates one session, for field 3.
                if (!work_order_fields_list.Contains(fid))
                {
                    SessionViewModel new_sess = new SessionViewModel();
                    // The new session gets its id before its fields are set and it is written.
                    new_sess.LeaseNewId();
                    new_sess.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
                    new_sess.FldId = fid;
                    new_sess.TskType = ViewModelBag.CurrentSessionTask.TskType;
                    new_sess.StartDateTimeLocal = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
                    new_sess.EndDateTimeLocal = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
                    new_sess.CfOperationTypeId = ViewModelBag.CurrentSessionTask.CfOperationTypeId;
                    new_sess.Update();
                }
            }

            // SaveIntoDb calls Finish, but the task update and ApplyToAll below still run in this
            // handler.
            SaveIntoDb();
            ViewModelBag.CurrentSessionTask.Update();
            ApplyToAll();
        }

        private void ApplyToAll() 
        {
            // Only sessions in the group whose StsId equals 1 receive materials.
            var work_order_sessions = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId)
                .Where(x => x.StsId == 1).ToList();
            foreach (SessionViewModel sess in work_order_sessions)
            {
                // The current task is the source of the materials, so it is skipped.
                if (sess.ID != ViewModelBag.CurrentSessionTask.ID)
                {
                    // The current task's materials replace each other session's materials.
                    sess.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.All);
                }
            }
        }

        void SelectNo(object sender, EventArgs e)
		{
			// A new group id takes this task out of its old work order. The shared field list is
			// then reduced to just FieldDetailId before saving.
			ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
			ViewModelBag.CurrentSessionTask.Update();
			ViewModelBag.workOrderFieldIds.Clear();
			ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);

			SaveIntoDb();
		}

		void SelectCancel(object sender, EventArgs e)
		{
			// Sets the flag again, so the next save asks the apply-to-all question once more.
			ViewModelBag.WorkOrderApplyToAllWarningMessage = true;
        }
    }
}
