/*
 * Asks for the purchase and applied units of a new material, plus a conversion factor and density
 * where shown, and returns them through a callback. OnCreateView loads both unit lists for the
 * material form id and fills two spinners with their abbreviations, or a plain label when a list
 * has one entry. It starts with the conversion and density rows hidden. The two selection handlers
 * share selectedPurchaseUnit and selectedAppliedUnit, and they show the conversion row once both
 * are set and their DomainID values differ. Save runs Validate over the visible rows and passes
 * the units and raw text to MaterialCreationSaved. Cancel calls MaterialCreationCancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Util;
using System.Globalization;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.GenericDialogs
{
	public class DialogFragmentNewMaterialUnits : MitevexDialogFragment
	{
		/// <summary>
		/// Root of the inflated layout. Cancel and Save use its window token to close the soft
		/// keyboard.
		/// </summary>
		View view;
		string Title;
		string MaterialName;
		/// <summary>
		/// Set only by the spinner handlers and passed as-is to MaterialCreationSaved. It stays
		/// null until a selection event arrives.
		/// </summary>
		private UnitOfMeasure selectedPurchaseUnit;
		private UnitOfMeasure selectedAppliedUnit;
		Activity CurrentActivity;
		/// <summary>
		/// Optional. Cancel checks it for null before calling it.
		/// </summary>
		private Action MaterialCreationCancelled { get; set; }
		/// <summary>
		/// Called with the purchase unit, applied unit, conversion text and density text, in that
		/// order. Both texts are passed unparsed.
		/// </summary>
		private Action<UnitOfMeasure, UnitOfMeasure, string, string> MaterialCreationSaved { get; set; }
		/// <summary>
		/// Index-aligned with DisplayAppliedUnits, so a spinner position maps straight back to its
		/// unit object.
		/// </summary>
		private List<UnitOfMeasure> appliedUnits;
		private List<UnitOfMeasure> purchaseUnits;
		EditText etConversionValue;
		EditText etDensityValue;
		Spinner spPurchaseUnits;
		Spinner spAppliedUnits;
		TextView txtPurchaseUnits;
		TextView txtAppliedUnits;
		TextView txtConversionUnits;
		TextView txtPurchaseUnitsTitle;
		TextView txtAppliedUnitsTitle;
		TextView txtConvertionTitle;
		TextView txtDensityTitle;
		private string[] DisplayPurchaseUnits { get; set; }
		private string[] DisplayAppliedUnits { get; set; }
		InputMethodManager imm;
		Button btnCancel;
		Button btnSave;
		LinearLayout llConversion;
		LinearLayout llDensity;
		int materialFormId;
		double? Density;
		bool isDensityVisible;

		


		/// <summary>
		/// All inputs arrive through the constructor rather than Arguments, so they live only in
		/// this instance's fields.
		/// </summary>
		public DialogFragmentNewMaterialUnits(Activity activity, string title, Action<UnitOfMeasure, UnitOfMeasure, string, string> MaterialCreationSaved, Action MaterialCreationCancelled, int materialFormId,string materialName, double? Density, bool isDensityVisible)
		{
			Title = title;
			CurrentActivity = activity;
			this.MaterialCreationSaved = MaterialCreationSaved;
			this.MaterialCreationCancelled = MaterialCreationCancelled;
			this.materialFormId = materialFormId;
			MaterialName = materialName;
			this.Density = Density;
			this.isDensityVisible = isDensityVisible;
		}
		
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ActivityHelper.setTitle(Dialog.Window, Title);
			Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
			FAService.GetGASInstance().Track_App_Page(Title);

			view = inflater.Inflate(Resource.Layout.dialog_new_material_units, container, true);
			appliedUnits = UnitOfMeasure.GetAppliedUnitsByFormId(materialFormId);

			DisplayAppliedUnits = appliedUnits.Select(x => x.Abbrev).ToArray();

			purchaseUnits = UnitOfMeasure.GetPurchasedUnitsByFormId(materialFormId);
			
			DisplayPurchaseUnits = purchaseUnits.Select(x => x.Abbrev).ToArray();

			ActivityHelper.HookUpTextView(view, null, Resource.Id.txtMaterialName, MaterialName);
			etConversionValue = ActivityHelper.HookUpEditText(view, null, Resource.Id.etConversionValue);
			etDensityValue = ActivityHelper.HookUpEditText(view, null, Resource.Id.etDensityValue);
			// Only digits and the current culture's decimal separator can be typed. For example,
			// "0123456789," is allowed where the comma is the separator.
			var NumberSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			etDensityValue.KeyListener = DigitsKeyListener.GetInstance("0123456789"+ NumberSeparator);
			etConversionValue.KeyListener = DigitsKeyListener.GetInstance("0123456789" + NumberSeparator);
			llConversion = (LinearLayout)ActivityHelper.HookUpView(view, null, Resource.Id.llConversion);
			// Stays hidden until a handler finds the two selected units in different domains.
			llConversion.Visibility = ViewStates.Gone;
			llDensity = (LinearLayout)ActivityHelper.HookUpView(view, null, Resource.Id.llDensity);
			llDensity.Visibility = ViewStates.Gone;
			isDensityVisible =false;
			if (isDensityVisible)
			{
				
				llDensity.Visibility = ViewStates.Visible;
				if (Density != null)
				{
					// Formatted with the current culture, so its separator matches what the key
					// listener accepts.
					etDensityValue.Text = Density.Value.ToString(CultureInfo.CurrentCulture);
				}
				else
				{
					etDensityValue.Text = null; 
				}
			}
			else
			{
				llDensity.Visibility = ViewStates.Gone;
			}
			txtConversionUnits = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtConversionUnits, string.Empty);
			txtPurchaseUnits = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtPurchaseUnits, string.Empty);
			txtAppliedUnits = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtAppliedUnits, string.Empty);
			txtPurchaseUnitsTitle = ActivityHelper.FindTextView(view, Resource.Id.lblPurchaseUnitsTitle);
			txtAppliedUnitsTitle = ActivityHelper.FindTextView(view, Resource.Id.lblAppliedUnitsTitle);
            txtConvertionTitle = ActivityHelper.FindTextView(view, Resource.Id.lblConvertionTitle);
            txtDensityTitle = ActivityHelper.FindTextView(view, Resource.Id.lblDensityTitle);
			// Appends " *" to each of the four labels to mark those fields as required.
			txtPurchaseUnitsTitle.Text = txtPurchaseUnitsTitle.Text + " *";
			txtAppliedUnitsTitle.Text = txtAppliedUnitsTitle.Text + " *";
			txtConvertionTitle.Text = txtConvertionTitle.Text + " *";
			txtDensityTitle.Text = txtDensityTitle.Text + " *";
			var txtLbG = ActivityHelper.FindTextView(view, Resource.Id.txtLbsOnGallon);
			txtLbG.Text = "lbs/gal";
			
			var txtMName = ActivityHelper.FindTextView(view, Resource.Id.txtMaterialName);
			txtMName.SetTypeface(txtMName.Typeface, TypefaceStyle.Bold);
			txtPurchaseUnits = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtPurchaseUnits, string.Empty);
			spPurchaseUnits = ActivityHelper.HookUpSpinnerWithItems(view, purchaseUnitSelected, Resource.Id.sntSpPurchaseUnits, DisplayPurchaseUnits.ToList(), null);


			// With exactly one unit there is nothing to choose, so the spinner is replaced by a
			// label. For example, a purchase list of only "gal" shows "gal" as plain text.
			if (DisplayPurchaseUnits.Count() == 1)
			{
				spPurchaseUnits.Visibility = ViewStates.Gone;
				txtPurchaseUnits.Visibility = ViewStates.Visible;
				ActivityHelper.BindTextView(txtPurchaseUnits, DisplayPurchaseUnits[0]);
			}
			else 
			{
				spPurchaseUnits.Visibility = ViewStates.Visible;
				txtPurchaseUnits.Visibility = ViewStates.Gone;
			}
			txtAppliedUnits = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtAppliedUnits, string.Empty);
			spAppliedUnits = ActivityHelper.HookUpSpinnerWithItems(view, AppliedUnitSelected, Resource.Id.sntSpAppliedUnits, DisplayAppliedUnits.ToList(), null);
			

			if (DisplayAppliedUnits.Count() == 1)
			{
				spAppliedUnits.Visibility = ViewStates.Gone;
				txtAppliedUnits.Visibility = ViewStates.Visible;
				ActivityHelper.BindTextView(txtAppliedUnits, DisplayAppliedUnits[0]);
			}
			else
			{
				spAppliedUnits.Visibility = ViewStates.Visible;
				txtAppliedUnits.Visibility = ViewStates.Gone;
			}
			btnCancel = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btnCancel);
			btnSave = ActivityHelper.HookUpButton(view, Save, Resource.Id.btnSave);
			// Kept so Cancel and Save can close the soft keyboard before dismissing.
			imm = (InputMethodManager)CurrentActivity.GetSystemService(Android.Content.Context.InputMethodService);
			return view;
		}

		private void AppliedUnitSelected(object arg1, AdapterView.ItemSelectedEventArgs arg2)
		{
			// arg2.Position indexes appliedUnits directly, because the spinner items were built
			// from that list in the same order.
			selectedAppliedUnit = appliedUnits[arg2.Position];
			if (selectedPurchaseUnit != null)
			{
				// Units in different domains need a factor. The label reads applied over purchase:
				// applied "lb" with purchase "gal" shows "lb/gal".
				if (selectedAppliedUnit.DomainID != selectedPurchaseUnit.DomainID)
				{
					txtConversionUnits.Text = selectedAppliedUnit.Abbrev + "/" + selectedPurchaseUnit.Abbrev;
					llConversion.Visibility = ViewStates.Visible;
				}
				else
				{
					// Clearing the text stops a stale factor from being returned once the row is
					// hidden.
					llConversion.Visibility = ViewStates.Gone;
					etConversionValue.Text = null;
				}
			}

		}

		private void purchaseUnitSelected(object arg1, AdapterView.ItemSelectedEventArgs arg2)
		{
			// Mirrors AppliedUnitSelected. Both handlers must apply the same rule, so the row
			// state does not depend on which spinner changed last.
			selectedPurchaseUnit = purchaseUnits[arg2.Position];
			if (selectedAppliedUnit != null)
			{
				if (selectedAppliedUnit.DomainID != selectedPurchaseUnit.DomainID)
				{
					txtConversionUnits.Text = selectedAppliedUnit.Abbrev + "/" + selectedPurchaseUnit.Abbrev;
					llConversion.Visibility = ViewStates.Visible;
				}
				else
				{
					llConversion.Visibility = ViewStates.Gone;
					etConversionValue.Text = null;
				}
			}
		}

		void Cancel(object sender, EventArgs e)
		{
			// The keyboard is hidden first, while the view is still attached, then the callback
			// runs and the dialog closes.
			imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);

			if (MaterialCreationCancelled != null)
			{
				MaterialCreationCancelled();
			}
			Dismiss();
		}
		
		void Save(object sender, EventArgs e)
		{
			// When a required visible field is empty, nothing is returned and the dialog stays
			// open with the field errors shown.
			if (!Validate()) { return; }
			if (MaterialCreationSaved != null)
			{
                MaterialCreationSaved(selectedPurchaseUnit, selectedAppliedUnit, etConversionValue.Text, etDensityValue.Text);
			}
			imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);

			Dismiss();
		}

		/// <summary>
		/// Checks only the rows that are visible, and only that they are non-empty. The contents
		/// are not parsed here.
		/// </summary>
		bool Validate()
		{
			var error = "";
            if (llConversion.Visibility == ViewStates.Visible)
			{
				if (string.IsNullOrEmpty(etConversionValue.Text))
				{
					etConversionValue.Error = GetString(Resource.String.ErrorConversionRequired);
					// Each message is added on its own line, so a single toast lists every missing
					// field at once.
					error += etConversionValue.Error + "\n";
				}
				else
				{
					etConversionValue.Error = null;
				}
			}
			if (llDensity.Visibility == ViewStates.Visible) 
			{
				if(string.IsNullOrEmpty(etDensityValue.Text))
				{
					etDensityValue.Error = GetString(Resource.String.ErrorDensityRequired);
					error += etDensityValue.Error +"\n";
				}
				else
				{
					etDensityValue.Error = null;
				}
			}

			if (!string.IsNullOrEmpty(error))
			{
				Toast.MakeText(CurrentActivity, error, ToastLength.Short).Show();
				return false;
			}
			return true;
		}
	}
}
