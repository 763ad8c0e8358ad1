/*
 * Edits a field's target yield, its moisture and its yield unit, and writes them back onto the
 * FieldDetailViewModel given to the constructor. The unit spinner is filled with the company's
 * yield unit abbreviations, and each selection is looked up to get the unit id and abbreviation.
 * Save copies the fields, calls Saved, then closes the dialog.
 */
using System.Collections.Generic;
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentTargetYield : MitevexDialogFragment
    {
        public Action Saved;
        FieldDetailViewModel fieldDetails;
        List<string> rateAbbvs;
        int unitId;
        string unitAbr;

        EditText etYield, etYieldMoisture;
        Spinner spYieldUnits;
        Button Button_Dismiss;
        Button Button_Save;

        /// <summary>
        /// Both arguments are kept for later: fieldDetails supplies the starting values and
        /// receives the edits, and saved runs after each save.
        /// </summary>
        public DialogFragmentTargetYield(FieldDetailViewModel fieldDetails, Action saved)
        {
            this.Saved = saved;
            this.fieldDetails = fieldDetails;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rateAbbvs = YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));

            View view = inflater.Inflate(Resource.Layout.TargetYield, container, true);
            ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.targetYield));

            etYield = ActivityHelper.FindEditText(view, Resource.Id.fs_production_target_yield);
            etYieldMoisture = ActivityHelper.FindEditText(view, Resource.Id.fs_production_target_yield_moisture);

            etYield.Text = fieldDetails.TargetYield;
            // A TargetMoisture with no value shows as empty text.
            etYieldMoisture.Text = fieldDetails.TargetMoisture.ToString();


            spYieldUnits = ActivityHelper.HookUpSpinnerWithItems(view, ItemSelected, Resource.Id.spYieldUnits, rateAbbvs, fieldDetails.TargetYieldUnitOfMeasure);

            Button_Save = ActivityHelper.HookUpButton(view, Save, Resource.Id.OverlaySave);
            Button_Dismiss = ActivityHelper.HookUpButton(view, Dismiss, Resource.Id.OverlayCancel);

            return view;
        }

        /// <summary>
        /// If no unit matches the abbreviation, the previous unitId and unitAbr are kept.
        /// </summary>
        void ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var uom = YieldUnitsOfMeasure.GetByAbbreviation(rateAbbvs[e.Position], ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
            if (uom != null)
            {
                unitId = uom.yum_id;
                unitAbr = uom.yum_abbreviation;
            }
        }

        /// <summary>
        /// The yield text is stored as typed. Only the moisture is converted, and an empty moisture
        /// becomes null.
        /// </summary>
        void Save(object sender, EventArgs e)
        {
            fieldDetails.TargetYieldUnitOfMeasure = unitId;
            fieldDetails.TargetYield = etYield.Text;
            if (string.IsNullOrEmpty(etYieldMoisture.Text))
            {
                fieldDetails.TargetMoisture = null;
            }
            else
            {
                // The text is converted by MitevexConvert, so its rules decide how input that is
                // not numeric is handled.
                fieldDetails.TargetMoisture = MitevexConvert.ToDecimal(etYieldMoisture.Text);
            }
            // unitAbr is copied along with unitId, so the stored id and the stored abbreviation
            // come from the same spinner choice.
            fieldDetails.TargetYieldUnitOfMeasureString = unitAbr;
            Saved();
            Dismiss();
        }

        /// <summary>
        /// Adapts the no-argument Dismiss to the button click signature.
        /// </summary>
        void Dismiss(object sender, EventArgs e)
        {
            Dismiss();
        }
    }
}
