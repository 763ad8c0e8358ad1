/*
 * Drives a crop-and-variety picker on an Android view. The constructor wires taps on the crop and
 * variety rows to search dialogs, colours the rows, and can hide the description row or make the
 * layout read-only. Picking a crop stores its id and name, clears the description and variety,
 * reloads that crop's subtypes and varieties, and raises CropTypeSelected. If the picked item
 * carries a variety, that variety is also filled in and reported. The variety dialog opens only
 * after the variety text has been set, either by a crop choice, by SetValues or by
 * ResetVarietySelected. All lookups use the farm, company, organisation and crop year held in
 * ViewModelBag.
 */
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Runtime;
using Android.Content;
using Android.Graphics;
using System.Collections.Generic;
using Mitevex.Droid.Activities.GenericDialogs;

namespace Mitevex.Droid.Activities.CropInput
{
    public class SeedCropSelectorControl
    {
        /// <summary>
        /// The screen the selector serves.
        /// </summary>
        public enum CropSelectorContext
        {
            CropInputsSeed
        }

        Activity activity;
        View view;
        /// <summary>
        /// Zero means no crop has been chosen yet, and CropChosen treats it that way when deciding
        /// whether the crop changed.
        /// </summary>
        public int CropId;
        public string Crop;                         //Populate these after a selection is chosen
        public string Description;
        public int VarietyId;
        public string Variety;

        /// <summary>
        /// Gets true when the newly chosen crop id differs from the previous one, or when no crop
        /// was set before.
        /// </summary>
        public System.Action<bool> CropTypeSelected;
        public System.Action<int> VarietySelected;
        AccessType accessType;
        public bool Enabled = true;

        LinearLayout llCrop, llDesc, llVar;
        List<CropSubType> descriptions;
        List<CropVariety> varieties;

        public CropSelectorContext SelectorContext;
        TextView txtCrop, txtDesc, txtVariety, CropTextView, CropVarietyTextView;

        public SeedCropSelectorControl(Activity activity, View view, Color color, bool hideSomeLayouts, AccessType accessType)
        {
            // Tapping llCrop opens the crop search and tapping llVar opens the variety search;
            // llDesc is only looked up, so it has no tap handler and only displays the
            // description.
            llCrop = ActivityHelper.HookUpView(view, () => CropSearchSelected(), Resource.Id.llCrop) as LinearLayout;
            llDesc = view.FindViewById<LinearLayout>(Resource.Id.llDesc);
            llVar = ActivityHelper.HookUpView(view, () => CropVarietySearchSelected(), Resource.Id.llVar) as LinearLayout;

            (ActivityHelper.HookUpView(view, (System.Action)null, Resource.Id.ll8) as LinearLayout).Visibility = ViewStates.Gone;

            llCrop.SetBackgroundColor(color);
            llDesc.SetBackgroundColor(color);
            llVar.SetBackgroundColor(color);

            this.activity = activity;
            this.view = view;
            txtCrop = ActivityHelper.HookUpTextView(view, Resource.Id.txtCrop, null);
            txtDesc = ActivityHelper.HookUpTextView(view, Resource.Id.txtDesc, null);
            txtVariety = ActivityHelper.HookUpTextView(view, Resource.Id.txtVariety, null);
            CropTextView = ActivityHelper.HookUpTextView(view, Resource.Id.CropTextView, null);
            CropVarietyTextView = ActivityHelper.HookUpTextView(view, Resource.Id.CropVarietyTextView, null);

            // With hideSomeLayouts the description row is removed and the two header texts are
            // replaced with the plain crop and variety strings.
            if (hideSomeLayouts)
            {
                llDesc.Visibility = ViewStates.Gone;
                CropTextView.Text = activity.GetString(Resource.String.txtCrop);
                CropVarietyTextView.Text = activity.GetString(Resource.String.txtVariety);
            }
            this.accessType = accessType;
            // Any access level other than ReadWrite sends the whole llMain layout to the read-only
            // helper.
            if (accessType != AccessType.ReadWrite)
            {
                ActivityHelper.SetViewForReadOnlyLinearLayout(view.FindViewById<LinearLayout>(Resource.Id.llMain));
            }
        }

