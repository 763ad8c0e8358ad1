/*
 * Maps filter selections held in the shared static ViewModelBag to display strings and back.
 * GetSelectedItemListFromType turns the current selection for a FilterType into the strings shown
 * to the user, and RemoveSelectedItem takes one of those strings and deletes the matching
 * selection. The two stay paired only by exact string equality, so any formatting applied on the
 * way out (prefixes, DisplayName, field-id-to-name lookups) must be rebuilt the same way on
 * removal. The file also builds themed date and time picker dialogs, reads an installed package
 * version, and turns objects to and from Base64 text with BinaryFormatter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Text.Format;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.FarmDocuments;
using Newtonsoft.Json;
using Log = Mitevex.Core.BraverixLogger;
using Android.Runtime;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Mitevex.Droid.Util
{
    public static partial class ActivityHelper
    {
        /// <summary>
        /// Returns the display strings for the current selection of one filter type. Several cases
        /// return null rather than an empty list when their bag entry is null, so callers must
        /// handle both. Unlisted types fall to the default empty list. The verification case can
        /// also write to the bag.
        /// </summary>
        public static List<string> GetSelectedItemListFromType(FilterType filterType, FilterScreen filterScreen = FilterScreen.WorkOrder)
        {
            switch (filterType)
            {
                case FilterType.WorkOrderField:
                    // A single field name set from an equipment activity takes precedence over the
                    // multi-select field id list.
                    if (ViewModelBag.selectedEquipmentActivityFieldName != null)
                    {
                        return new List<string> { ViewModelBag.selectedEquipmentActivityFieldName };
                    }
                    else
                    {
                        // Stored values are field ids, so they are resolved through FieldDetail to
                        // get names. RemoveSelectedItem maps a name back to an id through the same
                        // lookup.
                        return ViewModelBag.selectedWorkOrderFields != null ? FieldDetail.GetByFieldIds(ViewModelBag.selectedWorkOrderFields).Select(x => x.fld_name).ToList() : null;
                    }
                case FilterType.WorkOrderCrop:
                    return ViewModelBag.selectedWorkOrderCrops?.Select(x => x.DisplayValue).ToList();
                case FilterType.WorkOrderOperation:
                    return ViewModelBag.selectedWorkOrderOperations?.Select(x => x.DisplayValue).ToList();
                case FilterType.WorkOrderAsset:
                    return ViewModelBag.selectedWorkOrderAssets?.Select(x => x.DisplayValue).ToList();
                case FilterType.WorkOrderImplement:
                    return ViewModelBag.selectedWorkOrderImplements?.Select(x => x.DisplayValue).ToList();
                case FilterType.WorkOrderOperator:
                    return ViewModelBag.selectedWorkOrderOperators?.Select(x => x.DisplayValue).ToList();
                case FilterType.WorkOrderInput:
                    // Seeds, fertilizers and chemicals are merged into one list in that order. If
                    // all three are null, the result is an empty list.
                    var inputList = new List<string>();
                    if (ViewModelBag.selectedWorkOrderSeeds != null)
                        inputList.AddRange(ViewModelBag.selectedWorkOrderSeeds?.Select(x => x.DisplayValue).ToList());
                    if (ViewModelBag.selectedWorkOrderFertilizers != null)
                        inputList.AddRange(ViewModelBag.selectedWorkOrderFertilizers?.Select(x => x.DisplayValue).ToList());
                    if (ViewModelBag.selectedWorkOrderChemicals != null)
                        inputList.AddRange(ViewModelBag.selectedWorkOrderChemicals?.Select(x => x.DisplayValue).ToList());
                    return inputList;
                case FilterType.FarmFileContractType:
                case FilterType.WorkOrderContractType:
                    return ViewModelBag.selectedFieldContractType;
                case FilterType.CRMCropYear:
                case FilterType.WorkOrderCRMPlantingSeason:
                    // Always yields exactly one item. A crop year reset to 0 by RemoveSelectedItem
                    // still shows as "0".
                    return new List<string>() { ViewModelBag.selectedCRMCropYear.ToString() };
                case FilterType.WorkOrderAssetEquipment:
                    // Equipment groups come first, then equipment types. Each part is added only
                    // if it is non-null.
                    List<string> selectedList = new List<string>(1);
                    if (ViewModelBag.selectedEquipmentsGroup != null)
                    {
                        selectedList.AddRange(ViewModelBag.selectedEquipmentsGroup);
                    }
                    if (ViewModelBag.selectedEquipmentsType != null)
                    {
                        selectedList.AddRange(ViewModelBag.selectedEquipmentsType);
                    }
                    return selectedList;

                case FilterType.FarmFileField:
                    // Field ids are mapped to Field names. RemoveSelectedItem repeats this lookup
                    // to find the id for a removed name.
                    return Field.GetByFldId(ViewModelBag.selectedFarmFileFields).Select(x => x.Name).ToList();
                case FilterType.FarmFileYear:
                case FilterType.DocumentListYear:
                    return ViewModelBag.selectedFarmFileYears.Select(x => x.ToString()).ToList();
                case FilterType.FarmFileType:
                case FilterType.DocumentListType:
                    // DisplayName() produces the shown text, and removal compares against the same
                    // call.
                    return ViewModelBag.selectedFarmFileType.Select(x => x.DisplayName()).ToList();

                case FilterType.WorkOrderStatus:
                    return ViewModelBag.selectedWorkOrderType;
                case FilterType.WorkOrderHarvestBinCrops:
                    return ViewModelBag.selectedBinCrops;
                case FilterType.WorkOrderHarvestCropDescription:
                    return ViewModelBag.selectedCropDescriptions;
                case FilterType.WoekOrderHarvestCropVariety:
                    return ViewModelBag.selectedCropVarieties;
                case FilterType.WoekOrderHarvestFilter:
                    var harvestFilters = new List<string>();
                    // The harvest filter gives at most one entry. HarvestFilterType.None, or any
                    // other value, gives an empty list.
                    if (ViewModelBag.CurrentHarvestFilter == HarvestFilterType.OnlyHarvestWorkOrders)
                        harvestFilters.Add(Android.App.Application.Context.GetString(Resource.String.FilterScreen_HarvestFilter_Only_Harvest_Work_Orders));
                    else if (ViewModelBag.CurrentHarvestFilter == HarvestFilterType.Exclude_HarvestWorkOrders)
                        harvestFilters.Add(Android.App.Application.Context.GetString(Resource.String.FilterScreen_HarvestFilter_Exclude_Harvest_Work_Orders));
                    return harvestFilters;
                case FilterType.WoekOrderHarvestCropSequence:
                    // Each raw sequence value is shown as "<localized prefix> - value".
                    // RemoveSelectedItem rebuilds this exact string to find the raw value again.
                    return ViewModelBag.CropSequenceFilter.Select(x => $"{Android.App.Application.Context.GetString(Resource.String.FilterScreen_Harvest_CropSequence_Prefix)} - {x}").ToList();
                case FilterType.WoekOrderHarvestCropTypeVerificationFilter:
                    // Reading has a side effect here. An empty or null verification list is
                    // replaced with one holding the "not verified" label, so this filter never
                    // shows as empty.
                    if (ViewModelBag.selectedEquipmentActivityVerification == null || ViewModelBag.selectedEquipmentActivityVerification.Count == 0)
                    {
                        ViewModelBag.selectedEquipmentActivityVerification = new List<string>();
                        ViewModelBag.selectedEquipmentActivityVerification.Add(Android.App.Application.Context.GetString(Resource.String.FilterScreen_Harvest_VerificationStatus_NotVerified));
                    }
                    return ViewModelBag.selectedEquipmentActivityVerification;
                case FilterType.WestViewCropYear:
                    var cropYear = new List<string>();
                    // This filter has only one possible entry, the all-years label, present while
                    // the flag is set.
                    if (ViewModelBag.IsAllYearWOsSelected)
                        cropYear.Add(Android.App.Application.Context.GetString(Resource.String.WorkOrder_AllYears));

                    return cropYear;
                case FilterType.BinDetailFilter:
                    // One FilterType serves two screens. filterScreen picks which bag entry is
                    // read, and a mismatched screen or a null entry gives an empty list.
                    if (filterScreen == FilterScreen.BinDetailFilter && ViewModelBag.selectedBinDetailsFilter != null)
                    {
                        return new List<string> { ViewModelBag.selectedBinDetailsFilter.DisplayValue };
                    }
                    else if (filterScreen == FilterScreen.ContractDetailFilter && ViewModelBag.selectedContractDetailsFilter != null)
                    {
                        return new List<string> { ViewModelBag.selectedContractDetailsFilter.DisplayValue };
                    }
                    else
                        return new List<string>();
                case FilterType.ShowRetiredFilter:
                    // Exactly one item is always returned, either the selected label or the
                    // deselected label.
                    if (ViewModelBag.IsShowRetiredSelected)
                    {
                        return new List<string>() { Application.Context.GetString(Resource.String.FilterScreen_ShowRetired_Option_Selected) };
                    }
                    else
                    {
                        return new List<string>() { Application.Context.GetString(Resource.String.FilterScreen_ShowRetired_OptionDeselected) };
                    }
                case FilterType.ShowCFFRetiredFilter:
                    // Same pattern as ShowRetiredFilter, but driven by the CFF retired selection's
                    // flag.
                    if (ViewModelBag.selectedCFFRetired.IsTruOrFalse)
                    {
                        return new List<string>() { Application.Context.GetString(Resource.String.FilterScreen_ShowRetired_Option_Selected) };
                    }
                    else
                    {
                        return new List<string>() { Application.Context.GetString(Resource.String.FilterScreen_ShowRetired_OptionDeselected) };
                    }
				case FilterType.CFFClientFarm:
					return ViewModelBag.selectedCFFClients?.Select(x => x.DisplayValue).ToList();
                case FilterType.CFFFarmFarm:
					return ViewModelBag.selectedCFFFarms?.Select(x => x.DisplayValue).ToList();
				default: return new List<string>();
            }
        }

        /// <summary>
        /// Reverses GetSelectedItemListFromType for one chip. removedItem is expected to be a
        /// string that method produced, and matching uses ordinal string.Equals. Types that are not
        /// listed are ignored.
        /// </summary>
        public static void RemoveSelectedItem(FilterType filterType, string removedItem, FilterScreen filterScreen = FilterScreen.WorkOrder)
        {
            switch (filterType)
            {
                case FilterType.WorkOrderField:
                    // When the equipment-activity field name is set, it is cleared whatever
                    // removedItem holds, mirroring its precedence on read.
                    if (ViewModelBag.selectedEquipmentActivityFieldName != null)
                        ViewModelBag.selectedEquipmentActivityFieldName = null;
                    else if (ViewModelBag.selectedWorkOrderFields != null)
                    {
                        var selectedFieldDetail = FieldDetail.GetByFieldIds(ViewModelBag.selectedWorkOrderFields);
                        // If several fields share the name, only the id of the first match is
                        // removed.
                        var selectedItem = selectedFieldDetail.FirstOrDefault(x => string.Equals(x.fld_name, removedItem));
                        ViewModelBag.selectedWorkOrderFields.RemoveAll(f => f == selectedItem.fld_id);
                    }
                    break;
                case FilterType.WorkOrderCrop:
                    ViewModelBag.selectedWorkOrderCrops?.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    break;
                case FilterType.WorkOrderOperation:
                    ViewModelBag.selectedWorkOrderOperations?.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    break;
                case FilterType.WorkOrderAsset:
                    ViewModelBag.selectedWorkOrderAssets?.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    break;
                case FilterType.WorkOrderImplement:
                    ViewModelBag.selectedWorkOrderImplements?.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    break;
                case FilterType.WorkOrderOperator:
                    ViewModelBag.selectedWorkOrderOperators?.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    break;
                case FilterType.WorkOrderInput:
                    // A display string does not record which input list it came from, so it is
                    // removed from all three.
                    ViewModelBag.selectedWorkOrderSeeds?.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    ViewModelBag.selectedWorkOrderFertilizers?.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    ViewModelBag.selectedWorkOrderChemicals?.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    break;
                case FilterType.FarmFileContractType:
                case FilterType.WorkOrderContractType:
                    ViewModelBag.selectedFieldContractType.RemoveAll(s => string.Equals(s, removedItem));
                    break;
                case FilterType.WorkOrderCRMPlantingSeason:
                    // 0 is the cleared value for the crop year.
                    ViewModelBag.selectedCRMCropYear = 0;
                    break;
                case FilterType.WorkOrderAssetEquipment:
                    // Groups are checked first, so a value present in both lists is removed from
                    // groups only.
                    if (ViewModelBag.selectedEquipmentsGroup?.Contains(removedItem) == true)
                        ViewModelBag.selectedEquipmentsGroup.RemoveAll(x => string.Equals(x, removedItem));
                    else if (ViewModelBag.selectedEquipmentsType.Contains(removedItem))
                        ViewModelBag.selectedEquipmentsType.RemoveAll(x => string.Equals(x, removedItem));
                    break;
                case FilterType.FarmFileField:
                    // The name is turned back into an id through the same Field lookup used on
                    // read. When no name matches, 0 is passed to Remove.
                    var itemId = Field.GetByFldId(ViewModelBag.selectedFarmFileFields).FirstOrDefault(x => string.Equals(x.Name, removedItem))?.Id;
                    ViewModelBag.selectedFarmFileFields.Remove((int)(itemId ?? 0));
                    break;
                case FilterType.FarmFileYear:
                case FilterType.DocumentListYear:
                    // The year was shown as its integer text. Text that does not parse is ignored.
                    if (int.TryParse(removedItem, out int year))
                        ViewModelBag.selectedFarmFileYears.Remove(year);
                    break;
                case FilterType.FarmFileType:
                case FilterType.DocumentListType:
                    ViewModelBag.selectedFarmFileType.RemoveAll(x => string.Equals(x.DisplayName(), removedItem));
                    break;
                case FilterType.WorkOrderStatus:
                    ViewModelBag.selectedWorkOrderType.RemoveAll(x => string.Equals(x, removedItem));
                    break;
                case FilterType.WorkOrderHarvestBinCrops:
                    ViewModelBag.selectedBinCrops.RemoveAll(x => string.Equals(x, removedItem));
                    break;
                case FilterType.WorkOrderHarvestCropDescription:
                    ViewModelBag.selectedCropDescriptions.RemoveAll(x => string.Equals(x, removedItem));
                    break;
                case FilterType.WoekOrderHarvestCropVariety:
                    ViewModelBag.selectedCropVarieties.RemoveAll(x => string.Equals(x, removedItem));
                    break;
            case FilterType.WoekOrderHarvestFilter:
                    // Any chip of this type clears the harvest filter as a whole, because at most
                    // one entry is ever shown.
                    ViewModelBag.CurrentHarvestFilter = HarvestFilterType.None;
                    break;
                case FilterType.WoekOrderHarvestCropSequence:

                    // Builds a map from each displayed string to its raw value, so the chip text
                    // can be found and its raw value dropped. ToDictionary requires the generated
                    // strings to be distinct.
                    var cropSeqs = ViewModelBag.CropSequenceFilter.ToDictionary(s => $@"{Android.App.Application.Context.GetString(Resource.String.FilterScreen_Harvest_CropSequence_Prefix)} - {s}", s => s);
                    if (cropSeqs.ContainsKey(removedItem))
                        cropSeqs.Remove(removedItem);

                    // The remaining raw values replace the list, keeping the sequence values
                    // without their prefixes.
                    ViewModelBag.CropSequenceFilter = cropSeqs.Values.ToList();
                    break;
                case FilterType.WoekOrderHarvestCropTypeVerificationFilter:
                    // Removing the last entry leaves the list empty, and the next read re-seeds it
                    // with the "not verified" label.
                    if (ViewModelBag.selectedEquipmentActivityVerification != null && ViewModelBag.selectedEquipmentActivityVerification.Count != 0)
                        ViewModelBag.selectedEquipmentActivityVerification.RemoveAll(x => string.Equals(x, removedItem));
                    break;
                case FilterType.WestViewCropYear:
                    ViewModelBag.IsAllYearWOsSelected = false;
                    break;
                case FilterType.BinDetailFilter:
                    // The same screen check as on read decides which detail selection is cleared.
                    if (filterScreen == FilterScreen.BinDetailFilter && ViewModelBag.selectedBinDetailsFilter != null)
                        ViewModelBag.selectedBinDetailsFilter = null;
                    else if (filterScreen == FilterScreen.ContractDetailFilter && ViewModelBag.selectedContractDetailsFilter != null)
                        ViewModelBag.selectedContractDetailsFilter = null;
                    break;
                case FilterType.ShowRetiredFilter:
                    ViewModelBag.IsShowRetiredSelected = false;
                    break;
                case FilterType.ShowCFFRetiredFilter:
                    ViewModelBag.selectedCFFRetired.IsTruOrFalse = false;
                    break;
                case FilterType.CFFClientFarm:
                    // Removing a client also clears every selected farm, not only the farms tied
                    // to that client.
                    ViewModelBag.selectedCFFClients.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    ViewModelBag.selectedCFFFarms?.Clear();
                    break;
                case FilterType.CFFFarmFarm:
                    ViewModelBag.selectedCFFFarms.RemoveAll(x => string.Equals(x.DisplayValue, removedItem));
                    break;
            }
        }

        /// <summary>
        /// Only an end strictly before the start is invalid. Equal times pass, and any negative
        /// gap, even a fraction of an hour, fails.
        /// </summary>
        public static bool IsDateValid(DateTime startDateTime, DateTime endDateTime)
        {
            if ((endDateTime - startDateTime).TotalHours < 0)
            {
                return false;
            }
            return true;
        }

        public static DatePickerDialog CreateDatePickerDialog(Context context, EventHandler<DatePickerDialog.DateSetEventArgs> callBack, DateTime date)
        {
            // Android date pickers use zero-based months, so for example 15 March is passed as
            // year, 2, 15.
            var dpd = new DatePickerDialog(context, Resource.Style.MyCoreControl, callBack, date.Year, date.Month - 1, date.Day);
            SetFont(dpd);
            return dpd;
        }

        public static TimePickerDialog CreateTimePickerDialog(Context context, EventHandler<TimePickerDialog.TimeSetEventArgs> OnTimeSet, int Hour, int Minute)
        {
            // The event handler is wrapped in a TimeSetListener, and 12- or 24-hour mode follows
            // the device setting.
            var tpd = new TimePickerDialog(context, Resource.Style.MyCoreControl, new TimeSetListener(OnTimeSet), Hour, Minute, DateFormat.Is24HourFormat(context));
            SetFont(tpd);
            return tpd;
        }



        /// <summary>
        /// Collects EditText descendants depth-first, adding each child before the EditTexts inside
        /// it. The starting view itself is never included, even if it is an EditText.
        /// </summary>
        static List<EditText> GetAllEditTexts(View view)
        {
            var editTexts = new List<EditText>();
            if (view is ViewGroup)
            {
                var vg = (ViewGroup)view;
                for (int i = 0; i < vg.ChildCount; i++)
                {
                    var child = vg.GetChildAt(i);
                    if (child is EditText)
                        editTexts.Add(child as EditText);
                    editTexts.AddRange(GetAllEditTexts(child));
                }
            }
            return editTexts;
        }


        /// <summary>
        /// Returns the VersionName of the first of two packages found installed, trying them in the
        /// order shown. Returns null when manager is null or neither package exists.
        /// </summary>
        public static string GetPrecisionIQVersionString(PackageManager manager)
        {
            string version = null;

            if (manager != null)
            {
                try
                {
                    version = manager.GetPackageInfo("com.brimeto.ag.precisioniq.g12.tnl", 0).VersionName;
                }
                catch (PackageManager.NameNotFoundException) { }
                if (version == null)
                {
                    try
                    {
                        version = manager.GetPackageInfo("com.brimeto.ag.precisioniq.g12.cnh", 0).VersionName;
                    }
                    catch (PackageManager.NameNotFoundException)
                    {
                        Log.DefaultLogger.Info("No PIQ / XCN version found");
                    }
                }
            }

            return version;
        }

        /// <summary>
        /// Binary-serializes obj into memory and returns the bytes as Base64 text. obj's type must
        /// be serializable by BinaryFormatter, or Serialize throws.
        /// </summary>
        public static string SerializeObject(object obj)
        {
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, obj);
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// Inverse of SerializeObject. Input that is not valid Base64 makes FromBase64String throw,
        /// and the caller must cast the result back to the expected type.
        /// </summary>
        public static object UnserializeObject(string str)
        {
            MemoryStream ms = new MemoryStream(Convert.FromBase64String(str));
            BinaryFormatter bf = new BinaryFormatter();
            return bf.Deserialize(ms);
        }
    }
}
