/*
 * Backs a sortable list of dashboard tiles whose data lives in three static lists on
 * OldFarmMasterSortActivity: enabledItems, disabledItems, and items, which joins the other two and
 * is what the list shows. GetView reads items by position and hands each row to a ViewHolder,
 * whose Bind sets the label, icon, toggle icon, disabled mask and opacity from access checks it
 * runs again on each bind. Dragging reorders tiles through SwapItems, which swaps within
 * enabledItems. Tapping a row's toggle icon runs ivDelete_Click, which moves the tile between the
 * two lists. Both paths rebuild items afterwards, so any other code that changes enabledItems or
 * disabledItems has to rebuild items in the same enabled-then-disabled order before the list
 * redraws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.OS;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using AndroidX.Core.Content;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Sortable list of dashboard tiles. It reads and changes the static lists of the sort
    /// activity, where items is always rebuilt as all enabled tiles followed by all disabled tiles.
    /// </summary>
    public class OldDraggableListAdapter : BaseAdapter, IDraggableListAdapter
    {
        /// <summary>
        /// Callback handed to every ViewHolder and called with the tapped icon after a tile has
        /// moved between the lists; when it is null the lists still change and the callback is
        /// skipped.
        /// </summary>
        public Action<ImageView> ItemWasClicked;
        /// <summary>
        /// Activity used to inflate rows; each holder also gets it, for strings, font assets and
        /// colors.
        /// </summary>
        private Android.App.Activity context;
        /// <summary>
        /// Position of the row being dragged; int.MinValue means none, so no row is hidden.
        /// </summary>
        public int mMobileCellPosition { get; set; }

        /// <summary>
        /// Starts with no row hidden. The callback is only stored here and is passed to a holder
        /// when its row view is first inflated.
        /// </summary>
        public OldDraggableListAdapter(Android.App.Activity context, Action<ImageView> buttonClicked)
        {
            this.context = context;
            this.ItemWasClicked = buttonClicked;
            mMobileCellPosition = int.MinValue;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the tile's resource id instead of the tile itself.
            return OldFarmMasterSortActivity.items[position].TileResourceId;
        }

        /// <summary>
        /// The position doubles as the id, so ids follow places in items, not tiles. After
        /// SwapItems or a toggle, the same id can belong to a different tile.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Reads items[position] directly, so position must be below items.Count. Visibility,
        /// translation and separator are all set on every call, because a recycled convertView
        /// keeps whatever an earlier position left on it.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = OldFarmMasterSortActivity.items[position];
            ViewHolder holder;
            View view = convertView;
            if (view == null)
            {
                // The holder is tied to the item given on first inflation; Bind replaces that item
                // on each call.
                view = context.LayoutInflater.Inflate(Resource.Layout.GridItemSortMenu, parent, false);
                // SetMinimumHeight takes pixels, so this 50 is not converted for screen density,
                // unlike the dp sizes used in Bind.
                view.SetMinimumHeight(50);
                view.SetBackgroundColor(Color.White);

                // The holder travels in the view's Tag, so a recycled convertView brings back the
                // same holder and its click handler is not attached a second time.
                holder = new ViewHolder();
                holder.Initialize(view, ItemWasClicked, item, context);
                view.Tag = holder;
            }

            // Hides the dragged row so the floating copy stands in for it; TranslationY is reset
            // because recycled views may still carry a drag offset.
            view.Visibility = this.mMobileCellPosition == position ? ViewStates.Invisible : ViewStates.Visible;
            view.TranslationY = 0;

            // Read back from Tag for both new and recycled views, which requires every view
            // reaching this line to have been inflated by this method.
            holder = (ViewHolder)view.Tag;

            // Binding runs before the cockpit check, so even a row about to be hidden gets its
            // label, icon and access checks.
            holder.Bind(item, position);

            // Looked up on every call because the holder does not keep the separator.
            var separator = view.FindViewById(Resource.Id.View_separator);

            // The cockpit tile is shown only when the brirebex company has the CRM dashboard
            // module and the logged-in user is not a farm contact of this farm.
            if(item.TileResourceId == (int)ModulesViews.MDL_Cockpit)
            {
                // Both checks run on each GetView of the cockpit row and are not cached, so a
                // change in module access or contact status shows on the next redraw.
                bool foundByBrireBex = UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD");
                // Uses the account and farm currently held in ViewModelBag, so switching farms
                // changes the result without rebuilding the adapter.
                bool isLoggedUserFarmContact = FarmContactViewModel.IsLoggedUserFarmContact(ViewModelBag.AccountId, ViewModelBag.FarmMasterId);

                // Either condition alone hides the tile. For example, a company that has the
                // module still hides it when the user is a farm contact of this farm.
                if(!foundByBrireBex || isLoggedUserFarmContact)
                {
                    // do not show cockpit tile
                    if (OldFarmMasterSortActivity.disabledItems.Contains(item) && position == OldFarmMasterSortActivity.enabledItems.Count)
                    {
                        // When the hidden cockpit tile is the first disabled row, only its
                        // separator is removed. The row keeps the visibility set above, so it
                        // still draws along with the disabled mask Bind gave it.
                        separator.Visibility = ViewStates.Gone;
                        return view;
                    }

                    // The tile stays in items and in Count, so it keeps its position and every
                    // later index is unchanged; only its view is drawn Gone.
                    view.Visibility = ViewStates.Gone;
                    return view;
                }
            }

            // Set explicitly because a recycled view may have been made Gone for the cockpit tile.
            view.Visibility = this.mMobileCellPosition == position ? ViewStates.Invisible : ViewStates.Visible;
            // Reset here because the early returns above may have left a recycled view's separator
            // Gone.
            separator.Visibility = ViewStates.Visible;

            return view;
        }

        /// <summary>
        /// Count follows items, not enabledItems, so it includes disabled tiles and a hidden
        /// cockpit row.
        /// </summary>
        public override int Count
        {
            get
            {
                return OldFarmMasterSortActivity.items.Count;
            }
        }

        /// <summary>
        /// Swaps only within enabledItems, so both indexes must be below the enabled count; a
        /// disabled row cannot be reordered by dragging.
        /// </summary>
        public void SwapItems(int indexOne, int indexTwo)
        {
            // Example: with enabled [A,B,C] and disabled [D], SwapItems(0,1) gives enabled [B,A,C]
            // and items [B,A,C,D], and position 1 is hidden while the drag goes on.
            SysAppTile appTileTemp = OldFarmMasterSortActivity.enabledItems[indexOne];
            OldFarmMasterSortActivity.enabledItems[indexOne] = OldFarmMasterSortActivity.enabledItems[indexTwo];
            OldFarmMasterSortActivity.enabledItems[indexTwo] = appTileTemp;

            // The dragged row now sits at indexTwo, so it is the one kept hidden.
            mMobileCellPosition = indexTwo;
            // Rebuilds items so it stays enabled tiles first, then disabled ones, before the list
            // redraws.
            OldFarmMasterSortActivity.items.Clear();

            for (int enabledItemIndex = 0; enabledItemIndex < OldFarmMasterSortActivity.enabledItems.Count; enabledItemIndex++)
                OldFarmMasterSortActivity.items.Add(OldFarmMasterSortActivity.enabledItems[enabledItemIndex]);
            for (int disabledItemIndex = 0; disabledItemIndex < OldFarmMasterSortActivity.disabledItems.Count; disabledItemIndex++)
                OldFarmMasterSortActivity.items.Add(OldFarmMasterSortActivity.disabledItems[disabledItemIndex]);

            // Redraws at once, so GetView hides the row at the new mMobileCellPosition and shows
            // the row that was swapped out of it.
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Per-row holder kept in the view's Tag. It outlives the tile it first showed, so its item
        /// field always holds the tile from the last Bind, and that is the tile a tap acts on.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            private RelativeLayout rlDisabled;
            private TextView text;
            private ImageView ivImage;
            private ImageView ivDelete;
            private ImageView ivExpand;
            /// <summary>
            /// Tile this row shows now. The click handler reads it at tap time, so after recycling
            /// a tap acts on the tile from the latest Bind.
            /// </summary>
            private SysAppTile item;
            /// <summary>
            /// The same callback as the adapter's ItemWasClicked. It is called only after the
            /// static lists and items have been rebuilt.
            /// </summary>
            private Action<ImageView> Checked;

            #region Access Variables
            /// <summary>
            /// Refilled by VerifyAccessType on every Bind, before the switch below reads them; they
            /// carry no state from one bind to the next that matters.
            /// </summary>
            private AuthorizationManager authorizationManager;
            private AccessType accessTypeForFields;
            private AccessType accessTypeForCropZones;
            private AccessType accessTypeForBins;
            private AccessType accessTypeForContracts;
            private AccessType accessTypeForCropInputs;
            private AccessType accessTypeForCommodities;
            private AccessType accessTypeForReports;
            private AccessType accessTypeForContacts;
            private AccessType accessTypeForFarmFiles;

            private bool isFarmerProAccount;
            private bool isFarmerProPlusAccount;
            private bool isEnterpriseAccount;

            /// <summary>
            /// Company-level flag. It only affects the opacity of the Reports tile.
            /// </summary>
            bool riskAssessmentAccess;

            bool isFarmerCoreAccount;
            #endregion

            private Android.App.Activity context;

            /// <summary>
            /// Called once per inflated view, so the click handler is attached once per row view.
            /// The holder's tile is set by Bind, not here.
            /// </summary>
            public void Initialize(View view, Action<ImageView> selected, SysAppTile item, Android.App.Activity context)
            {
                this.rlDisabled = view.FindViewById<RelativeLayout>(Resource.Id.ly_btn_disabled_mask);
                this.text = view.FindViewById<TextView>(Resource.Id.label);
                this.ivImage = view.FindViewById<ImageView>(Resource.Id.icon);
                this.ivDelete = view.FindViewById<ImageView>(Resource.Id.icoChecked);
                this.ivExpand = view.FindViewById<ImageView>(Resource.Id.IconExpand);
                this.Checked = selected;
                // The handler reads item when it fires, not when it is attached, so it always
                // follows the row's current tile.
                this.ivDelete.Click += ivDelete_Click;
                this.context = context;
            }

            /// <summary>
            /// Sets what a recycled row could carry over: toggle icon, mask, label, image and
            /// opacity. For a tile id that no case below handles, label, image and alpha stay as
            /// the previous tile left them.
            /// </summary>
            public void Bind(SysAppTile item, int currentPosition)
            {
                this.item = item;

                // The theme is checked on every bind, so a theme change shows up without inflating
                // the row again.
                if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                {
                    ivImage.SetBackgroundResource(Resource.Drawable.btn_yellow_corner_background);
                }
                else
                {
                    ivImage.SetBackgroundResource(Resource.Drawable.btn_yellow_corner_background_sleeklisa);
                }

                // The tick marks an enabled tile and the cancel icon a disabled one; tapping it
                // toggles the state in ivDelete_Click.
                if (OldFarmMasterSortActivity.enabledItems.Contains(item))
                {
                    this.ivDelete.SetImageResource(Resource.Drawable.tickicon);
                }
                else
                {
                    this.ivDelete.SetImageResource(Resource.Drawable.iconCancel);
                }

                // The mask shows only on the first disabled row, at index enabledItems.Count,
                // marking where disabled tiles begin; it never takes clicks.
                if (OldFarmMasterSortActivity.disabledItems.Contains(item) && currentPosition == OldFarmMasterSortActivity.enabledItems.Count)
                {
                    rlDisabled.Visibility = ViewStates.Visible;
                    rlDisabled.Clickable = false;
                }
                else
                {
                    rlDisabled.Visibility = ViewStates.Gone;
                    rlDisabled.Clickable = false;
                }

                // Access is rechecked on every bind, which queries every resource for each row
                // drawn.
                VerifyAccessType();

                // Loaded before the switch because three cases draw a glyph with it; the path
                // joins the fonts folder to the file name from TabsFontIcons.
                Typeface fontAwesomeIcons = Typeface.CreateFromAsset(context.Assets, "fonts/" + TabsFontIcons.FontFileName);
                // Glyph icons are drawn at 100 dp with 50 dp padding, converted to pixels for the
                // device density.
                int fontSize = AndroidUtility.ConvertDpToPixels(context.Resources, 100);
                int padding = AndroidUtility.ConvertDpToPixels(context.Resources, 50);
                string unicode = string.Empty;

                // Tiles without an access right are dimmed to 60% opacity rather than hidden,
                // while staying in the list.
                switch (item.TileResourceId)
                {
                    // Example: a Fields tile with NoAccess draws at alpha 0.6, and any other
                    // AccessType value gives alpha 1.
                    case (int)ModulesViews.MDL_Field:
                        text.Text = context.GetString(Resource.String.icon_fields);
                        ivImage.SetImageResource(Resource.Drawable.iconfield);
                        if (accessTypeForFields == AccessType.NoAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1;
                        }
                        break;
                    case (int)ModulesViews.MDL_Bins:
                        text.Text = context.GetString(Resource.String.icon_bin);
                        ivImage.SetImageResource(Resource.Drawable.iconbin);
                        if (accessTypeForBins == AccessType.NoAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1;
                        }
                        break;
                    case (int)ModulesViews.MDL_Contracts:
                        text.Text = context.GetString(Resource.String.icon_contracts);
                        ivImage.SetImageResource(Resource.Drawable.iconcontract);
                        if (accessTypeForContracts == AccessType.NoAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1;
                        }
                        break;
                    case (int)ModulesViews.MDL_Crop_Inputs:
                        text.Text = context.GetString(Resource.String.icon_crop_inputs);
                        ivImage.SetImageResource(Resource.Drawable.iconcropinput);
                        if (accessTypeForCropInputs == AccessType.NoAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1;
                        }
                        break;
                    case (int)ModulesViews.MDL_Commodities:
                        text.Text = context.GetString(Resource.String.icon_commodities);
                        ivImage.SetImageResource(Resource.Drawable.iconcommodity);
                        if (accessTypeForCommodities == AccessType.NoAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1;
                        }
                        break;
                    // No access check for crop plans; the tile is always at full opacity.
                    case (int)ModulesViews.MDL_Crop_Plans:
                        text.Text = context.GetString(Resource.String.icon_crop_planning);
                        ivImage.SetImageResource(Resource.Drawable.iconcropplanning);
                        ivImage.Alpha = 1;
                        break;
                    case (int)ModulesViews.MDL_RPT_Reports:
                        text.Text = context.GetString(Resource.String.icon_reports);
                        ivImage.SetImageResource(Resource.Drawable.iconreport);

                        // Reports stay full opacity if the company has field risk assessment, even
                        // without report access.
                        if(accessTypeForReports == AccessType.NoAccess && !riskAssessmentAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1;
                        }
                        break;
                    case (int)ModulesViews.MDL_FarmFiles:
                        text.Text = context.GetString(Resource.String.icon_farmfiles);
                        ivImage.SetImageResource(Resource.Drawable.iconsfiles);
                        if (accessTypeForFarmFiles == AccessType.NoAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1;
                        }
                        break;
                    case (int)ModulesViews.MDL_Contacts:
                        text.Text = context.GetString(Resource.String.icon_contacts);
                        ivImage.SetImageResource(Resource.Drawable.iconcontact);
                        if (accessTypeForContacts == AccessType.NoAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1;
                        }
                        break;
                    // The CRM, help and settings tiles have no access check here and are always at
                    // full opacity.
                    case (int)ModulesViews.MDL_CRMLobby:
                        text.Text = context.GetString(Resource.String.icon_crm);
                        ivImage.SetImageResource(Resource.Drawable.iconcrm);
                        ivImage.Alpha = 1;
                        break;
                    case (int)ModulesViews.MDL_HelpSupportLobby:
                        text.Text = context.GetString(Resource.String.icon_support_services_label);
                        ivImage.SetImageResource(Resource.Drawable.icononlinesupport);
                        ivImage.Alpha = 1f;
                        break;
                    case (int)ModulesViews.MDL_ProfitLossCostsLobby:
                        text.Text = context.GetString(Resource.String.text_business_services);
                        ivImage.SetImageResource(Resource.Drawable.iconplc);

                        // This tile is at full opacity for any of the four subscription levels and
                        // dimmed otherwise.
                        if(isFarmerProAccount || isFarmerProPlusAccount || isEnterpriseAccount || isFarmerCoreAccount)
                        {
                            ivImage.Alpha = 1f;
                        }
                        else
                        {
                            ivImage.Alpha = 0.6f;
                        }

                        break;
                    // Always at full opacity here, because whether the cockpit row shows at all is
                    // decided in GetView.
                    case (int)ModulesViews.MDL_Cockpit:
                        text.Text = context.GetString(Resource.String.text_cockpit);
                        ivImage.SetImageResource(Resource.Drawable.iconmanagementicon);
                        ivImage.Alpha = 1f;
                        break;
                    case (int)ModulesViews.MDL_Settings:
                        text.Text = context.GetString(Resource.String.text_settings);
                        ivImage.SetImageResource(Resource.Drawable.iconsettings);
                        ivImage.Alpha = 1;
                        break;
                    // These three tiles draw a font icon glyph instead of a drawable resource.
                    case (int)ModulesViews.SEARCH:
                        text.Text = context.GetString(Resource.String.text_search_tasks);
                        unicode = '\uE9FA'.ToString();
                        // The glyph drawable is built again on every Bind from the glyph string,
                        // the pixel size and padding above, the loaded font and the list
                        // background color.
                        ivImage.SetImageDrawable(BitmapUtils.GetDrawable(new[] { unicode }, context, fontSize, fontSize, new[] { padding }, fontAwesomeIcons, new[] { 2 }, null, Color.Transparent, new Color(ContextCompat.GetColor(context, Resource.Color.list_background))));
                        ivImage.Alpha = 1;
                        break;
                    case (int)ModulesViews.ADD:
                        text.Text = context.GetString(Resource.String.text_new);
                        unicode = '\uEA09'.ToString();
                        ivImage.SetImageDrawable(BitmapUtils.GetDrawable(new[] { unicode }, context, fontSize, fontSize, new[] { padding }, fontAwesomeIcons, new[] { 2 }, null, Color.Transparent, new Color(ContextCompat.GetColor(context, Resource.Color.list_background))));
                        ivImage.Alpha = 1;
                        break;
                    case (int)ModulesViews.INBOX:
                        text.Text = context.GetString(Resource.String.text_inbox);
                        unicode = '\uEB59'.ToString();
                        ivImage.SetImageDrawable(BitmapUtils.GetDrawable(new[] { unicode }, context, fontSize, fontSize, new[] { padding }, fontAwesomeIcons, new[] { 2 }, null, Color.Transparent, new Color(ContextCompat.GetColor(context, Resource.Color.list_background))));
                        ivImage.Alpha = 1;
                        break;
                    // Uses the farm files icon and farm files access check.
                    case (int)ModulesViews.MDL_TILLAGE:
                        text.Text = context.GetString(Resource.String.txtMDL_TILLAGE);
                        ivImage.SetImageResource(Resource.Drawable.iconsfiles);
                        if (accessTypeForFarmFiles == AccessType.NoAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1;
                        }
                        break;
                }

                // Applied after the switch, so it overrides the background resource set at the top
                // of Bind.
                ivImage.SetBackgroundColor(new Color(ContextCompat.GetColor(context, Resource.Color.bg_yellow)));
            }

            /// <summary>
            /// Moves the tile between enabled and disabled, updates its Active flag, rebuilds items
            /// in enabled-then-disabled order, and then calls the callback, which is what refreshes
            /// the list.
            /// </summary>
            private void ivDelete_Click(object sender, EventArgs e)
            {
                // The branch depends on which list holds the tile now, so a tile in neither list
                // goes to the else branch and is appended to enabledItems.
                if (OldFarmMasterSortActivity.enabledItems.Contains(item))
                {
                    // Active is set on the list entry before it moves, so the same object carries
                    // the flag into disabledItems.
                    for (int index = 0; index < OldFarmMasterSortActivity.enabledItems.Count; index++)
                    {
                        if (OldFarmMasterSortActivity.enabledItems[index] == item)
                        {
                            OldFarmMasterSortActivity.enabledItems[index].Active = false;
                        }
                    }
                    // A tile enabled again goes to the end of the enabled list, not back to its
                    // former place.
                    OldFarmMasterSortActivity.enabledItems.Remove(item);
                    // Appended, so a newly disabled tile shows last among the disabled rows.
                    OldFarmMasterSortActivity.disabledItems.Add(item);
                }
                else
                {
                    for (int index = 0; index < OldFarmMasterSortActivity.disabledItems.Count; index++)
                    {
                        if (OldFarmMasterSortActivity.disabledItems[index] == item)
                        {
                            OldFarmMasterSortActivity.disabledItems[index].Active = true;
                        }
                    }
                    OldFarmMasterSortActivity.disabledItems.Remove(item);
                    OldFarmMasterSortActivity.enabledItems.Add(item);
                }

                // Same enabled-then-disabled rebuild as SwapItems. Example: with enabled [A,B] and
                // disabled [C], tapping B gives enabled [A], disabled [C,B] and items [A,C,B], and
                // the disabled mask moves to position 1.
                OldFarmMasterSortActivity.items.Clear();

                for (int index = 0; index < OldFarmMasterSortActivity.enabledItems.Count; index++)
                    OldFarmMasterSortActivity.items.Add(OldFarmMasterSortActivity.enabledItems[index]);
                for (int index = 0; index < OldFarmMasterSortActivity.disabledItems.Count; index++)
                    OldFarmMasterSortActivity.items.Add(OldFarmMasterSortActivity.disabledItems[index]);

                // The sender passed on is this row's toggle icon, because the handler is attached
                // only to ivDelete.
                if (this.Checked != null)
                    this.Checked((ImageView)sender);
            }

            /// <summary>
            /// Refills every access field from ViewModelBag's current account name, crop year and
            /// farm, so results follow whatever is selected at bind time. CurrentFarm must be
            /// non-null, or reading CmpId throws before any check runs.
            /// </summary>
            private void VerifyAccessType()
            {
                // Every check uses the company id of the current farm, with 0 when it has none.
                authorizationManager = new AuthorizationManager();

                // Fields
                accessTypeForFields = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Fields, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                // CropZones
                accessTypeForCropZones = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.CropZones, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                // Bins
                accessTypeForBins = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Bins, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                // Contracts
                accessTypeForContracts = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Contracts, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                // Crop Inputs
                accessTypeForCropInputs = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.CropInputs, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                // Commodities
                accessTypeForCommodities = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Commodities, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                // Reports
                accessTypeForReports = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.BasicReporting, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                // Contacts
                accessTypeForContacts = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Contacts, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                // Farm Files
                accessTypeForFarmFiles = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.FarmFiles, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                // Each subscription level is checked on its own against the farm; only the
                // ProfitLossCosts tile reads the four flags, and it needs just one of them to be
                // true.
                isFarmerProAccount = ModuleAccessView.CheckFarmAccess("ABSFarmPro", ViewModelBag.FarmMasterId);
                isFarmerProPlusAccount = ModuleAccessView.CheckFarmAccess("ABSFarmProPlus", ViewModelBag.FarmMasterId);
                isEnterpriseAccount = ModuleAccessView.CheckFarmAccess("ABSEnterprise", ViewModelBag.FarmMasterId);
                isFarmerCoreAccount = ModuleAccessView.CheckFarmAccess("ABSCore", ViewModelBag.FarmMasterId);

                // Checked for the company, not the farm, unlike the subscription checks above.
                riskAssessmentAccess = ModuleAccessView.CheckCompanyAccess("MDL-FIELD-RISK-ASSESSMENT", ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            }
        }
    }
}
