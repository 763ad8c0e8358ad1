/*
 * Forwards analytics events to the tracker returned by FAService.GetGASInstance(). The three
 * polygon methods build their events through AnalyticsManager and tag each with the farm and field
 * ids held in ViewModelBag at that moment. Track_App_Event forwards an event that is already
 * built, unchanged.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using System;
using System.Collections.Generic;


namespace Mitevex.Droid
{
    public class MitevexAnalyticsService : IMitevexAnalyticsService
    {
        public MitevexAnalyticsService()
        {
        }

        /// <summary>
        /// The ids are read when the method is called, so the event carries whichever farm and
        /// field are current then.
        /// </summary>
        public void SendPolygonCorrectedForBowtiesEvent(PolygonMode mode)
        {
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.PolygonCorrectedForBowties(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, mode));
        }

        public void SendPolygonHaveBigBowtiesEvent(PolygonMode mode)
        {
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.PolygonHaveBigBowties(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, mode));
        }

        public void SendPolygonHavePartialBowtiesEvent(PolygonMode mode)
        {
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.PolygonHavePartialBowties(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, mode));
        }

        public void Track_App_Event(Tuple<string, Dictionary<string, string>> logEvent)
        {
            FAService.GetGASInstance().Track_App_Event(logEvent);
        }
    }
}
