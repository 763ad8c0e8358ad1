/*
 * Static helpers that stand alone, apart from ProcessStringKey. They cover module access checks
 * for the signed-in account, time-tracker duration and timestamp text, string and color trimming,
 * crop name translation, lot selection labels, and a default task name test. ProcessStringKey
 * turns a crop name into the lookup key that both crop translation methods pass to CoreTranslate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.Util
{
    public static class UtilHelper
    {
        /// <summary>
        /// When the current account has a company user, the soil sampling module is checked against
        /// both farm and company, and any other module against the company only. Without a company
        /// user, only MDL-SOIL-SAMPLING can be granted, through a farm-only check, and every other
        /// module returns false.
        /// </summary>
        public static bool CheckModuleAccessByBrireBexCmp(string moduleCode)
        {
            var MODULE_IS_AVAILABLE = false;
            var brireBexView = BrireBexView.GetByLoginId(ViewModelBag.AccountId);
            if (brireBexView != null)
            {
                if ("MDL-SOIL-SAMPLING".Equals(moduleCode))
                {
                    MODULE_IS_AVAILABLE = ModuleAccessView.CheckAccess(moduleCode, ViewModelBag.FarmMasterId, brireBexView.agc_cmp_id);
                }
                else
                {
                    MODULE_IS_AVAILABLE = ModuleAccessView.CheckCompanyAccess(moduleCode, brireBexView.agc_cmp_id);
                }
            }
            else
            {
                if ("MDL-SOIL-SAMPLING".Equals(moduleCode))
                {
                    MODULE_IS_AVAILABLE = ModuleAccessView.CheckFarmAccess(moduleCode, ViewModelBag.FarmMasterId);
                }
            }

            return MODULE_IS_AVAILABLE;
        }

        /// <summary>
        /// A finished entry shows total hours with up to two decimals, so 90 minutes gives 1.5 plus
        /// the translated abbreviation. A running entry shows hh:mm:ss built from TimeSpan.Hours,
        /// which leaves out whole days, unlike FormatToTimer.
        /// </summary>
        public static string GetTotalHoursForTimeTracker(DateTime startTime, DateTime? endTime)
        {
            if (endTime.HasValue)
            {
                var selectedTime = endTime.Value - startTime;
                return selectedTime.TotalHours.ToString("0.##") + " " + "hoursAbbreviation".CoreTranslate();
            }

            var currentTime = DateTime.Now - startTime;
            return string.Format("{0}:{1}:{2}", currentTime.Hours.ToString("00"),
                currentTime.Minutes.ToString("00"), currentTime.Seconds.ToString("00"));
        }

        public static string GetTimeStampForTimeTracker(DateTime startTime, DateTime? endTime)
        {
            if (endTime.HasValue)
            {
                // hh:mm tt is a 12-hour clock with the culture's AM/PM designator.
                return startTime.ToString("hh:mm tt") + " - " + endTime.Value.ToString("hh:mm tt");
            }

            return startTime.ToString("hh:mm tt");
        }

        /// <summary>
        /// A null item gives 0. An unsaved item (Id 0) totals work from today's date. Status 2
        /// totals stored work from StartTime only. Any other status adds the live time since
        /// StartTime to the stored total.
        /// </summary>
        public static double CalculateTimeSinceStartTime(TimeTrackerItemViewModel currentTimeTrackerItem)
        {
            var numberOfSeconds = 0.0;
            if (currentTimeTrackerItem == null)
            {
                return numberOfSeconds;
            }

            if (currentTimeTrackerItem.Id == 0)
            {
                numberOfSeconds = currentTimeTrackerItem.GetTotalWorkTimeInSeconds(DateTime.Today, currentTimeTrackerItem.FcnId, currentTimeTrackerItem.AgcId);
                return numberOfSeconds;
            }

            if (currentTimeTrackerItem.StatusId == 2)
            {
                numberOfSeconds = currentTimeTrackerItem.GetTotalWorkTimeInSeconds(currentTimeTrackerItem.StartTime, currentTimeTrackerItem.FcnId, currentTimeTrackerItem.AgcId);
                return numberOfSeconds;
            }

            numberOfSeconds = currentTimeTrackerItem.GetTotalWorkTimeInSeconds(currentTimeTrackerItem.StartTime, currentTimeTrackerItem.FcnId, currentTimeTrackerItem.AgcId);
            numberOfSeconds += (DateTime.Now - currentTimeTrackerItem.StartTime).TotalSeconds;
            return numberOfSeconds;
        }

        /// <summary>
        /// Hours come from TotalHours, so they can exceed 23: 3725 seconds gives 01:02:05 and 90000
        /// seconds gives 25:00:00.
        /// </summary>
        public static string FormatToTimer(double seconds)
        {
            var selectedTime = TimeSpan.FromSeconds(seconds);
            var totalHours = ((long)selectedTime.TotalHours).ToString("00");
            return string.Format("{0}:{1}:{2}", totalHours, selectedTime.Minutes.ToString("00"), selectedTime.Seconds.ToString("00"));
        }

        /// <summary>
        /// Drops the last 13 characters, so the input must have at least 13 characters or Substring
        /// throws.
        /// </summary>
        public static string Truncate(string value)
        {
            int stringLength = value.ToCharArray().Length;
            return value.Substring(0, stringLength - 13);
        }

        public static string RemoveColorAlphaComponent(string color)
        {
            // Only 9-character values are changed: the first character is kept and the next two
            // are dropped, so #80FF0000 becomes #FF0000. Anything else is returned unchanged.
            if (String.IsNullOrWhiteSpace(color) || color.Length != 9)
            {
                return color;
            }

            return String.Format("{0}{1}", color[0], color.Substring(3));
        }

        public static string TranslateCropNameFromEnglish(string cropName)
        {
            if (string.IsNullOrEmpty(cropName))
            {
                return string.Empty;
            }

            var cropKey = ProcessStringKey(cropName);
            var tempTranslatedCropName = cropKey.CoreTranslate();
            string finalCropName;
            // When CoreTranslate hands back the key itself, this is taken as no translation, and
            // the trimmed original name is used instead.
            if (tempTranslatedCropName.Equals(cropKey))
            {
                finalCropName = cropName.Trim();
                return finalCropName;
            }

            return tempTranslatedCropName;
        }

        public static string[] GetLotItemsForSelection(List<FarmBinTransactionViewModel.LotGroup> lots, string lotTitle)
        {
            // Each label is the bin name and the non-empty crop fields joined by " - ", then a
            // newline, then the lot title and the lot. For example, "Bin 1 Corn - Yellow" sits
            // above "Lot A12".
            return lots.Select(x => x.BinName + " " +
                    string.Join(" - ",
                        new List<string>(){x.Crop, x.CropDesc, x.CropVariety}.Where(s => !string.IsNullOrEmpty(s)))
                + "\n" + lotTitle + " " + x.Lot).ToArray();
        }

        private static string ProcessStringKey(this string cropName)
        {
            // Parentheses and apostrophes are removed, and hyphens and spaces become underscores,
            // so "Winter-Wheat (Hard)" becomes "Winter_Wheat_Hard".
            return cropName.Trim().Replace("(", string.Empty).Replace(")", string.Empty)
                .Replace("'", string.Empty).Replace("-", "_").Replace(" ", "_");
        }

        /// <summary>
        /// Translates each separator-delimited part on its own and rejoins the parts with the
        /// separator padded by spaces. An untranslated part keeps its raw, untrimmed text, so
        /// "Corn/Soy" split on '/' gives "Corn / Soy".
        /// </summary>
        private static string SplitAndTranslate(string cropName, char stringSeparator)
        {
            string finalCropName = null;
            var splitIntoArray = cropName.Split(stringSeparator);
            for (var i = 0; i < splitIntoArray.Length; i++)
            {
                var cropKey = ProcessStringKey(splitIntoArray[i]);
                var tempTranslatedCropName = cropKey.CoreTranslate();
                if (i == 0)
                {
                    if (!tempTranslatedCropName.Equals(cropKey))
                    {
                        finalCropName = tempTranslatedCropName;
                    }
                    else
                    {
                        finalCropName = splitIntoArray[i];
                    }
                }
                else
                {
                    if (!tempTranslatedCropName.Equals(cropKey))
                    {
                        finalCropName = finalCropName + " " + stringSeparator + " " + tempTranslatedCropName;
                    }
                    else
                    {
                        finalCropName = finalCropName + " " + stringSeparator + " " + splitIntoArray[i];
                    }
                        
                }
            }

            return finalCropName;
        }

        public static bool IsDefaultTaskName(List<string> operationTypeNames, List<string> subOperationTypeNames, string taskName)
        {
            // Matches are exact and case-sensitive against either list.
            return operationTypeNames.Where(ot => ot.Equals(taskName)).Count() != 0 ||
                   subOperationTypeNames.Where(sot => sot.Equals(taskName)).Count() != 0;
        }
    }
}
