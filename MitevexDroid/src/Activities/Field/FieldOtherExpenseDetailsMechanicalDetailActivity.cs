/*
 * Edits one mechanical expense of the farm. The record is loaded by the intent's "Id" extra, or a
 * blank one is made when that extra is missing, and its name, cost and cost unit are shown in a
 * form. The unit is chosen from a list dialog, and the name must be filled in before the record is
 * written with Update or Insert. FindViews and GetData must both run before Bind, because Bind
 * reads the record and writes into the views that FindViews looks up.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
	/// <summary>
	/// Orientation and screen size changes are handled by the activity itself, so rotating the
	/// device does not recreate it.
	/// </summary>
	[Activity(Label = "@string/cropDescTitle", ParentActivity = typeof(FieldOtherExpenseDetailsMechanicalListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class FieldOtherExpenseDetailsMechanicalDetailActivity : MitevexActivity
	{
		/// <summary>
		/// Shared by Bind, Save and the unit handler; a unit choice is written here at once but
		/// only stored when Save runs.
		/// </summary>
		FarmMechanicalExpense farmMechanicalExpense;
		int id;

		LinearLayout llUnit;
		LinearLayout llName;
		LinearLayout llCost;

		EditText etName;
		EditText etCost;

		TextView txtUnit;

		public FieldOtherExpenseDetailsMechanicalDetailActivity()
		{
			Threadit = false;
		}

		public FieldOtherExpenseDetailsMechanicalDetailActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override void FindViews()
		{
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FarmOtherExpenseDetailsMechanicalDetail);

			llUnit = view.FindViewById<LinearLayout>(Resource.Id.ll_unit);
			llName = view.FindViewById<LinearLayout>(Resource.Id.ll_name);
			llCost = view.FindViewById<LinearLayout>(Resource.Id.ll_cost);

			etName = view.FindViewById<EditText>(Resource.Id.et_name);
			etCost = view.FindViewById<EditText>(Resource.Id.et_cost);

			txtUnit = view.FindViewById<TextView>(Resource.Id.txt_unit);

			// Tapping anywhere on a row moves focus to that row's edit field.
			llName.Click += (s, e) => { etName.RequestFocus(); };
			llCost.Click += (s, e) => { etCost.RequestFocus(); };
		}

		public override void GetData()
		{
			farmMechanicalExpense = new FarmMechanicalExpense();
			// A missing extra yields 0, which means a new record is being added.
			id = Intent.GetIntExtra("Id", 0);

			if (id != 0)
			{
				farmMechanicalExpense = (FarmMechanicalExpense)farmMechanicalExpense.Get(id);
			}
		}

		public override void GetRefreshableData()
		{

		}

		public override void Bind()
		{
			etName.Text = farmMechanicalExpense.fme_name;

			if (farmMechanicalExpense.fme_cost != null)
			{
				// The "N" format adds group separators, so the text written back must be parsed by
				// MitevexConvert.ToDecimal in Save, which reads it again on save.
				etCost.Text = ((decimal)farmMechanicalExpense.fme_cost).ToString("N");
			}
			else
			{
				etCost.Text = String.Empty;
			}

			if (farmMechanicalExpense.fme_cost_unit != null)
			{
				// Stored unit codes are "ac", the AreaUnitTextAbreviationHa2 string, or "hr", and
				// each is shown with its own display string; Trim lets a padded value such as "ac
				// " still match, and any other code leaves the layout's text in place.
				if (farmMechanicalExpense.fme_cost_unit.Trim() == "ac")
					txtUnit.Text = GetString(Resource.String.AreaUnitTextAbreviationAc);
				else if (farmMechanicalExpense.fme_cost_unit.Trim() == GetString(Resource.String.AreaUnitTextAbreviationHa2))
					txtUnit.Text = GetString(Resource.String.AreaUnitTextAbreviationHa);
				else if (farmMechanicalExpense.fme_cost_unit.Trim() == "hr")
					txtUnit.Text = GetString(Resource.String.AreaUnitTextAbreviationHr);
			}
			else
			{
				txtUnit.Text = string.Empty;
			}

			// Tapping the unit row opens the unit picker.
			ActivityHelper.HookUpView(view, () => { OpenCostUnit(); }, Resource.Id.ll_unit);
		}

		public override void ReBind()
		{

		}

		public override void Refresh()
		{
			
		}


		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.save, menu);
			// The save menu's first item is taken to be the save action.
			menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Save));

			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				// The up button closes the screen without saving.
				case Android.Resource.Id.Home:
					Finish();
					return true;
				case Resource.Id.menuSave:
					Save();
					return true;
			}

			return base.OnOptionsItemSelected(item);
		}

		void Save()
		{
			if (!Validate())
				return;

			farmMechanicalExpense.fme_name = etName.Text;

			// An empty field stores a null cost, so Bind shows the field empty again.
			if (!string.IsNullOrEmpty(etCost.Text))
				farmMechanicalExpense.fme_cost = MitevexConvert.ToDecimal(etCost.Text);
			else
				farmMechanicalExpense.fme_cost = null;

			// A nonzero id means the record came from GetData and already exists; a new record
			// gets the next negative id and the current farm id before Insert.
			if (farmMechanicalExpense.fme_id != 0)
				farmMechanicalExpense.Update();
			else
			{
				farmMechanicalExpense.fme_id = Database.Instance.GetNextNegativeId("FarmMechanicalExpense", "fme_id");
				farmMechanicalExpense.fme_frm_id = ViewModelBag.FarmMasterId;

				farmMechanicalExpense.Insert();
			}
			Finish();
		}

		bool Validate()
		{
			string result = "";
			var isValid = true;

			etName.Error = null;
			etCost.Error = null;
			// Errors from an earlier attempt are cleared; only the name is checked, so cost and
			// unit never get an error here.
			txtUnit.Error = null;

			// Each failed check adds one line, and all lines are shown in a single toast.
			var error = new StringBuilder(result);

			if (string.IsNullOrWhiteSpace(etName.Text))
			{
				string errorName = GetString(Resource.String.CaptureNameRequired);
				error.AppendLine(errorName);
				etName.Error = errorName;
				isValid = false;
			}

			result = error.ToString();

			if (!isValid)
			{
				Toast.MakeText(this, result, ToastLength.Short).Show();
			}

			return isValid;
		}

		void OpenCostUnit()
		{
			var availableItems = new List<string>();
			var selectedItem = string.Empty;

			// Only the farm's area unit and hours are offered, and the area unit is preselected
			// even when the record is currently in hours.
			if (ViewModelBag.GetAreaUnit() == "ac")
			{
				availableItems.Add(GetString(Resource.String.AreaUnitTextAbreviationAc));
				selectedItem = GetString(Resource.String.AreaUnitTextAbreviationAc);
			}
			else
			{
				availableItems.Add(GetString(Resource.String.AreaUnitTextAbreviationHa));
				selectedItem = GetString(Resource.String.AreaUnitTextAbreviationHa);
			}

			availableItems.Add(GetString(Resource.String.AreaUnitTextAbreviationHr));

			var dialog = new DialogFragmentGenericList(AccessType.View, false);
			dialog.Title = GetString(Resource.String.Unit);
			dialog.Items = availableItems.ToArray();
			dialog.ItemSelected = spUnits_ItemSelected;
			dialog.SelectedItem = selectedItem;
			dialog.Show(FragmentManager, "dialog");
		}

		void spUnits_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
		{
			// Without the row view or its text there is no label to match, so the choice is
			// ignored.
			if (e.View == null) return;

			var tv = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
			if (tv == null) return;

			// Reverses Bind's mapping: the shown label is turned back into its stored code, and
			// the hectare label stores the AreaUnitTextAbreviationHa2 string.
			if (tv.Text == GetString(Resource.String.AreaUnitTextAbreviationAc))
			{
				txtUnit.Text = GetString(Resource.String.AreaUnitTextAbreviationAc);
				farmMechanicalExpense.fme_cost_unit = "ac";
			}
			else if (tv.Text ==  GetString(Resource.String.AreaUnitTextAbreviationHa))
			{
				txtUnit.Text = GetString(Resource.String.AreaUnitTextAbreviationHa);
				farmMechanicalExpense.fme_cost_unit = GetString(Resource.String.AreaUnitTextAbreviationHa2);
			}
			else if (tv.Text == GetString(Resource.String.AreaUnitTextAbreviationHr))
			{
				txtUnit.Text = GetString(Resource.String.AreaUnitTextAbreviationHr);
				farmMechanicalExpense.fme_cost_unit = "hr";
			}
		}
	}
}
