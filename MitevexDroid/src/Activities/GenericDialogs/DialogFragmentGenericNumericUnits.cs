/*
 * Asks for a number together with a unit and hands both back through DataEntered. The unit list
 * comes from a string-array resource when ArrayId is set. Otherwise it comes from Items, with
 * SelectedItem appended if missing so the spinner can start on it. With exactly one unit the
 * spinner is hidden and the unit is shown as a label. Save reads the edit text and the spinner's
 * current item, calls DataEntered, hides the keyboard and closes, while Cancel only hides the
 * keyboard and closes.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core;

using System.Linq;
using System.Collections.Generic;
using Android.App;
using Mitevex.Droid.Util;
using Android.Text;
using Android.Text.Method;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentGenericNumericUnits : MitevexDialogFragment
    {
        View view;
        /// <summary>
        /// Must be assigned before OnCreateView, which obtains the input method manager from it.
        /// </summary>
        public Activity CurrentActivity;
        EditText etValue;
        Spinner spUnits;
		TextView txtUnits;
        InputMethodManager imm;
        Button dismiss;
        bool isReadOnly;

        public Action<string, string> DataEntered { get; set; }
        public string[] Items { get; set; }
        public string Title { get; set; }
        public int? ArrayId { get; set; }
        public string SelectedItem { get; set; }
        public string EnteredValue { get; set; }
        private Android.Text.InputTypes InputType { get; set; }

        /// <summary>
        /// Resource-array form: Items stays unset until OnCreateView loads it from arrayId.
        /// </summary>
        public DialogFragmentGenericNumericUnits(
            string title,
            Action<string, string> dataEntered,
            Android.Text.InputTypes inputType,
            int? arrayId,
            string enteredValue,
            string selectedItem)
        {
            this.Title = title;
            this.DataEntered = dataEntered;
            this.InputType = inputType;
            this.ArrayId = arrayId;
            this.SelectedItem = selectedItem;
            this.EnteredValue = enteredValue;
        }

		/// <summary>
		/// A null array is replaced with an empty one, so the unit handling in OnCreateView always
		/// has a list to read.
		/// </summary>
		public DialogFragmentGenericNumericUnits(
			string title,
			Action<string, string> dataEntered,
			Android.Text.InputTypes inputType,
			string[] array,
			string enteredValue,
			string selectedItem)
		{
			this.Title = title;
			this.DataEntered = dataEntered;
			this.InputType = inputType;
			this.Items = array;
			if (Items == null)
			{
				Items = new string[] { };
			}
			this.SelectedItem = selectedItem;
			this.EnteredValue = enteredValue;
		}

		public DialogFragmentGenericNumericUnits(
			string title,
			Action<string, string> dataEntered,
			Android.Text.InputTypes inputType,
			string[] array,
			string enteredValue,
			string selectedItem,
			AccessType accessType)
		{
			this.Title = title;
			this.DataEntered = dataEntered;
			this.InputType = inputType;
			this.Items = array;
			if (Items == null)
			{
				Items = new string[] { };
			}
			this.SelectedItem = selectedItem;
			this.EnteredValue = enteredValue;
			if (accessType == AccessType.Edit)
			{
				isReadOnly = false;
			}
			else
			{
				isReadOnly = true;
			}
		}

        public override View OnCreateView(
            LayoutInflater inflater, 
            ViewGroup container, 
            Bundle savedInstanceState)
        {
            // ArrayId takes precedence over any Items passed in.
            if (ArrayId.HasValue)
            {
                this.Items = this.Resources.GetStringArray(ArrayId.Value);
            }
            Mitevex.Droid.Util.ActivityHelper.setTitle(Dialog.Window, Title);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
			FAService.GetGASInstance().Track_App_Page(this.Title);
            view = inflater.Inflate(Resource.Layout.DialogFragmentGenericNumeric, container, true);
            etValue = ActivityHelper.HookUpEditText(view, null, Resource.Id.etValue, EnteredValue);
            // Selects the existing value so that the first key typed replaces it.
            etValue.SelectAll();
            etValue.Focusable = true;
            etValue.FocusableInTouchMode = true;
            txtUnits = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtUnits, "");
            if (ArrayId.HasValue)
            {
                spUnits = ActivityHelper.HookUpSpinner(view, null, Resource.Id.spUnits, ArrayId.Value, SelectedItem);
            }
            else
            {
                List<String> myList;
                if (!string.IsNullOrEmpty(SelectedItem) && Items != null)
                {
                    //make sure the underlying entry point is in the list of units.
                    //if not, add it to the list
                    if (!Items.ToList().Contains(SelectedItem))
                    {
                        // For example, Items {"kg", "lb"} with SelectedItem "g" becomes {"kg",
                        // "lb", "g"}.
                        myList = Items.ToList();
                        myList.Add(SelectedItem);
                        Items = myList.ToArray();
                    }


                }
                spUnits = ActivityHelper.HookUpSpinnerWithItems(view, null, Resource.Id.spUnits, Items.ToList(), SelectedItem);

                // A single unit leaves nothing to choose, so the label shows it in place of the
                // spinner.
                if(Items.Count() == 1)
                {
					spUnits.Visibility = ViewStates.Gone;
					txtUnits.Visibility = ViewStates.Visible;
                    ActivityHelper.BindTextView(txtUnits, Items[0]);

				}
                else
                {
					spUnits.Visibility = ViewStates.Visible;
					txtUnits.Visibility = ViewStates.Gone;

				}

            }
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.dismiss);
            ActivityHelper.HookUpButton(view, Save, Resource.Id.save);
            // Forces the keyboard open so the value can be typed at once.
            imm = (InputMethodManager)CurrentActivity.GetSystemService(Context.InputMethodService);
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
              return view;
        }

        /// <summary>
        /// Discards the input without calling DataEntered.
        /// </summary>
        void Cancel(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Dismiss();
        }
		void Save(object sender, EventArgs e)
		{
			// With no spinner selection an empty unit string is sent rather than null.
			if (spUnits.SelectedItem != null)
			{
				SelectedItem = spUnits.SelectedItem.ToString();
			}
			else
			{
				SelectedItem = "";
			}
            this.EnteredValue = etValue.Text;
            if (DataEntered != null)
			{
				// Passes the value first, then the unit.
				DataEntered(EnteredValue, SelectedItem);
			}
			imm.HideSoftInputFromWindow(view.WindowToken, 0);
			Dismiss();
		}

	}
}
