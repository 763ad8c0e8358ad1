/*
 * Lets the user put the current session task's pesticides into mixing order by dragging rows, then
 * writes that order back as MixOrder values. GetData builds the starting list from the session
 * materials' MixOrder. Bind reads reorderedPesticidesList, so GetData must have filled it; Bind
 * then creates the adapter and attaches an ItemTouchHelper with SimpleItemTouchHelperCallback.
 * RefreshAdapter rebuilds both from the adapter's current order. Back compares that order to the
 * original and offers to save or discard, while Save numbers the materials from 1 in the new order
 * and closes.
 */
using Mitevex.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Mitevex.Droid.Util;
using ActionBar = AndroidX.AppCompat.App.ActionBar;

namespace Mitevex.Droid
{
    /// <summary>
    /// Orientation and screen size changes go to OnConfigurationChanged instead of recreating the
    /// activity, so the dragged order stays in memory.
    /// </summary>
    [Activity(Label = "@string/chemical_sequence", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class ChemicalMaterialReorderActivity : MitevexActivity, IOnStartDragListener
    {
        private ItemTouchHelper mItemTouchHelper;

        private ChemicalDraggableListAdapter adapter;

        private ItemTouchHelper itemTouchHelper;


        /// <summary>
        /// The order as loaded, which OnBackPressed uses to detect unsaved changes.
        /// reorderedPesticidesList is a separate list over the same items, and the adapter is built
        /// from it.
        /// </summary>
        List<PesticideApplicationViewModel> OriginalPesticidesList;
        List<PesticideApplicationViewModel> reorderedPesticidesList;




        public override void FindViews()
        {
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ActivityGenericListRecyclerView);

            var rv = this.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            // Draws a divider line between rows.
            var dec = new DividerItemDecoration(this, (int)Android.Widget.Orientation.Vertical);
            rv.AddItemDecoration(dec);
        }

        public override void GetData()
        {
            OriginalPesticidesList = this.PestiCidesOrderedByMixorder();
            // ToList makes a second list, so rebuilding from reorderedPesticidesList never alters
            // the list kept for comparison.
            reorderedPesticidesList = OriginalPesticidesList.ToList();
        }

        /// <summary>
        /// Sorts pesticides by the MixOrder of their session material. Take pesticides A, B and C
        /// with materials 10, 20 and 30, where material 10 has MixOrder 2, material 20 has MixOrder
        /// 1, and 30 is not a session material. The joined Ids come out as B, A, so IndexOf gives B
        /// 0, A 1 and C -1, and the result is C, B, A. Pesticides with no matching material get -1
        /// and go first, keeping their relative order because OrderBy is stable.
        /// </summary>
        private List<PesticideApplicationViewModel> PestiCidesOrderedByMixorder()
        {
            // A null Pesticides list gives an empty result.
            var pesticidesList = ViewModelBag.CurrentSessionTask.Pesticides ?? new List<PesticideApplicationViewModel>();
            var currentSessionTaskSessionMaterialsList = ViewModelBag.CurrentSessionTask.SessionMaterials.Where(x => pesticidesList.Any(y => y.MaterialId == x.ID)).OrderBy(x => x.MixOrder)
                .ToList();
            var orderResult = currentSessionTaskSessionMaterialsList.Join(pesticidesList, x => x.ID, y => y.MaterialId, (x, y) => new { x.MaterialName, y.Id, x.MixOrder }).OrderBy(x => x.MixOrder).ToList();
            return pesticidesList.OrderBy(x => orderResult.Select(y => y.Id).ToList().IndexOf(x.Id)).ToList();
        }


        public override void GetRefreshableData()
        {
            // Reloads both lists; the adapter keeps its own copy until it is rebuilt.
            GetData();
        }


        public override void Bind()
        {
            adapter = new ChemicalDraggableListAdapter(this, reorderedPesticidesList, this, RecievedListItemImageClick);
            var rv = this.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            rv.HasFixedSize = false;
            rv.SetAdapter(adapter);
            rv.SetLayoutManager(new LinearLayoutManager(this));
            rv.Clickable = true;
            // Caches as many row views as there are pesticides, so rows scrolled off screen are
            // kept instead of being rebound.
            rv.SetItemViewCacheSize(reorderedPesticidesList.Count);

            // The callback forwards drag moves and drops to the adapter.
            ItemTouchHelper.Callback callback = new SimpleItemTouchHelperCallback(adapter);
            itemTouchHelper = new ItemTouchHelper(callback);
            itemTouchHelper.AttachToRecyclerView(rv);
        }

        public override void ReBind()
        {
        }


        public override void Refresh()
        {
            this.GetData();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_dynamic_form_editor, menu);
            // Replaces the first menu item's icon with a check mark.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Check, null));
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.btnEditorSave:
                    Save();
                    return true;

            }
            return base.OnOptionsItemSelected(item);
        }

