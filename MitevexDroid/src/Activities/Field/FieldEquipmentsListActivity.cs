/*
 * Lists the farm's vehicles, or its implements, and marks the ones already on the current job.
 * GetData loads the chosen kind, sorts it by name, and sets IsSelected from the job's session
 * lists. Bind shows the list and an empty note when there is nothing to show. The OK menu item
 * runs Save, which compares each row's IsSelected with the job and adds or deletes the session
 * record to match. Tapping a row opens that item's detail screen instead of changing the
 * selection. Leaving through Home saves nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The farm's vehicles ("Parent" Vehicles) or implements ("Parent" Implements) with the ones of
    /// the current job (ViewModelBag.CurrentSessionTask) checked. Done adds the newly checked ones
    /// to the job and removes the unchecked ones; a tap on a row opens its details.
    /// </summary>
    [Activity(Label = "@string/fieldEquipmentsListTitle", ParentActivity = typeof(FieldTaskActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldEquipmentsListActivity : MitevexActivity
    {
        public const string ParentExtra = "Parent";
        public const string VehiclesParent = "Vehicles";
        public const string ImplementsParent = "Implements";

        /// <summary>
        /// Only one of assets and implements is filled and used, chosen by this flag.
        /// </summary>
        private bool isVehicles;
        private ListView lvEquipments;
        private TextView tvEmpty;
        private List<AssetViewModel> assets = new List<AssetViewModel>();
        private List<FarmImplementViewModel> implements = new List<FarmImplementViewModel>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldEquipmentsList);
            lvEquipments = view.FindViewById<ListView>(Resource.Id.lvFieldEquipmentsList);
            lvEquipments.ItemClick += Equipment_ItemClick;
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvFieldEquipmentsListEmpty);
            // Also handed to the base class through listView.
            listView = lvEquipments;
        }

        public override void GetData()
        {
            // Anything other than "Implements", including a missing extra, shows vehicles.
            isVehicles = Intent.GetStringExtra(ParentExtra) != ImplementsParent;
            var session = ViewModelBag.CurrentSessionTask;
            if (isVehicles)
            {
                // With no job, or a job without a list, nothing starts out checked.
                var onJob = session?.Assets?.Select(x => x.AssetID).ToList() ?? new List<long>();
                assets = AssetViewModel.GetAll(ViewModelBag.FarmMasterId).OrderBy(x => x.Name).ToList();
                foreach (var asset in assets)
                {
                    asset.IsSelected = onJob.Contains(asset.As_Id);
                }
            }
            else
            {
                var onJob = session?.Implements?.Select(x => x.ImplementID).ToList() ?? new List<long>();
                // Each stored implement is converted to a view model before sorting, so rows and
                // Save work on view models.
                implements = FarmImplement.GetAll(ViewModelBag.FarmMasterId).Select(x =>
                {
                    var implement = new FarmImplementViewModel();
                    implement.ToViewModel(x);
                    return implement;
                }).OrderBy(x => x.Name).ToList();
                foreach (var implement in implements)
                {
                    implement.IsSelected = onJob.Contains(implement.Id);
                }
            }
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            Title = GetString(isVehicles ? Resource.String.str_vehicles : Resource.String.str_implements);
            if (isVehicles)
            {
                // The selection callbacks do nothing; the adapter works on each row's IsSelected.
                lvEquipments.Adapter = new FieldEquipmentsAssetAdaptor(this, assets, box => { }, 16);
            }
            else
            {
                lvEquipments.Adapter = new FieldEquipmentsImplementAdaptor(this, implements, (box, implement) => { }, 16);
            }
            // The empty note is shown only for the kind being displayed.
            tvEmpty.Visibility = (isVehicles ? assets.Count : implements.Count) == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        private void Equipment_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (isVehicles)
            {
                var intent = new Intent(this, typeof(FieldEquipmentsVehicleDetailActivity));
                // The id is passed as a long, under the extra name the detail screen reads.
                intent.PutExtra("AssetId", (long)assets[e.Position].As_Id);
                StartActivity(intent);
            }
            else
            {
                var intent = new Intent(this, typeof(FieldEquipmentsImplementDetailActivity));
                intent.PutExtra("ImplementId", (long)implements[e.Position].Id);
                StartActivity(intent);
            }
        }

        /// <summary>
        /// Writes the checked equipment to the job: new ones are stored, unchecked ones deleted.
        /// </summary>
        private void Save()
        {
            var session = ViewModelBag.CurrentSessionTask;
            // With no job there is nothing to update, and the screen closes without setting a
            // result.
            if (session == null)
            {
                Finish();
                return;
            }
            if (isVehicles)
            {
                // Only rows whose checked state differs from the job are touched. For example,
                // with A and B on the job and B and C checked, A is deleted, C is added, and B is
                // left alone.
                foreach (var asset in assets)
                {
                    var onJob = session.Assets.FirstOrDefault(x => x.AssetID == asset.As_Id);
                    if (asset.IsSelected && onJob == null)
                    {
                        // The copy is stored as it is made.
                        session.Assets.Add(SessionAssetViewModel.CopyFromAssetViewModel(asset, session));
                    }
                    else if (!asset.IsSelected && onJob != null)
                    {
                        // The stored record is deleted first, then dropped from the session's list
                        // so the list matches storage.
                        onJob.Delete();
                        session.Assets.Remove(onJob);
                    }
                }
            }
            else
            {
                foreach (var implement in implements)
                {
                    var onJob = session.Implements.FirstOrDefault(x => x.ImplementID == implement.Id);
                    if (implement.IsSelected && onJob == null)
                    {
                        // Same rules as for vehicles, matched by implement id.
                        session.Implements.Add(SessionImplementViewModel.CopyFromImplementViewModel(implement, session));
                    }
                    else if (!implement.IsSelected && onJob != null)
                    {
                        onJob.Delete();
                        session.Implements.Remove(onJob);
                    }
                }
            }
            // Ok is set only after every change has been applied.
            SetResult(Result.Ok);
            Finish();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.ok_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Back without saving, so any change to the check marks is lost.
                    OnBackPressed();
                    return true;
                case Resource.Id.ok:
                    Save();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
