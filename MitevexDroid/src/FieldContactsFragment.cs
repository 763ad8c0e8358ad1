/*
 * Shows the operators assigned to the current session task in a checkable list, with a two-item
 * options menu to add operators or delete the checked ones. The access level drives almost
 * everything. Bind derives accessTypeForOperators from the locked flag, from the constructor's
 * access type, or, for tasks whose TskType is "W", from an authorization check. The menu, the
 * adapter and the detail screen then all read that value. Shared state lives in ViewModelBag,
 * whose CurrentSessionTask supplies the operators and is updated by deletes. For "W" tasks, a
 * delete can first ask whether to apply to the whole work-order group, then either copies the
 * operator change to other planned sessions or moves the current session into a group of its own.
 */
namespace Mitevex.Droid
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Mitevex.Core;
    using Mitevex.Core.ViewModel;
    using Mitevex.Droid.Activities;
    using Mitevex.Droid.Activities.Field;
    using Mitevex.Droid.Util;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Views;
    using Android.Widget;
    using AndroidX.Fragment.App;
    using Fragment = AndroidX.Fragment.App.Fragment;

    public class FieldContactsFragment : Fragment
    {
        /// <summary>
        /// Built in Bind and rebuilt by RefreshAdaptor after deletes; RefreshAdapter instead swaps
        /// its items in place.
        /// </summary>
        private ContactsListAdaptor contactsAdaptor;
        private RelativeLayout rlTotalCost;
        private ListView contactsListView;
        private View view;
        /// <summary>
        /// Kept from OnCreateOptionsMenu; item 0 is the plus (add) entry and item 1 the trashcan
        /// (delete) entry, and the code indexes them in that order.
        /// </summary>
        private IMenu menu;
        /// <summary>
        /// Stays false through the first OnResume, so the adapter Bind just built isn't reloaded at
        /// once; every later resume reloads the operators.
        /// </summary>
        private bool initialized;
        public string pageSource;
        private AuthorizationManager authorizationManager;
        /// <summary>
        /// Access in effect for the list and menu on non-"W" tasks; it is overwritten by the
        /// work-order check for "W" tasks and forced to Read when the view is locked.
        /// </summary>
        private AccessType accessTypeForOperators;
        /// <summary>
        /// Result of the last VerifyAccessTypeForWorkOrder call; it is only meaningful for "W"
        /// tasks.
        /// </summary>
        private AccessType accessTypeForWorkOrder;
        /// <summary>
        /// Access passed in by the constructor, which Bind copies into accessTypeForOperators for
        /// non-"W" tasks.
        /// </summary>
        private AccessType accessType;
        /// <summary>
        /// While true, Bind forces Read access and LoadMenuItems disables both menu items, until
        /// UnlockAndReloadView clears it.
        /// </summary>
        private bool isViewLocked = false;
        /// <summary>
        /// Set by ReloadView and consumed by the next OnCreateView that reuses an existing view.
        /// </summary>
        private bool shouldViewReload = false;
        private List<SessionOperatorViewModel> assignedFarmContacts = new List<SessionOperatorViewModel>();
        /// <summary>
        /// Set by Bind for "W" tasks so ContactItemClicked knows which of the two access fields to
        /// test.
        /// </summary>
        private bool isWOMode = false;

        /// <summary>
        /// The framework recreates fragments through this constructor, so after recreation the lock
        /// and access values come back from savedInstanceState instead.
        /// </summary>
        public FieldContactsFragment()
        {
        }

        public FieldContactsFragment(AccessType accessType, bool isViewLocked)
        {
            this.accessType = accessType;
            this.accessTypeForOperators = accessType;
            this.isViewLocked = isViewLocked;
        }

        /// <summary>
        /// Leaves the lock flag false and the access fields at their default enum values.
        /// </summary>
        public FieldContactsFragment(string pageSource)
        {
            this.pageSource = pageSource;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Required so the host calls OnCreateOptionsMenu for this fragment.
            this.HasOptionsMenu = true;
            // The keys read here must match those written in OnSaveInstanceState.
            // accessTypeForWorkOrder and isWOMode aren't saved, because Bind recomputes them when
            // the view is inflated again.
            if (savedInstanceState != null)
            {
                this.isViewLocked = savedInstanceState.GetBoolean("isViewLocked", false);
                this.accessType = (AccessType)savedInstanceState.GetInt("accessType");
                this.accessTypeForOperators = (AccessType)savedInstanceState.GetInt("accessTypeForOperators");
            }

            // The inflated view is kept in a field, so a reused fragment returns it without
            // rebinding unless ReloadView asked for a reload.
            if (view == null)
            {
                view = inflater.Inflate(Resource.Layout.fragmentfieldcontacts, container, false);
                // Init must come first, because Bind sets the adapter on the list view that Init
                // looks up.
                Init();
                Bind();
            }
            else if (shouldViewReload)
            {
                this.UnlockAndReloadView();

                this.shouldViewReload = false;
            }

            return view;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            outState.PutBoolean("isViewLocked", this.isViewLocked);
            outState.PutInt("accessType", (int)this.accessType);
            outState.PutInt("accessTypeForOperators", (int)accessTypeForOperators);
        }

        public override void OnPause()
        {
            base.OnPause();
            // Persists the shared ViewModelBag state whenever the fragment leaves the foreground.
            ViewModelBag.SaveState();
        }

        public override void OnResume()
        {
            base.OnResume();
            if (initialized)
            {
                RefreshAdapter();
            }

            initialized = true;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            inflater.Inflate(Resource.Menu.fieldcontactsmenu, menu);
            // The delete item starts hidden; RecievedListItemCheckClick shows it only while at
            // least one row is checked.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, Braverix.CoreUi.TabsFontIconSymbols.PlusIcon));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, Braverix.CoreUi.TabsFontIconSymbols.TrashcanIcon));
            menu.GetItem(1).SetVisible(false);
            // Applies the access rules as soon as the menu exists, since the menu may be created
            // after Bind has already run.
            LoadMenuItems();
        }

        /// <summary>
        /// Alpha 100 with disabled items marks no write access, and alpha 255 with enabled items
        /// marks write access. The checks run in order: locked or ViewOnly first, then "W" tasks by
        /// the work-order check, then the rest by accessTypeForOperators.
        /// </summary>
        private void LoadMenuItems()
        {
            if (this.menu != null)
            {
                if (this.isViewLocked || (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)) // lock this tab, read-only
                {
                    this.menu.GetItem(0).Icon.SetAlpha(100);
                    this.menu.GetItem(1).Icon.SetAlpha(100);
                    this.menu.GetItem(0).SetEnabled(false);
                    this.menu.GetItem(1).SetEnabled(false);
                    return;
                }
                else if (ViewModelBag.CurrentSessionTask.TskType == "W")
                {
                    // Re-runs the authorization check every time the menu loads, which also
                    // overwrites accessTypeForOperators.
                    this.VerifyAccessTypeForWorkOrder();

                    if (this.accessTypeForWorkOrder != AccessType.Write)
                    {
                        this.menu.GetItem(0).Icon.SetAlpha(100);
                        this.menu.GetItem(1).Icon.SetAlpha(100);
                        this.menu.GetItem(0).SetEnabled(false);
                        this.menu.GetItem(1).SetEnabled(false);
                        return;
                    }
                    else
                    {
                        this.menu.GetItem(0).Icon.SetAlpha(255);
                        this.menu.GetItem(1).Icon.SetAlpha(255);
                        this.menu.GetItem(0).SetEnabled(true);
                        this.menu.GetItem(1).SetEnabled(true);
                        // Called last so its IsBrimeto rules can override the enabled state just
                        // set.
                        this.DisableAddIconForDisplayWO();
                        return;
                    }
                }
                else if (this.accessTypeForOperators == AccessType.Write)
                {
                    this.menu.GetItem(0).Icon.SetAlpha(255);
                    this.menu.GetItem(1).Icon.SetAlpha(255);
                    this.menu.GetItem(0).SetEnabled(true);
                    this.menu.GetItem(1).SetEnabled(true);
                    this.DisableAddIconForDisplayWO();
                    return;
                }
                else
                {
                    this.menu.GetItem(0).Icon.SetAlpha(100);
                    this.menu.GetItem(1).Icon.SetAlpha(100);
                    this.menu.GetItem(0).SetEnabled(false);
                    this.menu.GetItem(1).SetEnabled(false);
                }
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.addField:
                    // Add opens the operators list only with Write access; when the user comes
                    // back, OnResume reloads the operators through RefreshAdapter.
                    if (ViewModelBag.CurrentSessionTask.TskType == "W")
                    {
                        if (this.accessTypeForWorkOrder == AccessType.Write)
                        {
                            Intent intent = new Intent(this.Activity, typeof(FieldOperatorsListActivity));
                            this.StartActivity(intent);
                        }
                    }
                    else if (this.accessTypeForOperators == AccessType.Write)
                    {
                        Intent intent = new Intent(this.Activity, typeof(FieldOperatorsListActivity));
                        this.StartActivity(intent);
                    }
                    return true;
                case Resource.Id.deleteField:
                    if (ViewModelBag.CurrentSessionTask is { } && ViewModelBag.CurrentSessionTask.TskType == "W")
                    {
                        if (this.accessTypeForWorkOrder == AccessType.Write)
                        {
                            // For "W" tasks, a delete goes through AlertForWorkOrders, which may
                            // ask about the rest of the group before anything is removed.
                            this.AlertForWorkOrders();
                        }
                    }
                    else if (this.accessTypeForOperators == AccessType.Write)
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(this.Activity);
                        alert.SetMessage(Resource.String.DeleteSelectionConfirmationMsg);

                        // The delete runs only after OK is pressed; Cancel just closes the dialog.
                        alert.SetPositiveButton(GetString(Resource.String.ok), (a, b) =>
                        {
                            this.DeleteSelectedItems();
                        });

                        alert.SetNegativeButton(GetString(Resource.String.cancel), (a, b) =>
                        {
                        });

                        Util.ActivityHelper.SetFont(alert.Show());
                    }
                    return true;
                // Home is consumed here, so it isn't passed on to the base handling.
                case Android.Resource.Id.Home:
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        //set Hooks of the all the widgets
        private void Init()
        {
            this.contactsListView = ActivityHelper.HookUpListView(view, this.ContactItemClicked, this.contactsAdaptor, Resource.Id.farmcontactListView);
            this.rlTotalCost = view.FindViewById<RelativeLayout>(Resource.Id.rlTotalCost);
            // Prepares the session task object in ViewModelBag before Bind reads
            // CurrentSessionTask.
            ActivityHelper.SetSessionTaskObject();
        }

        private void Bind()
        {
            if (isViewLocked)
            {
                this.accessTypeForOperators = AccessType.Read;
            }
            else
            {
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
                {
                    this.isWOMode = true;
                    // This also copies the work-order result into accessTypeForOperators, so the
                    // adapter below is built with it.
                    this.VerifyAccessTypeForWorkOrder();
                }
                else
                {
                    this.accessTypeForOperators = this.accessType;
                }
            }

            // With NotAuthorized no adapter is created, the list stays empty, and RefreshAdapter
            // skips its work.
            if (accessTypeForOperators != AccessType.NotAuthorized)
            {
                // The adapter gets an array snapshot of Operators, and its callback runs on every
                // row checkbox change.
                this.contactsAdaptor = new ContactsListAdaptor(Activity, ViewModelBag.CurrentSessionTask.Operators.ToArray(), (checkBox) => this.RecievedListItemCheckClick(checkBox), Resources, accessTypeForOperators);
                this.contactsListView.Adapter = this.contactsAdaptor;
            }
        }

        /// <summary>
        /// Used on resume. It reloads the operators into the existing adapter, whereas
        /// RefreshAdaptor creates a new one.
        /// </summary>
        private void RefreshAdapter()
        {
            if (accessTypeForOperators != AccessType.NotAuthorized)
            {
                ViewModelBag.CurrentSessionTask.GetOperators();
                // Items come from Operators after GetOperators is called.
                this.contactsAdaptor.items = ViewModelBag.CurrentSessionTask.Operators.ToArray();
                this.contactsAdaptor.NotifyDataSetChanged();
                ((FieldTaskActivity)this.Activity).SetCount();

                this.DisableAddIconForDisplayWO();
            }
        }

        /// <summary>
        /// Clears the lock, then rebuilds access and the adapter through Bind before LoadMenuItems
        /// re-applies the menu rules.
        /// </summary>
        public void UnlockAndReloadView()
        {
            this.shouldViewReload = false;
            this.isViewLocked = false;

            this.Bind();
            this.LoadMenuItems();
        }

        /// <summary>
        /// Only sets a flag; the rebind happens in the next OnCreateView that reuses the existing
        /// view.
        /// </summary>
        public void ReloadView()
        {
            this.shouldViewReload = true;
        }

        private void ContactItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this.Activity, typeof(FieldOperatorDetailActivity));
            intent.PutExtra("FarmContactId", e.Id);

            // && binds tighter than ||, so this reads as (WO mode and work-order Read) or (non-WO
            // mode and operator Read) or a ViewOnly task. For example, WO mode with work-order
            // Write but a ViewOnly task still opens the detail screen read-only.
            if (this.isWOMode && this.accessTypeForWorkOrder == AccessType.Read || !this.isWOMode && this.accessTypeForOperators == AccessType.Read || (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly))
            {
                intent.PutExtra("ReadOnly", true);
            }

            intent.PutExtra("FromSession", true);
            StartActivity(intent);
        }

        /// <summary>
        /// Treats index i in the adapter snapshot and in Operators as the same operator, which
        /// holds while the snapshot still matches Operators.ToArray(); the loop walks from the last
        /// row to the first.
        /// </summary>
        private void DeleteSelectedItems()
        {
            try
            {
                var assignedContacts = ((ContactsListAdaptor)this.contactsListView.Adapter).items.ToList();

                for (int i = assignedContacts.Count - 1; i >= 0; i--)
                {
                    if (assignedContacts[i].IsSelected == true)
                    {
                        assignedContacts[i].IsSelected = false;
                        ViewModelBag.CurrentSessionTask.Operators[i].Delete();

                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                            {
                                // The analytics entry is removed only for tasks that belong to a
                                // work-order group.
                                WorkOrderAnalytics.DeleteOperatorEntry(assignedContacts[i].FarmContactID, ViewModelBag.CurrentSessionTask);
                            }
                        }
                    }
                }
                // Rebuilding the adapter from the reloaded Operators drops the deleted rows, and
                // with nothing checked any more the delete item is hidden.
                this.RefreshAdaptor();
                this.menu.GetItem(1).SetVisible(false);
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Scans every row rather than just the sender. For example, unchecking one of two checked
        /// rows keeps delete visible, while unchecking the last one hides it.
        /// </summary>
        private void RecievedListItemCheckClick(CheckBox sender)
        {
            try
            {
                var assignedContacts = ((ContactsListAdaptor)this.contactsListView.Adapter).items.ToList();
                bool isAnyItemSelected = false;
                for (int j = 0; j < assignedContacts.Count; j++)
                {
                    if (assignedContacts[j].IsSelected == true)
                    {
                        isAnyItemSelected = true;
                        this.menu.GetItem(1).SetVisible(true);
                        break;
                    }
                }

                if (isAnyItemSelected == false)
                {
                    this.menu.GetItem(1).SetVisible(false);
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        private void RefreshAdaptor()
        {
            // Reloads the operators from storage before a new adapter is built over them.
            ViewModelBag.CurrentSessionTask.GetOperators();
            this.contactsAdaptor = new ContactsListAdaptor(Activity, ViewModelBag.CurrentSessionTask.Operators.ToArray(), (checkBox) => this.RecievedListItemCheckClick(checkBox), Resources, accessTypeForOperators);
            this.contactsListView.Adapter = this.contactsAdaptor;
            ((FieldTaskActivity)this.Activity).SetCount();
            this.DisableAddIconForDisplayWO();
        }

        /// <summary>
        /// A group spanning more than one field, with the warning flag set, gets the three-way
        /// prompt; otherwise a plain confirmation updates the task, deletes, then runs ApplyToAll.
        /// When workOrderFieldIds is null, nothing happens.
        /// </summary>
        private void AlertForWorkOrders()
        {
            if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1 && ViewModelBag.WorkOrderApplyToAllWarningMessage == true)
            {
                // The apply-to-all prompt is shown until answered; clearing the flag first means
                // the next delete goes straight to the plain confirmation in the else branch,
                // unless the prompt was cancelled.
                ViewModelBag.WorkOrderApplyToAllWarningMessage = false;
                AlertDialog.Builder alert = new AlertDialog.Builder(this.Activity);
                alert.SetMessage(Resource.String.WO_Apply_To_All_Msg);

                // The negative button carries OK and runs SelectYes, the neutral one carries
                // apply-to-current and runs SelectNo, and the positive one carries Cancel and
                // runs SelectCancel.
                alert.SetNegativeButton(GetString(Resource.String.ok), this.SelectYes);
                alert.SetNeutralButton(GetString(Resource.String.applyToCurrent), this.SelectNo);
                alert.SetPositiveButton(GetString(Resource.String.cancel), this.SelectCancel);

                Util.ActivityHelper.SetFont(alert.Show());
            }
            else if (ViewModelBag.workOrderFieldIds != null)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this.Activity);
                alert.SetMessage(Resource.String.DeleteSelectionConfirmationMsg);

                alert.SetPositiveButton(GetString(Resource.String.ok), (a, b) =>
                {
                    ViewModelBag.CurrentSessionTask.Update();
                    this.DeleteSelectedItems();
                    this.ApplyToAll();
                });

                alert.SetNegativeButton(GetString(Resource.String.cancel), (a, b) =>
                {
                });

                Util.ActivityHelper.SetFont(alert.Show());
            }
        }

        /// <summary>
        /// Makes sure every field id in workOrderFieldIds has a session in the current group,
        /// creating one with the group id, task type and task name where missing. It then saves the
        /// task, deletes the checked operators, and copies the result to the other planned
        /// sessions.
        /// </summary>
        private void SelectYes(object sender, EventArgs e)
        {
            for (int i = 1; i < ViewModelBag.workOrderFieldIds.Count; i++)
            {
                // The saved field ids are read again from the group so that fields already holding
                // a session don't get a second one.
                var alreadySavedFieldIds = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();

                foreach (var fieldId in ViewModelBag.workOrderFieldIds)
                {
                    if (!alreadySavedFieldIds.Contains(fieldId))
                    {
                        SessionViewModel obj = new SessionViewModel();
                        obj.LeaseNewId(false);
                        obj.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
                        obj.FldId = fieldId;
                        obj.TskType = ViewModelBag.CurrentSessionTask.TskType;
                        obj.TaskName = ViewModelBag.CurrentSessionTask.TaskName;
                        obj.Update();
                    }
                }
            }

            ViewModelBag.CurrentSessionTask.Update();
            this.DeleteSelectedItems();
            // Runs after the delete so the other sessions receive the operator list without the
            // removed entries.
            this.ApplyToAll();
        }

        /// <summary>
        /// Every InPlanned session of the group except the current one has its operator materials
        /// replaced by those of the current task; sessions in any other status are left alone.
        /// </summary>
        private void ApplyToAll()
        {
            var anotherOpenSessions = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == WorkOrderStatus.InPlanned).ToList();

            foreach (var openSession in anotherOpenSessions)
            {
                if (openSession.ID != ViewModelBag.CurrentSessionTask.ID)
                {
                    openSession.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Operator);
                }
            }
        }

        private void SelectNo(object sender, EventArgs e)
        {
            // A fresh group id moves the current session out of its group, so the delete applies
            // to it alone.
            ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
            ViewModelBag.CurrentSessionTask.Update();
            this.DeleteSelectedItems();

            // Narrowing the field ids to the current field leaves a count of 1, so the next
            // AlertForWorkOrders goes straight to the plain confirmation.
            ViewModelBag.workOrderFieldIds.Clear();
            ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
        }

        private void SelectCancel(object sender, EventArgs e)
        {
            // Nothing is deleted; restoring the flag makes the apply-to-all prompt appear again on
            // the next delete.
            ViewModelBag.WorkOrderApplyToAllWarningMessage = true;
        }

        private void DisableAddIconForDisplayWO()
        {
            // For IsBrimeto tasks, StsId 2 or 3 blocks both add and delete; otherwise only one
            // operator may be assigned, so add is disabled once any exists.
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto)
            {
                // Looks the items up by id and runs after the general enable pass, so its choices
                // override it. Tasks that aren't IsBrimeto leave the menu untouched. For example,
                // an IsBrimeto task in another status with one operator gets add disabled while
                // delete keeps its earlier state.
                if (ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.InProgress || ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.OnHold)
                {
                    this.menu.FindItem(Resource.Id.addField).SetEnabled(false);
                    this.menu.FindItem(Resource.Id.addField).Icon.SetAlpha(100);
                    this.menu.FindItem(Resource.Id.deleteField).Icon.SetAlpha(100);
                    this.menu.FindItem(Resource.Id.deleteField).SetEnabled(false);
                }
                else
                {
                    if (ViewModelBag.CurrentSessionTask.Operators.Count > 0)
                    {
                        this.menu.FindItem(Resource.Id.addField).SetEnabled(false);
                        this.menu.FindItem(Resource.Id.addField).Icon.SetAlpha(100);
                    }
                    else
                    {
                        this.menu.FindItem(Resource.Id.addField).SetEnabled(true);
                        this.menu.FindItem(Resource.Id.addField).Icon.SetAlpha(255);
                    }
                }
            }
        }

        /// <summary>
        /// Asks AuthorizationManager for WorkOrder access using the account, crop year, farm master
        /// and company id, passing 0 when CmpId is null. The result is also copied into
        /// accessTypeForOperators, and anything short of Write marks the main list read-only. The
        /// view must already be inflated.
        /// </summary>
        private void VerifyAccessTypeForWorkOrder()
        {
            this.authorizationManager = new AuthorizationManager();
            this.accessTypeForWorkOrder = this.authorizationManager.CheckAccountAndResourceAccess(
                Mitevex.Core.AccessResources.WorkOrder,
                ViewModelBag.AccountAccessName,
                ViewModelBag.CropYear,
                ViewModelBag.FarmMasterId,
                ViewModelBag.CurrentFarm.CmpId ?? 0,
                null);
            this.accessTypeForOperators = this.accessTypeForWorkOrder;

            if (this.accessTypeForWorkOrder != AccessType.Write)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<RelativeLayout>(Resource.Id.rlMainList));
            }
        }
    }
}
