/*
 * Shows one contract's delivery summary and its bin transactions, and lets the user add, open,
 * delete, sort and date-filter them. GetData loads or creates the contract on a background task
 * and then calls Bind on the UI thread; Bind fills the summary labels and builds the list adaptor
 * from ApplyFilter. The date filter lives in ViewModelBag.selectedContractDetailsFilter:
 * LoadFilters reads it from the "ContractDetailsFilter" shared preferences, and OnActivityResult
 * writes it back when the filter screen returns. Checkbox clicks collect ids in
 * checkedTransactions, which decide whether the delete button shows and which records
 * DeletePressed removes. VerifyAccessType must run before the buttons are wired, because
 * accessType decides whether the buttons and edit menu act at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.DrawerLayout.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using MitevexConstants = Mitevex.Core.Constants;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Mitevex.Droid.Validation;
using Mitevex.Sync;
using Newtonsoft.Json;
using Environment = Android.OS.Environment;
using System.Threading.Tasks;
using Braverix.CoreUi;
using Android.Content.PM;
using Android.Graphics.Drawables;
using AndroidX.AppCompat.Widget;

namespace Mitevex.Droid.Activities.Contract
{
    /// <summary>
    /// ConfigurationChanges keeps the activity alive on rotation and screen-size changes, so
    /// OnConfigurationChanged handles these instead of a full restart.
    /// </summary>
    [Activity(Label = "@string/contractDetails", ParentActivity = typeof(ContractListActivity), ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class ContractDetailActivity : MitevexActivity
    {
        #region Variables
        public const int CONTRACT_DATE = 0;
        public const int FUTURES_DATE = 1;
        public const int DELIVSTART_DATE = 2;
        public const int DELIVEND_DATE = 3;
        FarmMasterViewModel farmMaster;
        /// <summary>
        /// Set on the background task in GetData and read afterwards by Bind and every handler.
        /// </summary>
        FarmContractViewModel contract;
        ContractTransactionGroupAdaptor transactionAdaptor;
        string[] years;
        List<FarmBinTransactionViewModel> toDelete;
        AuthorizationManager authorizationManager;
        AccessType accessType;
        RadialProgressBar rpbProgress;
        TextView txtContractTitle;
        TextView txtBuyer;
        TextView txtProgress;
        TextView txtQuantity;
        TextView txtLeftToDeliver;
        TextView txtDelivered;
        TextView txtNumTrans;
        TextView txtTransTotal;
        TextView txtTransTotalUnit;
        TextView txtAvMoisture;
        TextView txtAvDockage;
        TextView txtAvProtein;
        ExpandableListView lvTransactions;
        ImageButton ibAddTrans;
        ImageButton ibDelTrans;
        ImageButton ibSortList;
        ImageButton ibFilterList;
        /// <summary>
        /// Row view ids from RecievedTransListItemCheckClick, later matched against transaction Ids
        /// when deleting.
        /// </summary>
        List<int> checkedTransactions = new List<int>();
        /// <summary>
        /// Conversion factor handed to the adaptor; GetData replaces it with the crop type's value
        /// when the contract has one, falling back to this same number.
        /// </summary>
        decimal bushelToTonne = 36.74M;
        /// <summary>
        /// Toggled by the sort button; it picks between the grouped and flat adaptor layouts and
        /// the matching sort icon.
        /// </summary>
        bool isGrouped = true;
        #endregion

        public ContractDetailActivity()
        {
            // Threadit is turned off here; GetData does its own Task.Run and returns to the UI
            // thread with RunOnUiThread.
            Threadit = false;
        }

        /// <summary>
        /// JNI constructor that Xamarin.Android uses when it wraps an existing Java instance.
        /// </summary>
        public ContractDetailActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            // The layout must be inflated first, because VerifyAccessType looks up llScreen in it
            // to mark the screen read-only.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ContractDetailLayout);
            // Runs before the buttons are wired because accessType decides whether they get click
            // handlers.
            VerifyAccessType();
            txtContractTitle = view.FindTextView(Resource.Id.txtSelectedContract);
            txtBuyer = view.FindTextView(Resource.Id.txtBuyer);
            txtProgress = view.FindTextView(Resource.Id.txtProgress);
            txtQuantity = view.FindTextView(Resource.Id.txtQuantity);
            txtLeftToDeliver = view.FindTextView(Resource.Id.txtLeftToDeliver);
            txtDelivered = view.FindTextView(Resource.Id.txtDelivered);
            txtTransTotal = view.FindTextView(Resource.Id.txtTransTotal);
            txtTransTotalUnit = view.FindTextView(Resource.Id.txtTransTotalUnit);
            txtAvMoisture = view.FindTextView(Resource.Id.txtAvMoisture);
            txtAvProtein = view.FindTextView(Resource.Id.txtAvProtein);
            txtAvDockage = view.FindTextView(Resource.Id.txtAvDockage);
            txtNumTrans = view.FindTextView(Resource.Id.txtNumTransactions);
            rpbProgress = FindViewById<RadialProgressBar>(Resource.Id.rpbProgress);

            lvTransactions = view.HookUpExpandableListView(transListView_ItemClick, null, Resource.Id.lvRecievedTrans);
            BitmapUtils.SetExpandableGroupIndicator(this, lvTransactions, Resource.Drawable.cg_expandable_indicator);

            ibSortList = view.HookUpImageButton(SortList_pressed, Resource.Id.ibtnSortList);
            ibFilterList = view.HookUpImageButton(FilterList_Pressed, Resource.Id.ibtnFilterList);

            // Handlers are attached only with Modifiable access. Otherwise the buttons are just
            // found and dimmed to alpha 100 of 255, and tapping them does nothing.
            if (accessType == AccessType.Modifiable)
            {
                ibAddTrans = view.HookUpImageButton(moveInventoryToContract, Resource.Id.ibtnMoveInventoryToContract);
                ibDelTrans = view.HookUpImageButton(DeletePressed, Resource.Id.ibtnDeleteTrans);

                ibAddTrans.ImageAlpha = 255;
                ibDelTrans.ImageAlpha = 255;
            }
            else
            {
                ibAddTrans = FindViewById<ImageButton>(Resource.Id.ibtnMoveInventoryToContract);
                ibDelTrans = FindViewById<ImageButton>(Resource.Id.ibtnDeleteTrans);

                ibAddTrans.ImageAlpha = 100;
                ibDelTrans.ImageAlpha = 100;
            }

            // The pressed-color tint is applied only to themes other than the Mitevex theme.
            if (!AppTheme.Instance.IsMitevexTheme)
            {
                var color = new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.pressed));
                ibAddTrans.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
                ibDelTrans.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
            }
        }
        public override void GetData()
        {
            // The filter is loaded here, on the calling thread, so the ApplyFilter call inside
            // Bind sees it.
            toDelete = new List<FarmBinTransactionViewModel>();
            farmMaster = ViewModelBag.GetCurrentFarm();
            LoadFilters();
            pdLoading.Show();

            Task.Run(() =>
            {
                // A nonzero ContractId loads that contract with its transactions. Zero creates a
                // new contract seeded from ViewModelBag: its Id is written back, its status is the
                // first entry of the farm's status list, and FcnType is 1.
                if (ViewModelBag.ContractId != 0)
                {
                    contract = FarmContractViewModel.GetById(ViewModelBag.ContractId);
                    contract.GetBinTransactionsLight();
                }
                else
                {
                    contract = new FarmContractViewModel();
                    ViewModelBag.ContractId = contract.Id;
                    contract.CropYear = ViewModelBag.ContractCropYear;
                    contract.FrmId = ViewModelBag.FarmMasterId;
                    contract.Status = MitevexConstants.GetContractStatus(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CmpId)[0];
                    contract.FcnType = 1;
                }

                // Published for other screens that read ViewModelBag.CurrentContract.
                ViewModelBag.CurrentContract = contract;

                // Fills defaults so Bind never formats a null weight or an empty unit; the unit
                // defaults to the bu60Weight string resource.
                if (!contract.Weight.HasValue)
                {
                    contract.Weight = 0.00M;
                }
                if (string.IsNullOrEmpty(contract.VolumeUnit))
                {
                    contract.VolumeUnit = GetString(Resource.String.bu60Weight);
                }
                if (contract.CropTypeId != null)
                {
                    // A null company id is passed as -1. If the crop type is missing or has no
                    // factor, the default factor is kept.
                    var cropType = CodeCropType.GetById(contract.CropTypeId.Value, ViewModelBag.CurrentFarm.CmpId ?? -1);
                    bushelToTonne = cropType != null ? cropType.cct_bushel_to_tonne.GetValueOrDefault(36.74M) : 36.74M;
                }
                years = farmMaster.Years.Select(x => x.ToString()).ToArray();

                // Bind touches views, so it and the spinner hide must run on the UI thread.
                RunOnUiThread(() =>
                {
                    Bind();
                    pdLoading.Hide();
                });
            });
        }
        public override void GetRefreshableData()
        {
            // A refresh repeats the full load, including the filter reload and background fetch.
            GetData();
        }
        public override void Bind()
        {
            txtContractTitle.Bind(contract.ContractNum + " - " + contract.CommodityString);
            txtBuyer.Bind(contract.BuyerName + " - " + contract.DeliveryLocation);
            
            // Whole volumes show with no decimals and fractional ones with three, so 1200 shows as
            // "1,200 bu" and 1200.5 as "1,200.500 bu". The check looks for '.' in the
            // invariant-culture ToString.
            if ((contract.Volume ?? 0).ToString(System.Globalization.CultureInfo.InvariantCulture).Contains('.'))
                txtQuantity.Bind(string.Format("{0:n3}", contract.Volume) + " " + contract.VolumeUnit);
            else
                txtQuantity.Bind(string.Format("{0:n0}", contract.Volume) + " " + contract.VolumeUnit);

            // A null Volume counts as 0. The same decimals rule as the quantity applies, so Volume
            // 1000 less 250.5 delivered gives 749.5 and shows "749.500".
            var leftToDeliver = (contract.Volume ?? 0) - (contract.ConvertedNetDeliveredVolume);

            if (leftToDeliver.ToString(System.Globalization.CultureInfo.InvariantCulture).Contains('.'))
                txtLeftToDeliver.Bind(string.Format("{0:n3}", leftToDeliver) + " " + contract.VolumeUnit);
            else
                txtLeftToDeliver.Bind(string.Format("{0:n0}", leftToDeliver) + " " + contract.VolumeUnit);

            if (contract.ConvertedNetDeliveredVolume.ToString(System.Globalization.CultureInfo.InvariantCulture).Contains('.'))
                txtDelivered.Bind(string.Format("{0:n3}", contract.ConvertedNetDeliveredVolume) + " " + contract.VolumeUnit);
            else
                txtDelivered.Bind(string.Format("{0:n0}", contract.ConvertedNetDeliveredVolume) + " " + contract.VolumeUnit);

            rpbProgress.Progress = contract.PercentComplete;
            // Invalidate makes the radial bar redraw with the new progress value.
            rpbProgress.Invalidate();
            txtProgress.Bind(contract.PercentComplete.ToString() + "%");

            // This total uses at most two decimals, unlike the three in the labels above: 1234.567
            // shows as "1,234.57".
            txtTransTotal.Bind(contract.ConvertedNetDeliveredVolume.ToString("#,##0.##"));
            txtTransTotalUnit.Bind(contract.VolumeUnit);
            txtNumTrans.Bind(": " + contract.NumTransfers);
            txtAvMoisture.Bind(contract.AverageMoisture);
            txtAvProtein.Bind(contract.AverageProtein);
            txtAvDockage.Bind(contract.AverageDockage);
            // Only transactions inside the saved date range reach the adaptor.
            var transactions = ApplyFilter();

            // A new adaptor replaces the old one on each bind. It gets the checkbox callback, the
            // unit, the conversion factor, the grouping mode and the access type, and its groups
            // are then all expanded.
            transactionAdaptor = new ContractTransactionGroupAdaptor(this, transactions.ToArray(), RecievedTransListItemCheckClick, contract.VolumeUnit, bushelToTonne, isGrouped, accessType);
            lvTransactions.SetAdapter(transactionAdaptor);
            ActivityHelper.ExpandExpandableListViewGroups(lvTransactions);

            SetSortIcon();
            SetFilterIcon();
        }

        public override void ReBind()
        {
            Bind();
        }
        public void Save()
        {
            // On failure Validate has already shown a toast, and nothing is written.
            if (!Validate())
            {
                return;
            }

            Database.Instance.OpenConnection();

            // The crop year and crop type go back into ViewModelBag before the update; a null crop
            // type is stored as 0.
            if (contract.CropYear != null)
            {
                ViewModelBag.ContractCropYear = contract.CropYear.Value;
            }
            ViewModelBag.ContractCropTypeId = contract.CropTypeId.GetValueOrDefault(0);
            contract.Update();
            Finish();
        }
        private bool Validate()
        {
            string message;
            bool isValid = true;

            // The validator's message is shown only when the model fails.
            if (!ViewModelValidator.ViewModelIsValid(contract, out message))
                isValid = false;

            if (!isValid)
                Toast.MakeText(this, message, ToastLength.Short).Show();
            return isValid;
        }

        public override void Refresh()
        {
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.EditDeleteMenu, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.contract_358));
            // Access is checked again because the options menu is built apart from FindViews. The
            // edit icon is dimmed, not removed, and OnOptionsItemSelected ignores edit without
            // Modifiable access.
            VerifyAccessType();

            if (accessType != AccessType.Modifiable)
            {
                menu.GetItem(0).Icon.SetAlpha(100);
            }
            else //enabled
            {
                menu.GetItem(0).Icon.SetAlpha(255);
            }

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // OnBackPressed runs the filter-preference cleanup before the activity
                    // finishes.
                    this.OnBackPressed();
                    Finish();
                    return true;
                case Resource.Id.menu_edit:
                    // Edit opens only with Modifiable access; the delete button is hidden either
                    // way.
                    if (accessType == AccessType.Modifiable)
                    {
                        StartActivity(typeof(ContractEditActivity));
                    }
                    MakeDeleteInvisible();
                    return true;
                default:
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // 2011 is the request code FilterList_Pressed uses. The result code is not checked, so
            // this runs whenever the filter screen returns. Preferences are cleared, then the
            // current farm id and the ViewModelBag filter as JSON are stored for LoadFilters to
            // restore.
            if (requestCode == 2011)
            {
                var preferences = Application.Context.GetSharedPreferences("ContractDetailsFilter", FileCreationMode.Private);
                ISharedPreferencesEditor editor = preferences.Edit();

                editor.Clear().Commit();
                editor.PutInt("farmMasterId", ViewModelBag.FarmMasterId);
                editor.PutString("SelectedContractDetailFilter", JsonConvert.SerializeObject(ViewModelBag.selectedContractDetailsFilter));
                editor.Commit();
            }
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Since rotation doesn't recreate the activity, the group indicator bounds are
            // recomputed here for the new width.
            ActivityHelper.SetExpandableListViewIndicatorBounds(this, lvTransactions);
        }

        public override void OnBackPressed()
        {
            // The saved filter is cleared unless a filter is set and its IsTruOrFalse flag is
            // true.
            if (ViewModelBag.selectedContractDetailsFilter == null || ViewModelBag.selectedContractDetailsFilter != null && !ViewModelBag.selectedContractDetailsFilter.IsTruOrFalse)
                ActivityHelper.ClearContractPreferences();

            base.OnBackPressed();
        }

        void transListView_ItemClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            ViewModelBag.TransactionContext = TransactionContextType.FarmBin;
            // The clicked row's id becomes the transaction id. The adaptor item at the group and
            // child position is then matched by Id in contract.Transactions to get the full model,
            // and its FromType goes along as an extra.
            ViewModelBag.FarmBinTransactionId = Convert.ToInt32(e.Id);
            var trans = transactionAdaptor.GetItem(e.GroupPosition, e.ChildPosition);
            ViewModelBag.CurrentTransaction = contract.Transactions.FirstOrDefault(x => x.Id == trans.Id);
            var intent = new Intent(this, typeof(Mitevex.Droid.Activities.GenericDialogs.GenericTransactionActivity));
            intent.PutExtra("FromType", trans.FromType);
            StartActivity(intent);
            MakeDeleteInvisible();
        }
        void MakeDeleteInvisible() {
            if (ibDelTrans != null)
                ibDelTrans.Visibility = ViewStates.Invisible;
        }
        public void RecievedTransListItemCheckClick(CheckBox sender)
        {
            // The checkbox sits two levels below the row view, and the id recorded is the outer
            // row's.
            var viewGroup = sender.Parent as View;

            if (viewGroup != null)
            {
                var view = viewGroup.Parent as View;
                if (view != null)
                {
                    // Any tick shows the delete button. Unticking removes one matching id, and the
                    // button hides once none remain.
                    if (sender != null && sender.Checked)
                    {
                        ibDelTrans.Visibility = ViewStates.Visible;
                        checkedTransactions.Add(view.Id);
                    }
                    else
                    {
                        checkedTransactions.Remove(view.Id);
                    }
                }
            }
            if (checkedTransactions.Count == 0)
            {
                MakeDeleteInvisible();
            }
        }

        void moveInventoryToContract(Object sender, EventArgs e)
        {
            // Sets up a new transaction going into this contract: no current transaction, id 0,
            // target "Contract" with this contract's Id, and an empty source.
            var intent = new Intent(this, typeof(Mitevex.Droid.Activities.GenericDialogs.GenericTransactionActivity));
            ViewModelBag.CurrentTransaction = null;
            ViewModelBag.TransactionContext = TransactionContextType.FarmBin;
            ViewModelBag.FarmBinTransactionId = 0;
            ViewModelBag.TransactionToType = "Contract";
            ViewModelBag.TransactionToId = contract.Id;
            ViewModelBag.TransactionFromType = "";
            ViewModelBag.TransactionFromId = 0;
            StartActivity(intent);
            MakeDeleteInvisible();
        }

        void DeletePressed(Object sender, EventArgs e)
        {
            try
            {
                if (checkedTransactions == null)
                {
                    return;
                }

                var showTransactionSavedMsg = false;

                // A confirmation is asked for only if some selected id matches a transaction with
                // a positive Id; otherwise the delete runs at once.
                for (int i = 0; i < checkedTransactions.Count; i++)
                {
                    var trans = contract.Transactions.FirstOrDefault(x => x.Id == checkedTransactions[i]);
                    if (trans != null && trans.Id > 0)
                    {
                        showTransactionSavedMsg = true;
                    }
                }
                if (showTransactionSavedMsg)
                {
                    var builder = new AlertDialog.Builder(this);
                    builder.SetMessage(Resource.String.deleteContractTransactionExist);
                    builder.SetPositiveButton(GetString(Resource.String.da), (a, b) =>
                    {
                        DeleteAllSelectedTransactions();
                    });
                    builder.SetNegativeButton(GetString(Resource.String.no), (a, b) =>
                    {
                        return;
                    });
                    ActivityHelper.SetFont(builder.Show());
                }
                else
                {
                    DeleteAllSelectedTransactions();
                }
            }
            catch (Exception ex)
            {
                // Any exception while preparing the delete is logged, and the screen stays as it
                // was.
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        private void DeleteAllSelectedTransactions()
        {
            // Each checked id is looked up in the loaded transactions and deleted.
            foreach (var id in checkedTransactions)
            {
                var trans = contract.Transactions.FirstOrDefault(x => x.Id == id);
                trans.Delete();
            }
            checkedTransactions.Clear();

            // FindViews re-inflates and rewires the layout, which also resets the delete button.
            // GetRefreshableData then reloads on a background task and binds, while ReBind binds
            // at once with the contract already in memory.
            FindViews();
            GetRefreshableData();
            ReBind();
        }

        private void SetSortIcon()
        {
            // Grouped and flat modes each get their own glyph, drawn in emerald at size 125.
            var glyph = isGrouped ? TabsFontIconSymbols.filter_sort_transfer_list_807 : TabsFontIconSymbols.sorted_list_344;
            ibSortList.SetImageDrawable(this.GetActionBarImage(((char)glyph).ToString(), 
                                                                         Resource.Color.emerald, 
                                                                         null, 
                                                                         new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.emerald)), 
                                                                         125));
        }

        private void SetFilterIcon()
        {
            // A different glyph shows whenever a date filter is set.
            var glyph = ViewModelBag.selectedContractDetailsFilter == null ? TabsFontIconSymbols.task_filter_212 : TabsFontIconSymbols.task_form_653;
            ibFilterList.SetImageDrawable(this.GetActionBarImage(((char)glyph).ToString(),
                                                                           Resource.Color.emerald, 
                                                                           null, 
                                                                           new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.emerald)), 
                                                                           125));
        }
        private void SortList_pressed(Object arg1, EventArgs arg2)
        {
            pdLoading.Show();
            // Only the layout changes; the adaptor is rebuilt from the contract already loaded,
            // with no new data fetch.
            isGrouped = !isGrouped;

            Task.Run(() =>
            {
                // The task hands straight back to the UI thread, since adaptor and icon work must
                // happen there.
                RunOnUiThread(() =>
                {
                    var transactions = ApplyFilter();
                    transactionAdaptor = new ContractTransactionGroupAdaptor(this, transactions.ToArray(), RecievedTransListItemCheckClick, contract.VolumeUnit, bushelToTonne, isGrouped, accessType);
                    lvTransactions.SetAdapter(transactionAdaptor);
                    ActivityHelper.ExpandExpandableListViewGroups(lvTransactions);
                    SetSortIcon();
                    pdLoading.Hide();
                });
            });
        }
        private void FilterList_Pressed(Object arg1, EventArgs arg2)
        {
            var intent = new Intent(this, typeof(FilterActivity));
            // The filter screen gets the contract filter tag names, a single Date filter type and
            // this screen's name; its result comes back through OnActivityResult with request code
            // 2011.
            intent.PutStringArrayListExtra("FilterItemList", MitevexConstants.ContractFilterStringTags.Values.ToList());

            var filters = new List<string>();
            filters.Add(FilterType.Date.ToString());
            intent.PutStringArrayListExtra("FilterTypeItemList", filters);
            intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.ContractDetailFilter.ToString());
            StartActivityForResult(intent, 2011);
        }

        private void LoadFilters()
        {
            var preferences = Application.Context.GetSharedPreferences("ContractDetailsFilter", FileCreationMode.Private);

            // Preferences saved for a different farm are cleared before reading, and a missing
            // farm id reads as 0.
            if (ViewModelBag.FarmMasterId != preferences.GetInt("farmMasterId", 0))
            {
                ActivityHelper.ClearContractPreferences();
            }

            var jsonFilter = preferences.GetString("SelectedContractDetailFilter", string.Empty);
            // Reset first, so an empty saved string leaves no filter set.
            ViewModelBag.selectedContractDetailsFilter = null;
            if (!jsonFilter.Equals(string.Empty))
            {
                ViewModelBag.selectedContractDetailsFilter = JsonConvert.DeserializeObject<FilterInfo>(jsonFilter);
            }
        }

        private List<FarmBinTransactionViewModel> ApplyFilter()
        {
            List<FarmBinTransactionViewModel> transactions = contract.Transactions.ToList();
            if (ViewModelBag.selectedContractDetailsFilter != null)
            {
                // A missing bound becomes default(DateTime), the earliest possible value. Both
                // ends are inclusive, so times on the end date after the stored end value fall
                // outside.
                var startDate = ViewModelBag.selectedContractDetailsFilter.StartDateTime.GetValueOrDefault();
                var endDate = ViewModelBag.selectedContractDetailsFilter.EndDateTime.GetValueOrDefault();

                return transactions.Where(x => x.Date >= startDate && x.Date <= endDate).ToList();
            }
            return transactions;
        }

        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            // A zero ContractYear falls back to the current CropYear and is stored. Access is then
            // checked for the Contracts resource by account, year, farm and company, with a null
            // company id becoming 0.
            if (ViewModelBag.ContractYear == 0)
            {
                ViewModelBag.ContractYear = ViewModelBag.CropYear;
            }
            accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Contracts, ViewModelBag.AccountAccessName, ViewModelBag.ContractYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            if (accessType != AccessType.Modifiable)
            {
                // Any access other than Modifiable puts the whole llScreen layout into read-only
                // mode.
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.llScreen));
            }
        }
    }
}
