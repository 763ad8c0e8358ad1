/*
 * Collects helpers that wire Android views and open modal dialogs. The hook-up methods find a view
 * by id under a given root (or under the activity's content root), attach an adapter or a click or
 * selection callback, and hand the view back so callers can keep configuring it; a missing id
 * generally yields null. The Spawn methods build a dialog fragment, copy their arguments into its
 * properties, give it the owning activity, and show it through the activity's FragmentManager
 * under the tag "dialog". Two of them keep a single instance in static fields and use its
 * isShowing flag so that instance is not shown twice. SpawnDialogFragmentWorkOrderType uses the
 * current farm's work-order access to choose between a type picker dialog and starting
 * FieldTaskActivity directly, and two density helpers size the expandable-list arrows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Java.Security;
using Java.Util;
using Android.Hardware;
using Android.Content.Res;
using ZXing;
using PCLStorage;
using Java.IO;
using Android.Telephony;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Core;
using Android.Text.Method;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Activities.PlantSurvey;
using Mitevex.Droid.Activities.Layers;
using ZXing.Mobile;
using Mitevex.Droid.Activities.Field.Dialogs;
using Android.Text;
using Mitevex.Sync;

namespace Mitevex.Droid.Util
{
	public static partial class ActivityHelper
	{
		/// <summary>
		/// Finds the Spinner under view and fills an ArrayAdapter with items in order, using
		/// spinnerItemId for the closed row and spinnerDropDownId for dropdown rows. It then
		/// preselects valueToSelect by string match and wraps itemSelected so the spinner is passed
		/// as sender. When the id isn't found it returns null and wires nothing. items must not be
		/// null.
		/// </summary>
		public static Spinner HookUpSpinnerWithItems(this View view, Action<object, AdapterView.ItemSelectedEventArgs> itemSelected, int ViewId, List<string> items, int spinnerItemId, int spinnerDropDownId, object valueToSelect)
		{
			var spinner = view.FindViewById<Spinner>(ViewId);
			if (spinner == null)
				return null;

			var valueText = valueToSelect == null ? null : valueToSelect.ToString();

			var adapter = new ArrayAdapter(view.Context, spinnerItemId);

			for (int i = 0; i < items.Count; i++)
			{
				// Inserting at index i keeps the adapter in the same order as the list, so spinner
				// position i always shows items[i].
				adapter.Insert(items[i], i);
			}

			adapter.SetDropDownViewResource(spinnerDropDownId);

			spinner.Adapter = adapter;
            if (valueToSelect != null)
            {
                // The comparison is exact and case-sensitive on the ToString of both sides. The
                // loop doesn't stop at a hit, so with duplicates the last match is selected: for
                // items ["A","B","A"] and value "A", position 2 is chosen. With no match the
                // spinner keeps its default selection.
                for (int i = 0; i < adapter.Count; i++)
                {
                    if (valueToSelect.ToString() == spinner.GetItemAtPosition(i).ToString())
                    {
                        spinner.SetSelection(i);
                    }
                }
            }
            
            if (itemSelected != null)
			{
				spinner.ItemSelected += (a, b) =>
				{
					// The callback gets the spinner as sender and freshly built event args with a
					// null parent, taken from the spinner's current SelectedItemPosition and
					// SelectedItemId, rather than the platform's original args.
					itemSelected(spinner, new AdapterView.ItemSelectedEventArgs(null, spinner, spinner.SelectedItemPosition, spinner.SelectedItemId));
				};
			}


			return spinner;
		}

        /// <summary>
        /// Selects the first entry whose text starts with valueToSelect, comparing the leading
        /// characters ordinally and case-sensitively. For example, "Corn" matches "Corn (Yellow)"
        /// but not "Sweet Corn". A null or empty value, or no match, leaves the selection as it
        /// was. The spinner must already have an adapter.
        /// </summary>
        public static void SpinnerSelectItemThatContains(Spinner spinner, string valueToSelect)
        {
            var adapter = spinner.Adapter;
            if (!string.IsNullOrEmpty(valueToSelect))
            {
                for (int i = 0; i < adapter.Count; i++)
                {
                    if (spinner.GetItemAtPosition(i) != null)
                    {
                        var textVal = spinner.GetItemAtPosition(i).ToString();
                        // This length check keeps Substring in range. Entries shorter than the
                        // value can never match and are skipped.
                        if(textVal.Length >= valueToSelect.Length)
                        {
                            if(textVal.Substring(0, valueToSelect.Length) == valueToSelect)
                            {
                                spinner.SetSelection(i);
                                return;
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Returns null without wiring anything when no Button has buttonId. Otherwise each click
		/// forwards its sender and args to buttonPressed.
		/// </summary>
		public static Button HookUpButton(this View view, Action<object, EventArgs> buttonPressed, int buttonId)
		{
			var button = view.FindViewById<Button>(buttonId);
			if (button == null)
				return null;

			button.Click += (sender, e) => buttonPressed(sender, e);
			return button;
		}

        /// <summary>
        /// Unlike HookUpButton, a null callback still returns the found button, just with no click
        /// handler, so callers can use it for display alone.
        /// </summary>
        public static ImageButton HookUpImageButton(this View view, Action<object, EventArgs> buttonPressed, int buttonId)
        {
            var button = view.FindViewById<ImageButton>(buttonId);
            if (button == null || buttonPressed == null)
                return button;

            button.Click += (sender, e) => buttonPressed(sender, e);
            return button;
        }

		/// <summary>
		/// The search starts at the activity's content root (android.R.id.content), so only views
		/// inflated into the activity's content are found; the View overload below does the rest.
		/// </summary>
		public static ImageView HookUpImageView(this Activity activity, Action imageClicked, int imageId, int? imageResourceId = null)
		{
			return HookUpImageView(activity.FindViewById(Android.Resource.Id.Content), imageClicked, imageId, imageResourceId);
		}


		/// <summary>
		/// Each part is optional. A null imageClicked leaves clicks unhandled, and a null
		/// imageResourceId keeps the current drawable. A missing view returns null and nothing else
		/// happens.
		/// </summary>
		public static ImageView HookUpImageView(this View v, Action imageClicked, int imageId, int? imageResourceId = null)
		{
			ImageView imageView = v.FindViewById<ImageView>(imageId);
			if (imageView != null)
			{
				if (imageClicked != null)
				{
					imageView.Click += (a, b) => imageClicked();
				}

				if (imageResourceId != null)
				{
					imageView.SetImageResource((int)imageResourceId);
				}
			}
			return imageView;
		}

		/// <summary>
		/// A null adapter keeps whatever adapter the list already has, which lets the drawer
		/// overload below wire clicks before its adapter exists.
		/// </summary>
		public static ListView HookUpListView(this View v, Action<object, AdapterView.ItemClickEventArgs> itemClicked, IListAdapter adapter, int listViewId)
		{
			var listView = v.FindViewById<ListView>(listViewId);
			if (listView != null)
			{
				if (adapter != null)
				{
					listView.Adapter = adapter;
				}

				if (itemClicked != null)
				{
					listView.ItemClick += (sender, e) => itemClicked(sender, e);
				}
			}
			return listView;
		}

		/// <summary>
		/// The navigation drawer's account list (lvDrawer); its adapter is set later by the caller.
		/// </summary>
		public static ListView HookUpListView(this View v, Action<object, AdapterView.ItemClickEventArgs> itemClicked)
		{
			return HookUpListView(v, itemClicked, null, Resource.Id.lvDrawer);
		}

		/// <summary>
		/// Unlike HookUpListView, the adapter is set even when it is null. The group indicator
		/// arrow is then moved to the right edge: its box spans from 50 to 10 density units in from
		/// the full screen width. For example, a width of 1080 px at density 3.0 gives bounds of
		/// 930 to 1050.
		/// </summary>
		public static ExpandableListView HookUpExpandableListView(this View v, Action<object, ExpandableListView.ChildClickEventArgs> childClick, IExpandableListAdapter adapter, int listViewId)
		{
			var listView = v.FindViewById<ExpandableListView>(listViewId);
			if (listView != null)
			{
				listView.SetAdapter(adapter);

				if (childClick != null)
				{
					listView.ChildClick += (sender, e) => childClick(sender, e);
				}

				int width = v.Resources.DisplayMetrics.WidthPixels;

				// SetIndicatorBoundsRelative exists only from API level 18, so older devices get
				// the absolute form with the same numbers.
				if ((int)Build.VERSION.SdkInt < 18)
				{
					listView.SetIndicatorBounds(width - GetDipsFromPixel(v, 50), width - GetDipsFromPixel(v, 10));
				}
				else
				{
					listView.SetIndicatorBoundsRelative(width - GetDipsFromPixel(v, 50), width - GetDipsFromPixel(v, 10));
				}
			}
			return listView;
		}

		/// <summary>
		/// Applies the same right-edge indicator bounds as HookUpExpandableListView to a list
		/// obtained elsewhere. The width used is the screen width from display metrics, not the
		/// list's own width.
		/// </summary>
		public static void FixExpandableListViewArrow(View v, ExpandableListView list)
		{
			int width = v.Resources.DisplayMetrics.WidthPixels;
			if ((int)Build.VERSION.SdkInt < 18)
			{
				list.SetIndicatorBounds(width - GetDipsFromPixel(v, 50), width - GetDipsFromPixel(v, 10));
			}
			else
			{
				list.SetIndicatorBoundsRelative(width - GetDipsFromPixel(v, 50), width - GetDipsFromPixel(v, 10));
			}
		}

		public static void DisableListViewScrolling(ListView lv)
		{
            // Removing before adding keeps exactly one subscription however often this runs,
            // because both delegates point to the same static method and compare equal.
            lv.Touch -= new EventHandler<View.TouchEventArgs>(lv_Touch);
            lv.Touch += new EventHandler<View.TouchEventArgs>(lv_Touch);
		}

        /// <summary>
        /// On every touch this asks the list's parent to stop intercepting touch events, so an
        /// enclosing scrollable container doesn't take over the gesture and the list keeps handling
        /// it.
        /// </summary>
        private static void lv_Touch(object sender, View.TouchEventArgs e)
        {
            ((ListView)sender).Parent.RequestDisallowInterceptTouchEvent(true);
        }

		/// <summary>
		/// Multiplies the value by screen density, the same arithmetic as GetPixelsFromDips. Adding
		/// 0.5 before the int cast rounds positive results to the nearest whole number: 7 at
		/// density 1.5 gives 10.5 + 0.5 = 11. The expandable-list callers pass 50 and 10 here.
		/// </summary>
		public static int GetDipsFromPixel(View v, float pixels)
		{
			// Get the screen's density scale
			var scale = v.Resources.DisplayMetrics.Density;
			// Convert the dps to pixels, based on density scale
			return (int)(pixels * scale + 0.5f);
		}

		/// <summary>
		/// Multiplies by density, turning density units into pixels and rounding to nearest;
		/// e.g. 50 at density 2.0 gives 100.
		/// </summary>
		public static int GetPixelsFromDips(View v, float dips)
		{
			// Get the screen's density scale
			var scale = v.Resources.DisplayMetrics.Density;
			// Convert the dps to pixels, based on density scale
			return (int)(dips * (float)scale + 0.5f); 
		}

		/// <summary>
		/// Expands each group index from 0 to GroupCount − 1 of the current adapter, so an adapter
		/// must already be set.
		/// </summary>
		public static void ExpandExpandableListViewGroups(this ExpandableListView listView)
		{
			for (int i = 0; i < listView.ExpandableListAdapter.GroupCount; i++)
			{
				listView.ExpandGroup(i);
			}
		}

		/// <summary>
		/// Mirror of ExpandExpandableListViewGroups, collapsing every group the current adapter
		/// reports.
		/// </summary>
		public static void CollapseExpandableListViewGroups(this ExpandableListView listView)
		{
			for (int i = 0; i < listView.ExpandableListAdapter.GroupCount; i++)
			{
				listView.CollapseGroup(i);
			}
		}

		/// <summary>
		/// Looks up the group from the activity's content root, then applies the View overload's
		/// matching.
		/// </summary>
		public static RadioGroup HookUpRadioGroup(Activity activity, string selectedItem, int radioGroupId)
		{
			return HookUpRadioGroup(activity.FindViewById(Android.Resource.Id.Content), selectedItem, radioGroupId);
		}

		/// <summary>
		/// Only direct children are examined. Each RadioButton child is checked when its Text
		/// equals selectedItem exactly and unchecked otherwise. Other child types, and RadioButtons
		/// nested inside layouts, are skipped. A null or unmatched selectedItem leaves every direct
		/// button unchecked. Returns null when the group isn't found.
		/// </summary>
		public static RadioGroup HookUpRadioGroup(View v, string selectedItem, int radioGroupId)
		{
            var radioGroup = v.FindViewById<RadioGroup>(radioGroupId);

			if (radioGroup != null)
			{
                
				for (int i = 0; i < radioGroup.ChildCount; i++)
				{
					var child = radioGroup.GetChildAt(i);

					if (child is RadioButton)
					{
                        if (((RadioButton)child).Text == selectedItem)
                        {
                            ((RadioButton)child).Checked = true;
                        }
                        else
                        {
                            ((RadioButton)child).Checked = false;
                        }
					}
				}

                return radioGroup;
			}
            return null;
		}



		/// <summary>
		/// Returns the checked button's text, or "" when the group is null, nothing is checked, the
		/// checked id doesn't resolve to a RadioButton, or that button is no longer checked.
		/// Callers can therefore compare with "" instead of testing for null.
		/// </summary>
		public static string GetRadioGroupSelectedChildText(RadioGroup radioGroup)
		{
			if (radioGroup != null)
			{
				// CheckedRadioButtonId is -1 when no button is checked, and FindViewById gives
				// null for that id, which leads to the empty result.
				var checkedRadioTitlPageText = radioGroup.FindViewById(radioGroup.CheckedRadioButtonId);

				if (checkedRadioTitlPageText != null)
				{
					if (checkedRadioTitlPageText is RadioButton)
					{
						if (((RadioButton)checkedRadioTitlPageText).Checked)
						{
							return ((RadioButton)checkedRadioTitlPageText).Text;
						}
					}

					return "";
				}
			}

			return "";
		}

		/// <summary>
		/// Wires the action to the view's click only when the action is non-null, and returns the
		/// found view either way.
		/// </summary>
		public static View HookUpView(this View view, Action action, int viewId)
		{
			var myView = view.FindViewById(viewId);
			if (action != null)
			{
				myView.Click += (a, b) => action();
			}
			return myView;
		}

		/// <summary>
		/// The view is found and returned for every access type, but its click is wired only for
		/// FullAccess, so any other access level gets a visible view that does nothing when tapped.
		/// </summary>
		public static View HookUpView(this View view, Action action, int viewId, AccessType accessType)
		{
			var myView = view.FindViewById(viewId);
			if (accessType == AccessType.FullAccess && action != null)
			{
				myView.Click += (a, b) => action();
			}
			return myView;
		}

		/// <summary>
		/// Plain text entry with a title, prefilled text and a callback that receives the entered
		/// string. returnAction is called from inside the dialog, not from this method.
		/// </summary>
		public static void SpawnTextEntryModal(Activity activity, Action<string> returnAction, string title, string initialText)
		{
            if (initialText!=null) initialText.ToString();
			
            var dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntry()
			{
				Title = title,
				InitialText = initialText,
				TextEntered = returnAction,
                CurrentActivity = activity
			};
			dialog.Show(activity.FragmentManager, "dialog");
		}

		/// <summary>
		/// A default dialog is built first. For any access other than FullAccess it is replaced by
		/// one built through the access-type constructor with the same properties. CurrentActivity
		/// is set afterwards so it reaches whichever instance is shown. CharMaxLength goes into
		/// characterLength and defaults to 0.
		/// </summary>
		public static void SpawnTextEntryModal(Activity activity, Action<string> returnAction, string title, string initialText, AccessType accessType, int CharMaxLength = 0)
		{
            if (initialText!=null) initialText.ToString();
			
            var dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntry()
            {
                Title = title,
                InitialText = initialText,
                TextEntered = returnAction,
                characterLength = CharMaxLength
            };

			if (accessType != AccessType.FullAccess)
            {
                dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntry(accessType)
                {
                    Title = title,
                    InitialText = initialText,
                    TextEntered = returnAction,
                    characterLength = CharMaxLength
                };
            }

            dialog.CurrentActivity = activity;
			dialog.Show(activity.FragmentManager, "dialog");
		}

        /// <summary>
        /// Adds a keyboard input type and an optional DismissAction to the plain text entry. This
        /// variant has no access-type handling.
        /// </summary>
        public static void SpawnTextEntryModal(Activity activity, Action<string> returnAction, string title, string initialText, int CharMaxLength, InputTypes InputType, Action DismissAction=null)
        {
            if (initialText != null) initialText.ToString();
            var dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntry()
            {
                Title = title,
                InitialText = initialText,
                TextEntered = returnAction,
                DismissClicked = DismissAction,
                CurrentActivity = activity,
                characterLength = CharMaxLength,
                InputType = InputType
            };
            
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Two-field variant: First_Text and Second_Text seed the two fields, and returnAction
        /// receives both strings.
        /// </summary>
        public static void SpawnTwoTextEntryModel(Activity activity, Action<string, string> returnAction, string title, string initialText, int CharMaxLength, string first_text, string second_text)
        {
            if (initialText != null) initialText.ToString();
            var dialog = new DialogFragmentGenericTwoTextEntry()
            {
                Title = title,
                InitialText = initialText,
                TextEntered = returnAction,
                CurrentActivity = activity,
                characterLength = CharMaxLength,
                First_Text = first_text,
                Second_Text = second_text,
            };

            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Uses the same replacement pattern as the access-type SpawnTextEntryModal, but without
        /// characterLength.
        /// </summary>
        public static void SpawnTextEntryModalFieldScoutPhoto(Activity activity, Action<string> returnAction, string title, string initialText, AccessType accessType)
        {
            if (initialText != null) initialText.ToString();

            var dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntry()
            {
                Title = title,
                InitialText = initialText,
                TextEntered = returnAction,
            };

            if (accessType != AccessType.FullAccess)
            {
                dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntry(accessType)
                {
                    Title = title,
                    InitialText = initialText,
                    TextEntered = returnAction,
                };
            }

            dialog.CurrentActivity = activity;
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Keeps one instance in the static field fieldScoutComments across calls. It is built on
        /// the first call and rebuilt on every non-FullAccess call. A FullAccess call that finds an
        /// existing instance reuses it with the title, text and callback it was built with. Only
        /// CurrentActivity is refreshed on each call.
        /// </summary>
        public static void SpawnTextEntryModalFieldScout(Activity activity, Action<string> returnAction, string title, string initialText, AccessType accessType)
        {
            if (initialText != null) initialText.ToString();

            if (fieldScoutComments == null)
            {
                fieldScoutComments = new Activities.GenericDialogs.DialogFragmentGenericTextEntry()
                {
                    Title = title,
                    InitialText = initialText,
                    TextEntered = returnAction,
                };
            }

            if (accessType != AccessType.FullAccess)
            {
                fieldScoutComments = new Activities.GenericDialogs.DialogFragmentGenericTextEntry(accessType)
                {
                    Title = title,
                    InitialText = initialText,
                    TextEntered = returnAction,
                };
            }

            fieldScoutComments.CurrentActivity = activity;
            // isShowing stops the same instance from being shown twice, for example from a double
            // tap. It is set right after Show, and this method never clears it.
            if (!fieldScoutComments.isShowing)
            {
                fieldScoutComments.Show(activity.FragmentManager, "dialog");
                fieldScoutComments.isShowing = true;
            }
        }

		/// <summary>
		/// Differs from SpawnTextEntryModalForPesticide only in the first constructor argument,
		/// 1000 here and 500 there. Both pass accessType to the constructor instead of replacing a
		/// default instance.
		/// </summary>
		public static void SpawnTextEntryModalForProductAppActivity(Activity activity, Action<string> returnAction, string title, string initialText, AccessType accessType)
		{
            if (initialText!=null) initialText.ToString();
			
            var dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntry(1000, accessType)
			{
				Title = title,
				InitialText = initialText,
				TextEntered = returnAction,
                CurrentActivity = activity
			};
			dialog.Show(activity.FragmentManager, "dialog");
		}

		public static void SpawnTextEntryModalForPesticide(Activity activity, Action<string> returnAction, string title, string initialText, AccessType accessType)
		{
            if (initialText != null) initialText.ToString();
			
            var dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntry(500, accessType)
			{
				Title = title,
				InitialText = initialText,
				TextEntered = returnAction,
                CurrentActivity = activity
			};
			dialog.Show(activity.FragmentManager, "dialog");
		}

        /// <summary>
        /// Uses the dialog type that shows characters entered, built directly from accessType.
        /// </summary>
        public static void SpawnTextEntryModalWithCharactersEntered(Activity activity, Action<string> returnAction, string title, string initialText, AccessType accessType)
		{
            if (initialText != null) initialText.ToString();
			
            var dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntryWithCharactersEntered(accessType)
			{
				Title = title,
				InitialText = initialText,
				TextEntered = returnAction,
                CurrentActivity = activity
			};
			dialog.Show(activity.FragmentManager, "dialog");
		}

		/// <summary>
		/// Caches its instance in fieldScoutCropStage, but builds it only when the field is null.
		/// accessType, title, text and cancelAction therefore come from whichever call created it.
		/// Later calls only update CurrentActivity and show the instance when isShowing is false.
		/// </summary>
		public static void SpawnTextEntryModalWithCharactersEnteredFieldScout(Activity activity, Action<string> returnAction, string title, string initialText, AccessType accessType, Action cancelAction = null)
		{
            if (initialText != null) initialText.ToString();
			
            if (fieldScoutCropStage == null)
            {
                fieldScoutCropStage = new Activities.GenericDialogs.DialogFragmentGenericTextEntryWithCharactersEntered(accessType)
                {
                    Title = title,
                    InitialText = initialText,
                    TextEntered = returnAction,
                    CancelAction = cancelAction
                };

            }

            fieldScoutCropStage.CurrentActivity = activity;

            if (!fieldScoutCropStage.isShowing)
            {
                fieldScoutCropStage.Show(activity.FragmentManager, "dialog");
                fieldScoutCropStage.isShowing = true;
            }
		}

		/// <summary>
		/// Adds a Description line and a NumericKeyboard flag to text entry. accessType goes
		/// straight to the constructor.
		/// </summary>
		public static void SpawnTextEntryModalWithDescription(Activity activity, Action<string> returnAction, string title, string description, string initialText, bool numericKeyboard, AccessType accessType)
        {
            if (initialText!=null) initialText.ToString();
			
            var dialog = new Activities.GenericDialogs.DialogFragmentGenericTextEntryWithDescription(accessType)
			{
				Title = title,
				InitialText = initialText,
				Description = description,
				TextEntered = returnAction,
				NumericKeyboard = numericKeyboard,
                CurrentActivity = activity
			};
			dialog.Show(activity.FragmentManager, "dialog");
		}

        /// <summary>
        /// Opens DialogFragmentPIQAccess with the given title, a nullable cfAccessRoleId, and a
        /// Saved callback the dialog calls itself.
        /// </summary>
        public static void SpawnDialogFragmentPiqAccess(Activity activity, string title, int? cfAccessRoleId, Action saved, AccessType accessType)
        {
            var dialog = new Activities.GenericDialogs.DialogFragmentPIQAccess(accessType)
            {
                Title = title,
                CfAccessRoleId = cfAccessRoleId,
                Saved = saved,
                CurrentActivity = activity
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Either opens FieldTaskActivity with LoadWorkOrder set or shows a work-order type picker.
        /// The choice depends on the current farm's work-order access and on operationTypeId.
        /// </summary>
        public static void SpawnDialogFragmentWorkOrderType(this Activity activity, int? operationTypeId = null, int? fieldReportId = null, int? actualFieldId = null, Action<bool, int> action = null)
        {
            Intent intent = new Intent(activity, typeof(FieldTaskActivity));
            intent.PutExtra("LoadWorkOrder", true);

            // When operationTypeId is null, this looks up the last created task type for the
            // current farm and account twice: with false for lastType and with true for
            // lastTypeWO. A supplied operationTypeId is used as-is for both.
            var lastType = operationTypeId == null ? Mitevex.Core.ViewModel.SessionTaskViewModel.LastCreatedTaskType(ViewModelBag.FarmMasterId, ViewModelBag.AccountId, false) : operationTypeId;
            var lastTypeWO = operationTypeId == null ? Mitevex.Core.ViewModel.SessionTaskViewModel.LastCreatedTaskType(ViewModelBag.FarmMasterId, ViewModelBag.AccountId, true) : operationTypeId;

            // FieldReportId and ActualFieldId extras are added only when those ids are supplied.
            if (fieldReportId != null)
            {
                intent.PutExtra("FieldReportId", fieldReportId.Value);
            }
            
            if(actualFieldId != null)
            {
                intent.PutExtra("ActualFieldId", actualFieldId.Value);
            }

            // Any access value other than the three handled below returns without showing or
            // starting anything.
            var accessTask = ViewModelBag.CurrentFarm.DetermineWorkOrderAccess();
            switch(accessTask)
            {
                default:
                    return;
                case FarmMasterViewModel.WorkOrderAccess.NoAccess:
                    {
                        // A null operationTypeId compares as not equal here, so a call without a
                        // type always shows the picker, which is given lastType, both ids and
                        // lastTypeWO. The intent built above is not used on that path. Only
                        // IRRIGATING goes on to start the activity directly.
                        if(operationTypeId != (int)WorkOrderOperationType.IRRIGATING)
                        {
                            new DialogFragmentWorkOrderType(lastType, fieldReportId, actualFieldId, lastTypeWO)
                            {
                                CurrentActivity = activity
                            }.Show(activity.FragmentManager, "dialog");
                            return;
                        }

                        // On this path operationTypeId is IRRIGATING, so lastType equals it and
                        // the activity opens in session mode with that type.
                        intent.PutExtra("DisplayWorkOrder", false);

                        if (lastType != null)
                            intent.PutExtra("CfOperationTypeId", lastType.Value);
                        activity.StartActivity(intent);
                        return;
                    }
                // SessionOnly and WorkOrderOnly both start FieldTaskActivity directly. They differ
                // in the DisplayWorkOrder flag and in which remembered type they pass: lastType
                // for sessions, lastTypeWO for work orders.
                case FarmMasterViewModel.WorkOrderAccess.SessionOnly:
                    {
                        intent.PutExtra("DisplayWorkOrder", false);

                        if (lastType != null)
                            intent.PutExtra("CfOperationTypeId", lastType.Value);

                        activity.StartActivity(intent);
                        return;
                    }
                case FarmMasterViewModel.WorkOrderAccess.WorkOrderOnly:
                    {
                        intent.PutExtra("DisplayWorkOrder", true);

                        if (lastTypeWO != null)
                            intent.PutExtra("CfOperationTypeId", lastTypeWO.Value);
                        
                        activity.StartActivity(intent);
                        return;
                    }
            }
        }
        
        public static void SpawnDialogFragmentOperatorDisplaySignIn(Activity activity, string title, AccessType accessType)
        {
            var dialog = new Activities.GenericDialogs.DialogFragmentOperatorDisplaySignIn(accessType)
            {
                Title = title,
                CurrentActivity = activity
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// enteredText becomes its ToString, or "" when null, so the dialog always receives
        /// non-null text. arrayId is a nullable resource id for the unit choices.
        /// </summary>
        public static void SpawnGenericNumericUnitsModal(Activity activity, Action<string, string> returnAction, string title, int? arrayId, object enteredText, string selectedUnit, InputTypes inputType)
        {
            string txt = "";
            if (enteredText != null) txt = enteredText.ToString();

            var dialog = new Activities.GenericDialogs.DialogFragmentGenericNumericUnits(title, returnAction, inputType, arrayId, txt, selectedUnit)
            {
                CurrentActivity = activity
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Formats the decimal before passing it on. With isCurrency, "C" follows the current
        /// culture, so 12.5 under en-US gives "$12.50". Otherwise plain ToString keeps the stored
        /// scale, so 12.50m gives "12.50". A null value gives "".
        /// </summary>
        public static void SpawnGenericNumericUnitsModal(Activity activity, Action<string, string> returnAction, string title, int? arrayId, decimal? enteredVal, string selectedUnit, InputTypes inputType, bool isCurrency)
        {
            string txt = "";
            if (enteredVal != null)
            {
                if (isCurrency)
                {                    
                    txt = ((decimal)enteredVal).ToString("C");
                }
                else
                {
                    txt = ((decimal)enteredVal).ToString();
                }
                
            }

            var dialog = new Activities.GenericDialogs.DialogFragmentGenericNumericUnits(title, returnAction, inputType, arrayId, txt, selectedUnit)
            {
                CurrentActivity = activity
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Same as the object overload, but the unit choices come from a string array instead of a
        /// resource id.
        /// </summary>
        public static void SpawnGenericNumericUnitsModal(Activity activity, Action<string, string> returnAction, string title, string[] array, object enteredText, string selectedUnit, InputTypes inputType)
        {
            string txt = "";
            if (enteredText != null) txt = enteredText.ToString();

            var dialog = new Activities.GenericDialogs.DialogFragmentGenericNumericUnits(title, returnAction, inputType, array, txt, selectedUnit)
            {
                CurrentActivity = activity
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Builds the default dialog, then for any access other than FullAccess replaces it with
        /// one from the access-type constructor. CurrentActivity is set on whichever instance
        /// remains.
        /// </summary>
        public static void SpawnGenericNumericUnitsModal(Activity activity, Action<string, string> returnAction, string title, string[] array, object enteredText, string selectedUnit, InputTypes inputType, AccessType accessType)
        {
            string txt = "";
            if (enteredText != null) txt = enteredText.ToString();

            var dialog = new Activities.GenericDialogs.DialogFragmentGenericNumericUnits(title, returnAction, inputType, array, txt, selectedUnit);
            if (accessType != AccessType.FullAccess)
            {
                dialog = new Activities.GenericDialogs.DialogFragmentGenericNumericUnits(title, returnAction, inputType, array, txt, selectedUnit, accessType);
            }

            dialog.CurrentActivity = activity;
            if (accessType == AccessType.FullAccess)
            {
                dialog.Show(activity.FragmentManager, "dialog");
            }
        }



        /// <summary>
        /// The list comes from the resource array arrayId. defaultItemSelected's text becomes
        /// SelectedItem, or "" when it is null. Uses the parameterless constructor.
        /// </summary>
        public static void SpawnGenericList(this Activity activity, string title, int arrayId, Action<object, AdapterView.ItemClickEventArgs> itemSelected, object defaultItemSelected, Action dismissClicked = null)
		{
            string txt = "";
            if (defaultItemSelected != null) txt = defaultItemSelected.ToString();

            var dialog = new Activities.GenericDialogs.DialogFragmentGenericList()
            {
                Title = title,
                ArrayId = arrayId,
                ItemSelected = itemSelected,
                SelectedItem = txt,
                DismissClicked = dismissClicked,
            };
			dialog.Show(activity.FragmentManager, "dialog");
		}
		
		/// <summary>
		/// Shows the dialog only when there are items. An empty list shows a short list_empty toast
		/// instead of an empty dialog. selectedPosition is an index into items.
		/// </summary>
		public static void SpawnImageryLayerOptionsGenericList(Activity activity, string title, List<FieldImageryOrderViewModel> items, Action<int> itemSelected, int selectedPosition)
		{
            if (items.Count > 0)
            {
                var dialog = new Activities.Layers.DialogFragmentImageryLayersOptionsList
                {
                    context = activity, //Pass context since activity is not ready
                    Title = title,
                    Items = items,
                    ItemSelected = itemSelected,
                    SelectedItem = selectedPosition
                };
                dialog.Show(activity.FragmentManager, "dialog");
            }
            else
            {
                Toast.MakeText(activity, activity.GetString(Resource.String.list_empty), ToastLength.Short).Show();
            }
		}

        /// <summary>
        /// Same empty-list handling as the imagery version, and also hands viewModel to the dialog.
        /// </summary>
        public static void SpawnCoverageLayerOptionsGenericList(this Activity activity, string title, string[] items, Action<int> itemSelected, int selectedPosition, FieldTaskCoverageViewModel viewModel)
        {
            if (items.Length > 0)
            {
                var dialog = new Activities.Layers.DialogFragmentCoverageLayersOptionsList
                {
                    context = activity, //Pass context since activity is not ready
                    Title = title,
                    Items = items,
                    ItemSelected = itemSelected,
                    SelectedItem = selectedPosition,
                    viewModel = viewModel
                };
                dialog.Show(activity.FragmentManager, "dialog");
            }
            else
            {
                Toast.MakeText(activity, activity.GetString(Resource.String.list_empty), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Unlike the imagery and coverage lists, there is no empty check here. itemSelected
        /// receives two ints from the dialog.
        /// </summary>
        public static void SpawnFieldGenericList(Activity activity, string title, List<FieldDetailLightViewModel> items, Action<int, int> itemSelected)
        {
            var dialog = new DependencyServices.DialogFragmentFieldList
            {
                context = activity, //Pass context since activity is not ready
                Title = title,
                Items = items,
                ItemSelected = itemSelected
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Always FullAccess. showClearButton is passed to the constructor, and ClearClicked is
        /// attached whether or not that button is shown.
        /// </summary>
        public static void SpawnGenericList(this Activity activity, string title, string[] items, Action<object, AdapterView.ItemClickEventArgs> itemSelected, object defaultItemSelected = null, Action clearClicked = null, bool showClearButton = false)
        {
            string txt = "";
            if (defaultItemSelected != null) txt = defaultItemSelected.ToString();

            var dialog = new Activities.GenericDialogs.DialogFragmentGenericList(AccessType.FullAccess, showClearButton)
            {
                Title = title,
                Items = items,
                ItemSelected = itemSelected,
                SelectedItem = txt,
                ClearClicked = clearClicked,
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

		/// <summary>
		/// C# prefers an overload that needs no default arguments, so a six-argument call ending in
		/// an Action binds here rather than to the clear-button overload above. Reaching
		/// ClearClicked needs a named argument or an explicit showClearButton.
		/// </summary>
		public static void SpawnGenericList(this Activity activity, string title, string[] items, Action<object, AdapterView.ItemClickEventArgs> itemSelected, object defaultItemSelected, Action dismissClicked)
		{
            string txt = "";
            if (defaultItemSelected != null) txt = defaultItemSelected.ToString();

            var dialog = new Activities.GenericDialogs.DialogFragmentGenericList(AccessType.FullAccess, false)
            {
                Title = title,
                Items = items,
                ItemSelected = itemSelected,
                DismissClicked = dismissClicked,
                SelectedItem = txt
            };
			dialog.Show(activity.FragmentManager, "dialog");
		}

		/// <summary>
		/// Image-list variant for LayerFilterObject items. SaveClicked receives two
		/// LayerFilterObjects, and the save button is hidden unless ShowSaveButton is true.
		/// </summary>
		public static void SpawnGenericList(this Activity activity, string title, LayerFilterObject[] items, Action<object, AdapterView.ItemClickEventArgs> itemSelected, object defaultItemSelected, Action dismissClicked, Action<LayerFilterObject,LayerFilterObject> SaveClicked = null, bool ShowSaveButton = false)
		{
            string txt = "";
            if (defaultItemSelected != null) txt = defaultItemSelected.ToString();

            var dialog = new Activities.GenericDialogs.DialogFragmentGenericImageList()
            {
                Title = title,
                Items = items,
                ItemSelected = itemSelected,
                DismissClicked = dismissClicked,
                SaveClicked = SaveClicked,
                SelectedItem = txt,
                ShowSaveButton = ShowSaveButton
			};
			dialog.Show(activity.FragmentManager, "dialog");
		}

        /// <summary>
        /// Always FullAccess. DisabledItems is passed alongside Items, and the save callback
        /// receives a single string.
        /// </summary>
        public static void SpawnGenericListForSeedOrder(Activity activity, string title, List<string> items, List<string> disabledItems, object defaultItemSelected, Action cancelClicked, Action<string> saveClicked)
        {
            string txt = "";
            if (defaultItemSelected != null) txt = defaultItemSelected.ToString();

            var dialog = new DialogFragmentSeedOrder(AccessType.FullAccess)
            {
                Title = title,
                Items = items,
                DisabledItems = disabledItems,
                SelectedItem = txt,
                CancelClicked = cancelClicked,
                SaveClicked = saveClicked
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Starts with an empty PathName. saveClicked receives the sender, the event args and two
        /// strings.
        /// </summary>
        public static void SpawnAddPathName(Activity activity, string title, Action<object, EventArgs, string, string> saveClicked, AccessType accessType)
        {
            var dialog = new DialogFragmentAddPath
            {
                activity = activity,
                Title = title,
                PathName = "",
                SaveClicked = saveClicked
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Prefills PathName and passes DisableType and TypeName to the dialog.
        /// </summary>
        public static void SpawnAddPathName(Activity activity, string title, Action<object, EventArgs, string, string> saveClicked, AccessType accessType, string pathName, bool disableType, string typeName)
        {
            var dialog = new DialogFragmentAddPath
            {
                activity = activity,
                Title = title,
                PathName = pathName,
                SaveClicked = saveClicked,
                DisableType = disableType,
                TypeName = typeName,
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Same as the prefilled overload, plus a dismissClicked callback.
        /// </summary>
        public static void SpawnAddPathName(Activity activity, string title, Action<object, EventArgs, string, string> saveClicked, Action dismissClicked, AccessType accessType, string pathName, bool disableType, string typeName)
        {
            var dialog = new DialogFragmentAddPath
            {
                activity = activity,
                Title = title,
                PathName = pathName,
                SaveClicked = saveClicked,
                DisableType = disableType,
                TypeName = typeName,
                DismissClicked = dismissClicked,
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// accessType goes to the constructor and Name starts empty. saveClicked receives the
        /// sender, the event args, a string and a JobTypes value.
        /// </summary>
        public static void SpawnAddSoilSamplingName(Activity activity, string title, Action<object, EventArgs, string, SoilSamplingJobViewModel.JobTypes> saveClicked, 
                                                    AccessType accessType)
        {
            var dialog = new DialogFragmentAddSoilSampling(accessType)
            {
                activity = activity,
                Title = title,
                Name = "",
                SaveClicked = saveClicked,
            };
            dialog.Show(activity.FragmentManager, "dialog");
        }
    }
}
