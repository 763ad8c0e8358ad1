/*
 * Answers whether a module licence is granted, always by passing one module code, a farm id and a
 * company id to ModuleAccessView.CheckAccess. The methods that take ids ask again on every call
 * and keep nothing. The two properties ask about the current farm from ViewModelBag and store the
 * answer in static nullable fields. They keep returning that answer until ResetModuleAccess clears
 * the fields. The fields are shared by the whole process and are read and written without a lock.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core
{
    /// <summary>
    /// Module licence checks for the parts of the app that a farm or its company must hold an
    /// active grant for (ModuleAccessView). The checks without arguments are for the current farm
    /// and are kept until ResetModuleAccess.
    /// </summary>
    public static class AccessCheckHelper
    {
        /// <summary>
        /// Each public check passes exactly one of these codes, unchanged, as the first argument to
        /// CheckAccess.
        /// </summary>
        const string CropZoneActivitiesModule = "MDL-CROP-ZONE-ACTIVITIES";
        const string MaterialInventoryModule = "MDL-MATERIAL-INVENTORY";
        const string SoilSamplingModule = "MDL-SOIL-SAMPLING";
        const string OperatorPermissionsModule = "MDL-OPERATOR-PERMISSIONS";
        const string FleetModule = "MDL-FLEET";
        const string GISModule = "MDL-GIS";
        const string MapLayerCoverageModule = "MDL-MAP-LAYER-COVERAGE";
        const string MapLayerZoneModule = "MDL-MAP-LAYER-ZONE";
        const string MapLayerImageryModule = "MDL-MAP-LAYER-IMAGERY";
        const string MapLayerFieldPathModule = "MDL-MAP-LAYER-FIELD-PATH";
        const string CostComponentsModule = "MDL-COST-COMPONENTS";
        const string CropRotationPlannerModule = "MDL-CROP-ROTATION-PLANNER";
        const string GrainMarketingModule = "MDL-GRAIN-MARKETING";

        /// <summary>
        /// Null means the value has not been checked yet. True or false is the stored answer,
        /// including a false that was stored because there was no current farm.
        /// </summary>
        static bool? costComponentsAccessEnabled;
        static bool? operatorSignInAccessEnabled;

        public static bool CropZoneActivityComponentEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(CropZoneActivitiesModule, farmId, cmpId);
        }

        public static bool MaterialInventoryComponentsEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(MaterialInventoryModule, farmId, cmpId);
        }

        public static bool FleetComponentsEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(FleetModule, farmId, cmpId);
        }

        public static bool GISModuleEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(GISModule, farmId, cmpId);
        }

        public static bool MapLayerCoverageEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(MapLayerCoverageModule, farmId, cmpId);
        }

        public static bool MapLayerZoneEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(MapLayerZoneModule, farmId, cmpId);
        }

        public static bool MapLayerImageryEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(MapLayerImageryModule, farmId, cmpId);
        }

        public static bool MapLayerFieldPathEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(MapLayerFieldPathModule, farmId, cmpId);
        }

        public static bool SoilSamplingModuleEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(SoilSamplingModule, farmId, cmpId);
        }

        public static bool CropRotationPlanerEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(CropRotationPlannerModule, farmId, cmpId);
        }

        public static bool GrainMarketingEnabled(int farmId, int cmpId)
        {
            return ModuleAccessView.CheckAccess(GrainMarketingModule, farmId, cmpId);
        }

        /// <summary>
        /// Whether the current farm may see costs.
        /// </summary>
        public static bool CostComponentsAccessEnabled
        {
            get
            {
                // Only the first read calls CheckCurrentFarm. Later reads return the stored value
                // even if the current farm has changed since, until ResetModuleAccess runs.
                if (!costComponentsAccessEnabled.HasValue)
                    costComponentsAccessEnabled = CheckCurrentFarm(CostComponentsModule);
                return costComponentsAccessEnabled.Value;
            }
        }

        /// <summary>
        /// Whether operators of the current farm sign in with their own permissions.
        /// </summary>
        public static bool OperatorSignInAccessEnabled
        {
            get
            {
                if (!operatorSignInAccessEnabled.HasValue)
                    operatorSignInAccessEnabled = CheckCurrentFarm(OperatorPermissionsModule);
                return operatorSignInAccessEnabled.Value;
            }
        }

        /// <summary>
        /// Forgets the current farm's answers, so that the next read checks again (after a sync or
        /// a change of farm).
        /// </summary>
        public static void ResetModuleAccess()
        {
            // Clearing both fields makes the next read of each property ask again. No check is
            // made here.
            costComponentsAccessEnabled = null;
            operatorSignInAccessEnabled = null;
        }

        static bool CheckCurrentFarm(string module)
        {
            var farm = ViewModelBag.GetCurrentFarm();
            // With no current farm the answer is false, and the calling property stores that false
            // like any other answer.
            if (farm == null)
                return false;
            // A farm with no CmpId is checked with company id 0, because GetValueOrDefault returns
            // 0 for a null int.
            return ModuleAccessView.CheckAccess(module, farm.Id, farm.CmpId.GetValueOrDefault());
        }
    }
}
