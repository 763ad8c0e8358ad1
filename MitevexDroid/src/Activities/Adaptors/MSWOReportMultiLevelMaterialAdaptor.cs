/*
 * Renders the per-category material rows inside the nested list of a work order report, with one
 * group per dictionary entry and one child per MaterialDetails. Each child row is freshly
 * inflated. For product rows, GetChildView stores the row's text views in fields and then calls
 * FillDetails, which writes the name, quantity, average cost and rate into those fields, so the
 * two steps must run in that order for the same row. In the chemical group, the first entry
 * becomes a spray-volume row and the rest are products; a product's active-ingredient summary
 * opens a dialog through OnClick. Per-category access types make rows read-only, and an optional
 * callback adds a checkbox to each product row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidX.Core.Content;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using static Mitevex.Core.ViewModel.SummaryViewModel;
using Android.App;
using Mitevex.Core;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Mitevex.Core.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class MSWOReportMultiLevelMaterialAdaptor : BaseExpandableListAdapter, View.IOnClickListener
    {
        Dictionary<string, List<MaterialDetails>> MaterialSummary;
        private Activity context;

        public string FontToUse = "OpenSans-Regular.ttf";
        public int TextSize;
        /// <summary>
        /// These row views are held between GetChildView and FillDetails, and they always point at
        /// the product row inflated most recently.
        /// </summary>
        TextView txtIcon;
        TextView txtVar1, txtVar2, txtVar3, txtVar4;
        ImageView ivIcon;
        private bool isChemicalReadOnly;
        private bool isFertilizerReadOnly;
        private bool isSeedReadOnly;
        /// <summary>
        /// When set, every product row shows a checkbox whose check changes are forwarded here.
        /// </summary>
        public Action<CheckBox> ItemWasChecked;
        private CheckBox box;
        bool isCostComponentEnabled;

        /// <summary>
        /// Any access type other than ReadWrite marks that category read-only, and the pesticide
        /// access type controls the chemical group. Water has no access setting.
        /// </summary>
        public MSWOReportMultiLevelMaterialAdaptor(
            Activity context,
            Dictionary<string, List<MaterialDetails>> MaterialSummary,
            Action<CheckBox> checkChanged = null,
            AccessType accessTypeForSeed = AccessType.ReadWrite,
            AccessType accessTypeForFertilizer = AccessType.ReadWrite,
            AccessType accessTypeForPesticide = AccessType.ReadWrite
        )
        {
            this.context = context;
            this.ItemWasChecked = checkChanged;
            this.MaterialSummary = MaterialSummary;
            TextSize = 0;
            this.isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;

            if (accessTypeForSeed == AccessType.ReadWrite)
            {
                this.isSeedReadOnly = false;
            }
            else
            {
                this.isSeedReadOnly = true;
            }
            if (accessTypeForFertilizer == AccessType.ReadWrite)
            {
                this.isFertilizerReadOnly = false;
            }
            else
            {
                this.isFertilizerReadOnly = true;
            }
            if (accessTypeForPesticide == AccessType.ReadWrite)
            {
                this.isChemicalReadOnly = false;
            }
            else
            {
                this.isChemicalReadOnly = true;
            }
        }
        /// <summary>
        /// Only swaps the dictionary reference; the list is not told to redraw.
        /// </summary>
        internal void RefeshData(Dictionary<string, List<MaterialDetails>> materialSummary)
        {
            MaterialSummary = materialSummary;
        }
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return -1;
        }

        /// <summary>
        /// Group positions map to dictionary entries through ElementAt, the same enumeration that
        /// GroupCount and GetGroupView use, so all three must see the same dictionary.
        /// </summary>
        public override int GetChildrenCount(int groupPosition)
        {
            return MaterialSummary.ElementAt(groupPosition).Value.Count;
        }

        public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            var materialChild = MaterialSummary.ElementAt(groupPosition).Value[childPosition];
            View vi = null;

            // Only the first child of the chemical group uses the spray-application layout. Every
            // other child, including the first child of every other group, uses the product
            // layout.
            if (childPosition == 0 && MaterialSummary.ElementAt(groupPosition).Key.Equals(context.GetString(Resource.String.title_chemical)))
            {
                vi = context.LayoutInflater.Inflate(Resource.Layout.listcell_chemical_application, null);
            }
            else
            {
                vi = context.LayoutInflater.Inflate(Resource.Layout.listcell_session_materail_multi_level, null);

                txtIcon = vi.FindViewById<TextView>(Resource.Id.txtIcon);
                txtVar1 = vi.FindViewById<TextView>(Resource.Id.listcell_session_material_multi_level_txtVariable1);
                txtVar2 = vi.FindViewById<TextView>(Resource.Id.listcell_session_material_multi_level_txtVariable2);
                txtVar3 = vi.FindViewById<TextView>(Resource.Id.listcell_session_material_multi_level_txtVariable3);
                txtVar4 = vi.FindViewById<TextView>(Resource.Id.listcell_session_material_multi_level_txtVariable4);
                ivIcon = vi.FindViewById<ImageView>(Resource.Id.imgIcon);
                box = vi.FindViewById<CheckBox>(Resource.Id.cb_product);

                // set hide checkbox by default
                box.Visibility = ViewStates.Gone;

                if (this.ItemWasChecked != null)
                {
                    // Each call inflates a new checkbox, so the handler is attached once per
                    // inflated row.
                    this.box.CheckedChange += Chemicalbox_CheckedChange;
                    box.Visibility = ViewStates.Visible;
                }

                txtIcon.Visibility = ViewStates.Gone;
                ivIcon.Visibility = ViewStates.Visible;

                // Renders a single glyph for the given code point as a red drawable of size 125.
                ivIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context, Convert.ToChar(0xE93E).ToString(), Resource.Color.Red, null, new Color(ContextCompat.GetColor(context, Resource.Color.Red)), 125));
            }

            if (MaterialSummary.ElementAt(groupPosition).Key.Equals(context.GetString(Resource.String.title_chemical)))
            {
                if (childPosition == 0)
                {
                    TextView txtChemicalCalculationMethod = vi.FindViewById<TextView>(Resource.Id.txtChemicalCalculationMethod);
                    TextView txtChemicalSprayVolume = vi.FindViewById<TextView>(Resource.Id.txtChemicalSprayVolume);

                    ActivityHelper.BindTextView(txtChemicalCalculationMethod, context.GetString(Resource.String.label_sprayRateBy));
                    // Spray volume and its units are joined with a space without formatting, so a
                    // null part shows as empty.
                    ActivityHelper.BindTextView(txtChemicalSprayVolume, materialChild.SprayVolume + " " + materialChild.SprayVolumeUnits);
                }
                else
                {
                    // Read Only Check
                    if (this.isChemicalReadOnly)
                    {
                        // Applies only to chemical product rows; the spray-volume row is never
                        // marked read-only.
                        ActivityHelper.SetViewForReadOnly(vi.FindViewById<LinearLayout>(Resource.Id.listcell_session_material_multi_level_llVariableHeader));
                    }
                    TextView txtCountActiveIngredient = vi.FindViewById<TextView>(Resource.Id.txtProductActiveIngredientCount);

                    if (txtCountActiveIngredient != null)
                    {
                        txtCountActiveIngredient.SetFont(FontToUse);
                    }
                    LinearLayout llActiveIngredientDetails = vi.FindViewById<LinearLayout>(Resource.Id.llActiveIngredientDetails);

                    // Relies on the txtVar fields set above for this row. The spray-volume row
                    // skips it because those fields were not refreshed for it.
                    FillDetails(materialChild);

                    if (txtCountActiveIngredient != null && llActiveIngredientDetails != null)
                    {
                        if (materialChild.ProductActiveIngredientsViewModel?.ActiveIngredientViewModels?.Any() ?? false)
                        {
                            llActiveIngredientDetails.Visibility = ViewStates.Visible;
                            var count = materialChild.ProductActiveIngredientsViewModel.ActiveIngredientViewModels.Count;
                            // Uses the plural label for two or more ingredients and the singular
                            // label for one. A count of zero never reaches here because Any() was
                            // required above.
                            var label = count > 1 ? txtCountActiveIngredient.Resources.GetString(Resource.String.productReports_activeIngredientsLabel) : txtCountActiveIngredient.Resources.GetString(Resource.String.productReports_activeIngredientLabel);
                            txtCountActiveIngredient.Text = string.Format("{0} {1}", materialChild.ProductActiveIngredientsViewModel.ActiveIngredientViewModels.Count, label);
                            // The product id stored in the tag is how OnClick finds the matching
                            // chemical entry.
                            llActiveIngredientDetails.Tag = materialChild.ProductActiveIngredientsViewModel.ProductId;
                            SetActiveIngredientsListenerIfExists(vi);
                        }
                        else
                        {
                            llActiveIngredientDetails.Visibility = ViewStates.Gone;
                        }
                    }
                }
            }
            else if (MaterialSummary.ElementAt(groupPosition).Key.Equals(context.GetString(Resource.String.title_fertilizer)))
            {
                // Read Only Check
                if (this.isFertilizerReadOnly)
                {
                    ActivityHelper.SetViewForReadOnly(vi.FindViewById<LinearLayout>(Resource.Id.listcell_session_material_multi_level_llVariableHeader));
                }
                FillDetails(materialChild);
            }
            else if (MaterialSummary.ElementAt(groupPosition).Key.Equals(context.GetString(Resource.String.title_seed)))
            {
                // Read Only Check
                if (this.isSeedReadOnly)
                {
                    ActivityHelper.SetViewForReadOnly(vi.FindViewById<LinearLayout>(Resource.Id.listcell_session_material_multi_level_llVariableHeader));
                }
                FillDetails(materialChild);
            }
            else if (MaterialSummary.ElementAt(groupPosition).Key.Equals(context.GetString(Resource.String.title_water)))
            {
                FillDetails(materialChild);
            }


            return vi;
        }

        /// <summary>
        /// Writes into the row fields captured by the latest GetChildView call. Null values leave
        /// the inflated layout's text in place, except the name, which is blanked. Quantity and
        /// rate are rounded to two places and always shown with two decimals; for example, a
        /// quantity of 12.3 shows as "12.30" followed by the cost-per-unit units, which label
        /// quantity as well as cost.
        /// </summary>
        private void FillDetails(MaterialDetails model)
        {
            //
            //  Variable 1 - Material Name
            //
            if (!String.IsNullOrEmpty(model.MaterialName))
            {
                txtVar1.Text = model.MaterialName;
            }
            else
            {
                txtVar1.Text = string.Empty;
            }

            //  Variable 2 - Total Quantity
            //
            if (model.QuantityUsed.HasValue)
            {
                txtVar2.Text = MitevexConvert.Round(model.QuantityUsed.Value, 2).ToString("0.00") + " " + model.CostPerUnitUnits;
            }

            //  Variable 3 - Average Cost Per Unit
            //
            if (model.AverageCostPerUnit.HasValue)
            {
                // The cost reads as currency symbol, amount, " / ", and unit.
                txtVar3.Text = string.Format("{0}{1} / {2}", ViewModelBag.GetCurrentFarmCurrencySymbol(), MitevexConvert.ToCurrencyDecimal(model.AverageCostPerUnit.Value.ToString("0.00")), model.CostPerUnitUnits);
            }

            //  Variable 4 - Average Rate
            //
            if (model.AverageRate.HasValue)
            {
                txtVar4.Text = MitevexConvert.Round(model.AverageRate.Value, 2).ToString("0.00") + " " + model.RateUnit;
            }
            // The cost text is hidden when cost access is off, even though it was filled above.
            if (!isCostComponentEnabled)
            {
                txtVar3.Visibility = ViewStates.Gone;
            }
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        public override Android.Views.View GetGroupView(int groupPosition, bool isExpanded, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            View vi = convertView;

            var material = MaterialSummary.ElementAt(groupPosition);

            if (vi == null)
            {
                vi = context.LayoutInflater.Inflate(Resource.Layout.listcell_item_second_view_summaryitem, null);
            }

            TextView txtTitle = vi.FindViewById<TextView>(Resource.Id.listcell_session_material_multi_level_txtVariable1);

            vi.FindViewById<TextView>(Resource.Id.listcell_session_material_multi_level_txtVariable2).Visibility = ViewStates.Gone;

            // Chemical groups subtract the spray-volume entry. For example, three chemical entries
            // give the title followed by " (2)". A chemical list holding only its first entry
            // gives 0, so only the title is shown.
            var count = material.Value.Count;
            if (count > 0 && material.Key.Equals(context.GetString(Resource.String.title_chemical)))
            {
                count = material.Value.Count - 1;
            }

            if (count > 0)
            {
                txtTitle.Text = material.Key + " (" + count.ToString() + ")";
            }
            else
            {
                txtTitle.Text = material.Key;
            }

            txtTitle.SetFont(FontToUse);

            vi.SetBackgroundColor(new Color(ContextCompat.GetColor(context, Resource.Color.WOHeader)));

            return vi;

        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        // returns number of groups
        public override int GroupCount
        {
            get
            {
                return MaterialSummary.Count;
            }

        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        /// <summary>
        /// Enables the ingredients panel and attaches this adaptor as its click handler only when
        /// no listener is present, so the panel never gets a second listener.
        /// </summary>
        private void SetActiveIngredientsListenerIfExists(View view)
        {
            var llActiveIngredientDetails = view.FindViewById<LinearLayout>(Resource.Id.llActiveIngredientDetails);
            if (llActiveIngredientDetails != null)
            {
                llActiveIngredientDetails.Enabled = true;
                if (!llActiveIngredientDetails.HasOnClickListeners && llActiveIngredientDetails != null)
                {
                    llActiveIngredientDetails.SetOnClickListener(this);
                }
            }
        }

        public void OnClick(View v)
        {
            // Looks in the chemical group, wherever it sits in the dictionary. First throws if no
            // entry has the tagged product id.
            var singleDetailViewModel = MaterialSummary[context.GetString(Resource.String.title_chemical)].First(x => x.ProductActiveIngredientsViewModel != null && x.ProductActiveIngredientsViewModel.ProductId == (int)v.Tag);

            // Shows the product's ingredients in a dialog titled with the product name, added to
            // the activity's FragmentManager under the tag "dialog".
            new DialogFragmentActiveIngredients(singleDetailViewModel.ProductActiveIngredientsViewModel.ActiveIngredientViewModels, true) { Title = singleDetailViewModel.ProductActiveIngredientsViewModel.ProductName }.Show(context.FragmentManager, "dialog");
        }

        /// <summary>
        /// Forwards the checkbox that changed. The callback is checked again here because
        /// ItemWasChecked is public and may be cleared after rows were bound.
        /// </summary>
        private void Chemicalbox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (this.ItemWasChecked != null)
            {
                this.ItemWasChecked((CheckBox)sender);
            }
        }
    }
}