        public void OnStartDrag(RecyclerView.ViewHolder viewHolder)
        {
            // Uses the helper attached in Bind or RefreshAdapter.
            itemTouchHelper.StartDrag(viewHolder);
        }


        public override void OnBackPressed()
        {
            var recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
            var adapter = (ChemicalDraggableListAdapter)recyclerView.GetAdapter();
            var newOrder = adapter.pesticideApplicationViewModels;
            // Compares the lists element by element. If the order is unchanged, the activity
            // closes at once without asking.
            if (!OriginalPesticidesList.SequenceEqual(newOrder))
            {
                AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                builder.SetMessage(GetString(Resource.String.there_are_unsaved_changes));

                // The negative button saves, and Save then closes the activity; the neutral button
                // closes without saving.
                builder.SetNegativeButton(GetString(Resource.String.save_order), (o, e) =>
                {
                    Save();
                });

                builder.SetNeutralButton(GetString(Resource.String.discard), (o, e) =>
                {
                    Finish();
                });
                var dialog = builder.Show();
                // Fonts are applied after Show, once the dialog exists.
                ActivityHelper.SetFont(dialog);
            }
            else
            {
                Finish();
            }
        }




        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // The rebuild keeps the dragged order, because RefreshAdapter starts from the
            // adapter's collection.
            RefreshAdapter();
        }


        /// <summary>
        /// Copies the adapter's current drag order into reorderedPesticidesList and rebuilds the
        /// adapter from it, so the order is kept. The old touch helper is detached and disposed
        /// before a new one is bound to the new adapter.
        /// </summary>
        private void RefreshAdapter()
        {
            try
            {
                reorderedPesticidesList = adapter.pesticideApplicationViewModels.ToList();
                adapter = new ChemicalDraggableListAdapter(this, reorderedPesticidesList, this, RecievedListItemImageClick);
                var rv = this.FindViewById<RecyclerView>(Resource.Id.recyclerView);
                rv.SetAdapter(adapter);
                // Detaching first stops the old helper from handling touches on the list.
                itemTouchHelper.AttachToRecyclerView(null);
                itemTouchHelper.Dispose();
                itemTouchHelper = null;
                ItemTouchHelper.Callback callback = new SimpleItemTouchHelperCallback(adapter);
                itemTouchHelper = new ItemTouchHelper(callback);
                itemTouchHelper.AttachToRecyclerView(rv);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so callers carry on.
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }
        /// <summary>
        /// The sender is not used; every call rebuilds the adapter from its current order.
        /// </summary>
        public void RecievedListItemImageClick(ImageView sender)
        {
            try
            {
                RefreshAdapter();
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }

        }
        /// <summary>
        /// A null id is looked up as 0 through GetValueOrDefault. If nothing matches, the result is
        /// null.
        /// </summary>
        private SessionMaterialViewModel GetSessionMaterialById(long? id)
        {
            return ViewModelBag.CurrentSessionTask.SessionMaterials.Where(x => x.ID == id.GetValueOrDefault()).FirstOrDefault();
        }

        public void Save()
        {
            // Called before the new order is read; its return value is not used here.
            ViewModelBag.CurrentSessionTask.GetSessionMaterials();
            var recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
            var adapter = (ChemicalDraggableListAdapter)recyclerView.GetAdapter();
            var newOrder = adapter.pesticideApplicationViewModels;
            // Numbers from 1, so the first row's material gets MixOrder 1 and the second gets 2.
            // Rows whose material is not found are skipped and keep their old MixOrder.
            for (int i = 0; i <= newOrder.Count - 1; i++)
            {
                var sessionMaterial = GetSessionMaterialById(newOrder[i].MaterialId);
                if (sessionMaterial != null)
                {
                    sessionMaterial.MixOrder = i + 1;
                }
            }
            // After numbering, the session task's materials go to OrderSessionMaterials, and then
            // the activity closes.
            SessionMaterialViewModel.OrderSessionMaterials(ViewModelBag.CurrentSessionTask, 4);
            Finish();
        }


    }
}
