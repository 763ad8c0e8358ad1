/*
 * Decides which map layers the current user may see for a farm and company by combining
 * AccessCheckHelper checks into a UserModuleAccessResult. The private helpers resolve the
 * signed-in account to a company user through two lookups and test that user's company for the
 * mobile-user module.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.Util
{
    public class UserModuleAccessUtility
    {
        public static UserModuleAccessResult CheckUserModulesAccess(int farmId, int cmpId)
        {
            var result = new UserModuleAccessResult();
            result.ShowCoverage = AccessCheckHelper.MapLayerCoverageEnabled(farmId, cmpId);
            
            // Field zones need both the GIS module and the zone map layer; if either check fails,
            // they are hidden.
            result.ShowFieldZones = AccessCheckHelper.GISModuleEnabled(farmId, cmpId) && AccessCheckHelper.MapLayerZoneEnabled(farmId, cmpId);
            
            result.ShowImagery = AccessCheckHelper.MapLayerImageryEnabled(farmId, cmpId);
            result.ShowPath = AccessCheckHelper.MapLayerFieldPathEnabled(farmId, cmpId);

            return result;
        }

        private static BrireBexView GetCompanyUser()
        {
            // Null is returned when either the login lookup or the company-user lookup finds
            // nothing.
            var login = SysBrireBexDBMap.GetByLogin(ViewModelBag.AccountAccessName);
            if (login != null)
            {
                var user = BrireBexView.GetByLoginId(login.AccountId);
                if (user != null)
                {
                    return user;
                }
            }

            return null;
        }

        private static bool CheckCompanyUserMobileAccess()
        {
            var isCompanyUser = false;
            var hasModuleAccess = false;
            var user = GetCompanyUser();
            if (user != null)
            {
                isCompanyUser = true;
                hasModuleAccess = ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-USER", user.agc_cmp_id);
            }

            // This is true only for a resolved company user whose company has
            // MDL-COMPANY-MOBILE-USER access.
            return isCompanyUser && hasModuleAccess;
        }
        
        public class UserModuleAccessResult
        {
            public bool ShowPath { get; set; }
            public bool ShowCoverage { get; set; }
            public bool ShowImagery { get; set; }
            public bool ShowFieldZones { get; set; }
        }
    }
}
