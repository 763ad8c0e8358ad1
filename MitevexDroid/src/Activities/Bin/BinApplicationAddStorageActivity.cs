/*
 * Lets the user pick a storage bin from the farm's storage list and enter a lot number, then hands
 * BinId and LotNumber back to BinApplicationDetailsActivity as an Ok result. GetData reads the
 * preselected bin and lot number from the intent extras and loads the list. Bind shows them, a
 * list tap replaces the selection, and the done action returns it. The module access check in
 * FindViews decides whether the done action saves or only disables itself.
 */
using Mitevex.Core.ViewModel;

using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Bin
{
    [Activity(Label = "@string/storage", ParentActivity = typeof(BinApplicationDetailsActivity), WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class BinApplicationAddStorageActivity : MitevexActivity
    {
        private LinearLayout llStorageName;
        private TextView txtStorageName;
        private EditText etLotNumber;
        private bool isPotatoStorageAccess;
        private List<FarmBinDetailViewModel> potatoStorageList = new List<FarmBinDetailViewModel>();
        /// <summary>
        /// Selected storage. It stays null unless a nonzero BinId extra arrives or the user taps a
        /// list entry, and SaveIntoDb returns no result while it is null.
        /// </summary>
        private FarmBinDetailViewModel currentBin;
        /// <summary>
        /// Lot number passed in by the caller; Bind shows it only when a bin was also passed.
        /// </summary>
        private string LotNumber;

        public BinApplicationAddStorageActivity()
        {
            this.Threadit = false;
        }

        public BinApplicationAddStorageActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.BinApplicationAddStorage);
            // Access starts as ReadWrite and drops to Read when this check fails;
            // OnCreateOptionsMenu and OnOptionsItemSelected both read the value set here.
            isPotatoStorageAccess = ModuleAccessView.CheckAccess("MDL-POTATO-STORAGE", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
            this.accessType = Core.AccessType.ReadWrite;
            if (!isPotatoStorageAccess)
            {
                this.accessType = Core.AccessType.Read;
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.llStorage));
            }

            this.llStorageName = FindViewById<LinearLayout>(Resource.Id.llStorageName);
            this.txtStorageName = FindViewById<TextView>(Resource.Id.txtStorageName);
            this.etLotNumber = ActivityHelper.FindEditText(this.view, Resource.Id.etLotNumber);

            // The picker lists DisplayValue3 in list order, so the tapped position indexes
            // straight back into potatoStorageList in StorageSelected; the array is rebuilt from
            // the current list on every tap.
            llStorageName.Click += (sender, e) =>
            {
                ActivityHelper.SpawnGenericList(
                          this,
                          GetString(Resource.String.selectStorageName),
                          this.potatoStorageList.Select(x => x.DisplayValue3).ToArray(),
                          StorageSelected,
                          this.txtStorageName.Text,
                          null
                          );
            };
        }

        public override void GetData()
        {
            // A missing BinId yields 0, which leaves currentBin null and the storage field blank.
            var binId = Intent.GetIntExtra("BinId", 0);
            this.LotNumber = Intent.GetStringExtra("LotNumber");

            if (binId != 0)
            {
                currentBin = new FarmBinDetailViewModel();
                currentBin.Get(binId);
            }

            this.potatoStorageList = FarmBinDetailViewModel.GetAllByFarmIdAndStorageType(ViewModelBag.FarmMasterId, 2); //Potato storage only
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            // Both fields are cleared first, so without an incoming bin the form shows empty even
            // if the views already held text.
            this.etLotNumber.Text = null;
            this.txtStorageName.Text = null;

            if (this.currentBin != null)
            {
                // The lot number is shown only together with a passed bin; a lot number without a
                // BinId is ignored here.
                if (LotNumber != null)
                {
                    this.etLotNumber.Text = LotNumber;
                }
                this.txtStorageName.Text = this.currentBin.DisplayValue3;
            }
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.AddDoneOnlyMenu, menu);
            this.menu = menu;
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Done));
            if (accessType != Core.AccessType.ReadWrite)
            {
                menu.GetItem(0).Icon.SetAlpha(100); // Grey out the done icon if user only has access to read
            }
            else
                menu.GetItem(0).Icon.SetAlpha(255);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_accept:
                    // Read-only users get the item disabled instead of a save, and the event is
                    // still reported as handled.
                    if (accessType == Core.AccessType.ReadWrite)
                    {
                        this.SaveIntoDb();
                    }
                    else
                        item.SetEnabled(false); //Do not save if user has not access for read write
                    return true;
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private void SaveIntoDb()
        {
            // Without a chosen bin the activity stays open and only prompts for a storage. The lot
            // number is sent exactly as typed, including empty text.
            if (this.currentBin != null)
            {
                var intent = new Intent(this, typeof(BinApplicationDetailsActivity));
                intent.PutExtra("BinId", this.currentBin.Id);
                intent.PutExtra("LotNumber", this.etLotNumber.Text);
                SetResult(Result.Ok, intent);
                Finish();
            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.selectStorageName), ToastLength.Short).Show();
            }
        }

        private void StorageSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position is valid for potatoStorageList because the picker was filled from that
            // same list in the same order.
            this.currentBin = potatoStorageList[e.Position];
            this.txtStorageName.Text = currentBin.DisplayValue3;
        }
    }
}
