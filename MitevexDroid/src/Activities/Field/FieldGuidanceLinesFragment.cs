/*
 * Shows the guidance lines of the current work order group in an expandable list, with a map
 * action that opens the guidance line list screen and a delete action for checked rows. The list
 * is built from the work order group's session guidance lines plus the current session task's own
 * SessionGuidances, and it is rebuilt on every resume through RefreshAdapter. Edit rights come
 * from the view-only flag, the task type and an authorization check, and isViewLocked forces
 * read-only access. A host can call ReloadView so that the next OnCreateView unlocks and reloads.
 * The host activity must be a FieldTaskActivity, because each refresh casts to it to update
 * counts.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using AndroidX.Core.Content;
using static Mitevex.Core.ViewModel.ViewModelBag;

namespace Mitevex.Droid.Activities.Field
{
    public class FieldGuidanceLinesFragment : Fragment
    {
        /// <summary>
        /// Created anew on every access check rather than kept between checks.
        /// </summary>
        private AuthorizationManager authorizationManager;
        /// <summary>
        /// Decides whether rows are editable and whether the map and delete actions work;
        /// isViewLocked forces it to Viewable.
        /// </summary>
        private AccessType accessTypeForWorkOrder;
        private FieldGuidanceLinesAdapter adapter;
        /// <summary>
        /// Holds the work order group's guidance lines followed by the current task's
        /// SessionGuidances; deletion looks up patterns here by ID.
        /// </summary>
        private List<SessionGuidancePatternViewModel> sessionGuidancePatterns;
        /// <summary>
        /// Cached after the first inflate, so later OnCreateView calls return the same view and
        /// skip Init, GetData and Bind.
        /// </summary>
        private View view;
        /// <summary>
        /// Assigned in OnCreateOptionsMenu; LoadMenuItems, checkbox handling and deletion all
        /// assume it is already set.
        /// </summary>
        private IMenu menu;
        private ExpandableListView lvGuidanceLines;
        private bool isViewLocked;
        /// <summary>
        /// Set by ReloadView and cleared in OnCreateView once the reload has run.
        /// </summary>
        private bool shouldViewReload;

        public FieldGuidanceLinesFragment()
        {

        }

        public FieldGuidanceLinesFragment(bool isViewLocked)
        {
            this.isViewLocked = isViewLocked;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            HasOptionsMenu = true;

            // A restored fragment takes its lock state from the bundle, because the constructor
            // argument is not passed again on recreation.
            if (savedInstanceState != null)
            {
                isViewLocked = savedInstanceState.GetBoolean("isViewLocked");
            }

            if (view == null)
            {
                view = inflater.Inflate(Resource.Layout.FieldGuidanceLines, container, false);

                // Init must run first so that lvGuidanceLines exists, and GetData must run before
                // Bind because Bind builds the adapter from sessionGuidancePatterns.
                Init();
                // Bind uses whatever accessTypeForWorkOrder holds at this point; OnResume then
                // calls Rebind, which recomputes it.
                GetData();
                Bind();
            }
            else if (shouldViewReload)
            {
                // Runs only when ReloadView was called while the cached view was off screen.
                UnlockAndReloadView();
                shouldViewReload = false;
            }

            return view;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutBoolean("isViewLocked", isViewLocked);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);

            this.menu = menu;

            inflater.Inflate(Resource.Menu.list, menu);

            // Item 0 is the map action and item 1 is the delete action; delete stays hidden until
            // RecievedListItemCheckClick finds a checked row.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.GuidanceLines));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, Braverix.CoreUi.TabsFontIconSymbols.Close));
            menu.GetItem(1).SetVisible(false);

            LoadMenuItems();
        }

        /// <summary>
        /// Dims both actions to alpha 100 and disables them, or sets full alpha 255 and enables
        /// them. A locked view wins over everything and also forces Viewable access. A view-only
        /// task comes next. Work order tasks ("W") depend on a fresh access check, and every other
        /// task type is enabled.
        /// </summary>
        private void LoadMenuItems()
        {
            if (isViewLocked)
            {
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                accessTypeForWorkOrder = AccessType.Viewable;
            }
            else if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
            {
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
            }
            else if (ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                VerifyAccessTypeForWorkOrder();

                if (accessTypeForWorkOrder != AccessType.Editable)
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
                menu.GetItem(0).Icon.SetAlpha(255);
                menu.GetItem(1).Icon.SetAlpha(255);
                menu.GetItem(0).SetEnabled(true);
                menu.GetItem(1).SetEnabled(true);
            }
        }

        /// <summary>
        /// Each action repeats the view-only and work order checks, because the menu may have been
        /// built before access changed. When editing is not allowed, the tapped item is disabled
        /// instead of acting.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.map:
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else if (ViewModelBag.CurrentSessionTask.TskType == "W")
                    {
                        if (accessTypeForWorkOrder == AccessType.Editable)
                        {
                            Intent intent = new Intent(Activity, typeof(FieldGuidanceLinesListActivity));
                            StartActivity(intent);
                        }
                        else
                        {
                            item.SetEnabled(false);
                        }
                    }
                    else
                    {
                        Intent intent = new Intent(Activity, typeof(FieldGuidanceLinesListActivity));
                        StartActivity(intent);
                    }
                    return true;

                case Resource.Id.delete:
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
                    {
                        if (accessTypeForWorkOrder == AccessType.Editable)
                        {
                            // The helper checks the list first and then calls back into
                            // DeleteAllSelectedGuidanceLines.
                            ActivityHelper.CheckForPositiveIDsForDeleteVerification(Activity, lvGuidanceLines, () => DeleteAllSelectedGuidanceLines());
                        }
                        else
                        {
                            item.SetEnabled(false);
                        }
                    }
                    else
                    {
                        ActivityHelper.CheckForPositiveIDsForDeleteVerification(Activity, lvGuidanceLines, () => DeleteAllSelectedGuidanceLines());
                    }

                    return true;

                // Consumes Home without acting on it.
                case Android.Resource.Id.Home:
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Every resume reloads data and access, so changes made in the guidance line screens show
        /// up on return.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            Rebind();
        }

        private void Init()
        {
            // The list view comes from the helper together with the swipe container id, and child
            // taps go to listView_ChildClick.
            lvGuidanceLines = view.HookUpExpandableListView(listView_ChildClick
                , null
                , Resource.Id.swipeGuidanceLines
            );
            // Group taps expand or collapse the group in listView_GroupClick.
            lvGuidanceLines.GroupClick += listView_GroupClick;
        }

        private void GetData()
        {
            // Loads the session task first, because the query below reads its work order group,
            // operation group and StsId.
            ActivityHelper.SetSessionTaskObject();
            // A null WorkOrderGroupId is passed as the type's default value.
            sessionGuidancePatterns = SessionViewModel.GetSessionGuidanceLinesByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId.GetValueOrDefault(), ViewModelBag.CurrentSessionTask.OperationGroupId, ViewModelBag.CurrentSessionTask.StsId);
            sessionGuidancePatterns.AddRange(ViewModelBag.CurrentSessionTask.SessionGuidances);
        }

        private void Bind()
        {
            adapter = new FieldGuidanceLinesAdapter(Activity, sessionGuidancePatterns.ToArray(), RecievedListItemCheckClick, accessTypeForWorkOrder);
            lvGuidanceLines.SetAdapter(adapter);

            var drawable = ContextCompat.GetDrawable(Activity, Resource.Mipmap.chevron);

            // The chevron is tinted only when the Mitevex theme is off. The selected color is read
            // but never applied.
            if (!Braverix.CoreUi.AppTheme.Instance.IsMitevexTheme)
            {
                var chevronColor = new Color(ContextCompat.GetColor(Activity, Resource.Color.mitevexContentDimSubText));
                var chevronSelectedColor = new Color(ContextCompat.GetColor(Activity, Resource.Color.mitevexMidBlue));

                drawable.SetColorFilter(chevronColor, PorterDuff.Mode.SrcAtop);
            }

            lvGuidanceLines.SetGroupIndicator(drawable);

            // Groups start expanded, so every guidance line row is visible.
            ActivityHelper.ExpandExpandableListViewGroups(lvGuidanceLines);
        }

        private void Rebind()
        {
            RefreshAdapter();
        }

        /// <summary>
        /// Opens the guidance line screen for one field. A row with a nonzero id is read as a
        /// guidance pattern ID, and its session supplies the field. A zero id falls back to the
        /// group position as an index into workOrderFieldIds. For example, group 2 with three field
        /// ids sends the third id, while with two ids no fieldId extra is added.
        /// </summary>
        private void listView_ChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(FieldGuidanceLinesActivity));

            if (e.Id != 0)
            {

                var guidancePattern = new SessionGuidancePatternViewModel();
                guidancePattern.GetById(e.Id);

                var session = new SessionViewModel();
                session.Get(guidancePattern.SessionID);

                intent.PutExtra("fieldId", session.FldId);

            }
            else
            {
                if (e.GroupPosition <= ViewModelBag.workOrderFieldIds.Count - 1)
                {
                    intent.PutExtra("fieldId", ViewModelBag.workOrderFieldIds[e.GroupPosition]);
                }
            }

            // The opened screen is told to lock when access is not Editable or this view is
            // locked.
            if (accessTypeForWorkOrder != AccessType.Editable || isViewLocked)
            {
                intent.PutExtra("SessionLocked", true);
            }

            StartActivity(intent);
        }

        /// <summary>
        /// Shows the delete action as soon as one visible row has a checked delete box, and hides
        /// it when none do. ChildCount covers only the rows currently laid out, not every adapter
        /// item.
        /// </summary>
        public void RecievedListItemCheckClick(CheckBox box)
        {
            for (int i = 0; i < lvGuidanceLines.ChildCount; i++)
            {
                var checkBox = lvGuidanceLines.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbDelete);

                if (checkBox != null)
                {
                    if (checkBox.Checked)
                    {
                        menu.GetItem(1).SetVisible(true);
                        return;
                    }
                }
            }

            menu.GetItem(1).SetVisible(false);
        }

        /// <summary>
        /// Walks the visible rows from last to first. For each checked row it clears the box and
        /// finds the pattern whose ID equals the row view's Id. It deletes that pattern and records
        /// the deletion for analytics. Rows whose Id matches no pattern are only unchecked.
        /// Afterwards the list is rebuilt and the delete action is hidden.
        /// </summary>
        private void DeleteAllSelectedGuidanceLines()
        {
            for (int i = lvGuidanceLines.ChildCount - 1; i >= 0; i--)
            {
                var checkBox = lvGuidanceLines.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbDelete);

                if (checkBox != null)
                {
                    if (checkBox.Checked)
                    {
                        checkBox.Checked = false;

                        var fieldGuidance = sessionGuidancePatterns.FirstOrDefault(x => x.ID == lvGuidanceLines.GetChildAt(i).Id);

                        if (fieldGuidance != null)
                        {
                            fieldGuidance.Delete();

                            WorkOrderAnalytics.WorkOrderDeleteGuidancePattern(ViewModelBag.CurrentSessionTask, fieldGuidance.ID, fieldGuidance.PatternID);
                        }
                    }
                }
            }

            RefreshAdapter();
            menu.GetItem(1).SetVisible(false);
        }

        private void listView_GroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
        {
            if (lvGuidanceLines.IsGroupExpanded(e.GroupPosition))
            {
                lvGuidanceLines.CollapseGroup(e.GroupPosition);
            }
            else
            {
                lvGuidanceLines.ExpandGroup(e.GroupPosition);
            }
        }

        /// <summary>
        /// The access check must run before the isViewLocked override, or it would overwrite
        /// Viewable. The adapter is then recreated with freshly queried data, because its items are
        /// passed in as an array.
        /// </summary>
        private void RefreshAdapter()
        {
            VerifyAccessTypeForWorkOrder();

            if (isViewLocked)
            {
                accessTypeForWorkOrder = AccessType.Viewable;
            }

            sessionGuidancePatterns = SessionViewModel.GetSessionGuidanceLinesByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId.GetValueOrDefault(), ViewModelBag.CurrentSessionTask.OperationGroupId, ViewModelBag.CurrentSessionTask.StsId);
            sessionGuidancePatterns.AddRange(ViewModelBag.CurrentSessionTask.SessionGuidances);

            adapter = new FieldGuidanceLinesAdapter(Activity, sessionGuidancePatterns.ToArray(), RecievedListItemCheckClick, accessTypeForWorkOrder);
            lvGuidanceLines.SetAdapter(adapter);

            ActivityHelper.ExpandExpandableListViewGroups(lvGuidanceLines);
            ((FieldTaskActivity)Activity).UpdateGuidanceLinesCount();
            ((FieldTaskActivity)Activity).SetCount();
        }

        private void VerifyAccessTypeForWorkOrder()
        {
            authorizationManager = new AuthorizationManager();
            accessTypeForWorkOrder = authorizationManager.CheckAccountAndResourceAccess(18
                , ViewModelBag.AccountAccessName
                , ViewModelBag.CropYear
                , ViewModelBag.FarmMasterId
                , ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()
                , null);

            if (accessTypeForWorkOrder != AccessType.Editable)
            {
                // Only switches the outer container to read-only; an Editable result leaves it
                // unchanged here.
                view.FindViewById<RelativeLayout>(Resource.Id.rlOuterContainer).SetViewForReadOnly();
            }
        }

        /// <summary>
        /// Only sets a flag; the reload itself happens in the next OnCreateView that reuses the
        /// cached view.
        /// </summary>
        public void ReloadView()
        {
            shouldViewReload = true;
        }

        /// <summary>
        /// Clears the lock, then rebuilds the list and menu states with the new access.
        /// LoadMenuItems needs the menu to be created already.
        /// </summary>
        public void UnlockAndReloadView()
        {
            shouldViewReload = false;
            isViewLocked = false;
            RefreshAdapter();
            LoadMenuItems();
        }
    }
}
