/*
 * Lets the user drag the tiles of the current farm into a new order and saves that order on Back
 * or the home button. FindViews loads the farm's tiles and may set one tile inactive. It splits
 * the tiles into enabled and disabled static lists only when they are empty or another farm is
 * open, then rebuilds items with the enabled tiles before the disabled ones. The list adapter is
 * recreated after a configuration change and after a tile image is tapped. Save stores items for
 * the farm, company, crop year and user, returns Result.Ok and finishes.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Mitevex.Core.ViewModel;
using Android.Views;
using Android.Content;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Controls;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Android.Content.PM;
using Mitevex.Droid.Util;
using System;
using Excp = System.Exception;
using Mitevex.Core;
using Mitevex.Core.Util;
using Android.Content.Res;
using Android.Runtime;

namespace Mitevex.Droid.Activities
{
    [Activity(Label = "@string/customTiles", ParentActivity = typeof(FarmMasterActivity), WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden)]
    public class OldFarmMasterSortActivity : MitevexActivity
    {
        DraggableListView listView;

        /// <summary>
        /// Static lists survive the activity being recreated, which keeps the user's ordering
        /// across configuration changes. They carry over to later openings for the same farm and
        /// are reloaded when another farm is opened.
        /// </summary>
        public static List<SysAppTile> items;
        /// <summary>
        /// Holds the boxed FarmMasterId that the static lists were built for. object.Equals
        /// compares boxed ints by value, so a stored 5 matches a current FarmMasterId of 5.
        /// </summary>
        static object loadedFarmMasterId;
        public static List<SysAppTile> enabledItems;
        public static List<SysAppTile> disabledItems;

        public OldFarmMasterSortActivity() { }

        public OldFarmMasterSortActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void FindViews()
        {
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.OldFarmMasterSortActivity);
            this.listView = view.FindViewById<DraggableListView>(Resource.Id.list_root);
            
            // A null CmpId on the current farm is passed as 0. CurrentFarm must be set before this
            // screen opens.
            List<SysAppTile> tmp = SysAppTile.GetFarmMasterTilesByFarmId(ViewModelBag.FarmMasterId,
                ViewModelBag.CurrentFarm.CmpId ?? default(int),
                ViewModelBag.CropYear,
                ViewModelBag.AccountAccessName);

            // Without the dashboard module, or when the logged-in user is a contact of this farm,
            // tile 12 is set inactive. It therefore falls into the disabled group on a fresh
            // split. When the lists are reused, this change does not move it.
            if (!UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD") || FarmContactViewModel.IsLoggedUserFarmContact(ViewModelBag.AccountId, ViewModelBag.FarmMasterId))
            {
                foreach (SysAppTile tile in tmp)
                {
                    if (tile.TileResourceId == 12)
                    {
                        tile.Active = false;
                    }
                }
            }

            // Tiles are split by Active on the first load for a farm. Later loads for the same farm
            // reuse the split lists.
            if ((enabledItems == null && disabledItems == null) || !object.Equals(loadedFarmMasterId, ViewModelBag.FarmMasterId))
            {
                loadedFarmMasterId = ViewModelBag.FarmMasterId;
                items = new List<SysAppTile>();
                enabledItems = new List<SysAppTile>();
                disabledItems = new List<SysAppTile>();
                foreach (SysAppTile tile in tmp)
                {
                    if (tile.Active == true)
                    {
                        enabledItems.Add(tile);
                    }
                    else
                    {
                        disabledItems.Add(tile);
                    }
                }
            }

            // Items is refilled on every FindViews, enabled tiles first. For example, enabled [A,
            // B] and disabled [C] give [A, B, C].
            items.Clear();
            for (var i = 0; i < enabledItems.Count; i++)
            {
                items.Add(enabledItems[i]);
            }

            for (var i = 0; i < disabledItems.Count; i++)
            {
                items.Add(disabledItems[i]);
            }

            this.listView.Adapter = new OldDraggableListAdapter(this, RecievedListItemImageClick);
        }

        public override void GetData()
        {

        }

        public override void GetRefreshableData()
        {

        }

        public override void Bind()
        {
                        
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {

        }

        /// <summary>
        /// Back does not call base. It saves the order, and Save finishes the activity.
        /// </summary>
        public override void OnBackPressed()
        {
            Save();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Save();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// The adapter is rebuilt so the list redraws for the new configuration.
        /// </summary>
        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            RefreshAdapter();
        }

        private void RefreshAdapter()
        {
            try
            {
                this.listView.Adapter = new OldDraggableListAdapter(this, RecievedListItemImageClick);
            }
            catch (Excp ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Tapping a tile image rebuilds the adapter so the list redraws. Exceptions are logged and
        /// the old adapter stays in place.
        /// </summary>
        public void RecievedListItemImageClick(ImageView sender)
        {
            try
            {
                this.listView.Adapter = new OldDraggableListAdapter(this, RecievedListItemImageClick);
            }
            catch (Excp ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Persists the current order of items with the same farm, company and crop-year keys used
        /// to load it.
        /// </summary>
        public void Save()
        {
            SysAppTile.Save(items, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? default(int),
                ViewModelBag.CropYear, ViewModelBag.AccountAccessName);
            var intent = new Intent(this, typeof(OldFarmMasterSortActivity));
            SetResult(Result.Ok, intent);
            Finish();
        }
    }
}
