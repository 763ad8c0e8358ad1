/*
 * Runs a four-level crop picker inside a host view: crop type, description, variety, and grade (or
 * generation). Picking a level in a search dialog reloads the option lists for the levels below it
 * and clears their values. When a list has entries, a "choose" prompt goes into that level's text
 * view, and that non-empty text is what lets a tap on description or variety open its dialog.
 * Chosen values are kept both in public fields and in the text views, and the host learns of
 * changes through the public Action callbacks. The Bin/Seed context and a company module check
 * decide which dialog filter buttons appear and whether the grade row reads as grade, generation,
 * or is hidden.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Android.Graphics;
using Mitevex.Core.Util;
using Android.Widget;
using Android.App;
using Android.Text;
using System.Linq;
using Mitevex.Core;
using System.Collections.Generic;
using System;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Bin adds frequently/recently used crop filters and allows typed generation entry; Seed adds
    /// balance and applied filters and hides the grade row unless the grade module is on.
    /// </summary>
    public enum CropSelectorContext
    {
        Bin,
        Seed
    }
      
    public class CropSelectorControl
    {
        Activity activity;
        Android.Views.View view;

        public LinearLayout llCrop;
        public LinearLayout llDesc;
        public LinearLayout llVar;
        public LinearLayout llGrade;

        /// <summary>
        /// These fields mirror the matching text views. Every selection path writes both, except
        /// the prompt texts, which go to the views only.
        /// </summary>
        public int CropId;
        public string Crop;
        public string Description;
        public string Variety;
        public string Grade;

        /// <summary>
        /// CropTypeSelected runs after the lower levels are cleared but before their prompts or a
        /// preset variety are filled in, so a handler sees empty Description, Variety and Grade.
        /// </summary>
        public Action CropTypeSelected;
		public Action CropDescriptSelected;
        public Action<int> VarietySelected;
        /// <summary>
        /// VarietySelectedText receives the trimmed text before the Variety field is updated, so a
        /// handler reading Variety still sees the previous value.
        /// </summary>
        public Action<string> VarietySelectedText;

        /// <summary>
        /// Only read in Seed context, where it triggers a one-time load of the farm expense
        /// summaries used by the balance buttons.
        /// </summary>
        public bool ShowBalanaceLayout = false;
        List<CodeCropType> crops = new List<CodeCropType>();
        /// <summary>
        /// Set once in the first constructor from a company module check. A farm with no company id
        /// is checked as company 0.
        /// </summary>
        public bool ShowGradeModule { get; private set; }
        TextView txtCrop, txtDesc, txtVariety, txtGrade, txtGradeTitle;
        public TextView txtCropTitle, txtCropDescTitle;
        List<CropSubType> descriptions = new List<CropSubType>();
        List<CropVariety> varieties = new List<CropVariety>();
        List<CropGrade> grades = new List<CropGrade>();
        public CropSelectorContext SelectorContext;
        /// <summary>
        /// Enabled gates all four dialogs. CropEnabled gates crop, description and variety but not
        /// grade.
        /// </summary>
        public bool Enabled = true;

        public bool CropEnabled { get; set; } = true;

        public CropSelectorControl(Activity activity, 
            Android.Views.View view, 
            Color color, 
            CropSelectorContext selectorContext,
            AccessType accessType)
        {
            this.SelectorContext = selectorContext;

            // Each layout is looked up by id and hooked to the search method for its level.
            llCrop = ActivityHelper.HookUpView(view, () => CropSearchSelected(), Resource.Id.llCrop) as LinearLayout;
            llDesc = ActivityHelper.HookUpView(view, () => CropDescriptionSearchSelected(), Resource.Id.llDesc) as LinearLayout;
            llVar = ActivityHelper.HookUpView(view, () => CropVarietySearchSelected(), Resource.Id.llVariety) as LinearLayout;
            llGrade = ActivityHelper.HookUpView(view, () => CropGradeSearchSelected(), Resource.Id.llGrade) as LinearLayout;
            llCrop.SetBackgroundColor(color);
            llDesc.SetBackgroundColor(color);
            llVar.SetBackgroundColor(color);
            llGrade.SetBackgroundColor(color);

            ShowGradeModule = ModuleAccessView.CheckCompanyAccess("MDL-CROP-GRADE", ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
            this.activity = activity;
            this.view = view;
            txtCrop = ActivityHelper.HookUpTextView(view, Resource.Id.txtCrop);
            txtDesc = ActivityHelper.HookUpTextView(view, Resource.Id.txtDesc);
            txtVariety = ActivityHelper.HookUpTextView(view, Resource.Id.txtVariety);
            txtGrade = ActivityHelper.HookUpTextView(view, Resource.Id.txtGrade);
            txtCropTitle = ActivityHelper.FindTextView(view, Resource.Id.lblCrop);
            txtCropDescTitle = ActivityHelper.FindTextView(view, Resource.Id.lblDesc);
            txtGradeTitle = ActivityHelper.FindTextView(view, Resource.Id.lblGrade);

            // A long press opens a free-text modal prefilled with the current text, which bypasses
            // the lookup lists.
            llDesc.LongClick += (s, args) =>
                ActivityHelper.SpawnTextEntryModal(this.activity, CropDescSelectedText, activity.GetString(Resource.String.spraydetail_dialog_crop_description_title), txtDesc.Text);
            llVar.LongClick += (s, args) =>
                ActivityHelper.SpawnTextEntryModal(this.activity, CropVarietySelectedText, activity.GetString(Resource.String.spraydetail_dialog_crop_variety_title), txtVariety.Text);
            // Typed grade entry by long press exists only in Bin context when the grade module is
            // off.
            if (!ShowGradeModule && selectorContext == CropSelectorContext.Bin)
                llGrade.LongClick += (s, args) =>
                    ActivityHelper.SpawnTextEntryModal(this.activity, CropGradeSelectedText, activity.GetString(ShowGradeModule ? Resource.String.spraydetail_dialog_crop_grade_title : Resource.String.spraydetail_dialog_crop_generation_title), txtGrade.Text);

            SetStateGradeView(ShowGradeModule);

            // Only the crop row is made read-only; the other rows keep their handlers.
            if (accessType != AccessType.Modify)
                ActivityHelper.SetViewForReadOnlyLinearLayout(view.FindViewById<LinearLayout>(Resource.Id.llCrop));

            // The variety row is hidden when the crop zone activity component is not enabled for
            // the current farm and company.
            if (!AccessCheckHelper.CropZoneActivityComponentEnabled(ViewModelBag.CurrentFarm.Id, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
            {
                llVar.Visibility = Android.Views.ViewStates.Gone;
            }
        }

        /// <summary>
        /// Restores saved values. The chained call always passes Bin and Modify, so the read-only
        /// handling here comes from the accessType check near the end.
        /// </summary>
        public CropSelectorControl(Activity activity,
            Android.Views.View view,
            int? cropId,
            string crop,
            string desc,
            string variety,
            string grade,
            string generation,
            Color color,
            AccessType accessType)
            : this(activity, view, color, CropSelectorContext.Bin, AccessType.Modify)
        {
            // The session crop type list is used only to fill in a crop name from the id.
            crops = ViewModelBag.GetSessionCodeCropTypes().ToList();
            this.Crop = crop;
            // With the grade module on, the generation argument is shown instead of grade; for
            // example, grade "A" and generation "G2" display "G2".
            this.Grade = ShowGradeModule ? generation : grade;
            // A null or non-positive cropId leaves CropId at 0.
            if (cropId.HasValue && cropId > 0)
            {
                this.CropId = cropId.Value;
                if (string.IsNullOrEmpty(Crop))
                    this.Crop = crops.FirstOrDefault(x => x.cct_id == CropId)?.cct_name;
            }

            this.Description = desc;
            this.Variety = variety;

            // Saved values are bound first; the prompts below replace a text only when its value
            // is empty and options exist.
            ActivityHelper.BindTextView(txtCrop, Crop);
            ActivityHelper.BindTextView(txtDesc, Description);
            ActivityHelper.BindTextView(txtVariety, Variety);
            ActivityHelper.BindTextView(txtGrade, Grade);

            Database.Instance.OpenConnection();
            if (!string.IsNullOrEmpty(Crop))
            {
                // Descriptions are looked up by crop name; a missing company id becomes -1.
                descriptions = CropSubType.GetAllOnCodeCropName(this.Crop, ViewModelBag.CurrentFarm.CmpId ?? -1);
                if (descriptions.Count > 0 && string.IsNullOrEmpty(Description))
                    txtDesc.Text = view.Context.GetString(Resource.String.spray_material_dialog_choose_category_title);
            }
            // Varieties load even with no crop, using the cropId argument as given (possibly
            // null), not CropId.
            varieties = CropVariety.GetAllOnCropSubTypeName(Description, cropId, ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId);
            if (varieties.Count > 0 && string.IsNullOrEmpty(Variety))
                txtVariety.Text = view.Context.GetString(Resource.String.spray_material_dialog_choose_variety_title);
            if (!string.IsNullOrEmpty(Crop))
            {
                // A null cropId is passed as 0.
                grades = CropGrade.GetAllBycropTypeId(cropId.GetValueOrDefault(), ViewModelBag.CurrentFarm.CmpId ?? -1, ShowGradeModule);
                if (grades.Any() && string.IsNullOrEmpty(Grade))
                    txtGrade.Text = view.Context.GetString(ShowGradeModule ? Resource.String.spray_material_dialog_choose_grade_title : Resource.String.spray_material_dialog_choose_generation_title);
            }

            if (accessType != AccessType.Modify)
                ActivityHelper.SetViewForReadOnlyLinearLayout(view.FindViewById<LinearLayout>(Resource.Id.llCrop));

            txtCropDescTitle.Text = activity.GetString(Resource.String.cropdesc_field_name_text);
        }

        /// <summary>
        /// Opens a single-choice search over every crop/seed entry for the company, plus filter
        /// buttons that swap the list and rebind the dialog.
        /// </summary>
        private void CropSearchSelected()
        {
            if (!Enabled || !CropEnabled) return;

            var codeCropTypes = CropInputSeedControl.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1).ToList<ISearchable>();

            var dialog = new DialogFragmentGenericSearch();
            dialog.SetListChoiceMode(Android.Widget.ChoiceMode.Single);
            dialog.CurrentActivity = activity;
            dialog.SetItemsWithFilter(codeCropTypes, null,true);
            dialog.Title = view.Context.GetString(Resource.String.spray_details_crop_dialog_all_crop_type);
            FAService.GetGASInstance().Track_App_Page(dialog.Title);
            var buttons = new Dictionary<string, Action>() {
                    {   activity.GetString(Resource.String.button_all_text),
                        () => {
                            // "All" turns the balance layout off, undoing the balance view the
                            // Seed buttons turn on.
                            dialog.ShowBalanceLayout = false;
                            dialog.SetItemsWithFilter(codeCropTypes, null,true);
                            dialog.Rebind();
                        }
                    }
                };

            if (SelectorContext == CropSelectorContext.Bin)
            {
                buttons.Add(activity.GetString(Resource.String.spray_details_crop_dialog_frequently_used), 
                    () =>
                        {
                            dialog.SetItemsWithFilter(CropInputSeedControl.GetFrequentForBins(ViewModelBag.CurrentFarm.CmpId ?? -1).ToList<ISearchable>(),null, true);
                            dialog.Rebind();
                        }
                );

                buttons.Add(activity.GetString(Resource.String.spray_details_crop_dialog_recently_used), 
                    () =>
                        {
                            dialog.SetItemsWithFilter(CropInputSeedControl.GetRecentForBins(2, ViewModelBag.CurrentFarm.CmpId ?? -1).ToList<ISearchable>(),null, true);
                            dialog.Rebind();
                        }
                );
            }
            else if (SelectorContext == CropSelectorContext.Seed)
            {
                // The expense summaries are loaded into the shared view-model bag only when it is
                // empty, then reused by both Seed buttons.
                if (ShowBalanaceLayout)
                {
                    dialog.ShowBalanceLayout = false;
                    if (ViewModelBag.FarmExpenseSummaries.Count == 0)
                    {
                        ViewModelBag.FarmExpenseSummaries = FarmAppliedSummary.GetSeedAppliedSummary(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, 0, "", false);
                    }
                }

                buttons.Add(activity.GetString(Resource.String.spray_details_crop_dmaterials_balanced),
                    () =>
                    {
                        dialog.ShowBalanceLayout = true;
                        dialog.SetItemsWithFilter(CropInputSeedControl.GetMyMaterials(ViewModelBag.CurrentFarm.CfOrgId, ViewModelBag.FarmExpenseSummaries, true).ToList<ISearchable>(), null,true);
                        dialog.Rebind();
                    }
                );

                buttons.Add(activity.GetString(Resource.String.spray_details_crop_dialog_recently_applied),
                    () =>
                    {
                        dialog.ShowBalanceLayout = true;
                        dialog.SetItemsWithFilter(CropInputSeedControl.GetPurchasedForSeed(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.CurrentFarm.CfOrgId, ViewModelBag.FarmExpenseSummaries, true).ToList<ISearchable>(), null, true);
                        dialog.Rebind();
                    }
                );
            }

            dialog.Buttons = buttons;
            // The chosen entry arrives in CropChosen, which cascades it down the levels.
            dialog.Done += CropChosen;
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Any result that is not a CropInputSeedControl is ignored and leaves the current state
        /// untouched.
        /// </summary>
        void CropChosen(object crop)
        {
            var cropObj = crop as CropInputSeedControl;
            if (cropObj != null)
            {
                // The retired check applies only on the seed detail screen and only when the entry
                // carries a variety. If retired, an alert shows and nothing changes.
                if (this.activity is FieldMaterialsSeedDetailActivity && cropObj.cvr_name != null
                    && MaterialViewModel.IsMaterialRetired(ViewModelBag.CurrentFarm.CfOrgId, Mitevex.Core.MaterialType.Seed, cropObj.cvr_id))
                {
                    ActivityHelper.ShowAlertDialog(this.activity, () => { }, null, activity.GetString(Resource.String.material_retired_disallow_use_dialog_msg));
                    return;
                }

                this.Crop = cropObj.cct_name;
                this.CropId = cropObj.cct_id;
                // All three lower lists reload for the new crop. Varieties are filtered by the
                // entry's own subtype name, so an entry without one yields the crop's broader
                // variety list.
                descriptions = CropSubType.GetAllOnCodeCropTypeId(cropObj.cct_id, ViewModelBag.CurrentFarm.CmpId ?? -1).ToList();
                varieties = CropVariety.GetAllOnCropSubTypeName(cropObj.cst_name,CropId, ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId);
                grades = CropGrade.GetAllBycropTypeId(CropId, ViewModelBag.CurrentFarm.CmpId ?? -1, ShowGradeModule);

				// Lower levels are cleared before the callback and before prompts, so stale
				// description, variety or grade text never survives a crop change.
				this.Description = "";
                this.Variety = "";
                this.Grade = "";
                txtCrop.Text = Crop;
                txtDesc.Text = "";
                txtVariety.Text = "";
                txtGrade.Text = "";
                if (CropTypeSelected != null)
                    CropTypeSelected();
                
                // The variety prompt set here is overwritten below when the entry already names a
                // variety.
                if (varieties.Count > 0)
                    txtVariety.Text = view.Context.GetString(Resource.String.spray_material_dialog_choose_variety_title);
                if (grades.Count > 0)
                    txtGrade.Text = view.Context.GetString(ShowGradeModule ? Resource.String.spray_material_dialog_choose_grade_title : Resource.String.spray_material_dialog_choose_generation_title);
                // An entry with a variety fills description and variety directly and reports the
                // variety id. Otherwise the description prompt appears if descriptions exist.
                if (cropObj.cvr_name != null)
                {
                    this.Description = cropObj.cst_name;
                    txtDesc.Text = cropObj.cst_name;
                    this.Variety = cropObj.cvr_name;
                    txtVariety.Text = cropObj.cvr_name;
                    if (VarietySelected != null)
                        VarietySelected(cropObj.cvr_id);
                }
                else if (descriptions.Count > 0)
                    txtDesc.Text = view.Context.GetString(Resource.String.spray_material_dialog_choose_category_title);
            }
        }

        private void CropDescriptionSearchSelected()
        {
            if (!Enabled || !CropEnabled) return;

            // Empty text means either no crop is chosen or the crop has no descriptions, so there
            // is nothing to pick from.
            if (string.IsNullOrEmpty(txtDesc.Text))
                return;

            var dialog = new DialogFragmentGenericSearch();
            dialog.SetListChoiceMode(Android.Widget.ChoiceMode.Single);
            dialog.CurrentActivity = activity;
            dialog.SetItemsWithFilter(descriptions.ToList<ISearchable>(),null, true);
            dialog.Title = view.Context.GetString(Resource.String.cropdesc_field_name_text);
            FAService.GetGASInstance().Track_App_Page(dialog.Title);
            dialog.Done += CropDescriptionSelected;
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Choosing a description reloads varieties for that description and its crop type id, and
        /// clears any chosen variety.
        /// </summary>
        void CropDescriptionSelected(object description)
        {
            var descObj = description as CropSubType;
            if (descObj != null)
            {
				this.Description = descObj.cst_name;
                txtDesc.Text = this.Description;
                this.varieties = CropVariety.GetAllOnCropSubTypeName(this.Description,descObj.cst_cct_id, ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId);
                this.Variety = "";
                txtVariety.Text = "";

                if (varieties.Count > 0)
                    txtVariety.Text = view.Context.GetString(Resource.String.spray_material_dialog_choose_variety_title);
            }

            // The callback fires even when the result was not a CropSubType.
            if(CropDescriptSelected != null)
				CropDescriptSelected ();
        }

        private void CropVarietySearchSelected()
        {
            if (!Enabled || !CropEnabled) return;

            // Same gate as description: the text is empty until a crop with varieties is chosen.
            if (string.IsNullOrEmpty(txtVariety.Text))
                return;
            
            var dialog = new DialogFragmentGenericSearch();
            dialog.SetListChoiceMode(Android.Widget.ChoiceMode.Single);
            dialog.CurrentActivity = activity;
            dialog.SetItemsWithFilter(varieties.ToList<ISearchable>(), null, true);
            dialog.Title = view.Context.GetString(Resource.String.spray_details_crop_dialog_all_crop_variety);
            FAService.GetGASInstance().Track_App_Page(dialog.Title);
            dialog.Done += CropVarietySelected;
            dialog.Show(activity.FragmentManager, "dialog");
        }

        void CropVarietySelected(object variety)
        {
            var varObj = variety as CropVariety;
            if (varObj != null)
            {
                // Unlike the crop path, the retired check here runs for every variety chosen on
                // the seed detail screen. A retired variety leaves the previous one in place.
                if (this.activity is FieldMaterialsSeedDetailActivity
                    && MaterialViewModel.IsMaterialRetired(ViewModelBag.CurrentFarm.CfOrgId, Mitevex.Core.MaterialType.Seed, varObj.cvr_id))
                {
                    ActivityHelper.ShowAlertDialog(this.activity, () => { }, null, activity.GetString(Resource.String.material_retired_disallow_use_dialog_msg));
                    return;
                }
                this.Variety = varObj.cvr_name;
                txtVariety.Text = this.Variety;
                if (VarietySelected != null)
                    VarietySelected(varObj.cvr_id);
            }
        }

        /// <summary>
        /// Only the grade name is stored; no callback is raised for grade changes.
        /// </summary>
        private void CropGradeSelected(object variety)
        {
            var varObj = variety as CropGrade;
            if (varObj != null)
            {
                this.Grade = varObj.cgd_Name;
                txtGrade.Text = this.Grade;
            }
        }

        void CropDescSelectedText(string desc)
        {
            // Trimming keeps a null input as null, which is then stored and shown as-is.
            desc = desc?.Trim();
            Description = desc;
            txtDesc.Text = desc;
            // A typed description matches no lookup entry, so the variety list is emptied and the
            // variety dialog shows nothing until a crop or description is picked again.
            if (varieties != null)
                varieties.Clear();
        }

        void CropVarietySelectedText(string variety)
        {
            variety = variety?.Trim();

            if (VarietySelectedText != null)
                VarietySelectedText(variety);
            Variety = variety;
            txtVariety.Text = variety;
        }

        void CropGradeSelectedText(string grade)
        {
            // Typed grade replaces the stored value directly with no list lookup.
            grade = grade?.Trim();

            Grade = grade;
            txtGrade.Text = grade;
        }

        private void CropGradeSearchSelected()
        {
            // Only Enabled is checked here, so grade stays selectable while CropEnabled is false.
            if (!Enabled) return;

            if (grades != null && grades.Count > 0)
            {
                var dialog = new DialogFragmentGenericSearch();
                dialog.SetListChoiceMode(Android.Widget.ChoiceMode.Single);
                dialog.CurrentActivity = activity;
                dialog.SetItemsWithFilter(grades.ToList<ISearchable>(), null, true);
                dialog.Title = view.Context.GetString(ShowGradeModule ? Resource.String.spray_details_crop_dialog_all_crop_grade : Resource.String.spray_details_crop_dialog_all_crop_generation);
                FAService.GetGASInstance().Track_App_Page(dialog.Title);
                dialog.Done += CropGradeSelected;
                dialog.Show(activity.FragmentManager, "dialog");
            }
            else if (!ShowGradeModule && SelectorContext == CropSelectorContext.Bin) //No Grade entries exist, allow typed entry
                ActivityHelper.SpawnTextEntryModal(this.activity, CropGradeSelectedText, activity.GetString(Resource.String.spraydetail_dialog_crop_generation_title), txtGrade.Text);
        }

        /// <summary>
        /// With a null cropId, the stored values stay as they were and only the lists and prompts
        /// are rebuilt from them.
        /// </summary>
        public void SetValues(int? cropId, string crop, string desc, string variety, string grade)
        {
            if (cropId.HasValue)
            {
                this.CropId = cropId.Value;
                this.Crop = crop;
                this.txtCrop.Text = crop;

                this.Description = desc;
                this.txtDesc.Text = desc;

                this.Variety = variety;
                txtVariety.Text = variety;

                this.Grade = grade;
                txtGrade.Text = grade;
            }
            if (!string.IsNullOrEmpty(Crop))
            {
                // Descriptions reload by the stored crop name, so a name set by an earlier call or
                // selection is used when this call passes no cropId.
                descriptions = CropSubType.GetAllOnCodeCropName(Crop, ViewModelBag.CurrentFarm.CmpId ?? -1);
                if (descriptions.Count > 0 && string.IsNullOrEmpty(Description))
                    txtDesc.Text = view.Context.GetString(Resource.String.spray_material_dialog_choose_category_title);
            }
            // Varieties reload on every call, even when Crop is empty; a null cropId falls back
            // to the stored crop id when one is set.
            varieties = CropVariety.GetAllOnCropSubTypeName(Description, cropId ?? (CropId > 0 ? CropId : null), ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId);
            if (varieties.Count > 0 && string.IsNullOrEmpty(Variety))
                txtVariety.Text = view.Context.GetString(Resource.String.spray_material_dialog_choose_variety_title);
            if (!string.IsNullOrEmpty(Crop))
            {
                // The grade lookup uses the stored crop id, which holds cropId when one was given.
                grades = CropGrade.GetAllBycropTypeId(CropId, ViewModelBag.CurrentFarm.CmpId ?? -1, ShowGradeModule);
                if (grades.Any() && string.IsNullOrEmpty(Grade))
                    txtGrade.Text = view.Context.GetString(ShowGradeModule ? Resource.String.spray_material_dialog_choose_grade_title : Resource.String.spray_material_dialog_choose_generation_title);
            }
        }

        /// <summary>
        /// Clears values and texts and resets CropId to 0. The loaded lists are kept, so a dialog
        /// opened from typed text would still show the previous crop's options.
        /// </summary>
        public void ClearCrop()
        {
            CropId = 0;
            txtCrop.Text = Crop = string.Empty;
            txtDesc.Text = Description = string.Empty;
            txtVariety.Text = Variety = string.Empty;
            txtGrade.Text = Grade = string.Empty;
        }

        /// <summary>
        /// The error is shown only on the crop text view, whatever level it concerns.
        /// </summary>
        public void SetError(string error)
        {
           txtCrop.Error = error;
        }

        /// <summary>
        /// With the module on, the row is titled grade. In Bin context without the module, it is
        /// titled generation. Otherwise (Seed without the module) the row is hidden.
        /// </summary>
        public void SetStateGradeView(bool showGradeModule)
        {
            if (showGradeModule)
            {
                txtGradeTitle.Text = view.Context.GetString(Resource.String.spray_details_crop_grade);
            }
            else if (SelectorContext==CropSelectorContext.Bin)
            {
                txtGradeTitle.Text = view.Context.GetString(Resource.String.spray_details_crop_generation);
            }
            else
            {
                this.llGrade.Visibility = Android.Views.ViewStates.Gone;
            }
        }
	}
}
