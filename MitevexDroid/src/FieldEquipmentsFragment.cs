/*
 * Shows the current session task's vehicles and implements in two lists, each with an add icon,
 * plus action-bar add and delete items whose state follows the user's access. OnCreateView
 * inflates the layout only once per instance. It then runs Init, which finds views, tints icons
 * and works out per-list access, and Bind, which builds the adaptors and attaches the click
 * handlers. All data comes from the static ViewModelBag and its CurrentSessionTask, which the
 * later refreshes, deletes and work-order propagation read and modify in place. ReloadView only
 * sets a flag; the unlock and reload run on the next OnCreateView.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using AndroidX.Core.Content;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.Graphics;

using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field;
using Mitevex.Core;
using Mitevex.Droid.Activities;

using AndroidX.Fragment.App;
using Android.OS;
using Android.Views;

namespace Mitevex.Droid
{
    public class FieldEquipmentsFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Glyph drawn by BitmapUtils.GetActionBarImage as the image of both add icons in Init.
        /// </summary>
        private const char AddGlyph = '\uE710';

        /// <summary>
        /// Both adaptors stay null until Bind or UnlockAndReloadView creates them, and a list whose
        /// access is None never gets one.
        /// </summary>
        private VehiclesListAdaptor vehiclesAdaptor;
        private ImplementsListAdaptor implementsAdaptor;

        /// <summary>
        /// Cached root view: OnCreateView inflates it only while this is null and returns the same
        /// instance on every later call.
        /// </summary>
        private View view;

        private ListView vehiclesListView;
        private ListView implementsListView;

        /// <summary>
        /// Labels for the add dialog. add_Click looks up the tapped index in this same list, so the
        /// dialog items and this list must stay in the same order.
        /// </summary>
        List<string> alertDialogList = new List<string>();

        private TextView tvEquipmentsValue;

        private ImageView ivAddVehicle;
        private ImageView ivAddImplement;

        private IMenu menu;

        /// <summary>
        /// The per-list values start from accessType. InitalizeUIButtons overrides them with
        /// ReadOnly when the view is locked, or with the work-order access for "W" tasks.
        /// </summary>
        private AccessType accessTypeForVehicle;
        private AccessType accessTypeForImplement;
        private AccessType accessType;
        /// <summary>
        /// Lets OnResume skip its refresh the first time, because Bind has just loaded the
        /// adaptors.
        /// </summary>
        private bool initialized;

        public string pageSource;

        private AuthorizationManager authorizationManager;
        private AccessType accessTypeForWorkOrder;
        private bool isViewLocked;
        /// <summary>
        /// Set by ReloadView and acted on in OnCreateView when the cached view already exists.
        /// </summary>
        private bool shouldViewReload;
        /// <summary>
        /// Theme tint chosen in Init, reapplied by InitalizeUIButtons whenever an add icon becomes
        /// editable.
        /// </summary>
        private Color imageColor;
        /// <summary>
        /// Set to true in InitalizeUIButtons for "W" tasks; nothing in this class sets it back to
        /// false.
        /// </summary>
        private bool isWOMode;

        /// <summary>
        /// With this constructor the access fields hold the enum's default value unless
        /// OnCreateView restores them from savedInstanceState.
        /// </summary>
        public FieldEquipmentsFragment()
        {
        }

        /// <summary>
        /// Both per-list values start equal to the given access; InitalizeUIButtons may replace
        /// them later.
        /// </summary>
        public FieldEquipmentsFragment(AccessType accessType, bool isViewLocked)
        {
            this.accessType = accessType;
            accessTypeForVehicle = accessType;
            accessTypeForImplement = accessType;
            this.isViewLocked = isViewLocked;
        }

        /// <summary>
        /// Leaves the access fields at their defaults and isViewLocked false.
        /// </summary>
        public FieldEquipmentsFragment(string pageSource)
        {
            this.pageSource = pageSource;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Needed so the host calls OnCreateOptionsMenu for this fragment.
            HasOptionsMenu = true;

            // Restores the values written in OnSaveInstanceState; the keys must match. A missing
            // int key reads as 0.
            if (savedInstanceState != null)
            {
                isViewLocked = savedInstanceState.GetBoolean("isViewLocked", false);
                accessType = (AccessType)savedInstanceState.GetInt("accessType");
                accessTypeForVehicle = (AccessType)savedInstanceState.GetInt("accessTypeForVehicle");
                accessTypeForImplement = (AccessType)savedInstanceState.GetInt("accessTypeForImplement");
            }

            // Init and Bind run only on first inflation, so the click handlers in Bind are
            // attached just once.
            if (view == null)
            {
                view = inflater.Inflate(Resource.Layout.frg_field_equipments, container, false);
                Init();
                Bind();
            }
            else if (shouldViewReload)
            {
                UnlockAndReloadView();

                shouldViewReload = false;
            }

            return view;
        }

        /// <summary>
        /// Keys written here are the ones OnCreateView reads back after recreation.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            outState.PutBoolean("isViewLocked", isViewLocked);
            outState.PutInt("accessType", (int)accessType);
            outState.PutInt("accessTypeForVehicle", (int)accessTypeForVehicle);
            outState.PutInt("accessTypeForImplement", (int)accessTypeForImplement);
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        public override void OnResume()
        {
            base.OnResume();

            // Later resumes, for example returning from the list or detail activities, reload both
            // lists from CurrentSessionTask so additions and edits show up.
            if (initialized)
            {
                RefreshAdaptor();
            }
            initialized = true;
        }

        private void Init()
        {
            // The adaptor fields are still null at this point. The real adaptors are put on the
            // list views later by CreateVehiclesAdaptor and CreateImplementsAdaptor.
            vehiclesListView = ActivityHelper.HookUpListView(view, VehicleItemClicked, vehiclesAdaptor, Resource.Id.lvVehicles);
            implementsListView = ActivityHelper.HookUpListView(view, ImplementItemClicked, implementsAdaptor, Resource.Id.lvImplements);

            tvEquipmentsValue = ActivityHelper.FindTextView(view, Resource.Id.pageBar_Value);
            ivAddVehicle = view.FindViewById<ImageView>(Resource.Id.ivAddVehicle);
            ivAddImplement = view.FindViewById<ImageView>(Resource.Id.ivAddImplement);

            // The theme picks the colour resource. The resolved colour is kept in imageColor for
            // the re-tint in InitalizeUIButtons.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                imageColor = new Color(ContextCompat.GetColor(this.Activity, Resource.Color.mitevex_action_bar_image));
                ivAddVehicle.SetImageDrawable(BitmapUtils.GetActionBarImage(this.Activity, AddGlyph.ToString(), Resource.Color.mitevex_action_bar_image, null, imageColor, 125));
                ivAddImplement.SetImageDrawable(BitmapUtils.GetActionBarImage(this.Activity, AddGlyph.ToString(), Resource.Color.mitevex_action_bar_image, null, imageColor, 125));
            }
            else
            {
                imageColor = new Color(ContextCompat.GetColor(this.Activity, Resource.Color.action_bar_image));
                ivAddVehicle.SetImageDrawable(BitmapUtils.GetActionBarImage(this.Activity, AddGlyph.ToString(), Resource.Color.action_bar_image, null, imageColor, 125));
                ivAddImplement.SetImageDrawable(BitmapUtils.GetActionBarImage(this.Activity, AddGlyph.ToString(), Resource.Color.action_bar_image, null, imageColor, 125));
            }

            // Runs before InitalizeUIButtons and Bind, both of which read
            // ViewModelBag.CurrentSessionTask.
            ActivityHelper.SetSessionTaskObject();
            InitalizeUIButtons();
        }

        /// <summary>
        /// Decides per-list access in priority order: locked view, then work-order access for "W"
        /// tasks, then the constructor value. Example: a locked view built with Edit gets ReadOnly
        /// for both lists, so both icons turn slate grey and are disabled.
        /// </summary>
        private void InitalizeUIButtons()
        {
            if (isViewLocked)
            {
                accessTypeForVehicle = AccessType.ReadOnly;
                accessTypeForImplement = AccessType.ReadOnly;
            }
            else if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                isWOMode = true;
                VerifyAccessTypeForWorkOrder();
            }
            else
            {
                accessTypeForVehicle = accessType;
                accessTypeForImplement = accessType;
            }

            // An access of None matches neither branch, so the icon keeps whatever state it
            // already had.
            if (accessTypeForVehicle == AccessType.ReadOnly)
            {
                ivAddVehicle.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                ivAddVehicle.Enabled = false;
            }
            else if (accessTypeForVehicle == AccessType.Edit)
            {
                ivAddVehicle.Alpha = 255;
                ivAddVehicle.Enabled = true;
                ivAddVehicle.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
            }

            if (accessTypeForImplement == AccessType.ReadOnly)
            {
                ivAddImplement.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                ivAddImplement.Enabled = false;
            }
            else if (accessTypeForImplement == AccessType.Edit)
            {
                ivAddImplement.Alpha = 255;
                ivAddImplement.Enabled = true;
                ivAddImplement.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
            }
        }

        /// <summary>
        /// Adaptors are created only for lists with access other than None.
        /// DisableAddIconForDisplayWO runs last and may override the icon states set by
        /// InitalizeUIButtons.
        /// </summary>
        private void Bind()
        {
            if (accessTypeForVehicle != AccessType.None)
            {
                CreateVehiclesAdaptor();
                // Called after the adapter is set so the list height is measured from its actual
                // rows.
                ActivityHelper.SetListViewHeightBasedOnChildren(vehiclesListView);
            }

            if (accessTypeForImplement != AccessType.None)
            {
                CreateImplementsAdaptor();
                ActivityHelper.SetListViewHeightBasedOnChildren(implementsListView);
            }

            // Each add icon opens FieldEquipmentsListActivity. The "Parent" extra names which list
            // the activity is for, using the same values add_Click sends.
            ivAddVehicle.Click += delegate
            {
                Intent intent = new Intent(Activity, typeof(FieldEquipmentsListActivity));
                intent.PutExtra("Parent", "Vehicles");
                StartActivity(intent);
            };

            ivAddImplement.Click += delegate
            {
                Intent intent = new Intent(Activity, typeof(FieldEquipmentsListActivity));
                intent.PutExtra("Parent", "Implements");
                StartActivity(intent);
            };
            DisableAddIconForDisplayWO();
        }

        public override void OnPause()
        {
            base.OnPause();
            // ViewModelBag.SaveState runs on every pause, including when the list or detail
            // activities take over the screen.
            ViewModelBag.SaveState();
        }

        /// <summary>
        /// Index 0 carries the add icon and index 1 the delete icon, and LoadMenuItems,
        /// DeleteSelectedItems and RecievedListItemCheckClick rely on those positions. Both items
        /// start hidden; the delete item is shown only when a row is checked.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            inflater.Inflate(Resource.Menu.actionbar_equipment, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, Braverix.CoreUi.TabsFontIconSymbols.AddFarm));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, Braverix.CoreUi.TabsFontIconSymbols.Delete));
            menu.GetItem(0).SetVisible(false);
            menu.GetItem(1).SetVisible(false);
            // LoadMenuItems uses the menu field, so it works only after this method has stored the
            // menu.
            LoadMenuItems();
        }

        /// <summary>
        /// Order of rules: a locked or ViewOnly task dims and disables both items. A "W" task
        /// follows work-order access. Any other task follows vehicle access alone. Example: a
        /// non-"W" task with vehicle Edit and implement ReadOnly gets both items enabled.
        /// </summary>
        private void LoadMenuItems()
        {
            if (isViewLocked || ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
            {
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);

                return;
            }

            if (ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                // Queries access again each time the menu is built, which also overwrites both
                // per-list access values.
                VerifyAccessTypeForWorkOrder();
                if (accessTypeForWorkOrder != AccessType.Edit)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                    menu.GetItem(1).Icon.SetAlpha(100);
                    menu.GetItem(0).SetEnabled(false);
                    menu.GetItem(1).SetEnabled(false);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                    menu.GetItem(1).Icon.SetAlpha(255);
                    menu.GetItem(0).SetEnabled(true);
                    menu.GetItem(1).SetEnabled(true);
                }

            }
            else
            {
                if (accessTypeForVehicle == AccessType.Edit)
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                    menu.GetItem(1).Icon.SetAlpha(255);
                    menu.GetItem(0).SetEnabled(true);
                    menu.GetItem(1).SetEnabled(true);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                    menu.GetItem(1).Icon.SetAlpha(100);
                    menu.GetItem(0).SetEnabled(false);
                    menu.GetItem(1).SetEnabled(false);
                }
            }
        }

        /// <summary>
        /// Add opens a chooser dialog, which for "W" tasks requires work-order Edit. Delete goes
        /// through AlertForWorkOrders for "W" tasks and a plain confirmation otherwise. Both return
        /// true even when no dialog opens.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_add:
                    if (ViewModelBag.CurrentSessionTask.TskType == "W")
                    {
                        if (accessTypeForWorkOrder == AccessType.Edit)
                        {
                            AlertDialog.Builder builderTitle = new AlertDialog.Builder(this.Activity);
                            ActivityHelper.SetBuilderItems(builderTitle, alertDialogList.ToArray(), add_Click);
                            builderTitle.SetTitle(GetString(Resource.String.str_add));
                            // Cancel sits on the positive button with an empty handler, so tapping
                            // it only closes the dialog.
                            builderTitle.SetPositiveButton(GetString(Resource.String.str_cancel), (senderTitle, argsTitle) => { });
                            ActivityHelper.SetFont(builderTitle.Show());
                        }
                    }
                    else
                    {
                        AlertDialog.Builder builderTitle = new AlertDialog.Builder(this.Activity);
                        ActivityHelper.SetBuilderItems(builderTitle, alertDialogList.ToArray(), add_Click);
                        builderTitle.SetTitle(GetString(Resource.String.str_add));
                        builderTitle.SetPositiveButton(GetString(Resource.String.str_cancel), (senderTitle, argsTitle) => { });
                        ActivityHelper.SetFont(builderTitle.Show());
                    }

                    return true;

                case Resource.Id.action_delete:
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
                    {
                        if (accessTypeForWorkOrder == AccessType.Edit)
                        {
                            AlertForWorkOrders();
                        }
                    }
                    else
                    {
                        AlertDialog.Builder builder = new AlertDialog.Builder(this.Activity);
                        builder.SetMessage(Resource.String.str_confirm_delete);
                        // Only Yes deletes; No closes the dialog without changing anything.
                        builder.SetPositiveButton(GetString(Resource.String.str_yes), (senderAlert, args) => { DeleteSelectedItems(); });
                        builder.SetNegativeButton(GetString(Resource.String.str_no), (senderAlert, args) => { });
                        ActivityHelper.SetFont(builder.Show());
                    }
                    return true;

                // Home is consumed here with no action, so the base handling does not run.
                case Android.Resource.Id.Home:
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Only sets the flag; the unlock and reload happen in the next OnCreateView, which reuses
        /// the cached view.
        /// </summary>
        public void ReloadView()
        {
            shouldViewReload = true;
        }

        /// <summary>
        /// An adaptor that Bind did not create is created here. Read-only
        /// mode follows the constructor access type, not the per-list values that
        /// InitalizeUIButtons just recomputed.
        /// </summary>
        public void UnlockAndReloadView()
        {
            shouldViewReload = false;
            // Clearing the lock first makes InitalizeUIButtons pick work-order or constructor
            // access instead of forcing ReadOnly.
            isViewLocked = false;
            this.InitalizeUIButtons();

            bool readOnlyMode = false;
            if (accessType == AccessType.ReadOnly)
            {
                readOnlyMode = true;
            }

            // Builds only the adaptors that are missing for lists that now have access, such as a
            // list that had None when Bind ran.
            if (vehiclesAdaptor == null && accessTypeForVehicle != AccessType.None)
            {
                CreateVehiclesAdaptor();
            }
            if (implementsAdaptor == null && accessTypeForImplement != AccessType.None)
            {
                CreateImplementsAdaptor();
            }

            // Null-conditional calls because a list with None access still has no adaptor.
            vehiclesAdaptor?.SetAdaptorMode(readOnlyMode);
            implementsAdaptor?.SetAdaptorMode(readOnlyMode);
            RefreshAdaptor();
            // The menu is rebuilt after the refresh so the enabled items match the unlocked
            // access.
            LoadMenuItems();
        }

        private void AlertForWorkOrders()
        {
            // The apply-to-all question is asked only when the work order covers more than one
            // field and the warning flag is still set. The flag is cleared right away, so the
            // question appears until answered (Cancel sets it again). Later deletes use the plain
            // confirmation, which still calls ApplyToAll.
            if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1 && ViewModelBag.WorkOrderApplyToAllWarningMessage)
            {
                ViewModelBag.WorkOrderApplyToAllWarningMessage = false;
                AlertDialog.Builder alertDialog = new AlertDialog.Builder(this.Activity);
                alertDialog.SetMessage(GetString(Resource.String.str_apply_workorder_to_all_fields));
                // The handlers are tied to meanings, not slots: Yes sits in the negative slot, No
                // in the neutral slot and Cancel in the positive slot.
                alertDialog.SetNegativeButton(GetString(Resource.String.str_yes), SelectYes);
                alertDialog.SetNeutralButton(GetString(Resource.String.str_no), SelectNo);
                alertDialog.SetPositiveButton(GetString(Resource.String.str_cancel), SelectCancel);
                ActivityHelper.SetFont(alertDialog.Show());
            }
            else if (ViewModelBag.workOrderFieldIds != null)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this.Activity);
                builder.SetMessage(Resource.String.str_confirm_delete);
                // Order on Yes: save the task, delete the checked rows, then copy the task's
                // assets and implements to the other planned sessions of its group.
                builder.SetPositiveButton(GetString(Resource.String.str_yes), (senderAlert, args) => { ViewModelBag.CurrentSessionTask.Update(); DeleteSelectedItems(); ApplyToAll(); });
                builder.SetNegativeButton(GetString(Resource.String.str_no), (senderAlert, args) => { });
                ActivityHelper.SetFont(builder.Show());
            }
        }

        /// <summary>
        /// For each field id with no session yet in the task's work-order group, creates a session
        /// with the same group id, task type and task name. Example: ids {10, 11, 12} with only
        /// field 10 in the group gives new sessions for 11 and 12. The task is then saved, rows
        /// deleted, and ApplyToAll gives the new sessions the same materials.
        /// </summary>
        private void SelectYes(object sender, EventArgs e)
        {
            for (int i = 1; i < ViewModelBag.workOrderFieldIds.Count; i++)
            {
                var existingFields = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();
                foreach (int id in ViewModelBag.workOrderFieldIds)
                {
                    if (!existingFields.Contains(id))
                    {
                        SessionViewModel workOrderSession = new SessionViewModel();
                        workOrderSession.LeaseNewId(false);
                        workOrderSession.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
                        workOrderSession.FldId = id;
                        workOrderSession.TskType = ViewModelBag.CurrentSessionTask.TskType;
                        workOrderSession.TaskName = ViewModelBag.CurrentSessionTask.TaskName;
                        workOrderSession.Update();
                    }
                }
            }
            ViewModelBag.CurrentSessionTask.Update();
            DeleteSelectedItems();
            ApplyToAll();
        }

        /// <summary>
        /// Copies only to sessions in the group whose StsId is InPlanned, skipping the current task
        /// itself. Sessions with any other status keep their assets and implements.
        /// </summary>
        private void ApplyToAll()
        {
            foreach (var item in SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == WorkOrderStatus.InPlanned).ToList())
            {
                if (item.ID != ViewModelBag.CurrentSessionTask.ID)
                {
                    // Assets and implements are replaced separately, one call per
                    // WorkOrderMaterials kind, each from the current task.
                    item.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Asset, null, null);
                    item.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Implement, null, null);
                }
            }
        }

        /// <summary>
        /// A fresh group id takes the current task out of its group, so the delete affects only
        /// this task and ApplyToAll is not called. Reducing the field ids to the current field
        /// makes later deletes skip the apply-to-all question, since that question needs more than
        /// one id.
        /// </summary>
        private void SelectNo(object sender, EventArgs e)
        {
            ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
            ViewModelBag.CurrentSessionTask.Update();
            DeleteSelectedItems();
            ViewModelBag.workOrderFieldIds.Clear();
            ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
        }

        /// <summary>
        /// Nothing is saved or deleted on Cancel.
        /// </summary>
        private void SelectCancel(object sender, EventArgs e)
        {
            ViewModelBag.WorkOrderApplyToAllWarningMessage = true;
        }

        private void CreateVehiclesAdaptor()
        {
            // The adaptor receives an array snapshot of Assets; RefreshVehicleAdaptor replaces
            // that array after reloading the task's assets.
            vehiclesAdaptor = new VehiclesListAdaptor(Activity, ViewModelBag.CurrentSessionTask.Assets.ToArray(), RecievedVehicleListItemCheckClick, Resources, accessTypeForVehicle);
            vehiclesListView.Adapter = vehiclesAdaptor;
        }

        private void CreateImplementsAdaptor()
        {
            implementsAdaptor = new ImplementsListAdaptor(Activity, ViewModelBag.CurrentSessionTask.Implements.ToArray(), RecievedImplementListItemCheckClick, Resources, accessTypeForImplement);
            implementsListView.Adapter = implementsAdaptor;
        }

        /// <summary>
        /// Reloads both lists, then updates the counts on the host, which must be a
        /// FieldTaskActivity for the cast to work. Finally it reapplies the add-icon rules, because
        /// the list counts may have changed.
        /// </summary>
        private void RefreshAdaptor()
        {
            RefreshVehicleAdaptor();
            RefreshImplementAdaptor();
            ((FieldTaskActivity)this.Activity).SetCount();
            DisableAddIconForDisplayWO();
        }

        private void RefreshVehicleAdaptor()
        {
            // Lists with None access are skipped because they have no adaptor to cast.
            if (accessTypeForVehicle != AccessType.None)
            {
                ViewModelBag.CurrentSessionTask.GetAssets();
                ((VehiclesListAdaptor)vehiclesListView.Adapter).items = ViewModelBag.CurrentSessionTask.Assets.ToArray();
                ((VehiclesListAdaptor)vehiclesListView.Adapter).NotifyDataSetChanged();
                ActivityHelper.SetListViewHeightBasedOnChildren(vehiclesListView);
            }
        }

        private void RefreshImplementAdaptor()
        {
            if (accessTypeForImplement != AccessType.None)
            {
                ViewModelBag.CurrentSessionTask.GetImplements();
                ((ImplementsListAdaptor)implementsListView.Adapter).items = ViewModelBag.CurrentSessionTask.Implements.ToArray();
                ((ImplementsListAdaptor)implementsListView.Adapter).NotifyDataSetChanged();
                ActivityHelper.SetListViewHeightBasedOnChildren(implementsListView);
            }
        }

        private void DisableAddIconForDisplayWO()
        {
            // For IsBrimeto tasks, StsId 2 or 3 blocks both add icons. Otherwise a list can be
            // added to only while it is empty, so at most one vehicle and one implement are
            // allowed.
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto)
            {
                if (ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.InProgress || ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.OnHold)
                {
                    ivAddVehicle.Enabled = false;
                    ivAddVehicle.Alpha = 0.3f;
                    ivAddImplement.Enabled = false;
                    ivAddImplement.Alpha = 0.3f;
                }
                else
                {
                    // An empty list that is ReadOnly matches neither branch, so the icon keeps the
                    // disabled state set by InitalizeUIButtons.
                    if (ViewModelBag.CurrentSessionTask.Assets.Count > 0)
                    {
                        ivAddVehicle.Enabled = false;
                        ivAddVehicle.Alpha = 0.3f;
                    }
                    else if (accessTypeForVehicle != AccessType.ReadOnly)
                    {
                        ivAddVehicle.Enabled = true;
                        ivAddVehicle.Alpha = 1;
                    }
                    if (ViewModelBag.CurrentSessionTask.Implements.Count > 0)
                    {
                        ivAddImplement.Enabled = false;
                        ivAddImplement.Alpha = 0.3f;
                    }
                    else if (accessTypeForImplement != AccessType.ReadOnly)
                    {
                        ivAddImplement.Enabled = true;
                        ivAddImplement.Alpha = 1;
                    }
                }
            }
        }

        #region ============== EVENTS ================

        /// <summary>
        /// The tapped position indexes CurrentSessionTask.Implements, which lines up with the rows
        /// because the adaptor array is built from that list. ReadOnly is sent when the deciding
        /// access is ReadOnly: work-order access in "W" mode, constructor access otherwise. A
        /// ViewOnly task always gets ReadOnly, even with work-order Edit.
        /// </summary>
        private void ImplementItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this.Activity, typeof(FieldEquipmentsImplementDetailActivity));
            intent.PutExtra("ImplementId", ViewModelBag.CurrentSessionTask.Implements[e.Position].ImplementID);
            if ((isWOMode && accessTypeForWorkOrder == AccessType.ReadOnly) ||
                (!isWOMode && accessType == AccessType.ReadOnly) ||
                (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly))
            {
                intent.PutExtra("ReadOnly", true);
            }

            intent.PutExtra("FromSession", true);
            this.StartActivity(intent);
        }

        /// <summary>
        /// Uses the same rules as ImplementItemClicked, applied to Assets and the vehicle detail
        /// activity.
        /// </summary>
        private void VehicleItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this.Activity, typeof(FieldEquipmentsVehicleDetailActivity));
            intent.PutExtra("AssetId", ViewModelBag.CurrentSessionTask.Assets[e.Position].AssetID);
            if ((isWOMode && accessTypeForWorkOrder == AccessType.ReadOnly) ||
                (!isWOMode && accessType == AccessType.ReadOnly) ||
                (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly))
            {
                intent.PutExtra("ReadOnly", true);
            }

            intent.PutExtra("FromSession", true);
            this.StartActivity(intent);
        }

        /// <summary>
        /// Matches the tapped label against the localized strings. A label equal to neither opens
        /// nothing.
        /// </summary>
        private void add_Click(Object sender, DialogClickEventArgs args)
        {
            var menu = alertDialogList[args.Which];

            if (menu == GetString(Resource.String.str_vehicles))
            {
                Intent intent = new Intent(this.Activity, typeof(FieldEquipmentsListActivity));
                intent.PutExtra("Parent", "Vehicles");
                StartActivity(intent);
            }

            if (menu == GetString(Resource.String.str_implements))
            {
                Intent intent = new Intent(this.Activity, typeof(FieldEquipmentsListActivity));
                intent.PutExtra("Parent", "Implements");
                StartActivity(intent);
            }
        }

        /// <summary>
        /// Walks each list from last to first and deletes the CurrentSessionTask entry at each
        /// checked row's position. Positions agree because the adaptor arrays were built from those
        /// lists, and both are reloaded only afterwards by RefreshAdaptor. An exception is logged;
        /// deletes made before it stay, and the refresh and menu update are skipped.
        /// </summary>
        private void DeleteSelectedItems()
        {
            try
            {
                List<SessionAssetViewModel> assetList = ((VehiclesListAdaptor)vehiclesListView.Adapter).items.ToList();
                for (int index = assetList.Count - 1; index >= 0; index--)
                {
                    if (assetList[index].IsSelected == true)
                    {
                        assetList[index].IsSelected = false;
                        ViewModelBag.CurrentSessionTask.Assets[index].Delete();
                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            // When the task has a work-order group id, the matching analytics
                            // entry is removed along with the row.
                            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                            {
                                WorkOrderAnalytics.DeleteVehicleEntry(assetList[index].AssetID, ViewModelBag.CurrentSessionTask);
                            }
                        }
                    }
                }

                List<SessionImplementViewModel> impementList = ((ImplementsListAdaptor)implementsListView.Adapter).items.ToList();
                for (int index = impementList.Count - 1; index >= 0; index--)
                {
                    if (impementList[index].IsSelected == true)
                    {
                        impementList[index].IsSelected = false;
                        ViewModelBag.CurrentSessionTask.Implements[index].Delete();
                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                            {
                                WorkOrderAnalytics.DeleteImplementEntry(impementList[index].ImplementID, ViewModelBag.CurrentSessionTask);
                            }
                        }
                    }
                }

                RefreshAdaptor();
                // With the checked rows gone, the delete item is hidden again.
                menu.GetItem(1).SetVisible(false);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        /// <summary>
        /// Both lists report checkbox taps to one shared check, because the single delete item
        /// covers both lists.
        /// </summary>
        private void RecievedVehicleListItemCheckClick(CheckBox sender)
        {
            RecievedListItemCheckClick();
        }

        private void RecievedImplementListItemCheckClick(CheckBox sender)
        {
            RecievedListItemCheckClick();
        }

        /// <summary>
        /// Shows the delete item as soon as it finds any checked row in either list and hides it
        /// when none is checked. It needs the menu from OnCreateOptionsMenu, and any exception is
        /// only logged.
        /// </summary>
        private void RecievedListItemCheckClick()
        {
            try
            {
                List<SessionAssetViewModel> assetList = ((VehiclesListAdaptor)vehiclesListView.Adapter).items.ToList();
                for (int index = 0; index < assetList.Count; index++)
                {
                    if (assetList[index].IsSelected == true)
                    {
                        menu.GetItem(1).SetVisible(true);
                        return;
                    }
                }

                List<SessionImplementViewModel> implementList = ((ImplementsListAdaptor)implementsListView.Adapter).items.ToList();
                for (int index = 0; index < implementList.Count; index++)
                {
                    if (implementList[index].IsSelected == true)
                    {
                        menu.GetItem(1).SetVisible(true);
                        return;
                    }
                }

                menu.GetItem(1).SetVisible(false);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        /// <summary>
        /// Asks AuthorizationManager for access using the account, crop year, farm and company id,
        /// with 0 when the company id is null. The result replaces both per-list access values, so
        /// work-order access wins over the constructor value.
        /// </summary>
        private void VerifyAccessTypeForWorkOrder()
        {
            authorizationManager = new AuthorizationManager();
            this.accessTypeForWorkOrder = authorizationManager.CheckAccountAndResourceAccess(18,
                  ViewModelBag.AccountAccessName,
                  ViewModelBag.CropYear,
                  ViewModelBag.FarmMasterId,
                  ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                  null);
            accessTypeForVehicle = accessTypeForWorkOrder;
            accessTypeForImplement = accessTypeForWorkOrder;

            // When access is anything but Edit, the whole equipment container is switched to
            // read-only display.
            if (accessTypeForWorkOrder != AccessType.Edit)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<RelativeLayout>(Resource.Id.field_equipment_container));
            }
        }

        #endregion
    }
}
