/*
 * Static helpers for Android activities: they open the app's list dialogs, apply the bundled
 * OpenSans fonts, bound date pickers, pick delete or email confirmation prompts, resolve
 * transaction models and add map markers. Most list helpers turn the default selection into a
 * string, fill a dialog fragment with the caller's callbacks and show it under the fragment tag
 * "dialog". The farm map helper is the one that keeps state: it reuses the shared farmMapDialog
 * field so that at most one such dialog it created stays open. Font helpers work in layers:
 * SetAllToFont walks a view tree, SetFont(View) turns a font file name into a style, and
 * SetTypeFace loads the asset and applies it. The delete helpers show one of two messages
 * depending on whether any selected row or id is positive, and both paths run the same Confirm
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps.Model;
using Android.Gms.Maps;
using Android.Graphics;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Droid.Activities.Field.Dialogs;
using Mitevex.Core.Util;
using static Mitevex.Core.BraverixLogger;
using Android.Graphics.Drawables;
using Android.Util;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Activities;

namespace Mitevex.Droid.Util
{
	public static partial class ActivityHelper
	{
		/// <summary>
		/// Opens the map overlay picker, passing both name lists, the boundary and save callbacks,
		/// and the caller's selectedPaths list.
		/// </summary>
		public static void SpawnMapOverlayList(Activity activity, string title, string[] boundaries, string[] paths,
			Action<object, AdapterView.ItemClickEventArgs> boundarySelected, Action<object, EventArgs, List<int>> saveClicked, object defaultItemSelected, List<int> selectedPaths)
		{
			// A null default becomes an empty string, so the fragment always gets a non-null
			// SelectedItem.
			var defItem = "";
			if (defaultItemSelected != null)
			{
				defItem = defaultItemSelected.ToString();
			}
			var frag = new DialogFragmentMapOverlay
			{
				Title = title,
				Boundaries = boundaries,
				Paths = paths,
				BoundarySelected = boundarySelected,
				SaveClicked = saveClicked,
				SelectedItem = defItem,
				SelectedPaths = selectedPaths
			};
			frag.Show(activity.FragmentManager, "dialog");
		}

		/// <summary>
		/// Report variant of the overlay picker: it takes path view models instead of plain names,
		/// and its save callback receives three id lists.
		/// </summary>
		public static void SpawnMapOverlayListForReport(Activity activity, string title, string[] boundaries, 
														List<FieldReportPathViewModel> pathsModel, List<FieldReportPathViewModel> reportPaths, 
														List<int> selectPathIds, 
														Action<object, AdapterView.ItemClickEventArgs> boundarySelected, 
														Action<object, EventArgs, List<int>, List<int>, List<int>> saveClicked, object defaultItemSelected, 
														List<int> selectedPaths)
		{
			var defItem = "";
			if (defaultItemSelected != null)
			{
				defItem = defaultItemSelected.ToString();
			}
			var frag = new DialogFragmentMapOverlayForReport()
			{
				Title = title,
				Boundaries = boundaries,
				Paths = pathsModel,
				FieldReportPaths = reportPaths,
				selectPathIds = selectPathIds,
				BoundarySelected = boundarySelected,
				SaveClicked = saveClicked,
				SelectedItem = defItem,
				SelectedPaths = selectedPaths
			};
			frag.Show(activity.FragmentManager, "dialog");
		}

		/// <summary>
		/// Opens the farm map list, first dismissing any farm map dialog this helper opened
		/// earlier, so repeated calls replace the dialog rather than stack it.
		/// </summary>
		public static void SpawnGenericListFarmMap(Activity activity, string fieldName, string farmName, string[] items,
			Action<object, AdapterView.ItemClickEventArgs> itemSelected, object defaultItemSelected, AccessType accessType)
		{
			var defItem = "";
			if (defaultItemSelected != null)
			{
				defItem = defaultItemSelected.ToString();
			}

			// farmMapDialog is shared static state, so a dialog from an earlier call is dismissed
			// here before the field is overwritten.
			if (farmMapDialog != null)
			{
				farmMapDialog.Dismiss();
			}

			farmMapDialog = new DialogFragmentFarmMap
			{
				FieldName = fieldName,
				FarmName = farmName,
				Items = items,
				ItemSelected = itemSelected,
				SelectedItem = defItem
			};
			// In View mode the editable dialog built above is replaced by one built with the
			// access type, whose only item is the current default; for example a default of
			// "North" shows the single entry "North".
			if (accessType == AccessType.View)
			{
				farmMapDialog = new DialogFragmentFarmMap(accessType)
				{
					FieldName = fieldName,
					FarmName = farmName,
					Items = new string[] { defItem },
					ItemSelected = itemSelected,
					SelectedItem = defItem
				};
			}
			// isShowing is set right after Show on the new instance, so the check only matters if
			// the same object reaches this line again.
			if (!farmMapDialog.isShowing)
			{
				farmMapDialog.Show(activity.FragmentManager, "dialog");
				farmMapDialog.isShowing = true;
			}			
		}

		/// <summary>
		/// Builds a plain string list dialog from the items and the default, which is converted
		/// with ToString and becomes "" when null.
		/// </summary>
		public static void SpawnGenericList(this Activity activity, string title, string[] items,
			Action<object, AdapterView.ItemClickEventArgs> itemSelected, object defaultItemSelected, AccessType accessType)
		{
			var defItem = "";
			if (defaultItemSelected != null)
			{
				defItem = defaultItemSelected.ToString();
			}

			var view = new DialogFragmentGenericList
			{
				Title = title,
				Items = items,
				ItemSelected = itemSelected,
				SelectedItem = defItem
			};
			if (accessType != AccessType.Edit)
			{
				view = new DialogFragmentGenericList(accessType, false)
				{
					Title = title,
					Items = new string[] { defItem },
					ItemSelected = itemSelected,
					SelectedItem = defItem
				};
			}
			if (accessType == AccessType.Edit)
			{
				view.Show(activity.FragmentManager, "dialog");
			}
		}

		/// <summary>
		/// Map screen variant that also passes dismiss and optional close callbacks to the list
		/// fragment; closeDialog defaults to null.
		/// </summary>
		public static void SpawnGenericListForMaps(Activity activity, string title, string[] items,
			Action<object, AdapterView.ItemClickEventArgs> itemSelected, Action dismissClicked, object defaultItemSelected, AccessType accessType, Action closeDialog = null)
		{
			var defItem = "";
			if (defaultItemSelected != null)
			{
				defItem = defaultItemSelected.ToString();
			}

			var view = new DialogFragmentGenericList
			{
				Title = title,
				Items = items,
				ItemSelected = itemSelected,
				DismissClicked = dismissClicked,
				CloseDialog = closeDialog,
				SelectedItem = defItem
			};
			if (accessType != AccessType.Edit)
			{
				view = new DialogFragmentGenericList(accessType, false)
				{
					Title = title,
					Items = new string[] { defItem },
					ItemSelected = itemSelected,
					DismissClicked = dismissClicked,
					CloseDialog = closeDialog,
					SelectedItem = defItem
				};
			}
			if (accessType == AccessType.Edit)
			{
				view.Show(activity.FragmentManager, "dialog");
			}
		}

		/// <summary>
		/// Same as the map variant, except that closeDialog must be given positionally and comes
		/// before the default item.
		/// </summary>
		public static void SpawnGenericList(this Activity activity, string title, string[] items,
			Action<object, AdapterView.ItemClickEventArgs> itemSelected, Action dismissClicked, Action closeDialog, object defaultItemSelected, AccessType accessType)
		{
			var defItem = "";
			if (defaultItemSelected != null)
			{
				defItem = defaultItemSelected.ToString();
			}

			var view = new DialogFragmentGenericList
			{
				Title = title,
				Items = items,
				ItemSelected = itemSelected,
				DismissClicked = dismissClicked,
				CloseDialog = closeDialog,
				SelectedItem = defItem
			};
			if (accessType != AccessType.Edit)
			{
				view = new DialogFragmentGenericList(accessType, false)
				{
					Title = title,
					Items = new string[] { defItem },
					ItemSelected = itemSelected,
					DismissClicked = dismissClicked,
					CloseDialog = closeDialog,
					SelectedItem = defItem
				};
			}
			if (accessType == AccessType.Edit)
			{
				view.Show(activity.FragmentManager, "dialog");
			}
		}

		/// <summary>
		/// Shows a searchable list without the entries whose Id matches a non-null entry in
		/// filtered; the default is passed on unchanged, even if it was filtered out.
		/// </summary>
		public static void SpawnGenericList(this Activity activity, string title, ISearchable[] items,
			Action<object, AdapterView.ItemClickEventArgs> itemSelected, ISearchable defaultItemSelected, ISearchable[] filtered)
		{
			var newItems = new List<ISearchable>();
			// Each item is checked against the whole filtered array. Example: items with Ids 1, 2,
			// 3 and filtered holding Id 2 leave Ids 1 and 3 in the list.
			foreach (var item in items)
			{
				var check = filtered.FirstOrDefault(x => x != null && x.Id == item.Id);
				if (check == null)
				{
					newItems.Add(item);
				}
			}
			items = newItems.ToArray();
			var view = new DialogFragmentGenericISearchableList
			{
				Title = title,
				Items = items,
				ItemSelected = itemSelected,
				SelectedItem = defaultItemSelected,
				Context = activity
			};
			view.Show(activity.FragmentManager, "dialog");
		}

		/// <summary>
		/// Same filtering as the overload above, and displayColumn is also passed to the fragment
		/// to choose which column is shown.
		/// </summary>
		public static void SpawnGenericList(this Activity activity, string title, ISearchable[] items,
			Action<object, AdapterView.ItemClickEventArgs> itemSelected, ISearchable defaultItemSelected, ISearchable[] filtered, int displayColumn)
		{
			var newItems = new List<ISearchable>();
			foreach (var item in items)
			{
				var check = filtered.FirstOrDefault(x => x != null && x.Id == item.Id);
				if (check == null)
				{
					newItems.Add(item);
				}
			}
			items = newItems.ToArray();
			var view = new DialogFragmentGenericISearchableList
			{
				Title = title,
				Items = items,
				ItemSelected = itemSelected,
				SelectedItem = defaultItemSelected,
				DisplayColumn = displayColumn,
				Context = activity
			};
			view.Show(activity.FragmentManager, "dialog");
		}

		/// <summary>
		/// Takes the default as an id and looks it up after filtering, so a default that was
		/// filtered out becomes null.
		/// </summary>
		public static void SpawnGenericList(this Activity activity, string title, ISearchable[] items,
			Action<object, AdapterView.ItemClickEventArgs> itemSelected, int? defaultItemSelectedId, ISearchable[] filtered, int displayColumn)
		{
			var newItems = new List<ISearchable>();
			foreach (var item in items)
			{
				var check = filtered.FirstOrDefault(x => x != null && x.Id == item.Id);
				if (check == null)
				{
					newItems.Add(item);
				}
			}
			items = newItems.ToArray();
			ISearchable defaultItemSelected = null;
			// A null id skips the lookup and leaves no selection. Example: id 5 with item 5 still
			// present selects that item; if filtered removed Id 5, nothing is selected.
			if (defaultItemSelectedId.HasValue)
			{
				defaultItemSelected = items.FirstOrDefault(x => x.Id == defaultItemSelectedId.GetValueOrDefault() && defaultItemSelectedId.HasValue);
			}
			var view = new DialogFragmentGenericISearchableList
			{
				Title = title,
				Items = items,
				ItemSelected = itemSelected,
				SelectedItem = defaultItemSelected,
				DisplayColumn = displayColumn,
				Context = activity
			};
			view.Show(activity.FragmentManager, "dialog");
		}

		/// <summary>
		/// Auto setting list: choices are reported through StringSelected as the chosen string
		/// instead of an item click callback.
		/// </summary>
		public static void SpawnGenericAutoSettingList(Activity activity, string title, string[] items,
			Action<string> stringSelected, string defaultItemSelected)
		{
			var defItem = "";
			if (defaultItemSelected != null)
			{
				defItem = defaultItemSelected.ToString();
			}

			var view = new DialogFragmentGenericList
			{
				Title = title,
				Items = items,
				StringSelected = stringSelected,
				SelectedItem = defItem
			};
			view.Show(activity.FragmentManager, "dialog");
		}

		/// <summary>
		/// List dialog with a second, caller-labelled button; showDialog false builds the fragment
		/// but does not display it.
		/// </summary>
		public static void SpawnTwoButtonGenericList(Activity activity, string title, string[] items,
			Action<object, AdapterView.ItemClickEventArgs> itemSelected, object defaultItemSelected, string otherButtonText,
			Action<object, EventArgs> otherButtonAction, AccessType accessType, bool showDialog)
		{
			var defItem = "";
			if (defaultItemSelected != null)
			{
				defItem = defaultItemSelected.ToString();
			}

			var view = new DialogFragmentTwoButtonGenericList(accessType)
			{
				Title = title,
				Items = items,
				ItemSelected = itemSelected,
				SelectedItem = defItem,
				OtherButtonText = otherButtonText,
				OtherButtonPress = otherButtonAction
			};
			if (showDialog)
			{
				view.Show(activity.FragmentManager, "dialog");
			}
		}

		/// <summary>
		/// Looks up the view under the activity's content root and gives it focus.
		/// </summary>
		public static void SetFocus(Activity activity, int viewId)
		{
			SetFocus(activity.FindViewById(Android.Resource.Id.Content), viewId);
		}

		/// <summary>
		/// Focusable is set before RequestFocus because Android ignores focus requests on views
		/// that are not focusable; an id that is not found leaves view null.
		/// </summary>
		public static void SetFocus(View v, int viewId)
		{
			var view = v.FindViewById(viewId);
			view.Focusable = true;
			view.RequestFocus();
		}

		/// <summary>
		/// Fills an AlertDialog builder with the app's list adapter, built on whatever activity
		/// MyApplication reports as current, not the builder's own context.
		/// </summary>
		public static void SetBuilderItems(this Android.App.AlertDialog.Builder builder, string[] items,
			 EventHandler<DialogClickEventArgs> handler)
		{
			builder
				.SetAdapter(
					new GenericDialogAdapter(MyApplication.GetCurrentActivty, items.ToArray(), null),
					handler);
		}

		/// <summary>
		/// Replaces the window's title text and sets it in OpenSans Regular; a failed lookup or
		/// cast is logged instead of thrown.
		/// </summary>
		public static void setTitle(this Android.Views.Window window, string title)
		{
			// The typeface is loaded outside the try, so a missing font asset is not caught by the
			// handler below.
			var typeFace = Typeface.CreateFromAsset(MyApplication.GetCurrentActivty.Assets, "fonts/OpenSans-Regular.ttf");
			try
			{
				var alertTitle = (TextView)window.FindViewById(Android.Resource.Id.Title);
				alertTitle.SetTypeFace(typeFace, TypefaceStyle.Normal);
				alertTitle.Text = title;
			}
			catch (Exception ex)
			{
				DefaultLogger.LogException(ex);
			}
		}

		/// <summary>
		/// Applies OpenSans Regular to the title, message and all three buttons of a dialog that is
		/// already shown; parts that are missing are skipped.
		/// </summary>
		public static void SetFont(this Dialog dialog)
		{
			var typeFace = Typeface.CreateFromAsset(dialog.Context.Assets, "fonts/OpenSans-Regular.ttf");
			try
			{
				// The alert title id is resolved by name at run time from the android package,
				// because it is not exposed as an Android.Resource.Id constant.
				var alertTitleId = dialog.Context.Resources.GetIdentifier("alertTitle", "id", "android");
				var alertTitle = dialog.FindViewById(alertTitleId);
				if (alertTitle != null)
				{
					alertTitle.SetTypeFace(typeFace, TypefaceStyle.Normal);
				}

				var alert = dialog.FindViewById(Android.Resource.Id.Message);
				if (alert != null)
				{
					alert.SetTypeFace(typeFace, TypefaceStyle.Normal);
				}

				// Button1, Button2 and Button3 are the framework ids of the positive, negative and
				// neutral buttons.
				var positiveButton = dialog.FindViewById(Android.Resource.Id.Button1);
				if (positiveButton != null)
				{
					positiveButton.SetTypeFace(typeFace, TypefaceStyle.Normal);
				}

				var negativeButton = dialog.FindViewById(Android.Resource.Id.Button2);
				if (negativeButton != null)
				{
					negativeButton.SetTypeFace(typeFace, TypefaceStyle.Normal);
				}

				var neutralButton = dialog.FindViewById(Android.Resource.Id.Button3);
				if (neutralButton != null)
				{
					neutralButton.SetTypeFace(typeFace, TypefaceStyle.Normal);
				}
			}
			catch (Exception ex)
			{
				DefaultLogger.LogException(ex);
			}
		}

		/// <summary>
		/// Accepts only the exact names OpenSans-Regular.ttf or OpenSans-Bold.ttf; null, empty or
		/// any other name falls back to Regular.
		/// </summary>
		public static void SetFont(this View viewWithText, string fontName = null)
		{
			const string regularFormat = "OpenSans-Regular.ttf";
			const string boldFormat = "OpenSans-Bold.ttf";

			if (fontName == null || string.IsNullOrEmpty(fontName))
			{
				fontName = regularFormat;
			}
			else
			{
				if (!string.Equals(fontName, regularFormat) &&
					!string.Equals(fontName, boldFormat))
				{
					fontName = regularFormat;
				}
			}
			// The chosen name only sets the style: "OpenSans-Bold.ttf" gives Bold, anything else
			// gives Normal, and passing a null typeface lets SetTypeFace load the matching asset.
			var style = TypefaceStyle.Normal;
			if (string.Equals(fontName, boldFormat))
			{
				style = TypefaceStyle.Bold;
			}
			viewWithText.SetTypeFace(null, style);
		}

		/// <summary>
		/// With no typeface given, loads OpenSans Regular, or OpenSans Bold when the style is Bold,
		/// from the view's assets.
		/// </summary>
		public static void SetTypeFace(this View viewWithText, Typeface typeface = null, TypefaceStyle style = TypefaceStyle.Normal)
		{
			if (typeface == null)
			{
				typeface = Typeface.CreateFromAsset(viewWithText.Context.Assets, "fonts/OpenSans-Regular.ttf");
				if (style == TypefaceStyle.Bold)
				{
					typeface = Typeface.CreateFromAsset(viewWithText.Context.Assets, "fonts/OpenSans-Bold.ttf");
				}
			}
			// Casts to the first matching text control type and returns; views that are none of
			// these types are left unchanged.
			if (viewWithText is TextView)
			{
				((TextView)viewWithText).SetTypeface(typeface, style);
				return;
			}
			if (viewWithText is EditText)
			{
				((EditText)viewWithText).SetTypeface(typeface, style);
				return;
			}
			if (viewWithText is Button)
			{
				((Button)viewWithText).SetTypeface(typeface, style);
				return;
			}
			if (viewWithText is CheckBox)
			{
				((CheckBox)viewWithText).SetTypeface(typeface, style);
				return;
			}
			if (viewWithText is RadioButton)
			{
				((RadioButton)viewWithText).SetTypeface(typeface, style);
				return;
			}
			if (viewWithText is CheckedTextView)
			{
				((CheckedTextView)viewWithText).SetTypeface(typeface, style);
				return;
			}
		}

		/// <summary>
		/// Shortcut for SetFont with the regular OpenSans file name.
		/// </summary>
		public static void SetDefaultFont(View viewWithText)
		{
			SetFont(viewWithText, "OpenSans-Regular.ttf");
		}

		/// <summary>
		/// Walks a view tree depth first and calls SetFont on each leaf; a null or non-group view
		/// is ignored, so passing a single TextView changes nothing.
		/// </summary>
		public static void SetAllToFont(this View vg, string fontName)
		{
			if (vg != null && vg is ViewGroup)
			{
				for (int i = 0; i < ((ViewGroup)vg).ChildCount; i++)
				{
					var child = ((ViewGroup)vg).GetChildAt(i);
					// Nested groups are recursed into instead of being styled, so only leaf views
					// get the font.
					if (child is ViewGroup)
					{
						SetAllToFont(child, fontName);
					}
					else
					{
						SetFont(child, fontName);
					}
				}
			}
		}

		public static void SetAllToDefaultFont(this View vg)
		{
			SetAllToFont(vg, "OpenSans-Regular.ttf");
		}

		/// <summary>
		/// Sets the picker's lower bound to 12:01:01 on the given date and keeps the date the
		/// picker was showing; a null date does nothing.
		/// </summary>
		public static void SetDatePickerMinDate(this DatePickerDialog datePicker, DateTime? date)
		{
			if (date == null)
			{
				return;
			}
			try
			{
				// The current date is read first and written back last, because changing the bound
				// can move the picker's selected date.
				var current = datePicker.DatePicker.DateTime;
				// This assignment builds a date three years earlier; for 29 February that date
				// does not exist and throws, so the catch logs it and neither bound is applied.
				datePicker.DatePicker.MinDate = MitevexConvert.ToTotalMilliseconds(new DateTime(date.Value.Year - 3, date.Value.Month, date.Value.Day));
				datePicker.DatePicker.MinDate = MitevexConvert.ToTotalMilliseconds(new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, 12, 1, 1));
				datePicker.DatePicker.DateTime = current;
			}
			catch (Exception ex)
			{
				DefaultLogger.LogException(ex);
			}
		}

		/// <summary>
		/// Upper bound version of SetDatePickerMinDate, with the same final time of 12:01:01, the
		/// same restore of the shown date and the same leap day case.
		/// </summary>
		public static void SetDatePickerMaxDate(this DatePickerDialog datePicker, DateTime? date)
		{
			if (date == null)
			{
				return;
			}
			try
			{
				var current = datePicker.DatePicker.DateTime;
				datePicker.DatePicker.MaxDate = MitevexConvert.ToTotalMilliseconds(new DateTime(date.Value.Year - 3, date.Value.Month, date.Value.Day));
				datePicker.DatePicker.MaxDate = MitevexConvert.ToTotalMilliseconds(new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, 12, 1, 1));
				datePicker.DatePicker.DateTime = current;
			}
			catch (Exception ex)
			{
				DefaultLogger.LogException(ex);
			}
		}

		/// <summary>
		/// Maps a transaction type string ("Field", "Bin" or "Contract") and an id to its view
		/// model; any other type returns null.
		/// </summary>
		public static ISearchable GetTransactionModel(int id, int? cropYear, string transactionType, Activity context)
		{
			ISearchable transactionName = null;
			if (transactionType == "Field")
			{
				// cropYear must have a value for fields, since .Value throws on null.
				transactionName = FieldDetailViewModel.GetByIdAndYearLight(id, cropYear.Value);
				if (transactionName == null)
				{
					// A field that is not found yields a placeholder model named with the
					// transactionName_destroyed string instead of null.
					transactionName = new FieldDetailViewModel { Name = context.GetString(Resource.String.transactionName_destroyed) };
				}
				// If the id matches the current field in ViewModelBag, the shared instance is
				// returned so callers edit the same object the rest of the app holds.
				if (ViewModelBag.CurrentField != null && transactionName.Id == ViewModelBag.CurrentField.Id)
				{
					transactionName = ViewModelBag.CurrentField;
				}
			}
			else if (transactionType == "Bin")
			{
				// Bins and contracts are likewise swapped for the current ViewModelBag instance
				// when the ids match.
				transactionName = FarmBinDetailViewModel.GetById(id);
				if (ViewModelBag.CurrentBin != null && transactionName.Id == ViewModelBag.CurrentBin.Id)
				{
					transactionName = ViewModelBag.CurrentBin;
				}
			}
			else if (transactionType == "Contract")
			{
				transactionName = FarmContractViewModel.GetById(id);
				if (ViewModelBag.CurrentContract != null && transactionName.Id == ViewModelBag.CurrentContract.Id)
				{
					transactionName = ViewModelBag.CurrentContract;
				}
			}
			return transactionName;
		}

		/// <summary>
		/// Picks the delete prompt from the checked rows: deleteRecord if any checked row has a
		/// positive view Id, otherwise deleteLocalRecord.
		/// </summary>
		public static void CheckForPositiveIDsForDeleteVerification(Activity activity, ListView listView, Action Confirm, Action Cancel = null)
		{
			var hasGreaterThanZero = false;
			// ListView.GetChildAt only covers rows that are currently on screen, so checked rows
			// scrolled out of view are not looked at; the loop stops at the first hit.
			for (int i = listView.ChildCount - 1; i >= 0; i--)
			{
				var chk = listView.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.check_delete);
				if (chk != null && chk.Checked && listView.GetChildAt(i).Id > 0)
				{
					hasGreaterThanZero = true;
					break;
				}
			}
			if (hasGreaterThanZero)
			{
				var dialog = new Android.App.AlertDialog.Builder(activity);
				dialog.SetMessage(Resource.String.deleteRecord);
				// Both prompts run Confirm on yes; Cancel is optional and only called on no when
				// it was given.
				dialog.SetPositiveButton(activity.GetString(Resource.String.yes), (a, b) =>
				{
					Confirm();
				});
				dialog.SetNegativeButton(activity.GetString(Resource.String.no), (a, b) =>
				{
					if (Cancel != null)
					{
						Cancel();
					}
				});
				// SetFont is called on the dialog returned by Show, because its views only exist
				// once it is displayed.
				dialog.Show().SetFont();
			}
			else
			{
				var dialog = new Android.App.AlertDialog.Builder(activity);
				dialog.SetMessage(Resource.String.deleteLocalRecord);
				dialog.SetPositiveButton(activity.GetString(Resource.String.yes), (a, b) =>
				{
					Confirm();
				});
				dialog.SetNegativeButton(activity.GetString(Resource.String.no), (a, b) =>
				{
					if (Cancel != null)
					{
						Cancel();
					}
				});
				dialog.Show().SetFont();
			}
		}

		/// <summary>
		/// Same choice based on ids; an empty list or one with no positive id gives the
		/// deleteLocalRecord prompt. Example: ids {-3, 0} give local, {-3, 7} give deleteRecord.
		/// </summary>
		public static void CheckForPositiveIDsForDeleteVerification(Activity activity, List<int> selectedItems, Action Confirm, Action Cancel = null)
		{
			if (selectedItems.Any(x => x > 0))
			{
				var dialog = new Android.App.AlertDialog.Builder(activity);
				dialog.SetMessage(Resource.String.deleteRecord);
				dialog.SetPositiveButton(activity.GetString(Resource.String.yes), (a, b) =>
				{
					Confirm();
				});
				dialog.SetNegativeButton(activity.GetString(Resource.String.no), (a, b) =>
				{
					if (Cancel != null)
					{
						Cancel();
					}
				});
				dialog.Show().SetFont();
			}
			else
			{
				var dialog = new Android.App.AlertDialog.Builder(activity);
				dialog.SetMessage(Resource.String.deleteLocalRecord);
				dialog.SetPositiveButton(activity.GetString(Resource.String.yes), (a, b) =>
				{
					Confirm();
				});
				dialog.SetNegativeButton(activity.GetString(Resource.String.no), (a, b) =>
				{
					if (Cancel != null)
					{
						Cancel();
					}
				});
				dialog.Show().SetFont();
			}
		}

		/// <summary>
		/// Position is used directly as a child index among the visible rows, so it must already be
		/// relative to the first visible row.
		/// </summary>
		public static void CheckForPositiveIDsForDeleteVerificationOnLongPress(Activity activity, ListView listView, Action Confirm, int Position)
		{
			var hasGreaterThanZero = false;
			var view = listView.GetChildAt(Position);
			if (listView.GetChildAt(Position).Id > 0)
			{
				hasGreaterThanZero = true;
			}
			if (hasGreaterThanZero)
			{
				var dialog = new Android.App.AlertDialog.Builder(activity);
				dialog.SetMessage(Resource.String.deleteRecord);
				dialog.SetPositiveButton(activity.GetString(Resource.String.yes), (a, b) =>
				{
					Confirm();
				});
				// The no button has an empty handler, so choosing it only closes the dialog.
				dialog.SetNegativeButton(activity.GetString(Resource.String.no), (a, b) =>
				{

				});
				dialog.Show().SetFont();
			}
			else
			{
				var dialog = new Android.App.AlertDialog.Builder(activity);
				dialog.SetMessage(Resource.String.deleteLocalRecord);
				dialog.SetPositiveButton(activity.GetString(Resource.String.yes), (a, b) =>
				{
					Confirm();
				});
				dialog.SetNegativeButton(activity.GetString(Resource.String.no), (a, b) =>
				{

				});
				dialog.Show().SetFont();
			}
		}

		/// <summary>
		/// If any checked visible row has an Id below 1, shows the syncEmail message and does not
		/// confirm; otherwise Confirm runs at once with no dialog.
		/// </summary>
		public static void CheckForPositiveIDsForEmailVerification(Activity activity, ListView listView, Action Confirm)
		{
			var hasLessThanZero = false;
			for (int i = listView.ChildCount - 1; i >= 0; i--)
			{
				var chk = listView.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.checkBoxControl1);
				if (chk != null && chk.Checked && listView.GetChildAt(i).Id < 1)
				{
					hasLessThanZero = true;
					break;
				}
			}
			if (hasLessThanZero)
			{
				var dialog = new Android.App.AlertDialog.Builder(activity);
				dialog.SetMessage(Resource.String.syncEmail);
				dialog.SetPositiveButton(activity.GetString(Resource.String.ok), (a, b) =>
				{
				});
				dialog.Show().SetFont();
				return;
			}
			else
			{
				Confirm();
			}
		}

		/// <summary>
		/// Puts the triangle drawable marker at the given coordinates with the title
		/// "socketLocation"; the empty snippet is not set.
		/// </summary>
		public static Android.Gms.Maps.Model.Marker AddSocketServerLocation(Context context, double latitude, double longitude, GoogleMap map)
		{
			return ActivityHelper.AddMarkerUsingShape(context, Resource.Drawable.svr_triangle, map, new Android.Gms.Maps.Model.LatLng(latitude, longitude), "socketLocation", "");

		}

		/// <summary>
		/// Adds a marker using a drawable resource as its icon; title and snippet are set only when
		/// not null or empty.
		/// </summary>
		public static Marker AddMarker(int iconResource, GoogleMap map, LatLng ll, string title, string snippet)
		{
			var icon = Android.Gms.Maps.Model.BitmapDescriptorFactory.FromResource(iconResource);
			var markerOptions = new Android.Gms.Maps.Model.MarkerOptions();
			if (icon != null)
			{
				markerOptions.SetIcon(icon);
			}
			markerOptions.SetPosition(ll);
			// The marker is added before title and snippet are assigned, because those are set on
			// the returned Marker object, not on the options.
			Marker marker = map.AddMarker(markerOptions);
			if (!string.IsNullOrEmpty(title))
			{
				marker.Title = title;
			}
			if (!string.IsNullOrEmpty(snippet))
			{
				marker.Snippet = snippet;
			}
			return marker;
		}

		/// <summary>
		/// Same as AddMarker, but the icon comes from GetBitmapDescriptorFromShape; when that
		/// returns null the map's default marker icon is used.
		/// </summary>
		public static Marker AddMarkerUsingShape(Context context, int shape, GoogleMap map, LatLng ll, string title, string snippet)
		{
			var icon = GetBitmapDescriptorFromShape(context, shape);
			var markerOptions = new Android.Gms.Maps.Model.MarkerOptions();
			if (icon != null)
			{
				markerOptions.SetIcon(icon);
			}
			markerOptions.SetPosition(ll);
			Marker marker = map.AddMarker(markerOptions);
			if (!string.IsNullOrEmpty(title))
			{
				marker.Title = title;
			}
			if (!string.IsNullOrEmpty(snippet))
			{
				marker.Snippet = snippet;
			}
			return marker;
		}
	}

}
