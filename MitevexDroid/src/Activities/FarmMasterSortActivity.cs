/*
 * Lets the user reorder the farm master's tiles in a draggable list and saves that order on
 * leaving. GetData splits the fetched tiles into static enabled and disabled lists, then joins
 * them into the static items list. Bind hands items to a DraggableListAdapter and wires an
 * ItemTouchHelper to it. The adapter's image callback and configuration changes rebuild both the
 * adapter and the helper. Back, or the handled menu item, persists the adapter's current items and
 * finishes with an OK result.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// ConfigurationChanges covers orientation and screen size, so rotation does not recreate the
    /// activity; OnConfigurationChanged runs instead and rebuilds the adapter.
    /// </summary>
    [Activity(Label = "@string/customTiles", ParentActivity = typeof(FarmMasterActivity), WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class FarmMasterSortActivity : MitevexActivity, Util.IOnStartDragListener
    {
        private ItemTouchHelper mItemTouchHelper;

        DraggableListAdapter adapter;
        /// <summary>
        /// Static, so these lists outlive the activity instance and are shared by every instance;
        /// items is the display order, with enabled tiles first and disabled tiles after them.
        /// </summary>
        public static List<SysAppTile> items;
        public static List<SysAppTile> enabledItems;
        public static List<SysAppTile> disabledItems;
        /// <summary>
        /// The helper actually attached to the list: Bind creates it, RefreshAdapter replaces it,
        /// and OnStartDrag calls through it.
        /// </summary>
        private ItemTouchHelper itemTouchHelper = null;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FarmMasterSort);

            var recyclerView = FindViewById<RecyclerView>(Resource.Id.mRecyclerView);
            var itemDecor = new DividerItemDecoration(this, DividerItemDecoration.Vertical);
            recyclerView.AddItemDecoration(itemDecor);
        }

        public override void GetData()
        {
            int FarmMasterId = ViewModelBag.FarmMasterId;
            List<SysAppTile> tiles = new List<SysAppTile>();
            // Tiles are loaded for the current farm master, company (0 when CmpId is null), crop
            // year and account access name.
            tiles = SysAppTile.GetFarmMasterTilesByFarmId(FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.CropYear, ViewModelBag.AccountAccessName);

            // When the company lacks the CRM dashboard module, or the logged-in account is a
            // contact of this farm master, tiles with TileResourceId 12 are marked inactive before
            // partitioning, so they land in the disabled list.
            if (!UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD") || FarmContactViewModel.IsLoggedUserFarmContact(ViewModelBag.AccountId, ViewModelBag.FarmMasterId))
            {
                foreach (SysAppTile tile in tiles)
                {
                    if (tile.TileResourceId == 12)
                    {
                        tile.Active = false;
                    }
                }
            }

            // The split happens only when both static lists are null; on later calls the lists
            // kept from before are reused and the freshly fetched tiles are not re-split.
            if (enabledItems == null && disabledItems == null)
            {
                items = new List<SysAppTile>();
                enabledItems = new List<SysAppTile>();
                disabledItems = new List<SysAppTile>();

                foreach (SysAppTile tile in tiles)
                {
                    if (tile.Active)
                    {
                        enabledItems.Add(tile);
                    }
                    else
                    {
                        disabledItems.Add(tile);
                    }
                }
            }

            // items is refilled in place rather than replaced, so the same list object stays
            // shared with any adapter built from it. Example: enabled [A, B] and disabled [C] give
            // items [A, B, C].
            items.Clear();
            for (int i = 0; i < enabledItems.Count; i++)
            {
                items.Add(enabledItems[i]);
            }

            for (int i = 0; i < disabledItems.Count; i++)
            {
                items.Add(disabledItems[i]);
            }
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            adapter = new DraggableListAdapter(this, items, this, RecievedListItemImageClick);

            var recyclerView = FindViewById<RecyclerView>(Resource.Id.mRecyclerView);
            recyclerView.HasFixedSize = false;

            recyclerView.SetAdapter(adapter);
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.Clickable = true;
            // The cache size equals the tile count, so every row view stays cached instead of
            // being recycled.
            recyclerView.SetItemViewCacheSize(items.Count);

            // The callback wraps this adapter, so drag moves act on its items.
            ItemTouchHelper.Callback callback = new SimpleItemTouchHelperCallback(adapter);
            itemTouchHelper = new ItemTouchHelper(callback);
            itemTouchHelper.AttachToRecyclerView(recyclerView);

        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
            GetData();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // This item id saves and finishes instead of falling through to the base handling.
            if (item.ItemId == 16908332)
            {
                Save();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Implements IOnStartDragListener: starts a drag of the given row through whichever touch
        /// helper is current.
        /// </summary>
        public void OnStartDrag(RecyclerView.ViewHolder viewHolder)
        {
            itemTouchHelper.StartDrag(viewHolder);
        }

        public override void OnBackPressed()
        {
            // Base is not called; Save persists the order and finishes the activity itself.
            Save();
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            RefreshAdapter();
        }

        private void RefreshAdapter()
        {
            try
            {
                // The new adapter is built over the same static items list, so the current order
                // carries over.
                adapter = new DraggableListAdapter(this, items, this, RecievedListItemImageClick);

                var recyclerView = FindViewById<RecyclerView>(Resource.Id.mRecyclerView);

                recyclerView.SetAdapter(adapter);

                // The old helper is detached and disposed before a new one is attached, so only
                // one helper, with a callback over the new adapter, handles drags.
                itemTouchHelper.AttachToRecyclerView(null);
                itemTouchHelper.Dispose();
                itemTouchHelper = null;

                ItemTouchHelper.Callback callback = new SimpleItemTouchHelperCallback(adapter);
                itemTouchHelper = new ItemTouchHelper(callback);
                itemTouchHelper.AttachToRecyclerView(recyclerView);

            }
            catch (Exception ex)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Event method to refresh list on specifc image click based on enabled and disabled status
        /// </summary>
        /// <param name="sender">ImageView object</param>
        public void RecievedListItemImageClick(ImageView sender)
        {
            try
            {
                RefreshAdapter();
            }
            catch (Exception ex)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        public void Save()
        {
            // Copies adapter.mItems into a new list, so the saved order is the adapter's current
            // order, including drag moves.
            SysAppTile.Save(new List<SysAppTile>(adapter.mItems), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.CropYear,ViewModelBag.AccountAccessName);

            Intent resultIntent = new Intent(this, typeof(FarmMasterSortActivity));
            SetResult(Result.Ok, resultIntent);
            Finish();
        }
    }
}
