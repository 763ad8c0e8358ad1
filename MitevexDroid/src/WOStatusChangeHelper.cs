/*
 * Static helpers around a work-order session's status. They run a material check before a status
 * change, push a new status to the saved original copy of the work order, and load weather and
 * crop restrictions from JSON. SaveRestrictionInfo writes to ViewModelBag.CurrentSessionTask and
 * not to a passed-in session, so that global must hold the session in question when it is called.
 */
using Mitevex.Core.ViewModel;
using Newtonsoft.Json.Linq;
using Android.Widget;
using Android.Content;
using Mitevex.Core.DataModel;
using Mitevex.Core;
using Mitevex.Core.Util;

namespace Mitevex.Droid
{
    public static class WOStatusChangeHelper
    {
        public static bool isSessionValid(SessionViewModel CurrentSessionTask, Context activity)
        {
            // When the material check fails, MaterialCountValidation(true) runs on the same
            // session before false is returned.
            if (!SessionViewModel.WorKOrderMaterialValidation(CurrentSessionTask))
            {
                CurrentSessionTask.MaterialCountValidation(true);
                return false;
            }
            return true;
        }

        public static void UpdateOriginalWorkOrderSessionStsId(SessionViewModel CurrentSessionTask)
        {
            // The original copy is found by OperationGroupId; if none exists nothing is written,
            // otherwise only its StsId changes and is persisted through
            // UpdateSessionAndSessionTaskOnly.
            var originalSession = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(CurrentSessionTask.OperationGroupId);
            if (originalSession != null)
            {
                originalSession.StsId = CurrentSessionTask.StsId;
                originalSession.UpdateSessionAndSessionTaskOnly();
            }
        }

        public static void SaveRestrictionInfo(string restrictionsJson)
        {
            // Null or empty JSON logs an info line and leaves the current restrictions unchanged.
            if (string.IsNullOrEmpty(restrictionsJson))
            {
                BraverixLogger.DefaultLogger.Info("No restriction provided by PIQ");
                return;
            }

            // JObject.Parse throws on text that is not a JSON object.
            var result = JObject.Parse(restrictionsJson);
            var MinTemp = result["MinTemp"].ToString();
            if (!string.IsNullOrEmpty(MinTemp))
            {
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature = MinTemp.ToDouble();
            }

            var MaxTemp = result["MaxTemp"].ToString();
            if (!string.IsNullOrEmpty(MaxTemp))
            {
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature = MaxTemp.ToDouble();
            }

            var MinHumidity = result["MinHumidity"].ToString();
            if (!string.IsNullOrEmpty(MinHumidity))
            {
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MinHumidity = MinHumidity.ToDouble();
            }

            var MaxHumidity = result["MaxHumidity"].ToString();
            if (!string.IsNullOrEmpty(MaxHumidity))
            {
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxHumidity = MaxHumidity.ToDouble();
            }

            var MinSoilTemp = result["MinSoilTemp"].ToString();
            if (!string.IsNullOrEmpty(MinSoilTemp))
            {
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature = MinSoilTemp.ToDouble();
            }

            var MaxSoilTemp = result["MaxSoilTemp"].ToString();
            if (!string.IsNullOrEmpty(MaxSoilTemp))
            {
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature = MaxSoilTemp.ToDouble();
            }

            var MaxWindSpeed = result["MaxWindSpeed"].ToString();
            if (!string.IsNullOrEmpty(MaxWindSpeed))
            {
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxWindSpeed = MaxWindSpeed.ToDouble();
            }

            var Notes = result["Notes"].ToString();
            if (!string.IsNullOrEmpty(Notes))
            {
                // Notes and GrowthStage are copied as text without conversion.
                ViewModelBag.CurrentSessionTask.ConditionRestriction.Notes = Notes;
            }

            var GrowthStage = result["GrowthStage"].ToString();
            if (!string.IsNullOrEmpty(GrowthStage))
            {
                ViewModelBag.CurrentSessionTask.ConditionRestriction.GrowthStage = GrowthStage;
            }

        }

    }
}
