using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using static Mitevex.Droid.Activities.FarmMasterSortActivity;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Core.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Lang;
using System.Collections.ObjectModel;
using Braverix.CoreUi;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Adapter for the tile sort screen. It keeps its own copy of the tiles, and reads the
    /// shown/hidden state from the static enabledItems and disabledItems lists of
    /// FarmMasterSortActivity.
    /// </summary>
    public class DraggableListAdapter : RecyclerView.Adapter, ItemTouchHelperAdapter, View.IOnClickListener
    {
        /// <summary>
        /// Copied from the list passed to the constructor. Later changes to that list, or to the
        /// activity's lists, do not reorder this collection.
        /// </summary>
        public ObservableCollection<SysAppTile> mItems;

        /// <summary>
        /// A tile whose index equals this value is created invisible. The default 0 hides the first
        /// tile built unless the caller sets another value.
        /// </summary>
        public int mMobileCellPosition { get; set; }

        private IOnStartDragListener mDragStartListener;
        public Action<ImageView> ItemWasClicked;

        public Activity context;

        private ItemViewHolder _reOrderViewHolder;
       
        /// <summary>
        /// Counts view holders as they are created. A holder is bound to a tile by creation order,
        /// not by its adapter position.
        /// </summary>
        private int tileIndex = 0;

        /// <summary>
        /// The data list may not be empty, because OnCreateViewHolder reads mItems[tileIndex]
        /// straight away.
        /// </summary>
        public DraggableListAdapter(Activity context, List<SysAppTile> data, IOnStartDragListener dragStartListener, Action<ImageView> buttonClicked)
        {
            mDragStartListener = dragStartListener;
            this.context = context;
            ItemWasClicked = buttonClicked;

            mItems = new ObservableCollection<SysAppTile>(data);
        }

        /// <summary>
        /// Creates the holder and binds it to the tile at tileIndex, then advances tileIndex. With
        /// 5 tiles, holders 0 to 4 get tiles 0 to 4, and any later holder gets tile 4 again.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var vItem = context.LayoutInflater.Inflate(Resource.Layout.list_item_app_tile, parent, false);
            var view = new ItemViewHolder(context, vItem);
            // Throws if mItems is empty.
            SysAppTile item = mItems[tileIndex];

            if (view == null)
            {
                vItem = context.LayoutInflater.Inflate(Resource.Layout.list_item_app_tile, parent, false);
                vItem.SetMinimumHeight(50);
                vItem.SetBackgroundColor(Android.Graphics.Color.White);
                view = new ItemViewHolder(context, vItem);

                vItem.Tag = view;
            }

            // Initialize must run before Bind, because Bind writes through the views it looks up.
            view.Initialize(vItem, ItemWasClicked, item, context);
            // Resets the visibility and translation that a drag may have left on a recycled view.
            vItem.Visibility = (mMobileCellPosition == tileIndex ? ViewStates.Invisible : ViewStates.Visible);
            vItem.TranslationY = 0;

            view.Bind(item, tileIndex);

            var deleteButton = vItem.FindViewById(Resource.Id.layout_delete_button);

            //If tile is (12) farm contact and user does not have access to Farm Contact dashboard or is a farm contact
            if (item.TileResourceId == 12 && (!UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD") || FarmContactViewModel.IsLoggedUserFarmContact(ViewModelBag.AccountId, ViewModelBag.FarmMasterId)))
            {
                // A hidden farm contact tile sitting at the first hidden slot stays visible with
                // only its delete button removed. Anywhere else, the tile is removed from the
                // layout.
                if (disabledItems.Contains(item) && tileIndex == enabledItems.Count)
                {
                    deleteButton.Visibility = ViewStates.Gone;
                }
                else
                {
                    vItem.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                // All other tiles are always made visible here, which overrides the
                // mMobileCellPosition check above.
                vItem.Visibility = ViewStates.Visible;
                deleteButton.Visibility = ViewStates.Visible;
            }

            // Stops at the last index, so tileIndex never goes past the end of mItems.
            if (tileIndex < mItems.Count - 1)
            {
                tileIndex++;
            }
            return view;
        }

        /// <summary>
        /// Binding of content happens in OnCreateViewHolder. This only attaches the image click
        /// listener.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ItemViewHolder itemHolder = holder as ItemViewHolder;
            SysAppTile item = mItems[position];

            itemHolder.ivImage.SetOnClickListener(this);
        }

        /// <summary>
        /// Removes the tile only from this adapter's collection. The activity's enabled and hidden
        /// lists are left as they were.
        /// </summary>
        public void OnItemDismiss(int position)
        {
            mItems.Remove(mItems.ElementAt(position));
            NotifyItemRemoved(position);
        }

        /// <summary>
        /// Only two shown tiles can swap places. Returning false tells ItemTouchHelper that the
        /// move was refused, so hidden tiles stay where they are.
        /// </summary>
        public bool OnItemMove(int fromPosition, int toPosition)
        {
            var x = mItems[fromPosition];
            var y = mItems[toPosition];
            if (enabledItems.Contains(x) && enabledItems.Contains(y))
            {
                mItems.Move(fromPosition, toPosition);
                NotifyItemMoved(fromPosition, toPosition);
                return true;
            }
            return false;
        }

        public void OnClick(View v)
        {
        }

        public void OnItemDropped()
        {

        }

        /// <summary>
        /// Always allows hiding, whatever the index.
        /// </summary>
        public bool EnableHide(int index)
        {
            return true;
        }

        public override int ItemCount
        {
            get { return mItems.Count; }
        }

        /// <summary>
        /// Holds one tile row. The access flags are read again on every Bind.
        /// </summary>
        public class ItemViewHolder : RecyclerView.ViewHolder
        {
            public TextView text;
            public ImageView ivImage;
            Android.App.Activity context;
            public View _itemView;

            RelativeLayout rlDisabled;
            private ImageView ivDelete;
            private ImageView ivExpand;
            private SysAppTile item;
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
            private bool riskAssessmentAccess;
            private bool isFarmerCoreAccount;

            private Action<ImageView> Checked;

            /// <summary>
            /// The delete click handler is wired once here. Initialize later looks up the same view
            /// again without adding another handler.
            /// </summary>
            public ItemViewHolder(Activity context, View itemView) : base(itemView)
            {
                this.context = context;

                _itemView = itemView;
                ivDelete = itemView.FindViewById<ImageView>(Resource.Id.fragment_cropzone_reorder_delete);
                ivDelete.Click += ivDelete_Click;
            }
            public void Initialize(View view, Action<ImageView> selected, SysAppTile _item, Activity context)
            {
                item = _item;
                rlDisabled = view.FindViewById<RelativeLayout>(Resource.Id.layout_disabled_button);
                text = view.FindViewById<TextView>(Resource.Id.textView1);
                ivImage = view.FindViewById<ImageView>(Resource.Id.app_tile_image);
                ivDelete = view.FindViewById<ImageView>(Resource.Id.fragment_cropzone_reorder_delete);
                ivExpand = view.FindViewById<ImageView>(Resource.Id.fragment_cropzone_reorder_expand);

                Checked = selected;
                this.context = context;
            }

            public bool IsDeActivated()
            {
                return FarmMasterSortActivity.disabledItems.Contains(item);
            }

            /// <summary>
            /// Toggles the tile between shown and hidden and sets Active to match. The hidden tile
            /// is appended at the end of the hidden list, and a re-shown tile is appended at the
            /// end of the shown list.
            /// </summary>
            private void ivDelete_Click(object sender, System.EventArgs e)
            {
                if (enabledItems.Contains(item))
                {
                    for (int i = 0; i < enabledItems.Count; i++)
                    {
                        if (enabledItems[i] == item)
                        {
                            enabledItems[i].Active = false;
                        }
                    }
                    // Remove uses reference equality for SysAppTile unless that type overrides
                    // Equals. The for-loop above checks with == in the same way.
                    enabledItems.Remove(item);
                    disabledItems.Add(item);
                }
                else
                {
                    for (int i = 0; i < disabledItems.Count; i++)
                    {
                        if (disabledItems[i] == item)
                        {
                            disabledItems[i].Active = true;
                        }
                    }
                    disabledItems.Remove(item);
                    enabledItems.Add(item);
                }

                // Rebuilds the activity's combined items list with shown tiles first, then hidden
                // ones. Bind depends on this order when it treats index enabledItems.Count as the
                // first hidden slot.
                items.Clear();
                for (int index = 0; index < enabledItems.Count; index++)
                {
                    items.Add(enabledItems[index]);
                }

                for (int index = 0; index < disabledItems.Count; index++)
                {
                    items.Add(disabledItems[index]);
                }

                // The caller is notified after the lists are rebuilt, so a refresh triggered from
                // it sees the new order.
                if (Checked != null)
                {
                    Checked((ImageView)sender);
                }
            }

            public void OnItemSelected()
            {
                _itemView.SetBackgroundColor(Android.Graphics.Color.LightGray);
            }

            public void OnItemClear()
            {
                _itemView.SetBackgroundColor(Android.Graphics.Color.White);
            }

            /// <summary>
            /// currentPosition is compared with enabledItems.Count, so the disabled overlay appears
            /// only on the first hidden tile.
            /// </summary>
            public void Bind(SysAppTile item, int currentPosition)
            {
                this.item = item;
                if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                {
                    ivImage.SetBackgroundResource(Resource.Drawable.icon_apptile_bg_green);
                }
                else
                {
                    ivImage.SetBackgroundResource(Resource.Drawable.icon_apptile_bg_purple);
                }

                if (FarmMasterSortActivity.enabledItems.Contains(item))
                {
                    ivDelete.SetImageResource(Resource.Drawable.ic_visibility_white_24dp);
                }
                else
                {
                    ivDelete.SetImageResource(Resource.Drawable.ic_visibility_off_white_24dp);
                }

                if (FarmMasterSortActivity.disabledItems.Contains(item) && currentPosition == FarmMasterSortActivity.enabledItems.Count)
                {
                    rlDisabled.Visibility = ViewStates.Visible;
                    // Both branches leave the overlay non-clickable, so touches reach the tile
                    // underneath.
                    rlDisabled.Clickable = false;
                }
                else
                {
                    rlDisabled.Visibility = ViewStates.Gone;
                    rlDisabled.Clickable = false;
                }

                // verify access type
                VerifyAccessType();

                // The typeface is loaded from assets on every bind, before the switch, even for
                // tiles that never use it.
                Typeface tf = Typeface.CreateFromAsset(context.Assets, "fonts/" + TabsFontIcons.FontFileName);

                int size = AndroidUtility.ConvertDpToPixels(context.Resources, 100);
                int textSize = AndroidUtility.ConvertDpToPixels(context.Resources, 50);
                string fontIconString = string.Empty;

                // Tile ids are not contiguous: 26 to 29 sit between the smaller ids. Alpha 0.6
                // dims a tile whose access type is 0. An id not listed here keeps its old text and
                // image.
                switch (item.TileResourceId)
                {
                    case 1:
                        string mapText = context.GetString(Resource.String.tab_cropzones);
                        text.Text = mapText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_cropzones);

                        if ((accessTypeForCropZones) == 0)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        }
                        break;
                    case 2: //AppTiles.Bins:
                        string binsText = context.GetString(Resource.String.tab_binmanager);
                        text.Text = binsText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_bins);

                        if ((accessTypeForBins) == 0)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        }
                        break;
                    case 3:  // AppTiles.MarketContracts:
                        string marketText = context.GetString(Resource.String.tab_contracts);
                        text.Text = marketText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_contracts);

                        if ((accessTypeForContracts) == 0)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        }
                        break;
                    case 4: //AppTiles.CropInputContracts:
                        string cropInputText = context.GetString(Resource.String.tab_cropinputcontract);
                        text.Text = cropInputText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_inputcontracts);

                        if ((accessTypeForCropInputs) == 0)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        }
                        break;
                    case 5: //AppTiles.CropCommodities:
                        string commText = context.GetString(Resource.String.tab_commoditymanager);
                        text.Text = commText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_commodities);

                        if ((accessTypeForCommodities) == 0)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        }
                        break;
                    case 6: //AppTiles.Weather:
                        string weatherText = context.GetString(Resource.String.tab_weather);
                        text.Text = weatherText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_weather);

                        ivImage.Alpha = 1f;
                        break;
                    case 7: //AppTiles.Reports:
                        string reportsText = context.GetString(Resource.String.tab_reports);
                        text.Text = reportsText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_reports);

                        // The Reports tile stays fully visible if the user has risk assessment
                        // access, even without basic reporting access.
                        if ((accessTypeForReports) == 0 && !riskAssessmentAccess)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        }
                        break;
                    case 26: //AppTiles.FarmFiles:
                        string farmFilesText = context.GetString(Resource.String.tab_farmfiles);
                        text.Text = farmFilesText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_farmfiles);

                        if ((accessTypeForFarmFiles) == 0)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        }
                        break;
                    case 8: //AppTiles.Contacts:
                        string contactsText = context.GetString(Resource.String.tab_contacts);
                        text.Text = contactsText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_contacts);

                        if ((accessTypeForContacts) == 0)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        } break;
                    case 9: //AppTiles.Location:
                        string locationsText = context.GetString(Resource.String.tab_location);
                        text.Text = locationsText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_geolocation);
                        ivImage.Alpha = 1f;
                        break;
                    case 10: //AppTiles.Device:
                        string deviceText = context.GetString(Resource.String.tab_device);
                        text.Text = deviceText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_device);
                        ivImage.Alpha = 1f;
                        break;
                    case 11: //AppTiles.Marketplace:
                        string marketplaceText = context.GetString(Resource.String.app_tile_marketplace);
                        text.Text = marketplaceText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_marketplace);

                        // Any one of the four subscription levels is enough to enable the
                        // marketplace tile.
                        if (isFarmerProAccount || isFarmerProPlusAccount || isEnterpriseAccount || isFarmerCoreAccount)
                        {
                            ivImage.Alpha = 1f;
                        }
                        else
                        {
                            // block market place
                            ivImage.Alpha = 0.6f;
                        }
                        break;
                    case 12: //AppTiles.FarmContacts:
                        string farmContactsText = context.GetString(Resource.String.tab_farmcontacts);
                        text.Text = farmContactsText;
                        ivImage.SetImageResource(Resource.Drawable.ic_appticon_farmcontacts);
                        ivImage.Alpha = 1f;
                        break;
                    case 27: //AppTiles.Logistics:
                        string logisticsText = context.GetString(Resource.String.tab_logistics);
                        text.Text = logisticsText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_logistics);

                        // Logistics is dimmed based on the farm files access type, because no
                        // separate logistics access is loaded.
                        if ((accessTypeForFarmFiles) == 0)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        }
                        break;
                    case 13: //AppTiles.Help:

                        string helpText = context.GetString(Resource.String.tab_support_center);
                        text.Text = helpText;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_help_center);
                        ivImage.Alpha = 1f;
                        break;
                    case 14: //AppTiles.CropBudget:
                        string cropBugetText = context.GetString(Resource.String.tab_cropbudget);
                        text.Text = cropBugetText;

                        // Tiles 14 to 16 draw a glyph from the font icons font instead of using a
                        // drawable. The glyph is 50dp inside a 100dp image, with shape 2.
                        fontIconString = '\uE9FA'.ToString();
                        ivImage.SetImageDrawable(BitmapUtils.GetDrawable(
                                                new string[] { fontIconString },
                                                context,
                                                size,
                                                size,
                                                new int[] { textSize },
                                                tf,
                                                new int[] { 2 },
                                                null,
                                                Android.Graphics.Color.Transparent,
                                                new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.mitevex_primary_color))));
                        ivImage.Alpha = 1;
                        break;
                    case 15: //AppTiles.ProFormaIncome:
                        string proFormaText = context.GetString(Resource.String.tab_proformaincome);
                        text.Text = proFormaText;

                        fontIconString = '\uEA09'.ToString();
                        ivImage.SetImageDrawable(BitmapUtils.GetDrawable(
                                                new string[] { fontIconString },
                                                context,
                                                size,
                                                size,
                                                new int[] { textSize },
                                                tf,
                                                new int[] { 2 },
                                                null,
                                                Android.Graphics.Color.Transparent,
                                                new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.mitevex_primary_color))));
                        ivImage.Alpha = 1;
                        break;
                    case 16: //AppTiles.RiskOverview:
                        string riskOverviewText = context.GetString(Resource.String.tab_riskoverview);
                        text.Text = riskOverviewText;
                        fontIconString = '\uEB59'.ToString();
                        ivImage.SetImageDrawable(BitmapUtils.GetDrawable(
                                                new string[] { fontIconString },
                                                context,
                                                size,
                                                size,
                                                new int[] { textSize },
                                                tf,
                                                new int[] { 2 },//2 circle or square
                                                null,
                                                Android.Graphics.Color.Transparent,
                                                new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.mitevex_primary_color))));
                        ivImage.Alpha = 1;
                        break;
                    case 28: //AppTiles.Fields:
                        string fieldLabel = context.GetString(Resource.String.tab_cropfields);
                        text.Text = fieldLabel;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_fields);

                        if ((accessTypeForFields) == 0)
                        {
                            ivImage.Alpha = 0.6f;
                        }
                        else
                        {
                            ivImage.Alpha = 1f;
                        }
                        break;
                    case 29:
                        string mitevexBlogLabel = context.GetString(Resource.String.tab_mitevex_blog);
                        text.Text = mitevexBlogLabel;
                        ivImage.SetImageResource(Resource.Drawable.icon_apptile_mitevex_blog);
                        ivImage.Alpha = 1;
                        break;
                    default:
                        break;
                };

                // This runs after the switch and replaces the themed background resource set at
                // the top of Bind.
                ivImage.SetBackgroundColor(new Color(ContextCompat.GetColor(context, Resource.Color.LightestOrange)));
            }

            /// <summary>
            /// Creates a new AuthorizationManager and runs every check on each bind. CurrentFarm
            /// must not be null. A missing CmpId is passed as 0.
            /// </summary>
            void VerifyAccessType()
            {
                authorizationManager = new AuthorizationManager();

                accessTypeForFields = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Fields,
                    ViewModelBag.AccountAccessName,
                    ViewModelBag.CropYear,
                    ViewModelBag.FarmMasterId,
                      ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

                accessTypeForCropZones = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.CropZones,
                   ViewModelBag.AccountAccessName,
                   ViewModelBag.CropYear,
                   ViewModelBag.FarmMasterId,
                   ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

                accessTypeForBins = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Bins,
                   ViewModelBag.AccountAccessName,
                   ViewModelBag.CropYear,
                   ViewModelBag.FarmMasterId,
                   ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

                accessTypeForContracts = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Contracts,
                  ViewModelBag.AccountAccessName,
                  ViewModelBag.CropYear,
                  ViewModelBag.FarmMasterId,
                  ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

                accessTypeForCropInputs = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.CropInputs,
                  ViewModelBag.AccountAccessName,
                  ViewModelBag.CropYear,
                  ViewModelBag.FarmMasterId,
                  ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

                accessTypeForCommodities = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Commodities,
                  ViewModelBag.AccountAccessName,
                  ViewModelBag.CropYear,
                  ViewModelBag.FarmMasterId,
                  ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

                accessTypeForReports = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.BasicReporting,
                  ViewModelBag.AccountAccessName,
                  ViewModelBag.CropYear,
                  ViewModelBag.FarmMasterId,
                  ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

                accessTypeForContacts = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Contacts,
                  ViewModelBag.AccountAccessName,
                  ViewModelBag.CropYear,
                  ViewModelBag.FarmMasterId,
                  ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

                accessTypeForFarmFiles = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.FarmFiles,
                  ViewModelBag.AccountAccessName,
                  ViewModelBag.CropYear,
                  ViewModelBag.FarmMasterId,
                  ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

                isFarmerProAccount = Mitevex.Core.DataModel.ModuleAccessView.CheckFarmAccess("ABSFarmPro", ViewModelBag.FarmMasterId);
                isFarmerProPlusAccount = Mitevex.Core.DataModel.ModuleAccessView.CheckFarmAccess("ABSFarmProPlus", ViewModelBag.FarmMasterId);
                isEnterpriseAccount = Mitevex.Core.DataModel.ModuleAccessView.CheckFarmAccess("ABSEnterprise", ViewModelBag.FarmMasterId);
                isFarmerCoreAccount = Mitevex.Core.DataModel.ModuleAccessView.CheckFarmAccess("ABSCore", ViewModelBag.FarmMasterId);

                //This condition verifies whether user has access to Risk Assessments section under Reports app tile.                
                riskAssessmentAccess = ModuleAccessView.CheckCompanyAccess("MDL-FIELD-RISK-ASSESSMENT", ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            }
        }
    }
}
