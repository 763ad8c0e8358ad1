/*
 * Renders the custom content page on Android and turns its push events into either Forms
 * navigation or native Android screens. When a page is attached, OnElementChanged subscribes to
 * two events: pushes carrying a Forms page go onto the navigation stack, and pushes carrying a
 * page name go to PushNativePage. PushNativePage writes field id, crop year and filter choices
 * into the static ViewModelBag, then starts an activity, dialog or list. The action bar's up/home
 * button is re-enabled on every draw and whenever the back button becomes visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;
using Braverix.CoreUi;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Braverix.CoreUi.MitevexContentPage), typeof(Mitevex.Droid.MitevexContentPageRenderer))]
namespace Mitevex.Droid
{
	/// <summary>
	/// Android renderer for MitevexContentPage: it keeps the action bar's up button enabled and
	/// turns the page's push events into Forms navigation or native activities.
	/// </summary>
	public class MitevexContentPageRenderer : PageRenderer
	{
		public MitevexContentPageRenderer()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Page> e)
		{
			base.OnElementChanged(e);
			var oldPage = e.OldElement;
			if (e.NewElement != null)
			{
				// The as-cast yields null for any page that is not an MitevexContentPage, and the
				// next line would then throw.
				MitevexContentPage page = e.NewElement as MitevexContentPage;

				// The event args are cast directly, so an event raised with the wrong args type
				// throws an InvalidCastException inside the handler.
				page.PushHandler += (sender, ev) => {
					PushPage((PushEventArgs)ev);
				};
				page.PushNativeHandler += (sender, ev) => {
					PushNativePage((NativePushEventArgs)ev);
				};

			}
		}

		/// <summary>
		/// Runs setActionBar on every draw, so the home-as-up settings come back after any other
		/// code resets them.
		/// </summary>
		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			setActionBar();
		}
		public override WindowId WindowId
		{
			get
			{
				return base.WindowId;
			}
		}
		/// <summary>
		/// Does nothing when the event has no page or the renderer has no element yet.
		/// </summary>
		protected void PushPage(PushEventArgs e)
		{
			if (e.page != null)
			{
				if (Element != null)
				{
					(Element as MitevexContentPage).Navigation.PushAsync(e.page);
				}
			}
		}
		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// This reacts only when the back button becomes visible; hiding it leaves the action
			// bar as it is.
			if (e.PropertyName == MitevexContentPage.IsBackButtonVisibleProperty.PropertyName)

				if ((sender as MitevexContentPage).IsBackButtonVisible)
				{
					Invalidate();
					setActionBar();

				}
		}

		private void setActionBar()
		{

			// Context must be an Activity; the cast throws otherwise.
			var actionBar = ((Activity)Context).ActionBar;
			actionBar.SetHomeButtonEnabled(true);
			actionBar.SetDisplayHomeAsUpEnabled(true);
			actionBar.SetDisplayShowHomeEnabled(true);
		}

		/// <summary>
		/// Dispatches on the page name. Arguments is treated as an object array whose layout
		/// depends on the name, and names that match no case are ignored.
		/// </summary>
		protected void PushNativePage(NativePushEventArgs e)
		{
			if (e.PageName != null)
			{
				switch (e.PageName)
				{
					case "FieldDetails":
						// Index 0 is unboxed as the field id and index 1 as the crop year; any
						// other boxed type makes the cast throw.
						ViewModelBag.FieldDetailId = (int)((object[])e.Arguments)[0];
						ViewModelBag.CropYear = (int)((object[])e.Arguments)[1];
						// Cleared first so that a failed lookup does not leave the previous field
						// as current; in that case no activity starts.
						ViewModelBag.CurrentField = null;
						FieldDetailViewModel field = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
						if (field != null)
						{
							ViewModelBag.CurrentField = field;
							// The id is taken from the loaded view model, replacing the value that
							// was requested.
							ViewModelBag.FieldDetailId = field.Id;
							(Context as Activity).StartActivity(typeof(FieldDetailsActivity));
						}
						break;
					case "FieldMap":
						ViewModelBag.FieldDetailId = (int)((object[])e.Arguments)[0];
						ViewModelBag.CropYear = (int)((object[])e.Arguments)[1];
						ViewModelBag.CurrentField = null;
						FieldDetailViewModel field1 = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
						if (field1 != null)
						{
							ViewModelBag.CurrentField = field1;
							ViewModelBag.FieldDetailId = field1.Id;
							// Same lookup as FieldDetails, but it also loads the field's locations
							// and opens the same activity with the map enlarged.
							field1.GetAllLocations();
							var activity2 = (Context as Activity);
							var intent2 = new Intent(activity2, typeof(FieldDetailsActivity));
							intent2.PutExtra("isMapEnlarged", true);
							activity2.StartActivity(intent2);
						}
						break;
					case "FarmMaster":
						// Stores id and crop year without a lookup, so FarmMaster starts even if
						// no such field exists.
						ViewModelBag.FieldDetailId = (int)((object[])e.Arguments)[0];
						ViewModelBag.CropYear = (int)((object[])e.Arguments)[1];
						var activity1 = (Context as Activity);
						var intent1 = new Intent(activity1, typeof(FarmMasterActivity));
						activity1.StartActivity(intent1);
						break;
					case "WorkOrder":
						ViewModelBag.FieldDetailId = (int)((object[])e.Arguments)[0];
						ActivityHelper.SpawnDialogFragmentWorkOrderType(MyApplication.GetCurrentActivty, null, (int)((object[])e.Arguments)[0]);
						break;
					case "FilterScreen":
						// Loads the saved contract-type selection from private shared preferences,
						// with an empty list if nothing was saved.
						ViewModelBag.selectedFieldContractType = Android.App.Application.Context.GetSharedPreferences("FieldListFilterSetting", FileCreationMode.Private).GetStringSet("selectedFieldContractType", new List<string>()).ToList();
						Intent intent = new Intent(Context, typeof(FilterActivity));
						List<string> filterItems = new List<string>();
						List<string> filterTypes = new List<string>();

						// When there are no arguments, both lists stay empty and no FilterScreen
						// extra is set.
						if (e.Arguments != null && ((object[])e.Arguments).Count() > 0)
						{
							try
							{
								// Matching is done against translated labels, while the lists sent
								// to the activity hold the untranslated keys.
								var equipmentsStr = "equipments".CoreTranslate();
								var contractTypeStr = "contractType".CoreTranslate();
								var cropYearStr = "cropYear".CoreTranslate();

								// Expected layout: index 0 is the list of shown filter labels and
								// index 1 maps each filter type to its selected values.
								var argument1 = ((object[])e.Arguments)[0] as List<string>; //FilterList
								var argument2 = ((object[])e.Arguments)[1] as Dictionary<FilterType, List<string>>; //FilterTypeList
								if (argument1 != null)
								{
									if (argument1.Contains(cropYearStr))
									{
										filterItems.Add("cropYear");
										filterTypes.Add(FilterType.CRMCropYear.ToString());
										// Defaults to the session crop year; the first selected
										// CropYear value overrides it, and Int32.Parse throws on
										// non-numeric text.
										ViewModelBag.selectedCRMCropYear = ViewModelBag.CRMCropYear;
										if (argument2.ContainsKey(FilterType.CropYear) && argument2[FilterType.CropYear] != null && argument2[FilterType.CropYear].Count > 0)
										{
											ViewModelBag.selectedCRMCropYear = System.Int32.Parse(argument2[FilterType.CropYear][0]);
										}
									}
									// Example: labels for crop year and equipments give items
									// [cropYear, equipments], types [CRMCropYear, Equipment] and
									// the FarmMap screen. Without equipments, the CRMMap screen is
									// chosen.
									if (argument1.Contains(equipmentsStr))
									{
										intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.FarmMap.ToString());
										filterItems.Add("equipments");
										filterTypes.Add(FilterType.Equipment.ToString());
										if (argument2.ContainsKey(FilterType.EquipmentGroup))
											ViewModelBag.selectedEquipmentsGroup = argument2[FilterType.EquipmentGroup];
										if (argument2.ContainsKey(FilterType.EquipmentType))
											ViewModelBag.selectedEquipmentsType = argument2[FilterType.EquipmentType];
									}
									else
									{
										intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.CRMMap.ToString());
									}

									if (argument1.Contains(contractTypeStr))
									{
										filterItems.Add("contractType");
										filterTypes.Add(FilterType.FarmFileContractType.ToString());
									}
								}
								else
								{
									intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.CRMMap.ToString());
								}
							}
							catch (System.Exception)
							{
								// Any exception above falls back to the equipment filter on the
								// FarmMap screen. Entries already added stay in the lists.
								intent.PutExtra("FilterScreen", Util.ActivityHelper.FilterScreen.FarmMap.ToString());
								filterItems.Add("equipments");
								filterTypes.Add(FilterType.Equipment.ToString());

							}
						}

						// The two lists are parallel: position n in one matches position n in the
						// other.
						intent.PutStringArrayListExtra("FilterItemList", filterItems);
						intent.PutStringArrayListExtra("FilterTypeItemList", filterTypes);
						Context.StartActivity(intent);
						break;

					case "FieldSelection":

						// Every argument is unboxed as a field id, and each light view model is
						// looked up with the current crop year.
						var ids = ((object[])e.Arguments).Select(x => (int)x).ToArray();

						List<FieldDetailLightViewModel> fieldDetailViewModels = new List<FieldDetailLightViewModel>();
						foreach (var item in ids)
						{
							fieldDetailViewModels.Add(FieldDetailLightViewModel.GetByIdAndYearLight(item, ViewModelBag.CropYear));
						}

						var activity = Context as Activity;
						// A theme setting of 0 selects CFTheme and any other value selects the
						// other theme; it is applied to the activity before the list is spawned.
						if(ViewModelBag.GetSessionAccountSettings().ApplicationTheme == 0)
						{
							ActivityHelper.CurrentTheme = ActivityHelper.Theme.CFTheme;
						}
						else
						{
							ActivityHelper.CurrentTheme = ActivityHelper.Theme.MitevexTheme;
						}			
						activity.SetTheme((int)ActivityHelper.CurrentTheme);

						// FieldSelected is passed as the callback that runs when a field is picked
						// from the list.
						ActivityHelper.SpawnFieldGenericList(activity,
							activity.GetString(Resource.String.farms_selected_for_work_order),
							fieldDetailViewModels,
							FieldSelected);
						break;
				}
			}
		}

		/// <summary>
		/// Follows the same steps as the FieldMap case, using the id and crop year that the
		/// selection list reports.
		/// </summary>
		private void FieldSelected(int FieldId, int CropYear)
		{
			ViewModelBag.FieldDetailId = FieldId;
			ViewModelBag.CropYear = CropYear;
			ViewModelBag.CurrentField = null;
			FieldDetailViewModel field = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
			if (field != null)
			{
				ViewModelBag.CurrentField = field;
				ViewModelBag.FieldDetailId = field.Id;
				field.GetAllLocations();
				var activity = (Context as Activity);
				var intent = new Intent(activity, typeof(FieldDetailsActivity));
				intent.PutExtra("isMapEnlarged", true);
				activity.StartActivity(intent);
			}
		}
	}
}
