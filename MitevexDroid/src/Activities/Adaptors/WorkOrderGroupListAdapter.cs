/*
 * Feeds an Android expandable list with work-order summaries, split into one group per local
 * calendar day or into a single group when date grouping is off. RefreshData stores the grouping
 * flags and rebuilds GroupedItems, and the list reads group and child counts and positions from
 * that dictionary. The constructor leaves GroupedItems empty, so nothing shows until RefreshData
 * or GroupListItems runs. Each child row is inflated once, wired by ViewHolder.Initialize and
 * filled by Bind on every reuse. Tapping a row's thumbnail toggles the work order in the shared
 * ViewModelBag.SelectedWorkOrderIds list and reports it through ItemSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using Android.Content.Res;
using Mitevex.Core.ViewModel;
using Android.Content.PM;
using Color = Android.Graphics.Color;
using Android.OS;
using Mitevex.Core;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class WorkOrderGroupListAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// Source list for grouping. In the ungrouped case this same list instance becomes the only
        /// group's value.
        /// </summary>
        public List<WorkOrderSummaryViewModel> items;
        public Action<LinearLayout> ImageWasClicked;
        public Color TextColor;
        Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        public int TextSize;
        public bool UseDate;
        bool GroupByDate;
        bool ShouldShowFullDate;
        bool isReadOnly;
        bool hideEditEpsilon;
        bool lastTab;
        public Action<long> ItemSelected;

        /// <summary>
        /// Group and child positions are resolved with ElementAt on this dictionary, so group order
        /// is its enumeration order.
        /// </summary>
        public Dictionary<DateTime, List<WorkOrderSummaryViewModel>> GroupedItems = new Dictionary<DateTime, List<WorkOrderSummaryViewModel>>();
        public Dictionary<int, DateTime> dates = new Dictionary<int, DateTime>();
        /// <summary>
        /// TextSize starts at 0, which Initialize treats as keeping the layout's own text sizes.
        /// Any access type other than Write makes every row read-only.
        /// </summary>
        public WorkOrderGroupListAdapter(Activity context, List<WorkOrderSummaryViewModel> items, Action<LinearLayout> imageClicked, AccessType accessType, bool hideEditEpsilon = false)
        {
            this.context = context;
            this.ImageWasClicked = imageClicked;
            this.items = items;
            TextSize = 0;
            this.hideEditEpsilon = hideEditEpsilon;

            if (accessType == AccessType.Write)
                isReadOnly = false;
            else
                isReadOnly = true;

            // Replaces the shared selection list, so creating an adapter drops any selection made
            // earlier.
            ViewModelBag.SelectedWorkOrderIds = new List<long>();
        }

        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        /// <summary>
        /// Only the values passed here decide the grouping. The fullDate flag also reaches rows
        /// inflated after this call, but rows already inflated keep the format captured in their
        /// ViewHolder.
        /// </summary>
        public void RefreshData(bool groupByDate, bool lastTab, bool shouldShowFullDate = false)
        {
            this.lastTab = lastTab;
            ShouldShowFullDate = shouldShowFullDate;
            GroupByDate = groupByDate;
            GroupListItems();
        }

        public void GroupListItems()
        {
            // The grouped branches replace the dictionary outright, but the ungrouped branch adds
            // into it. Without this Clear, each refresh would add another group, because the
            // DateTime.Now key differs every time.
            GroupedItems.Clear();

            // When grouping is off, the whole list goes under one key whose value is never shown,
            // since GetGroupView ignores it in that mode.
            if (GroupByDate)
            {

                // The last tab groups by completion day and the others by start day. For example,
                // three orders, two ending at 08:00 and 17:30 on one day and one on the next, give
                // two groups holding 2 and 1 items.
                if (lastTab)
                {
                    GroupedItems = items.GroupBy(x => x.EndDateTimeLocal.Date).ToDictionary(x => x.Key, x => x.ToList());
                }
                else
                {
                    GroupedItems = items.GroupBy(x => x.StartDateTimeLocal.Date).ToDictionary(x => x.Key, x => x.ToList());
                }
            }
            else
                GroupedItems.Add(DateTime.Now, items);
        }

        public override int GroupCount
        {
            get { return GroupedItems.Count; }
        }

        /// <summary>
        /// Child ids are SessionId values and every group reports -1.
        /// </summary>
        public override bool HasStableIds
        {
            get { return true; }
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Throws if the positions are outside the current GroupedItems, so the list must not
            // be drawn between a data change and a regroup.
            return GroupedItems.ElementAt(groupPosition).Value[childPosition].SessionId;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return GroupedItems.ElementAt(groupPosition).Value.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            // The item is looked up before the convertView check because Initialize needs its
            // IsBrimeto value on first inflation.
            var item = GroupedItems.ElementAt(groupPosition).Value[childPosition];

            WorkOrderGroupListAdapter.ViewHolder view;
            if (convertView == null)
            {
                // Inflated without a parent. The same layout also serves the group headers built
                // in GetGroupView.
                convertView = context.LayoutInflater.Inflate(Resource.Layout.worklistitem, null);
                view = new WorkOrderGroupListAdapter.ViewHolder();
                // Edit and selection wiring is decided once when the row is inflated; a thumbnail
                // tap on a read-only row of a Brimeto item is ignored in clickEvent.
                view.Initialize(convertView, context, FontToUse, TextSize, ImageWasClicked, ItemSelected, hideEditEpsilon, isReadOnly, item.IsBrimeto, ShouldShowFullDate);
                convertView.Tag = view;

                // Read-only styling is applied only at inflation. Recycled rows keep it, which
                // stays consistent because isReadOnly is fixed for the adapter.
                if (isReadOnly)
                {
                    LinearLayout mainlayout = convertView.FindViewById<LinearLayout>(Resource.Id.mainviewlist);
                    ActivityHelper.SetViewForReadOnly(mainlayout);
                }

            }
            // New and recycled rows both take their holder from Tag, so Bind runs on every call.
            view = (WorkOrderGroupListAdapter.ViewHolder)convertView.Tag;
            view.Bind(item, context, childPosition, lastTab);

            return convertView;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return -1;
        }

        /// <summary>
        /// convertView is not reused: a grouped header is freshly inflated on each call, showing
        /// only the date label and hiding the main row.
        /// </summary>
        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var item = convertView;

            var currDate = GroupedItems.ElementAt(groupPosition).Key;
            if (GroupByDate)
            {
                item = context.LayoutInflater.Inflate(Resource.Layout.worklistitem, null);

                item.FindViewById(Resource.Id.datelabel).Visibility = ViewStates.Visible;
                item.FindViewById(Resource.Id.mainviewlist).Visibility = ViewStates.Gone;

                // Gives the abbreviated weekday, the abbreviated month followed by a period and
                // the two-digit day. The full form adds a comma and the four-digit year.
                var dateFormat = ShouldShowFullDate ? "ddd, MMM. dd, yyyy" : "ddd, MMM. dd";
                var dateView = item.FindViewById<TextView>(Resource.Id.lblDate);
                dateView.Text = currDate.ToString(dateFormat);
                ActivityHelper.SetFont(dateView, FontToUse);

                // White date text on the Mitevex theme, black on any other theme.
                if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                    dateView.SetTextColor(Color.White);
                else
                    dateView.SetTextColor(Android.Graphics.Color.Black);
            }
            else
            {
                // An empty FrameLayout gives the single ungrouped group a header with no visible
                // content.
                item = new FrameLayout(context);
            }
            return item;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag and kept with the recycled
        /// row.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            private TextView txtTaskName;
            private TextView txtFieldName;
            private TextView txtPlannedFor;
            private TextView txtStatus;
            private TextView txtWorkOrderNumber;
            private ImageView ivWorkOrder;
            private ImageView ivEdit;
            private ImageView ivSelected;
            private ImageView ivPIQ;
            private LinearLayout llDateLabel;
            private LinearLayout llEdit;
            private LinearLayout llPIQ;

            private Action<LinearLayout> EditPressed;
            WorkOrderSummaryViewModel vm;
            bool ShouldShowFullDate;
            private Action<long> itemSelected;
            private bool isFieldLocked;
            private bool isReadOnly;

            /// <summary>
            /// Runs once per inflated row. The read-only and full-date flags are captured here, so
            /// later changes to the adapter's values don't reach rows that are being recycled.
            /// </summary>
            public void Initialize(View view, Activity context, string fontToUse, int TextSize, Action<LinearLayout> EditPressed, Action<long> itemSelected, bool hideEditEpsilon,bool isReadOnly, bool isBrimeto, bool isFulldate)
            {
                txtTaskName = view.FindViewById<TextView>(Resource.Id.lbltaskname);
                ActivityHelper.SetFont(txtTaskName, fontToUse);
                txtTaskName.SetTypeface(txtTaskName.Typeface, TypefaceStyle.Bold);

                txtFieldName = view.FindViewById<TextView>(Resource.Id.lblfield);
                ActivityHelper.SetFont(txtFieldName, fontToUse);

                txtPlannedFor = view.FindViewById<TextView>(Resource.Id.lblplannedfor);
                ActivityHelper.SetFont(txtPlannedFor, fontToUse);

                txtStatus = view.FindViewById<TextView>(Resource.Id.lblstatus);
                ActivityHelper.SetFont(txtStatus, fontToUse);

                txtWorkOrderNumber = view.FindViewById<TextView>(Resource.Id.txtworkorder);
                ActivityHelper.SetFont(txtWorkOrderNumber, fontToUse);

                ShouldShowFullDate = isFulldate;
                this.isReadOnly = isReadOnly;

                ivWorkOrder = view.FindViewById<ImageView>(Resource.Id.ivFarmTile);

                ivEdit = view.FindViewById<ImageView>(Resource.Id.ivEpsilon);
                ivSelected = view.FindViewById<ImageView>(Resource.Id.ivSelected);

                ivPIQ = view.FindViewById<ImageView>(Resource.Id.ivPIQ);
                // The icon is drawn from a font glyph in the PIQBlue colour. Whether it shows is
                // decided per item in Bind.
                ivPIQ.SetImageDrawable(BitmapUtils.GetActionBarImage(context, '\uE941'.ToString(), Resource.Color.PIQBlue, null, new Color(ContextCompat.GetColor(context, Resource.Color.PIQBlue)), 125));

                llEdit = view.FindViewById<LinearLayout>(Resource.Id.editLayout);
                llDateLabel = view.FindViewById<LinearLayout>(Resource.Id.datelabel);
                llPIQ = view.FindViewById<LinearLayout>(Resource.Id.llPIQ);

                // With hideEditEpsilon set, the thumbnail click is never attached, so rows built
                // in this mode cannot be selected.
                if (hideEditEpsilon)
                {
                    llEdit.Visibility = ViewStates.Gone;
                    ivSelected.Visibility = ViewStates.Gone;
                }
                else
                {
                    llEdit.Visibility = ViewStates.Visible;
                    this.EditPressed = EditPressed;
                    // The selection marker is shown only when both callbacks are given.
                    // itemSelected is stored only in that case, so otherwise SendItemSelected does
                    // nothing, although taps still update the shared list.
                    if (EditPressed != null)
                    {
                        llEdit.Click += llEdit_Click;

                        if (itemSelected != null)
                        {
                            ivSelected.Visibility = ViewStates.Visible;
                            this.itemSelected = itemSelected;
                        }
                    }
                    else
                        ivSelected.Visibility = ViewStates.Gone;


                    // Removing the handler before adding it keeps a single subscription.
                    ivWorkOrder.Click -= clickEvent;
                    ivWorkOrder.Click += clickEvent;
                }

                // Only the four text views are resized. The work-order number keeps its layout
                // size.
                if (TextSize > 0)
                {
                    txtTaskName.TextSize = TextSize;
                    txtFieldName.TextSize = TextSize;
                    txtPlannedFor.TextSize = TextSize;
                    txtStatus.TextSize = TextSize;
                }
            }

            /// <summary>
            /// Called on every display of the row. It stores the item in vm, which the click
            /// handlers read, so a recycled row always acts on the item it currently shows.
            /// </summary>
            public void Bind(WorkOrderSummaryViewModel item, Activity context, int position, bool lastTab)
            {
                vm = item;
                var taskname = item.TaskName;
                var fieldname = item.FieldName;
                var growername = item.GrowerName;
                var startDateTime = item.StartDateTimeLocal;
                var parentStartTimeLocal = item.ParentStartTimeLocal;
                var endDateTime = item.EndDateTimeLocal;
                var parentEndTimeLocal = item.ParentEndTimeLocal;
                var status = item.StsId;
                
                var count = item.Count;
                var fieldId = item.FldId;

                txtTaskName.Text = taskname;
                var dateFormat = ShouldShowFullDate ? "ddd, MMM. dd, yyyy" : "ddd, MMM. dd";

                // For task types A and I, the planned date comes from the parent's start when one
                // is present, and falls back to the item's own start.
                if (item.TskType == "A" || item.TskType == "I")
                {
                    if (parentStartTimeLocal.HasValue)
                        txtPlannedFor.Text = context.GetString(Resource.String.plannedfor) + " " + ((DateTime)parentStartTimeLocal).ToString(dateFormat);
                    else
                        txtPlannedFor.Text = context.GetString(Resource.String.plannedfor) + " " + startDateTime.ToString(dateFormat);
                }
                else
                    txtPlannedFor.Text = context.GetString(Resource.String.plannedfor) + " " + startDateTime.ToString(dateFormat);
                if (!string.IsNullOrEmpty(growername))
                    txtFieldName.Text = fieldname + " (" + growername + ")";
                else
                    txtFieldName.Text = fieldname;

                // Count includes the shown field, so a Count of 3 appends "+2" and the
                // additional-fields text.
                if (count != null)
                    txtFieldName.Text = txtFieldName.Text + " +" + (count-1) + " " + context.GetString(Resource.String.AdditionalFields);

                // Child rows hide the date label, which is used only by group headers.
                llDateLabel.Visibility = ViewStates.Gone;

                // A null status is treated as 0.
                switch (status ?? 0)
                {
                    case (int)WorkorderStatus.Hold:
                        txtStatus.Text = string.Empty;
                        break;

                    case (int)WorkorderStatus.InProgress:
                    case (int)WorkorderStatus.Partial:

                        // The progress text is blank only when both counts are zero or null. For
                        // example, 2 in progress of 5 fills the statusprogress format with 2 and
                        // 5. The green colour is set in both cases.
                        if ((item.InprogressCount == 0 || item.InprogressCount == null) && (item.TotalCount == 0 || item.TotalCount == null))
                            txtStatus.Text = string.Empty;
                        else
                            txtStatus.Text = string.Format(context.GetString(Resource.String.statusprogress), item.InprogressCount, item.TotalCount);
                        txtStatus.SetTextColor(new Color(ContextCompat.GetColor(context, Resource.Color.admgreen)));
                        break;

                    case (int)WorkorderStatus.Completed:
                        txtStatus.Text = context.GetString(Resource.String.statuscompleted) + " " + endDateTime.ToString(dateFormat);

                        // Red when completion falls on a later calendar day than the parent's end.
                        // Only dates are compared, so finishing later on the same day stays black.
                        if (parentEndTimeLocal != null && endDateTime.Date > ((DateTime)parentEndTimeLocal).Date)
                        {
                            txtStatus.SetTextColor(Color.Red);
                        }
                        else
                            txtStatus.SetTextColor(Color.Black);
                        break;

                    case (int)WorkorderStatus.Aborted:
                        txtStatus.Text = context.GetString(Resource.String.statusaborted);
                        txtStatus.SetTextColor(Color.Red);
                        break;

                    default:
                        txtStatus.Text = string.Empty;
                        break;
                }

                // Uses the item's crop year, or the shared ViewModelBag.CropYear when the item has
                // none.
                ActivityHelper.SetFieldThumbnail(ivWorkOrder, item.FldId, item.ImagePath, item.CropYear ?? ViewModelBag.CropYear);
                    
                // The marker is restored from vm.IsSelected, so it survives row recycling.
                if (vm.IsSelected)
                    ivSelected.Alpha = 1;
                else
                    ivSelected.Alpha = 0;

                // Recomputed on each Bind. A field counts as locked only when the current farm has
                // field-approval access and the field has an approval for the shared crop year and
                // account.
                isFieldLocked = (ViewModelBag.CurrentFarm.HasFieldApprovalAccess) && FieldAuditViewModel.HasApproval(fieldId, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
                var color = Color.Black;
                // Each Bind resets the edit icon tint to black.
                ivEdit.SetColorFilter(color, PorterDuff.Mode.SrcIn);

                // Items with IsBrimeto show the PIQ icon and, when a work-order number exists, an
                // ID line.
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

            /// <summary>
            /// Hands the tapped edit layout to the callback given at construction.
            /// </summary>
            void llEdit_Click(object sender, EventArgs e)
            {
                if (EditPressed != null)
                    EditPressed((LinearLayout)sender);
            }

            /// <summary>
            /// The checks run in order: completed or aborted status, then read-only rows of
            /// IsBrimeto items, then locked fields. Only an unlocked, editable row reaches the
            /// toggle.
            /// </summary>
            void clickEvent(object sender, EventArgs e)
            {
                //We don't allow changing if completed or aborted
                if (vm.StsId == (int)WorkorderStatus.Completed || vm.StsId == (int)WorkorderStatus.Aborted)
                    return;

                if (isReadOnly && vm.IsBrimeto)
                    return;

                if (isFieldLocked)
                {
                    // A locked field is forced to deselected, and 0 is reported instead of a
                    // SessionId.
                    vm.IsSelected = false;
                    if (itemSelected != null)
                        itemSelected(0); //we send this to reset the list due to multi select
                    return;
                }

                // Membership is checked by SessionId in the list shared across rows, and
                // vm.IsSelected mirrors that membership for Bind.
                if (ViewModelBag.SelectedWorkOrderIds != null)
                {
                    if (ViewModelBag.SelectedWorkOrderIds.Contains(vm.SessionId))
                    {
                        vm.IsSelected = false;
                        ViewModelBag.SelectedWorkOrderIds.Remove(vm.SessionId);
                        //We want to *fade* the background immage when an item is selected/deselected
                        ivWorkOrder.Alpha = 1;
                        ivSelected.Alpha = 0;
                    }
                    else
                    {
                        vm.IsSelected = true;
                        ViewModelBag.SelectedWorkOrderIds.Add(vm.SessionId);
                        // The thumbnail is faded to 0.8 while selected and set back to full
                        // opacity on deselect.
                        ivWorkOrder.Alpha = .8f;
                        ivSelected.Alpha = 1;
                    }
                    // Runs for both selecting and deselecting.
                    SendItemSelected();
                }
            }

            /// <summary>
            /// Sends the toggled row's SessionId whether it was just added or removed. A receiver
            /// must check SelectedWorkOrderIds to tell which.
            /// </summary>
            void SendItemSelected()
            {
                if (itemSelected != null)
                    itemSelected(vm.SessionId);
            }
        }

    }

}
