/*
 * Feeds the app-tile reorder list of FarmMasterSortActivity into a RecyclerView, where tiles are
 * dragged into order and toggled between shown and hidden. The adapter copies the given tiles into
 * mItems, but the shown and hidden state lives in the activity's static enabledItems,
 * disabledItems and items lists. ItemViewHolder reads those lists when binding and rewrites them
 * when its delete button is pressed. Drags reach OnItemMove from an ItemTouchHelper callback and
 * are accepted only between two enabled tiles. After a toggle, ItemWasClicked is passed the
 * pressed ImageView.
 */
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
    public class DraggableListAdapter : RecyclerView.Adapter, ItemTouchHelperAdapter, View.IOnClickListener
    {
        /// <summary>
        /// This is the adapter's own copy of the tiles, so moves and dismissals here do not change
        /// the list passed to the constructor; indexes in it are adapter positions.
        /// </summary>
        public ObservableCollection<SysAppTile> mItems;

        /// <summary>
        /// This is the position whose view OnCreateViewHolder first creates invisible; as an int
        /// property it is 0 until set.
        /// </summary>
        public int mMobileCellPosition { get; set; }

        private IOnStartDragListener mDragStartListener;
        /// <summary>
        /// A holder invokes this after its button toggles a tile, passing the pressed ImageView.
        /// </summary>
        public Action<ImageView> ItemWasClicked;

        public Activity context;

        private ItemViewHolder _reOrderViewHolder;
       
        /// <summary>
        /// Counts view holders as they are created. A new holder is bound to a tile by creation
        /// order; OnBindViewHolder then rebinds it by its adapter position.
        /// </summary>
        private int tileIndex = 0;

        public DraggableListAdapter(Activity context, List<SysAppTile> data, IOnStartDragListener dragStartListener, Action<ImageView> buttonClicked)
        {
            mDragStartListener = dragStartListener;
            this.context = context;
            ItemWasClicked = buttonClicked;

            mItems = new ObservableCollection<SysAppTile>(data);
        }

        /// <summary>
        /// Pre-binds each new holder to the tile at tileIndex, clamped to the last tile, then
        /// advances tileIndex without passing the last index. Example: with 3 tiles, the first
        /// three holders take tiles 0, 1 and 2, and any further holder takes tile 2 again.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var vItem = context.LayoutInflater.Inflate(Resource.Layout.list_item_app_tile, parent, false);
            var view = new ItemViewHolder(context, vItem);
            if (tileIndex > mItems.Count - 1)
            {
                tileIndex = mItems.Count - 1;
            }
            SysAppTile item = mItems[tileIndex];

            if (view == null)
            {
                vItem = context.LayoutInflater.Inflate(Resource.Layout.list_item_app_tile, parent, false);
                vItem.SetMinimumHeight(50);
                vItem.SetBackgroundColor(Android.Graphics.Color.White);
                view = new ItemViewHolder(context, vItem);

                vItem.Tag = view;
            }

            view.Initialize(vItem, ItemWasClicked, item, context);
            // Invisible hides the tile at mMobileCellPosition but keeps its space in the layout.
            vItem.Visibility = (mMobileCellPosition == tileIndex ? ViewStates.Invisible : ViewStates.Visible);
            vItem.TranslationY = 0;

            view.Bind(item, tileIndex);

            var deleteButton = vItem.FindViewById(Resource.Id.layout_delete_button);

            //If tile is (12) farm contact and user does not have access to Farm Contact dashboard or is a farm contact
            if (item.TileResourceId == 12 && (!UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD") || FarmContactViewModel.IsLoggedUserFarmContact(ViewModelBag.AccountId, ViewModelBag.FarmMasterId)))
            {
                // Within this case the row stays, minus its delete button, only for the first
                // hidden tile, which sits right after all enabled tiles; any other position hides
                // the whole row. Example: with 4 enabled tiles, only a hidden tile at index 4
                // keeps its row.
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
                // This also replaces the Invisible state set above, so only tiles that take the
                // first branch can keep a non-visible state.
                vItem.Visibility = ViewStates.Visible;
                deleteButton.Visibility = ViewStates.Visible;
            }

            if (tileIndex < mItems.Count - 1)
            {
                tileIndex++;
            }
            return view;
        }

        /// <summary>
        /// Binds the holder to the tile at its adapter position and attaches the image click
        /// listener.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ItemViewHolder itemHolder = holder as ItemViewHolder;
            SysAppTile item = mItems[position];

            // Initialize runs again because a recycled holder must pick up the views and tile for
            // this position before Bind reads them.
            itemHolder.Initialize(holder.ItemView, ItemWasClicked, item, context);
            itemHolder.Bind(item, position);
            // SetOnClickListener replaces any listener the image had with this adapter.
            itemHolder.ivImage.SetOnClickListener(this);
        }

        /// <summary>
        /// Only mItems shrinks here; enabledItems and disabledItems keep the tile.
        /// </summary>
        public void OnItemDismiss(int position)
        {
            mItems.Remove(mItems.ElementAt(position));
            NotifyItemRemoved(position);
        }

        /// <summary>
        /// The move is allowed only when both the dragged tile and the tile under it are enabled,
        /// which keeps hidden tiles below the enabled ones. Returning false tells ItemTouchHelper
        /// that no move took place. Only mItems is reordered, and enabledItems keeps its own order.
        /// Example: dragging position 1 onto position 2 while tile 2 is hidden changes nothing.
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

        public bool EnableHide(int index)
        {
            return true;
        }

        public override int ItemCount
        {
            get { return mItems.Count; }
        }

        /// <summary>
        /// Holds one tile row's views and toggles its tile between the activity's enabled and
        /// hidden lists.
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

            private Action<ImageView> Checked;

            public ItemViewHolder(Activity context, View itemView) : base(itemView)
            {
                this.context = context;

                _itemView = itemView;
                ivDelete = itemView.FindViewById<ImageView>(Resource.Id.fragment_cropzone_reorder_delete);
                // The click handler is attached once per holder, not in Initialize, so rebinding
                // does not stack handlers; it acts on whichever tile Initialize or Bind set last.
                ivDelete.Click += ivDelete_Click;
            }
            /// <summary>
            /// Finds the child views again in the given view and records the tile, the callback and
            /// the activity; Bind relies on text, ivImage, ivDelete and rlDisabled being found
            /// here.
            /// </summary>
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
            /// Moves the tile to the other list and flips Active, then rebuilds items. Example:
            /// with enabled [A,B,C] and hidden [D], pressing B gives enabled [A,C], hidden [D,B]
            /// and items [A,C,D,B].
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

                // Rebuilding items keeps the enabled tiles first and the hidden tiles after them,
                // starting at index enabledItems.Count, the position Bind and OnCreateViewHolder
                // compare against.
                items.Clear();
                for (int index = 0; index < enabledItems.Count; index++)
                {
                    items.Add(enabledItems[index]);
                }

                for (int index = 0; index < disabledItems.Count; index++)
                {
                    items.Add(disabledItems[index]);
                }

                // The callback runs only after the lists are updated, so it sees the new state.
                if (Checked != null)
                {
                    Checked((ImageView)sender);
                }
            }

            /// <summary>
            /// OnItemClear undoes this highlight by restoring the white background.
            /// </summary>
            public void OnItemSelected()
            {
                _itemView.SetBackgroundColor(Android.Graphics.Color.LightGray);
            }

            public void OnItemClear()
            {
                _itemView.SetBackgroundColor(Android.Graphics.Color.White);
            }

            /// <summary>
            /// Sets the eye icon from whether the tile is enabled and shows the disabled overlay
            /// only for the first hidden tile. That tile sits at position enabledItems.Count.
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

                // Example: with 5 enabled tiles, only a hidden tile bound at position 5 shows the
                // overlay, and later hidden tiles do not.
                if (FarmMasterSortActivity.disabledItems.Contains(item) && currentPosition == FarmMasterSortActivity.enabledItems.Count)
                {
                    rlDisabled.Visibility = ViewStates.Visible;
                    rlDisabled.Clickable = false;
                }
                else
                {
                    rlDisabled.Visibility = ViewStates.Gone;
                    rlDisabled.Clickable = false;
                }

                // The tile's name, picture and access come from the farm screen's table of TileResource ids,
                // the ids SysAppTile keeps.
                text.Text = context.GetString(FarmMasterActivity.FarmMasterTileAdaptor.LabelOf(item.TileResourceId));
                ivImage.SetImageResource(FarmMasterActivity.FarmMasterTileAdaptor.ImageOf(item.TileResourceId));
                // Tiles without access are drawn at 60% opacity; a missing CmpId is passed as its
                // type's default.
                ivImage.Alpha = FarmMasterActivity.FarmMasterTileAdaptor.HasAccess(item.TileResourceId, new AuthorizationManager(),
                    ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()) ? 1f : 0.6f;

                // This replaces the themed background resource set at the top of Bind.
                ivImage.SetBackgroundColor(new Color(ContextCompat.GetColor(context, Resource.Color.LightestOrange)));
            }
        }
    }
}
