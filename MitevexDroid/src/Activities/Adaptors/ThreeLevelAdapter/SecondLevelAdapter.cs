/*
 * Backs the middle level of a nested expandable list, where each group is a farm header model and
 * each child is one of its fields. Group and child rows are inflated once and reused through
 * holder objects stored in the view Tag. Each row also carries a popup menu with edit, retire and
 * unretire entries, and the menu group id holds the farm or field id. A menu tap goes from the
 * holder to FarmItemClicked or FieldItemClicked, which calls the edit callback or opens a
 * confirmation dialog with this adapter as its listener. OnSaveClicked then writes the new status
 * and asks the owner to refresh.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using Android.Widget;
using Java.Lang;
using Mitevex.Core;
using Mitevex.Core.ViewModel.Clients;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using AndroidX.Core.Text;
using Android.Text;
using Android.Text.Style;
using Android.OS;
using static Mitevex.Droid.Util.ActivityHelper;
using Mitevex.Droid.Activities.GenericDialogs;

namespace Mitevex.Droid.Activities.Adaptors.ThreeLevelAdapter
{
    /// <summary>
    /// Implements the dialog's save listener so that confirming a retire or unretire dialog opened
    /// here calls back into OnSaveClicked.
    /// </summary>
    public class SecondLevelAdapter : BaseExpandableListAdapter, CFFRetireDialogFragment.onSaveButtonClickListner
    {
        private readonly Activity context;
        private readonly GrowerFarmHeaderViewModel[] _models;
        private string FontToUse = "OpenSans-Regular.ttf";
        private string[] moreOptionsFarm;
        private string[] moreOptionsField;
        /// <summary>
        /// Positions inside the option arrays: 0 is edit, 1 retire, 2 unretire. Menu.GetItem uses
        /// them to disable the entry that does not apply, so they must match the array order and
        /// the ItemId cases in the click handlers.
        /// </summary>
        private int retireIndexFarm = 1;
        private int unRetireIndexFarm = 2;
        private int retireIndexField = 1;
        private int unRetireIndexField = 2;
        /// <summary>
        /// Invoked after a status change with the item type, its id and whether it was retired.
        /// </summary>
        Action<CFFType, int, bool> refreshList;
        /// <summary>
        /// Read on every child call: when false, children come from UnretiredFields, and a farm
        /// whose fields are all retired shows one empty-state row instead.
        /// </summary>
        public bool ShouldShowRetired = true;
        Action UnretireTappedAction;
        Action<CFFType, int> EditClicked;
      
        public SecondLevelAdapter(
            Context context,
            GrowerFarmHeaderViewModel[] models,
             Action<CFFType, int, bool> refreshList, Action<CFFType, int> EditClicked, bool shouldShowretired,
            Action unretireTappedAction
            )
        {
            // The caller must pass an Activity; with any other Context the "as" cast yields null
            // and the later LayoutInflater and FragmentManager calls have nothing to use.
            this.context = context as Activity;
            _models = models;
            // The order of these strings sets the menu ItemId values 0, 1 and 2 that
            // FarmItemClicked switches on.
            moreOptionsFarm = new string[] { context.GetString(Resource.String.option_edit), context.GetString(Resource.String.option_retire), context.GetString(Resource.String.option_unretire) };
            // Same order for field rows, matched by the cases in FieldItemClicked.
            moreOptionsField = new string[] { context.GetString(Resource.String.option_edit), context.GetString(Resource.String.option_retire), context.GetString(Resource.String.option_unretire) };
            this.refreshList = refreshList;
            this.EditClicked = EditClicked;
            ShouldShowRetired = shouldShowretired;
            UnretireTappedAction = unretireTappedAction;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            // Rows are built straight from _models, so no child object is handed to the list.
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            var _farmModel = _models[groupPosition];
            // The empty or fully hidden case has one placeholder row, and it gets the fixed id 1.
            if(_farmModel.IsFieldListEmpty || (!ShouldShowRetired && _farmModel.IsAllFieldRetired)) return 1;
            // Must pick from the same list as GetChildrenCount and GetChildView. With three
            // fields, the first one retired, and ShouldShowRetired false, childPosition 0 is the
            // second field in Fields.
            return ShouldShowRetired ? _farmModel.Fields[childPosition].CFFieldId : _farmModel.UnretiredFields[childPosition].CFFieldId;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            var _farmModel = _models[groupPosition];
            // Because && binds tighter than ||, this is the same test as in GetChildId, and the
            // count of 1 reserves the slot that GetChildView fills with an empty-state view.
            if (_farmModel.IsFieldListEmpty || !ShouldShowRetired && _farmModel.IsAllFieldRetired) return 1;
            return ShouldShowRetired ? _farmModel.Fields.Count : _farmModel.UnretiredFields.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var _farmModel = _models[groupPosition];
            // A farm without fields gets the plain empty state with no action.
            if (_farmModel.IsFieldListEmpty) return new CFFEmptyStateView(context, ViewType.Field, false, null).View;
            // When retired fields are hidden and every field is retired, the empty state gets the
            // flag true and the unretire callback.
            if (!ShouldShowRetired && _farmModel.IsAllFieldRetired) return new CFFEmptyStateView(context, ViewType.Field,true, UnretireTappedAction).View;

            ViewHolder holder = null;
            var item = ShouldShowRetired ? _models[groupPosition].Fields[childPosition] : _models[groupPosition].UnretiredFields[childPosition];


            var view = convertView;
            // A recycled view whose Tag is null leaves holder null, which sends it through a fresh
            // inflate below.
            if (view != null) holder = (ViewHolder)view.Tag;

            if (view == null || holder == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.second_level_child, null);
                holder = new ViewHolder();
                holder.Initialize(context, view, FontToUse, FieldItemClicked);
                view.Tag = holder;
            }
            // Bind stores the field id in the holder before the menu is rebuilt and before the
            // thumbnail load starts.
            holder.Bind(item.Name, item.DisplayArea, item.isRetired, item.CFFieldId);
            if (holder.moreOptionPopup != null)
            {
                // The menu is cleared and refilled on every bind because the holder moves between
                // fields. The menu group id is set to CFFieldId so that FieldItemClicked reads the
                // id back from item.GroupId.
                holder.moreOptionPopup.Menu.Clear();
                for (int i = 0; i < moreOptionsField.Length; i++)
                    holder.moreOptionPopup.Menu.Add(item.CFFieldId, i, i + 1, moreOptionsField[i]);
                // A retired field keeps only edit and unretire enabled, and an active field keeps
                // only edit and retire.
                if (item.isRetired) holder.moreOptionPopup.Menu.GetItem(retireIndexField).SetEnabled(false);
                else holder.moreOptionPopup.Menu.GetItem(unRetireIndexField).SetEnabled(false);
            }

            return view;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            // A null Id becomes 0, the same value used for the menu group id below.
            return _models[groupPosition].Id.GetValueOrDefault();
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            GroupViewHolder holder;
            var item = _models[groupPosition];
            var view = convertView;

            // A group holder is created only for a new view, and its first chevron comes from the
            // model's Expanded flag. Bind later updates it from the list's isExpanded.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.second_level_parent, null);
                holder = new GroupViewHolder();
                holder.Initialize(context, view, FontToUse, FarmItemClicked, item.Expanded);
                view.Tag = holder;
            }
            holder = (GroupViewHolder)view.Tag;

            // The shown farm area is the sum of all fields in Fields, retired ones included, with
            // each positive area converted to display units. Decimal "G29" drops trailing zeros,
            // so a total of 12.50 shows as "12.5".
            decimal farmarea = 0;
            foreach(var field in item.Fields)
            {
                if (field.Area > 0) farmarea += Unit.ConvertToDisplayArea(field._areaUnit, field.Area);
            }
            holder.Bind(item.Name, farmarea.ToString("G29"), isExpanded, item.isRetired);
            if (holder.moreOptionPopup != null)
            {
                holder.moreOptionPopup.Menu.Clear();
                for (int i = 0; i < moreOptionsFarm.Length; i++)
                    holder.moreOptionPopup.Menu.Add(item.Id.GetValueOrDefault(), i, i + 1, moreOptionsFarm[i]);
                // A farm id of 0, which includes a null Id, leaves only edit enabled.
                if (item.Id==0) {
                    holder.moreOptionPopup.Menu.GetItem(retireIndexFarm).SetEnabled(false);
                    holder.moreOptionPopup.Menu.GetItem(unRetireIndexFarm).SetEnabled(false);
                }
                else if (item.isRetired) holder.moreOptionPopup.Menu.GetItem(retireIndexFarm).SetEnabled(false);
                else holder.moreOptionPopup.Menu.GetItem(unRetireIndexFarm).SetEnabled(false);
            }
            return view;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override int GroupCount
        {
            get
            {
                return _models.Length;
            }
        }

        public override bool HasStableIds
        {
            get
            {
                // Ids come from GetGroupId and GetChildId: farm id, field id, or 1 for a
                // placeholder row.
                return true;
            }
        }
        /// <summary>
        /// item.GroupId is the farm id written into the menu in GetGroupView, and item.ItemId is
        /// the option position. Edit goes straight to the callback. Retire and unretire open a
        /// dialog flagged true or false whose confirmation returns through OnSaveClicked. Any other
        /// ItemId does nothing.
        /// </summary>
        public void FarmItemClicked(IMenuItem item)
        {
            var selectedGroupId = item.GroupId;

            switch (item.ItemId)
            {
                case 0:
                    EditClicked(CFFType.Farm, selectedGroupId);
                    return;

                case 1:
                    var retireDialog = CFFRetireDialogFragment.NewInstance(context.GetString(Resource.String.retire_grower_title),
                                                                           context.GetString(Resource.String.retire_grower_message),
                                                                           context.GetString(Resource.String.option_retire),
                                                                           context.GetString(Resource.String.cancel),true, selectedGroupId, CFFType.Farm);
                    // Registering this adapter is what routes the dialog's save press to
                    // OnSaveClicked.
                    retireDialog.mOnSaveClickListener = this;
                    // Shown through the Activity's FragmentManager under the tag "dialog".
                    retireDialog.Show(context.FragmentManager, "dialog");
                    break;

                case 2:
                    var unRetire = CFFRetireDialogFragment.NewInstance(context.GetString(Resource.String.unretire_grower_title),
                                                                          context.GetString(Resource.String.unretire_grower_message),
                                                                          context.GetString(Resource.String.option_unretire),
                                                                          context.GetString(Resource.String.cancel),false, selectedGroupId, CFFType.Farm);
                    unRetire.mOnSaveClickListener = this;
                    unRetire.Show(context.FragmentManager, "dialog");
                    break;


            }
            return;
        }

        /// <summary>
        /// Same flow as FarmItemClicked, but with field texts and CFFType.Field. Here GroupId
        /// carries the CFFieldId set in GetChildView.
        /// </summary>
        public void FieldItemClicked(IMenuItem item)
        {
            var selectedGroupId = item.GroupId;

            switch (item.ItemId)
            {
                case 0:
                    EditClicked(CFFType.Field, selectedGroupId);
                    return;

                case 1:
                    var retireDialog = CFFRetireDialogFragment.NewInstance(context.GetString(Resource.String.retire_field_title),
                                                                           context.GetString(Resource.String.retire_field_message),
                                                                           context.GetString(Resource.String.option_retire),
                                                                           context.GetString(Resource.String.cancel), true, selectedGroupId, CFFType.Field);
                    retireDialog.mOnSaveClickListener = this;
                    retireDialog.Show(context.FragmentManager, "dialog");
                    break;

                case 2:
                    var unRetire = CFFRetireDialogFragment.NewInstance(context.GetString(Resource.String.unretire_field_title),
                                                                          context.GetString(Resource.String.unretire_field_message),
                                                                          context.GetString(Resource.String.option_unretire),
                                                                          context.GetString(Resource.String.cancel), false, selectedGroupId, CFFType.Field);
                    unRetire.mOnSaveClickListener = this;
                    unRetire.Show(context.FragmentManager, "dialog");
                    break;


            }
            return;
        }

        /// <summary>
        /// Builds a short-lived view model that has only the id set and calls its status update
        /// with the chosen flag. The refresh callback runs after that call returns and is skipped
        /// if none was given.
        /// </summary>
        public void OnSaveClicked(CFFType retireType, bool isRetire, int selectedItemId)
        {
            if (retireType == CFFType.Farm)
            {
                new GrowerFarmHeaderViewModel(false, false) { Id = selectedItemId }.UpdateGrowerFarmStatus(isRetire);
            }
            else
            {
                new FieldItemViewModel() { CFFieldId = selectedItemId }.UpdateFieldStatus(isRetire);
            }
            refreshList?.Invoke(retireType, selectedItemId, isRetire);
        }


        /// <summary>
        /// Holds the farm header row views and its popup menu. It serves as the menu's click and
        /// dismiss listener and passes clicks to the adapter's handler. isExpanded remembers the
        /// chevron already drawn.
        /// </summary>
        class GroupViewHolder : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener, PopupMenu.IOnDismissListener
        {
            private TextView Text1;
            private TextView txtArea;
            private TextView txtAreaLabel;
            private TextView txtRetired;
            private LinearLayout llEdit;
            private ImageView expandImage;
            private ImageView ivEdit;
            public PopupMenu moreOptionPopup;
            private Activity context;
            private Action<IMenuItem> ItemClicked;
            private bool isExpanded;
            public void Initialize(Activity context, View view, string fontToUse, Action<IMenuItem> ItemClicked, bool isExpanded)
            {
                this.context = context;
                this.ItemClicked = ItemClicked;
                this.isExpanded = isExpanded;

                Text1 = view.FindViewById<TextView>(Resource.Id.text1);
                Text1.SetFont(fontToUse);
                txtArea = view.FindViewById<TextView>(Resource.Id.txtArea);
                txtArea.SetFont(fontToUse);
                txtAreaLabel = view.FindViewById<TextView>(Resource.Id.txtAreaLabel);
                txtAreaLabel.SetFont(fontToUse);
                expandImage = view.FindViewById<ImageView>(Resource.Id.expandableToggleIv);
                expandImage.Visibility = ViewStates.Visible;
                ivEdit = view.FindViewById<ImageView>(Resource.Id.ivEdit);
                
                txtRetired = view.FindViewById<TextView>(Resource.Id.txtRetired);
                txtRetired.SetFont(fontToUse);
                llEdit = view.FindViewById<LinearLayout>(Resource.Id.llEdit);


                // The chevron and the more-options icon share one gray that depends on the current
                // theme.
                Android.Graphics.Color color;
                if (!ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme)) color = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.braverixTextGray));
                else color = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.grey1));
                var expandableDrawable = ActivityHelper.GetImageDrawable(context, !isExpanded ? TabsFontIconSymbols.ChevronRight : TabsFontIconSymbols.ChevronDown, 40, color);
                expandImage.SetImageDrawable(expandableDrawable);
                var moreOptionDrawable = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.MoreHoriz, 30, color);
                ivEdit.SetImageDrawable(moreOptionDrawable);
                // Removing the handler before adding it keeps one subscription if Initialize runs
                // again on the same view.
                ivEdit.Click -= MoreOptionsClick;
                ivEdit.Click += MoreOptionsClick; ;

                // The popup is anchored to the more-options icon and filled by the adapter on each
                // bind.
                moreOptionPopup = new PopupMenu(context, ivEdit, GravityFlags.AxisPullBefore);


                moreOptionPopup.SetOnMenuItemClickListener(this);
                moreOptionPopup.SetOnDismissListener(this);
            }

            public void Bind(string title, string area, bool isExpanded, bool isRetired)
            {

                Text1.Text = title;
                txtArea.Text = area + " ";
                // The unit label is looked up each bind by the string resource name that
                // ViewModelBag.GetAreaTag returns for "unit_ac".
                txtAreaLabel.Text = context.Resources.GetString(context.Resources.GetIdentifier(ViewModelBag.GetAreaTag("unit_ac"), "string", context.PackageName));
                // The drawable is rebuilt only when the expand state differs from the one already
                // drawn.
                if (this.isExpanded != isExpanded)
                {
                    this.isExpanded = isExpanded;
                    Android.Graphics.Color color;
                    if (!ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme)) color = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.braverixTextGray));
                    else color = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.grey1));
                    var expandableDrawable = ActivityHelper.GetImageDrawable(context, !isExpanded ? TabsFontIconSymbols.ChevronRight : TabsFontIconSymbols.ChevronDown, 40, color);
                    expandImage.SetImageDrawable(expandableDrawable);
                }
                // Reset to hidden first because a recycled row may still show the retired label of
                // another farm.
                txtRetired.Visibility = ViewStates.Gone;
                if (isRetired)
                {
                   
                    txtRetired.Visibility = ViewStates.Visible;
                }
            }
            /// <summary>
            /// Tints the icon background while the popup is open; OnDismiss turns it back to
            /// transparent.
            /// </summary>
            void MoreOptionsClick(object sender, EventArgs e)
            {

                if (AppTheme.Instance.IsMitevexTheme)
                {
                    Android.Graphics.Color borderColor = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.thirdMitevexBGColor));
                    ivEdit.SetBackgroundColor(borderColor);
                }
                else
                {
                    Android.Graphics.Color borderColor = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.thirdBraverixBGColor));
                    ivEdit.SetBackgroundColor(borderColor);
                }
                moreOptionPopup.Show();
            }

            public bool OnMenuItemClick(IMenuItem item)
            {
                ItemClicked(item);
                return false;
            }

            public void OnDismiss(PopupMenu menu)
            {
                ivEdit.SetBackgroundColor(Android.Graphics.Color.Transparent);
            }
        }

        /// <summary>
        /// Holds a field row's views and popup menu and serves as that menu's click and dismiss
        /// listener. CFFieldId records the field currently bound so that a late thumbnail can be
        /// discarded.
        /// </summary>
        public class ViewHolder : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener, PopupMenu.IOnDismissListener
        {
            private TextView txtFieldName;
            private TextView txtArea;
            
            private TextView txtRetired;
            private ImageView ivEdit;
            public PopupMenu moreOptionPopup;
            private Activity context;
            private Action<IMenuItem> ItemClicked;
            ImageView Image;
            int CFFieldId;
            
            public void Initialize(Activity context, View view, string fontToUse, Action<IMenuItem> ItemClicked)
            {
                this.context = context;
                this.ItemClicked = ItemClicked;

                txtFieldName = view.FindViewById<TextView>(Resource.Id.txtFieldName);
                txtFieldName.SetFont(fontToUse);
                txtArea = view.FindViewById<TextView>(Resource.Id.txtArea);
                txtArea.SetFont(fontToUse);
                ivEdit = view.FindViewById<ImageView>(Resource.Id.ivEdit);
                
                txtRetired = view.FindViewById<TextView>(Resource.Id.txtRetired);
                txtRetired.SetFont(fontToUse);
                Image = view.FindViewById<ImageView>(Resource.Id.image);
                // This popup uses PopupMenuStyle, unlike the farm row popup.
                moreOptionPopup = new PopupMenu(context, ivEdit, GravityFlags.AxisPullBefore, 0, Resource.Style.PopupMenuStyle);
                moreOptionPopup.SetOnMenuItemClickListener(this);
                moreOptionPopup.SetOnDismissListener(this);

                Android.Graphics.Color color = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.ach_control_primary));
                Android.Graphics.Typeface tf = Android.Graphics.Typeface.CreateFromAsset(context.Assets, "fonts/" + TabsFontIcons.FontFileName);
                // The more-options icon is drawn from a single glyph of the icon font typeface, in
                // a 30dp square with a 32dp text size.
                Android.Graphics.Drawables.Drawable  moreOptionDrawable = BitmapUtils.GetDrawable(new string[] { '\ue923'.ToString() }, context, AndroidUtility.ConvertDpToPixels(context.Resources, 30), AndroidUtility.ConvertDpToPixels(context.Resources, 30), new int[] { AndroidUtility.ConvertDpToPixels(context.Resources, 32) }, tf, new int[] { 4 }, null, Android.Graphics.Color.Transparent, color);
                ivEdit.SetImageDrawable(moreOptionDrawable);
                
                // Removing the handler before adding it keeps one subscription per icon.
                ivEdit.Click -= MoreOptionsClick;
                ivEdit.Click += MoreOptionsClick; ;


            }

            

            public void Bind(string title, string area, bool isRetired, int cfFieldId)
            {
                // Set before the thumbnail load starts, so that SetFieldThumbnail can tell whether
                // the row still shows this field.
                CFFieldId = cfFieldId;
                txtFieldName.Text = title;
                txtArea.Text = area;
                
                txtRetired.Visibility = ViewStates.Gone;
                if (isRetired)
                {
                   

                    txtRetired.Visibility = ViewStates.Visible;
                }
                // Starts an async load with no crop year, so Bind returns before the image is set.
                SetFieldThumbnail(Image, cfFieldId, ThumbnailUtil.GetFieldBoundaryThumbnailPath(ViewModelBag.FarmMasterId, cfFieldId),null);
            }

            
            /// <summary>
            /// async void, so callers cannot await it. The field id it was started with is compared
            /// with the holder's current id after the await.
            /// </summary>
            public async void SetFieldThumbnail(ImageView iv, int fieldId, string thumbnailPath, int? cropYear = null)
            {
                var bitmap = await ThumbnailUtils.CreateBoundaryThumbnail(ViewModelBag.FarmMasterId, fieldId, thumbnailPath, cropYear);
                // If the row was bound to another field during the load, the result is dropped.
                // For example, bind field 5, rebind to 8 before the bitmap arrives: 5 != 8, so
                // nothing is drawn.
                if (fieldId != CFFieldId) return;
                // Without a bitmap, the row shows the map icon font glyph instead.
                if (bitmap == null)
                {
                    var drawable = ActivityHelper.GetImageDrawable(iv.Context, TabsFontIconSymbols.FarmMapEarth, 30, new Android.Graphics.Color(ContextCompat.GetColor(iv.Context, Resource.Color.ach_control_primary)));
                    iv.SetImageDrawable(drawable);
                }
                else iv.SetImageBitmap(bitmap);
            }
            
            /// <summary>
            /// Unlike the farm row, the highlight always uses thirdBraverixBGColor; OnDismiss
            /// clears it.
            /// </summary>
            void MoreOptionsClick(object sender, EventArgs e)
            {
                
                    Android.Graphics.Color borderColor = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.thirdBraverixBGColor));
                    ivEdit.SetBackgroundColor(borderColor);
                   
                
                moreOptionPopup.Show();
            }

            public bool OnMenuItemClick(IMenuItem item)
            {
                ItemClicked(item);
                return false;
            }

            public void OnDismiss(PopupMenu menu)
            {
                ivEdit.SetBackgroundColor(Android.Graphics.Color.Transparent);
            }
        }
    }
}
