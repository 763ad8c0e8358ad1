/*
 * Drives the transaction section of a bin screen: operator, harvester and container type pickers
 * plus the crew, tote, bed and pallet count fields. The constructor wires the three picker rows,
 * finds the fields and loads the farm's contacts, assets and container types once. BindData only
 * fills the display from stored ids. Picker selections write the operator and container ids onto
 * the passed transaction and the harvester id onto ViewModelBag.HarvesterId. The fields are public
 * so the owning activity can read the counts.
 */
using Mitevex.Core.ViewModel;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using Mitevex.Droid.Util;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Bin
{
    public class BinTransactionController
    {
        private Activity activity;
        private View view;
        public TextView txtOperator;
        public TextView txtHarvester;
        public TextView txtContainerType;
        public EditText etCrewNum;
        public EditText etNumOfTotes;
        public EditText etNumOfBeds;
        public EditText etNumOfPallets;

        /// <summary>
        /// Loaded once in the constructor for the current farm and never reloaded, since Refresh is
        /// empty; each picker's tapped position indexes into one of these lists.
        /// </summary>
        private List<FarmContactViewModel> farmContacts;
        private List<AssetViewModel> assets;
        private List<FarmBinTransactionUnitTypeViewModel> farmBinTransactionUnitTypes;

        /// <summary>
        /// Transaction supplied by the caller; OperatorSelected and ContainerSelected write their
        /// ids straight into it.
        /// </summary>
        private FarmBinTransactionViewModel transaction;
        private AccessType accessType;

        public BinTransactionController(Activity activity, View view, AccessType accessType, FarmBinTransactionViewModel transaction)
        {
            this.activity = activity;
            this.view = view;
            this.transaction = transaction;
            this.accessType = accessType;

            ActivityHelper.HookUpView(view, () => OperatorSelector(), Resource.Id.llOperator, this.accessType);
            ActivityHelper.HookUpView(view, () => HarvestorSelector(), Resource.Id.llHarvestor, this.accessType);
            ActivityHelper.HookUpView(view, () => ContainerSelector(), Resource.Id.llContainer, this.accessType);

            this.txtOperator = ActivityHelper.HookUpTextView(this.view, Resource.Id.txtOperator, null);
            this.txtHarvester = ActivityHelper.HookUpTextView(this.view, Resource.Id.txtHarvester, null);
            this.txtContainerType = ActivityHelper.HookUpTextView(this.view, Resource.Id.txtContainerType, null);
            this.etCrewNum = ActivityHelper.HookUpEditText(this.view, null, Resource.Id.etCrewNum);
            this.etNumOfTotes = ActivityHelper.HookUpEditText(this.view, null, Resource.Id.etNumTotes);
            this.etNumOfBeds = ActivityHelper.HookUpEditText(this.view, null, Resource.Id.etNumBeds);
            this.etNumOfPallets = ActivityHelper.HookUpEditText(this.view, null, Resource.Id.etNumPallets);

            this.farmContacts = FarmContactViewModel.GetByFarmId(ViewModelBag.FarmMasterId);
            this.assets = AssetViewModel.GetAll(ViewModelBag.FarmMasterId);
            this.farmBinTransactionUnitTypes = FarmBinTransactionUnitTypeViewModel.GetAllContainerTypesByFarmId(ViewModelBag.FarmMasterId);
        }

        public void BindData(int? contactId, string assetId, string crewNum, int? btuId, string numOfTotes, string numOfBeds, string numOfPallets)
        {
            // Display only: none of these lookups writes FcnId, BtuId or HarvesterId, so the ids
            // the caller stored stay as they are.
            if (contactId.HasValue)
            {
                var contact = FarmContactViewModel.GetById(contactId.Value);
                ActivityHelper.BindTextView(this.txtOperator, contact.FirstName + " " + contact.LastName);
            }
            if (!string.IsNullOrEmpty(assetId))
            {
                // An unparsable id leaves castedAssetId at 0, so "A7" looks up asset 0; the name
                // appears only when that lookup finds an asset.
                int castedAssetId;
                int.TryParse(assetId, out castedAssetId);
                var asset = Core.DataModel.Asset.GetById(castedAssetId);
                if (asset != null)
                {
                    ActivityHelper.BindTextView(this.txtHarvester, asset.as_name);
                }
            }
            ActivityHelper.BindEditText(etCrewNum, crewNum);
            // Without a btuId the container field is not touched here.
            if (btuId.HasValue)
            {
                var containerType = new FarmBinTransactionUnitTypeViewModel();
                containerType.Get(btuId.Value);
                ActivityHelper.BindTextView(this.txtContainerType, containerType.Name);
            }
            ActivityHelper.BindEditText(etNumOfTotes, numOfTotes);
            ActivityHelper.BindEditText(etNumOfBeds, numOfBeds);
            ActivityHelper.BindEditText(etNumOfPallets, numOfPallets);
        }

        public void Refresh()
        {
        }

        private void OperatorSelector()
        {
            // Names are built in farmContacts order, so OperatorSelected can map the tapped
            // position back to the contact.
            ActivityHelper.SpawnGenericList(
                activity,
                activity.GetString(Resource.String.spawnChooseOperator),
                farmContacts.Select(x => x.FirstName + " " + x.LastName).ToArray(),
                OperatorSelected,
                txtOperator,
                null
                );
        }

        /// <summary>
        /// Clear action of the harvester picker: it resets the stored id to 0 and blanks the label.
        /// </summary>
        private void ClearClicked()
        {
            ViewModelBag.HarvesterId = 0;
            this.txtHarvester.Text = string.Empty;
        }

        private void OperatorSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            var selected = this.farmContacts[e.Position];

            // The operator id goes onto the transaction, whereas a harvester choice goes to
            // ViewModelBag instead.
            this.transaction.FcnId = selected.Id;
            this.txtOperator.Text = selected.FirstName + " " + selected.LastName;
        }

        private void HarvestorSelector()
        {
            // Unlike the other two pickers, this one passes ClearClicked, so the harvester can be
            // unset.
            ActivityHelper.SpawnGenericList(
                activity,
                activity.GetString(Resource.String.spawnChooseHarvester),
                assets.Select(x => x.Name).ToArray(),
                HarvestorSelected,
                txtHarvester,
                ClearClicked,
                true
                );
        }

        private void HarvestorSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The harvester is kept in ViewModelBag and the transaction is left untouched.
            ViewModelBag.HarvesterId = this.assets[e.Position].Id;
            this.txtHarvester.Text = this.assets[e.Position].Name;
        }

        private void ContainerSelector()
        {
            ActivityHelper.SpawnGenericList(
                activity,
                activity.GetString(Resource.String.spawnChooseContainerType),
                farmBinTransactionUnitTypes.Select(x => x.Name).ToArray(),
                ContainerSelected,
                txtContainerType,
                null
                );
        }

        private void ContainerSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position indexes farmBinTransactionUnitTypes in the order the picker listed the
            // names.
            this.transaction.BtuId = farmBinTransactionUnitTypes[e.Position].Id;
            this.txtContainerType.Text = farmBinTransactionUnitTypes[e.Position].Name;
        }
    }
}