        private void CropSearchSelected()
        {
            // When Enabled is false the tap does nothing; the variety search has the same guard.
            if (!Enabled)
                return;

            // Summaries are loaded only when the shared collection is empty, so later opens reuse
            // them; the My Materials and Purchased lists below are built from them.
            if (ViewModelBag.FarmExpenseSummaries.Count == 0)
            {       //Use this later to display applied if not empty
                ViewModelBag.FarmExpenseSummaries = FarmAppliedSummary.GetSeedAppliedSummary(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, 0);
            }

            var codeCropTypes = new List<ISearchable>();
            codeCropTypes = CropInputSeedControl.GetSeedProductCategories(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToList<ISearchable>();
            DialogFragmentGenericSearch dialog = new DialogFragmentGenericSearch();
            dialog.SetListChoiceMode(Android.Widget.ChoiceMode.Single);
            dialog.CurrentActivity = activity;
            dialog.SetItemsWithFilter(codeCropTypes, null, true);
            dialog.Title = view.Context.GetString(Resource.String.btnCropSearch);
            dialog.ShowBalanceLayout = false;
            // Each button replaces the items in the same open dialog and then calls Rebind;
            // Default restores the category list without the balance layout, while the other two
            // turn the balance layout on.
            Dictionary<string, System.Action> buttons = new Dictionary<string, System.Action>();
            buttons.Add(activity.GetString(Resource.String.dcDefault), () =>
            {
                dialog.ShowBalanceLayout = false;
                dialog.SetItemsWithFilter(codeCropTypes, null, true);
                dialog.Rebind();
            });
            buttons.Add(activity.GetString(Resource.String.dcMyMaterials), () =>
            {
                dialog.ShowBalanceLayout = true;
                dialog.SetItemsWithFilter(CropInputSeedControl.GetMyMaterials(ViewModelBag.CurrentFarm.CfOrgId, ViewModelBag.FarmExpenseSummaries, true).ToList<ISearchable>(), null, true);
                dialog.Rebind();
            });
            buttons.Add(activity.GetString(Resource.String.dcPurchased), () =>
            {
                dialog.ShowBalanceLayout = true;
                dialog.SetItemsWithFilter(CropInputSeedControl.GetPurchasedForSeed(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.CurrentFarm.CfOrgId, ViewModelBag.FarmExpenseSummaries, true).ToList<ISearchable>(), null, true);
                dialog.Rebind();
            });
            dialog.Buttons = buttons;
            dialog.Done += CropChosen;
            dialog.Show(activity.FragmentManager, "dialog");
        }

        private void CropChosen(object crop)
        {
            // Only CropInputSeedControl items are handled; a result of any other type leaves the
            // control unchanged.
            if (crop is CropInputSeedControl selection)
            {
                bool cropHasChanged = false;
                // Example: with a previous CropId of 5, choosing id 5 gives false and choosing 8
                // gives true; a previous CropId of 0 always counts as a change.
                if (CropId == 0 || CropId != selection.cct_id)
                    cropHasChanged = true;

                Crop = selection.cct_name;
                CropId = selection.cct_id;

                descriptions = CropSubType.GetAllOnCodeCropTypeId(selection.cct_id, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToList();

                // Description and variety are cleared before the lists are reloaded, so a variety
                // from the previous crop cannot stay attached to the new one.
                Description = "";
                VarietyId = 0;
                Variety = "";
                txtCrop.Text = Crop;
                txtDesc.Text = "";
                txtVariety.Text = "";
                // The description prompt appears only when the crop has subtypes; otherwise the
                // description text stays blank.
                if (descriptions.Count > 0) txtDesc.Text = view.Context.GetString(Resource.String.dcPleaseSelectADescription);

                varieties = CropVariety.GetAllOnCodeCropTypeId(CropId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId);

                // This fires after the varieties are reloaded but before any variety on the
                // selection is applied, so a handler sees VarietyId as 0 and Variety as empty.
                CropTypeSelected?.Invoke(cropHasChanged);
                
                // When the chosen item names a variety, it is shown with the subtype name in
                // parentheses, for example "V (S)". Otherwise the variety prompt appears only if
                // the crop has varieties.
                if (selection.cvr_name != null)
                {
                    VarietyId = selection.cvr_id;
                    Variety = selection.cvr_name;
                    txtVariety.Text = selection.cvr_name + " (" + selection.cst_name + ")";
                    VarietySelected?.Invoke(selection.cvr_id);
                }
                else if (varieties.Count > 0)
                    txtVariety.Text = view.Context.GetString(Resource.String.dcPleaseSelectAVariety);
            }
        }

        private void CropVarietySearchSelected()
        {
            if (!Enabled)
                return;
            // The text is still empty when no crop has been chosen, or when the chosen crop had no
            // varieties and no variety on the selection; in that case no dialog opens.
            if (!string.IsNullOrEmpty(txtVariety.Text))
            {
                DialogFragmentGenericSearch dialog = new DialogFragmentGenericSearch();
                dialog.SetListChoiceMode(Android.Widget.ChoiceMode.Single);
                dialog.CurrentActivity = activity;
                // The list is rebuilt on every open, so it always matches the current CropId.
                varieties = CropVariety.GetAllOnCodeCropTypeId(CropId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId);
                dialog.SetItemsWithFilter(varieties.ToList<ISearchable>(), null, true);
                dialog.Title = view.Context.GetString(Resource.String.sbmSelectAVariety);
                dialog.Done += CropVarietySelected;
                dialog.Show(activity.FragmentManager, "dialog");
            }
        }

        /// <summary>
        /// Unlike CropChosen, only the variety name is shown here, without the subtype.
        /// </summary>
        private void CropVarietySelected(object variety)
        {
            if (variety is CropVariety selection)
            {
                VarietyId = selection.cvr_id;
                Variety = selection.cvr_name;

                txtVariety.Text = Variety;
                VarietySelected?.Invoke(selection.cvr_id);
            }
        }

        /// <summary>
        /// CropId is updated whenever one is passed, but names and texts change only when varietyId
        /// has a value. Example: SetValues(null, 7, ...) sets CropId to 7 and keeps the old Crop,
        /// so varieties are reloaded only if a crop name was already stored.
        /// </summary>
        public void SetValues(int? varietyId, int? CropId, string crop, string desc, string variety)
        {
            //This is for seed. Crop is automatically assigned in other situations, but the variety would be replaced here
            if (CropId.HasValue)
                this.CropId = CropId.Value;
            if (varietyId.HasValue)
            {
                VarietyId = varietyId.Value;
                Crop = crop;
                txtCrop.Text = crop;

                Description = desc;
                txtDesc.Text = desc;

                Variety = variety;
                txtVariety.Text = variety;
            }
            if (!string.IsNullOrEmpty(Crop))
            {
                varieties = CropVariety.GetAllOnCodeCropTypeId(this.CropId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId);
                // The prompt appears only when varieties exist and no variety name is set, so an
                // existing variety name is never overwritten.
                if (varieties.Count > 0 && string.IsNullOrEmpty(Variety))
                    txtVariety.Text = view.Context.GetString(Resource.String.dcPleaseSelectAVariety);
            }
        }

        public void SetError(string error)
        {
            // The error is attached to the variety text view, whichever field the error is about.
            txtVariety.Error = error;
        }

        /// <summary>
        /// Only the crop and variety rows are toggled; the description row keeps its current
        /// visibility.
        /// </summary>
        public void SetVisibility(bool isVisible)
        {
            if (isVisible == true)
            {
                llCrop.Visibility = ViewStates.Visible;
                llVar.Visibility = ViewStates.Visible;
            }
            else
            {
                llCrop.Visibility = ViewStates.Gone;
                llVar.Visibility = ViewStates.Gone;
            }
        }

        public void ResetVarietySelected()
        {
            // The prompt is shown even if the crop has no varieties, and because the text is then
            // non-empty, the variety dialog can still be opened.
            txtVariety.Text = view.Context.GetString(Resource.String.dcPleaseSelectAVariety);
            VarietyId = 0;
            Variety = "";
        }
    }
}
