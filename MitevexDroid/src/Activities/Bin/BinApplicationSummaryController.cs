/*
 * Drives the summary section of a bin application screen and keeps a
 * FarmBinApplicationDetailViewModel in step with what the user enters: applicator name and
 * license, crop year, date and duration, comments, and a multi-select list of storage lots. The
 * constructor finds and wires the views and switches to read-only mode when potato access is
 * missing. It also filters the farm's years by authorization, loads the lot groups of the current
 * bin, and seeds selectedBins with the lot of an application being edited. BindData fills the
 * views and creates the list adapter once, after which Refresh pushes selectedBins into it. The
 * hosting activity forwards the date activity's result to UpdateTime and finally calls SaveIntoDb,
 * which deletes the previous records and calls Insert on a clone of the application once per
 * selected lot, inserting the products after each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;
using Newtonsoft.Json;


namespace Mitevex.Droid.Activities.Bin
{
    public class BinApplicationSummaryController
    {
        /// <summary>
        /// Hosting activity, used for strings, dialogs and starting the date activity; it is cast
        /// to BinApplicationDetailsActivity to toggle the delete action.
        /// </summary>
        private Activity activity;
        private View view;
        private EditText etApplicatorName;
        private EditText etApplicatorLicense;
        private TextView txtCropYear;
        private TextView txtTime;
        private TextView txtDate;
        private TextView txtComments;
        private ImageView ivAddStorage;
        private LinearLayout llCropYear;
        private LinearLayout llDate;
        private LinearLayout llComments;
        private ListView lvStorageBins;
        private BinStorageAdaptor storageAdaptor;

        /// <summary>
        /// Model being edited; the text-change handlers write into it on every keystroke, and
        /// SaveIntoDb copies the view values into it once more before saving.
        /// </summary>
        private FarmBinApplicationDetailViewModel currentBinApplication;
        /// <summary>
        /// All lot groups of the current bin, loaded once in the constructor; the add-storage
        /// dialog offers the ones not yet in selectedBins.
        /// </summary>
        private List<FarmBinTransactionViewModel.LotGroup> _lots;
        /// <summary>
        /// Lots chosen for this application; the list view shows this list and SaveIntoDb inserts
        /// one record per entry.
        /// </summary>
        private List<FarmBinTransactionViewModel.LotGroup> selectedBins = new List<FarmBinTransactionViewModel.LotGroup>();
        /// <summary>
        /// Copy of the farm's years with every year whose authorization check returns Denied
        /// removed.
        /// </summary>
        private List<int> yearsList = new List<int>();
        /// <summary>
        /// Positions in the availableLots array that the multiple-choice dialog fills; it is
        /// cleared each time the dialog opens.
        /// </summary>
        private List<int> _selectedItems = new List<int>();

        /// <summary>
        /// Write by default; the constructor lowers it to Read when there is no potato access.
        /// </summary>
        private AccessType accessType = AccessType.Write;

        public BinApplicationSummaryController(Activity activity, View view, bool hasPotatoAccess, FarmBinApplicationDetailViewModel binApplication)
        {
            this.activity = activity;
            this.view = view;
            etApplicatorName = ActivityHelper.HookUpEditText(view, null, Resource.Id.binApplicatorName);
            // The handler reads currentBinApplication at the moment of each edit, so it updates
            // the model that is assigned at the end of the constructor.
            etApplicatorName.TextChanged += (sender, args) =>
            {
                this.currentBinApplication.ApplicatorName = args.Text.ToString();
            };
            etApplicatorLicense = ActivityHelper.HookUpEditText(view, null, Resource.Id.binApplicatorLicense);
            etApplicatorLicense.TextChanged += (sender, args) =>
            {
                this.currentBinApplication.ApplicatorLicense = args.Text.ToString();
            };
            // Tapping the comments row opens a text-entry modal seeded with the current comment
            // text; NotesSaved receives the result. txtComments is only read on tap, so its
            // assignment a few lines below is already in place by then.
            llComments = ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModal(activity, NotesSaved, activity.GetString(Resource.String.ApplicationConsiderationsHint), txtComments.Text), Resource.Id.binSummaryLayoutcomment) as LinearLayout;
            txtTime = ActivityHelper.HookUpTextView(view, Resource.Id.binSummaryTxtTime, null);
            txtCropYear = ActivityHelper.HookUpTextView(view, Resource.Id.txtCropYear, null);
            txtDate = ActivityHelper.HookUpTextView(view, Resource.Id.txtDate, null);
            txtComments = ActivityHelper.FindTextView(view, Resource.Id.binComment);



            ivAddStorage = view.FindViewById<ImageView>(Resource.Id.IvAddStorage);

            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                Android.Graphics.Color pcolor = new Android.Graphics.Color(ContextCompat.GetColor(activity, Resource.Color.MitevexHarvestGreenDarker));
                ivAddStorage.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, '\uE710'.ToString(), Resource.Color.MitevexHarvestGreenDarker, null, pcolor));
            }
            else
            {
                Android.Graphics.Color pcolor = new Android.Graphics.Color(ContextCompat.GetColor(activity, Resource.Color.DefaultBarBackgroundColor));
                ivAddStorage.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, '\uE710'.ToString(), Resource.Color.DefaultBarBackgroundColor, null, pcolor));
            }
            ivAddStorage.Click += delegate
            {
                add_Storage();
            };

            // Without potato access the add icon is greyed and disabled, and the whole view is set
            // read-only.
            if (!hasPotatoAccess)
            {
                this.accessType = AccessType.Read;
            }

            if (this.accessType == AccessType.Read)
            {
                ivAddStorage.SetColorFilter(Android.Graphics.Color.SlateGray, PorterDuff.Mode.SrcAtop);
                ivAddStorage.Enabled = false;
                ActivityHelper.SetViewForReadOnly((ViewGroup)view);
            }
            this.VerifyAccessForYears();

            llCropYear = ActivityHelper.HookUpView(view, () => ShowCropYearList(), Resource.Id.storageSummaryLayoutCropYear, this.accessType) as LinearLayout;
            llDate = ActivityHelper.HookUpView(view, () => DataSelected(), Resource.Id.storageSummaryLayoutDate, this.accessType) as LinearLayout;
            this.lvStorageBins = ActivityHelper.HookUpListView(view, this.listView_ItemClick, null, Resource.Id.binStorageBins);
            // Multiple choice lets several lot rows be checked at once for RemoveItems.
            this.lvStorageBins.ChoiceMode = ChoiceMode.Multiple;
            this.lvStorageBins.Enabled = true;
            var binApplicationVm = new FarmBinTransactionViewModel();
            _lots = binApplicationVm.GetLotGroupsByBinId(ViewModelBag.FarmBinId, true);

            // A non-zero Id means an existing application, whose single lot is rebuilt as a
            // LotGroup. Crop fields are copied from the matching lot in _lots when one exists;
            // otherwise they stay null and Volume is 0.
            if (binApplication.Id != 0)
            {
                FarmBinDetailViewModel bin = new FarmBinDetailViewModel();
                bin.Get(ViewModelBag.FarmBinId);
                bin.PotatoApplicationLotNum = binApplication.LotNumber;
                var lot = _lots.FirstOrDefault(x => x.Lot == binApplication.LotNumber);
                var selectedLot = new FarmBinTransactionViewModel.LotGroup
                {
                    Lot = binApplication.LotNumber,
                    BinName = ViewModelBag.CurrentBin.Code,
                    Id = binApplication.Id,
                    CropTypeId = lot?.CropTypeId,
                    Crop = lot?.Crop,
                    CropDesc = lot?.CropDesc,
                    CropVariety = lot?.CropVariety,
                    Grade = lot?.Grade,
                    Volume = lot?.Volume ?? 0
                };
                selectedBins.Add(selectedLot);
            }
            currentBinApplication = binApplication;
        }

        public void BindData()
        {
            if (currentBinApplication.EndDateTime.HasValue)
            {
                // Duration is end minus start in hours; for example 08:00 to 10:30 gives 2.5,
                // formatted as "2.50" followed by the hours string.
                txtTime.Text = (currentBinApplication.EndDateTime.Value - currentBinApplication.StartDateTime).TotalHours.ToString("#0.00") + " " + activity.GetString(Resource.String.Hours);
            }
            else
            {
                txtTime.Text = "0.00" + " " + activity.GetString(Resource.String.Hours);
            }
            txtDate.Text = currentBinApplication.StartDateTime.ToString("ddd, MMM. dd");

            ActivityHelper.BindTextView(etApplicatorName, currentBinApplication.ApplicatorName);
            ActivityHelper.BindTextView(etApplicatorLicense, currentBinApplication.ApplicatorLicense);
            ActivityHelper.BindTextView(txtCropYear, currentBinApplication.CropYear);
            ActivityHelper.BindTextView(txtComments, currentBinApplication.ApplicatorComments);
            // The adaptor is created only once with a copy of the list; Refresh then assigns
            // selectedBins itself as its items.
            if (storageAdaptor == null)
            {
                storageAdaptor = new BinStorageAdaptor(activity, this.selectedBins.ToList(), RecievedListItemCheckClick, accessType);
                lvStorageBins.Adapter = storageAdaptor;
            }
            Refresh();
        }

        private void VerifyAccessForYears()
        {
            // A copy is made so that removing denied years leaves the farm's own list untouched.
            yearsList = ViewModelBag.CurrentFarm.Years != null ? new List<int>(ViewModelBag.CurrentFarm.Years) : new List<int>();
            if (ViewModelBag.CurrentFarm.Years != null && ViewModelBag.CurrentFarm.Years.Count > 0)
            {
                // Loops over the farm's list by index while removing from the copy, so the indexes
                // stay valid.
                for (int i = 0; i < ViewModelBag.CurrentFarm.Years.Count; i++)
                {
                    AuthorizationManager am = new AuthorizationManager();
                    // A null CmpId is passed as 0.
                    if (am.CheckAccountAndResourceAccess(0, ViewModelBag.AccountAccessName, ViewModelBag.CurrentFarm.Years[i]
                        , ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId != null ? (int)ViewModelBag.CurrentFarm.CmpId : 0, null) == AccessType.Denied)
                    {
                        yearsList.Remove(ViewModelBag.CurrentFarm.Years[i]);
                    }
                }
            }
        }

        private void ShowCropYearList()
        {
            // When no year is authorized, tapping the crop-year row does nothing.
            if (yearsList.Count > 0)
            {
                var choices = yearsList.Select(x => x.ToString()).ToArray();
                ActivityHelper.SpawnGenericList(activity, activity.GetString(Resource.String.Year), choices, yearSelected, txtCropYear.Text);
            }
        }

        private void NotesSaved(string value)
        {
            txtComments.Text = value;
            currentBinApplication.ApplicatorComments = value;
        }

        private void DataSelected()
        {
            var intent = new Intent(activity, typeof(BinApplicationDateActivity));
            // The date is sent as a culture-dependent string, and UpdateTime parses it back with
            // Convert.ToDateTime under the same culture.
            intent.PutExtra("StartTime", currentBinApplication.StartDateTime.ToString());

            // The EndTime extra is left out when the application has no end time.
            if (currentBinApplication.EndDateTime.HasValue)
                intent.PutExtra("EndTime", currentBinApplication.EndDateTime.ToString());
            // The result comes back through the host activity, which passes its Intent to
            // UpdateTime.
            activity.StartActivityForResult(intent, 0);
        }

        public void UpdateTime(Intent data)
        {
            var time = data.GetStringExtra("StartTime");
            currentBinApplication.StartDateTime = Convert.ToDateTime(time);
            time = data.GetStringExtra("EndTime");
            currentBinApplication.EndDateTime = Convert.ToDateTime(time);
            txtDate.Text = currentBinApplication.EndDateTime.Value.ToString("ddd, MMM. dd");
            txtTime.Text = (currentBinApplication.EndDateTime.Value - currentBinApplication.StartDateTime).TotalHours.ToString("#0.00") + " " + activity.GetString(Resource.String.Hours);
        }

        private void yearSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            txtCropYear.Text = yearsList[e.Position].ToString();
            // The year comes from yearsList at the tapped position; the text just written is
            // parsed back into the model.
            currentBinApplication.CropYear = int.Parse(txtCropYear.Text);
        }

        internal void SaveIntoDb(List<FarmBinApplicationProductViewModel> products)
        {
            // View values are copied into the model before cloning so that the clone carries the
            // latest input.
            currentBinApplication.ApplicatorComments = txtComments.Text;
            currentBinApplication.ApplicatorLicense = etApplicatorLicense.Text;
            currentBinApplication.ApplicatorName = etApplicatorName.Text;
            // int.Parse throws when the crop-year text is empty or not numeric.
            currentBinApplication.CropYear = int.Parse(txtCropYear.Text);
            FarmBinApplicationDetailViewModel selectedApplication = currentBinApplication.Clone();

            // When editing, the existing record and then the products attached to its Id are
            // deleted. For a new application, the products passed in are deleted instead.
            // Everything is then inserted again below.
            if (currentBinApplication.Id != 0) // EDIT
            {
                currentBinApplication.Delete();

            }

            // delete all products from deleted app details
            if (currentBinApplication.Id != 0)
            {
                var appProducts = FarmBinApplicationProductViewModel.GetByApplicationDetailId(currentBinApplication.Id);
                foreach (var prod in appProducts)
                {
                    prod.Delete();
                }
            }
            else
            {
                foreach (var product in products)
                {
                    product.Delete();
                }
            }


            // The same clone is reused for every lot, with FarmBinId and LotNumber overwritten
            // before each Insert. Each product then takes the clone's Id as its
            // ApplicationDetailId and is inserted.
            for (int i = 0; i < selectedBins.Count; i++)
            {
                selectedApplication.FarmBinId = ViewModelBag.FarmBinId;
                selectedApplication.LotNumber = selectedBins[i].Lot;
                selectedApplication.Insert();

                foreach (var product in products)
                {
                    product.ApplicationDetailId = selectedApplication.Id;
                    product.Insert();
                }
            }
        }

        private void RecievedListItemCheckClick(CheckBox sender)
        {
            try
            {
                // The value is true when any item is selected, and the delete action is shown in
                // that case.
                bool allChecked = this.storageAdaptor.items.Any(x => x.IsSelected);
                if (this.activity is BinApplicationDetailsActivity)
                {
                    ((BinApplicationDetailsActivity)this.activity).ShowOrHideDelete(allChecked);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged at Info level and then swallowed.
                BraverixLogger.DefaultLogger.Info(ex.Message);
            }
        }

        internal bool IsBinAdded()
        {
            return this.selectedBins.Count > 0;
        }

        public void RemoveItems()
        {
            // Walks the visible child rows from last to first, using each row index as the
            // position in selectedBins, and clears the checkbox of every row it removes.
            for (int i = this.lvStorageBins.ChildCount - 1; i >= 0; i--)
            {
                bool currentitemChecked = this.lvStorageBins.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.storageBinCheckBox).Checked;
                if (currentitemChecked)
                {

                    var binTobeRemoved = this.selectedBins[i];
                    this.selectedBins.Remove(binTobeRemoved);
                    this.lvStorageBins.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.storageBinCheckBox).Checked = false;

                }
            }
            Refresh();
        }

        public void Refresh()
        {
            ((BinStorageAdaptor)this.lvStorageBins.Adapter).items = this.selectedBins;
            ((BinStorageAdaptor)this.lvStorageBins.Adapter).NotifyDataSetChanged();
            // The list height is recomputed from its rows after every change to the items.
            ActivityHelper.SetListViewHeightBasedOnChildren(lvStorageBins);
        }

        public void SetVisibility(bool visibility)
        {
            this.view.Visibility = visibility ? ViewStates.Visible : ViewStates.Gone;
        }

        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Tapping a row toggles its IsSelected flag and redraws the list.
            var item = this.storageAdaptor.items[e.Position];
            item.IsSelected = !item.IsSelected;
            this.storageAdaptor.NotifyDataSetChanged();
        }

        private async void add_Storage()
        {
            _selectedItems.Clear();
            // Turns the dialog callbacks into an awaitable result: closing gives true and clearing
            // gives false. TrySetResult ignores any callback after the first.
            var taskCompletionSource = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // Offers only lots that are not already selected, comparing lot, crop type,
            // description and variety. For example, if lot "A" with crop type 1 is selected, that
            // same combination is left out of the dialog.
            var availableLots = _lots.Where(x => !(selectedBins.Any(sb => sb.Lot == x.Lot && sb.CropTypeId == x.CropTypeId && sb.CropDesc == x.CropDesc && sb.CropVariety == x.CropVariety))).ToList();
            DialogFragmentMultipleChoiceWithSubtitle frag = new DialogFragmentMultipleChoiceWithSubtitle(accessType, true)
            {
                Title = activity.GetString(Resource.String.PotatoLots),
                Items = availableLots.ToArray(),
                CloseDialog = () => taskCompletionSource.TrySetResult(true),
                ClearClicked = () => taskCompletionSource.TrySetResult(false),
                SelectedItems = _selectedItems
            };
            frag.Show(activity.FragmentManager, "dialog");

            bool result = await taskCompletionSource.Task;
            if (result)
            {
                foreach (var item in _selectedItems)
                {
                    // Each stored index points into availableLots, the same array shown in the
                    // dialog.
                    var lot = availableLots[item];
                    selectedBins.Add(lot);
                }
                Refresh();
            }

        }
    }
}
