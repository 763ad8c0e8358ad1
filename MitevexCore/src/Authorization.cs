/*
 * Decides what access level a login has to a resource for a farm, crop year and optional field. A
 * license type is picked from farm and company module checks and mapped to a hard-coded default
 * list of resource/access rows; when that list is empty, the user's stored access rows are fetched
 * instead. The rows are then split by whether the requested resource is a module resource,
 * narrowed by crop year and field, and the highest act_id found is cast to AccessType.
 * AuthorizationManager keeps the chosen access list under a key built from application, profile
 * type, profile id and farm, and loads the module resource ids once per instance, so calls on one
 * instance with the same key reuse the first list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Sync;

namespace Mitevex.Core
{
    /// <summary>
    /// Result of GetLicenseType; TypeName picks the default access list, and ModuleCode only
    /// changes that list for the "MDL-COMPANY-MOBILE-GROWER-VIEW" variant of "ABSFarmPro".
    /// </summary>
    public class LicenseType
    {
        /// <summary>
        /// Compared against "ABSFarmPro", "ABSFit", "ABSCore" and "DisplayDataManagement"; any
        /// other value, including the starter default, gets the final fallback list.
        /// </summary>
        public string TypeName;

        //Used to indicate license type of user in abs web.
        public string ModuleCode;
    }

    /// <summary>
    /// Caches live per instance; the static AccessTypeForField helpers build a new instance per
    /// call, so they never reuse cached lists.
    /// </summary>
    public class AuthorizationManager
    {
        /// <summary>
        /// Access list last returned by GetCachedResourceAccessList, valid only while _cacheKey
        /// matches the request.
        /// </summary>
        private IList<ResourceAccessView> _items;

        /// <summary>
        /// Ids of module resources, loaded on first use and not refreshed afterwards.
        /// </summary>
        private IList<int> _modules;

        /// <summary>
        /// Key of the form "application_profileType_profileId_frmId"; for example, enum values 1
        /// and 0 with profile 42 and farm 7 give "1_0_42_7".
        /// </summary>
        private string _cacheKey;

        /// <summary>
        /// Turns a login name into the account id that the username overload passes on as loginId.
        /// </summary>
        public int GetAccountId(string username)
        {
            var account = SysBrireBexDBMap.GetByLogin(username);
            return account.AccountId;
        }

        /// <summary>
        /// For most "ABSFarmPro" license types this list is empty, which makes the cache step load
        /// the user's stored access instead.
        /// </summary>
        public List<ResourceAccessView> GetAccessList(int loginId, int frmId, int frmCmpId)
        {
            var licenseType = this.GetLicenseType(loginId, frmId, frmCmpId);

            return GetDefaultResourceAccessListByLicenseType(licenseType);
        }

        /// <summary>
        /// Resolves the username to a login id, then defers to the id-based overload.
        /// </summary>
        public AccessType CheckAccountAndResourceAccess(int resourceId, string username, int cropYear, int frmId, int frmCmpId, int? fldId = null)
        {
            var loginId = GetAccountId(username);

            return CheckAccountAndResourceAccess(resourceId, loginId, cropYear, frmId, frmCmpId, fldId);
        }

        /// <summary>
        /// Always checks as the Mobile application with a Login profile, using the login id as the
        /// profile id.
        /// </summary>
        public AccessType CheckAccountAndResourceAccess(int resourceId, int loginId, int cropYear, int frmId, int frmCmpId, int? fldId = null)
        {   
            List<ResourceAccessView> resourceAccessList = this.GetAccessList(loginId, frmId, frmCmpId);

            return this.CheckResourceAccess(ApplicationType.Mobile, resourceAccessList, resourceId, ProfileType.Login, loginId, cropYear, frmId, fldId);
        }

        /// <summary>
        /// Builds and filters the access list once, then evaluates each field against it; results
        /// are keyed by field id, so a repeated id just overwrites its entry.
        /// </summary>
        public Dictionary<int, AccessType> CheckAccountAndResourceAccesses(int resourceId, int loginId, int cropYear, int frmId, int frmCmpId, int[] fldIds)
        {
            var licenseType = this.GetLicenseType(loginId, frmId, frmCmpId);

            var defaultLicenseAccessList = this.GetDefaultResourceAccessListByLicenseType(licenseType);

            return CheckResourceAccesses(ApplicationType.Mobile, defaultLicenseAccessList, resourceId, ProfileType.Login, loginId, cropYear, frmId, fldIds);
        }

        /// <summary>
        /// Same as the per-field variant, but evaluates one field across several crop years, keyed
        /// by crop year.
        /// </summary>
        public Dictionary<int,AccessType> CheckAccountAndResourceAccesses(int resourceId, int loginId, List<int> cropYears, int frmId, int frmCmpId, int fldId)
        {
            var licenseType = this.GetLicenseType(loginId, frmId, frmCmpId);

            var defaultLicenseAccessList = this.GetDefaultResourceAccessListByLicenseType(licenseType);

            return CheckResourceAccesses(ApplicationType.Mobile, defaultLicenseAccessList, resourceId, ProfileType.Login, loginId, cropYears, frmId, fldId);
        }

        /// <summary>
        /// Passes an empty default list, so the access list always comes from stored user access or
        /// from the instance cache.
        /// </summary>
        public AccessType CheckResourceAccess(ApplicationType application, int resourceId, ProfileType profileType, int profileId, int cropYear, int frmId, int? fldId = null)
        {
            return CheckResourceAccess(application, new List<ResourceAccessView>(), resourceId, profileType, profileId, cropYear, frmId, fldId);
        }

        /// <summary>
        /// Checks resource id -1 for the field using the current session values; a missing company
        /// id is passed as -1.
        /// </summary>
        public static AccessType AccessTypeForField(int fieldId)
        {
            return new AuthorizationManager().CheckAccountAndResourceAccess(-1, ViewModel.ViewModelBag.AccountAccessName, ViewModel.ViewModelBag.CropYear,
                ViewModel.ViewModelBag.FarmMasterId, ViewModel.ViewModelBag.CurrentFarm.CmpId ?? -1, fieldId);
        }

        /// <summary>
        /// Loads the farm master for FarmId, or id 0 when null, and uses its Id and CmpId instead
        /// of the session farm.
        /// </summary>
        public static AccessType AccessTypeForField(int fieldId, int? FarmId, int cropYear)
        {
            ViewModel.FarmMasterViewModel fm = new ViewModel.FarmMasterViewModel();
            fm.Get(FarmId ?? 0);
            return new AuthorizationManager().CheckAccountAndResourceAccess(-1, ViewModel.ViewModelBag.AccountAccessName, cropYear, 
                fm.Id, fm.CmpId ?? -1, fieldId);
        }

        /// <summary>
        /// Two ordered stages: the first if/else chain stops at the first module the farm or
        /// company has, then, only when a BrireBex record exists for the login, a second chain can
        /// replace that result. For example, a farm with both ABSFit and ABSCore ends up as ABSFit
        /// because ABSFit is tested first.
        /// </summary>
        private LicenseType GetLicenseType(int loginId, int frmId, int frmCmpId)
        {
            // Kept when no check matches; this TypeName hits none of the named branches in
            // GetDefaultResourceAccessListByLicenseType, so the final fallback list applies.
            LicenseType licenseType = new LicenseType()
            {
                TypeName = "LIC-AGRI-DATA-STARTER",
                ModuleCode = "LIC-AGRI-DATA-STARTER" 
            };

            // Order decides priority; moving a check changes which license a farm holding several
            // modules receives.
            if (ModuleAccessView.CheckFarmAccess("ABSFarmPro", frmId))
            {
                licenseType = new LicenseType()
                {
                    TypeName = "ABSFarmPro",
                    ModuleCode = "ABSFarmPro" 
                };
            }

            else if (ModuleAccessView.CheckFarmAccess("ABSFarmProPlus", frmId))
            {
                licenseType = new LicenseType()
                {
                    TypeName = "ABSFarmPro",
                    ModuleCode = "ABSFarmProPlus"
                };
            }

            else if (ModuleAccessView.CheckFarmAccess("ABSEnterprise", frmId))
            {
                licenseType = new LicenseType()
                {
                    TypeName = "ABSFarmPro",
                    ModuleCode = "ABSEnterprise"
                };
            }

            else if (ModuleAccessView.CheckFarmAccess("ABSTASFarmOrganization", frmId))
            {
                licenseType = new LicenseType()
                {
                    TypeName = "ABSFarmPro",
                    ModuleCode = "ABSTASFarmOrganization"
                };
            }

            else if (ModuleAccessView.CheckFarmAccess("ABSFit", frmId))
            {
                licenseType = new LicenseType()
                {
                    TypeName = "ABSFit",
                    ModuleCode = "ABSFit" 
                };
            }

            else if (ModuleAccessView.CheckFarmAccess("ABSCore", frmId))
            {
                licenseType = new LicenseType()
                {
                    TypeName = "ABSCore",
                    ModuleCode = "ABSCore"
                };
            }

            else if (ModuleAccessView.CheckFarmAccess("DisplayDataManagement", frmId))
            {
                licenseType = new LicenseType()
                {
                    TypeName = "DisplayDataManagement",
                    ModuleCode = "DisplayDataManagement" 
                };
            }

            else if (ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-GROWER-VIEW", frmCmpId))
            {
                // The company-level checks in this chain use frmCmpId, while the others use frmId.
                licenseType = new LicenseType()
                {
                    TypeName = "ABSFarmPro",
                    ModuleCode = "MDL-COMPANY-MOBILE-GROWER-VIEW"
                };
            }

            else if (ModuleAccessView.CheckFarmAccess("MDL-MOBILE-GROWER-VIEW", frmId))
            {
                licenseType = new LicenseType()
                {
                    TypeName = "ABSFarmPro",
                    ModuleCode = "MDL-MOBILE-GROWER-VIEW"
                };
            }

            else if (ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-GROWER", frmCmpId))
            {
                licenseType = new LicenseType()
                {
                    TypeName = "ABSFarmPro",
                    ModuleCode = "MDL-COMPANY-MOBILE-GROWER"
                };
            }

            var brireBex = BrireBexView.GetByLoginId(loginId);

            // Any match below overrides the first stage; without a BrireBex record the first stage
            // result stands.
            if (brireBex != null)
            {
                if (this.CheckCompanyUserAccess(brireBex))
                {
                    // ModuleCode stays null here, so the default list is empty and stored user
                    // access is used.
                    licenseType = new LicenseType()
                    {
                        TypeName = "ABSFarmPro" 
                    };
                }

                else if (ModuleAccessView.CheckCompanyAccess("ABSEnterprise", frmCmpId))
                {
                    licenseType = new LicenseType()
                    {
                        TypeName = "ABSFarmPro", 
                        ModuleCode = "ABSEnterprise"
                    };
                }

                else if (ModuleAccessView.CheckFarmAccess("ABSFarmProZero", frmId))
                {
                    licenseType = new LicenseType()
                    {
                        TypeName = "ABSFarmPro", 
                        ModuleCode = "ABSFarmProZero"
                    };
                }
            }


            return licenseType;
        }

        /// <summary>
        /// Module status of the requested resource decides which half of the access list is
        /// searched and what an empty list means.
        /// </summary>
        public AccessType CheckResourceAccess(ApplicationType application, IList<ResourceAccessView> defaultLicenseAccessList, int resourceId, ProfileType profileType,
            int profileId, int cropYear, int frmId, int? fldId = null)
        {
            bool module = this.IsModuleResource(resourceId);

            IList<ResourceAccessView> accessList = this.GetCachedResourceAccessList(application, defaultLicenseAccessList, profileType, profileId, frmId);

            // Produces a new list, so the cached _items is never modified by filtering.
            accessList = this.FilterByModuleResourceType(accessList, module);
            
            return CheckResourceAccess(accessList, resourceId, cropYear, fldId, module);
        }

        /// <summary>
        /// Shares one filtered list across all fields; fldIds must not be null.
        /// </summary>
        private Dictionary<int, AccessType> CheckResourceAccesses(ApplicationType application, IList<ResourceAccessView> defaultLicenseAccessList, int resourceId, ProfileType profileType,
            int profileId, int cropYear, int frmId, int[] fldIds)
        {
            Dictionary<int, AccessType> accessTypes = new Dictionary<int, AccessType>();

            bool module = this.IsModuleResource(resourceId);

            IList<ResourceAccessView> accessList = this.GetCachedResourceAccessList(application, defaultLicenseAccessList, profileType, profileId, frmId);

            accessList = this.FilterByModuleResourceType(accessList, module);

            foreach (int fldId in fldIds)
            {
                accessTypes[fldId] = CheckResourceAccess(accessList, resourceId, cropYear, fldId, module);
            }

            return accessTypes;
        }

         /// <summary>
         /// Shares one filtered list across all crop years; cropYears must not be null.
         /// </summary>
         private Dictionary<int, AccessType> CheckResourceAccesses(ApplicationType application, IList<ResourceAccessView> defaultLicenseAccessList, int resourceId, ProfileType profileType,
            int profileId, List<int> cropYears, int frmId, int fldId)
        {
            Dictionary<int, AccessType> accessTypes = new Dictionary<int, AccessType>();

            bool module = this.IsModuleResource(resourceId);

            IList<ResourceAccessView> accessList = this.GetCachedResourceAccessList(application, defaultLicenseAccessList, profileType, profileId, frmId);

            accessList = this.FilterByModuleResourceType(accessList, module);

            foreach (int cropYear in cropYears)
            {
                accessTypes[cropYear] = CheckResourceAccess(accessList, resourceId, cropYear, fldId, module);
            }

            return accessTypes;
        }

        /// <summary>
        /// Keeps module rows when module is true and non-module rows otherwise. For example, with
        /// module ids {50} and a request for resource 50, only rows with acr_id 50 remain.
        /// </summary>
        private List<ResourceAccessView> FilterByModuleResourceType(IList<ResourceAccessView> accessList, bool module)
        {
            IList<int> modules = this.CachedModuleResourceList();

            return accessList.Where(x => modules.Contains(x.acr_id) == module).ToList();
        }

        /// <summary>
        /// Grants company-user status when the login's company has "MDL-COMPANY-MOBILE-USER".
        /// </summary>
        private bool CheckCompanyUserAccess(BrireBexView brireBex)
        {
            return brireBex != null && ModuleAccessView.CheckCompanyAccess("MDL-COMPANY-MOBILE-USER", brireBex.agc_cmp_id);
        }

        /// <summary>
        /// A non-empty default list is stored as is; an empty one triggers a stored-access lookup.
        /// The key does not include the default list, so while the key matches, the stored list is
        /// returned whatever default list is passed.
        /// </summary>
        private IList<ResourceAccessView> GetCachedResourceAccessList(ApplicationType application, IList<ResourceAccessView> defaultLicenseAccessList, ProfileType profileType, int profileId, int frmId)
        {
            var key = string.Format("{0}_{1}_{2}_{3}", (int)application, (int)profileType, profileId, frmId);
            if (this._items == null || this._cacheKey != key)
            {
                if(defaultLicenseAccessList.Count > 0)
                {
                    this._items = defaultLicenseAccessList;
                }
                else
                {
                    this._items = this.GetUserResourceAccessList(application, profileType, profileId, frmId);
                }
                
                // Set only after _items is filled, so the next call with the same key skips both
                // sources.
                this._cacheKey = key;
            }
            return this._items;
        }

        private IList<int> CachedModuleResourceList()
        {
            // The list is loaded only once; later changes to module resources are not seen by this
            // instance.
            if (this._modules == null)
            {
                this._modules = this.GetModuleResourceList();
            }
            return this._modules;
        }

        private bool IsModuleResource(int resourceId)
        {
            return this.CachedModuleResourceList().Contains(resourceId);
        }

        /// <summary>
        /// Returns the highest act_id among matching rows, cast to AccessType; DefaultIfEmpty(0)
        /// makes no match yield AccessType value 0.
        /// </summary>
        private static AccessType CheckResourceAccess(IList<ResourceAccessView> resourceAccessList, int resourceId, int cropYear, int? fldId, bool module)
        {
            // Empty only before the crop-year filter: a list with rows solely for other years
            // still goes through the checks below and yields 0, not Edit.
            if (resourceAccessList.Count == 0)
            {
                // With no rows at all, module resources are denied and all other resources are
                // given Edit.
                return module ? AccessType.None : AccessType.Edit;
            }

            // Rows with a null crop_year apply to every year.
            resourceAccessList = resourceAccessList.Where(x => (x.crop_year == null) || (x.crop_year == cropYear)).ToList();

            if (fldId != null)
            {
                if (resourceId == (int)ResourceType.Account)
                {
                    // Account with a field takes the highest access over every remaining resource
                    // row that is unscoped or scoped to this field.
                    return (AccessType)(resourceAccessList.Where(x => ( x.fld_id == null) || (x.fld_id.Value == fldId.Value)).Select(x => x.act_id).DefaultIfEmpty(0).Max());
                }
                if (resourceId == (int)ResourceType.All)
                {
                    // All with a field is limited to the field and vector/raster resource types
                    // and then to rows unscoped or scoped to this field.
                    return (AccessType)(resourceAccessList.Where(x => (x.acr_id == (int)ResourceType.FieldBasic || x.acr_id == (int)ResourceType.FieldGeo ||
                    x.acr_id == (int)ResourceType.FieldManagement || x.acr_id == (int)ResourceType.FieldRecord || x.acr_id == (int)ResourceType.FieldSampleNitrate ||
                    x.acr_id == (int)ResourceType.FieldSoil || x.acr_id == (int)ResourceType.FieldYield || x.acr_id == (int)ResourceType.VectorData ||
                    x.acr_id == (int)ResourceType.RasterData)).Where(x => (x.fld_id == null) || (x.fld_id.Value == fldId.Value)).Select(x => x.act_id).DefaultIfEmpty(0).Max());
                }
                var resources = resourceAccessList.Where(x => (x.acr_id == resourceId));
                // Once any row for the resource names a field, only exact field matches count and
                // unscoped rows are ignored. For example, rows {no field, act 2} and {field 5, act
                // 1} give 0 for field 7 and 1 for field 5.
                if (resources.Any(x => x.fld_id.HasValue))
                {
                    return (AccessType)(resources.Where(x => x.fld_id == fldId.Value).Select(x => x.act_id).DefaultIfEmpty(0).Max());
                }
                // No row names a field, so every row for the resource counts.
                return (AccessType)(resources.Select(x => x.act_id).DefaultIfEmpty(0).Max());
            }
            
            if (resourceId == (int)ResourceType.Account)
            {
                // Account without a field takes the highest access over all rows left after the
                // crop-year filter.
                return (AccessType)(resourceAccessList.Select(x => x.act_id).DefaultIfEmpty(0).Max());
            }
            if (resourceId == (int)ResourceType.All)
            {
                // All without a field uses the same resource types as the field case but ignores
                // fld_id.
                return (AccessType)(resourceAccessList.Where(x => (x.acr_id == (int)ResourceType.FieldBasic || x.acr_id == (int)ResourceType.FieldGeo ||
                    x.acr_id == (int)ResourceType.FieldManagement || x.acr_id == (int)ResourceType.FieldRecord || x.acr_id == (int)ResourceType.FieldSampleNitrate ||
                    x.acr_id == (int)ResourceType.FieldSoil || x.acr_id == (int)ResourceType.FieldYield || x.acr_id == (int)ResourceType.VectorData ||
                    x.acr_id == (int)ResourceType.RasterData)).Select(x => x.act_id).DefaultIfEmpty(0).Max());
            }
            // Any other resource uses only its own rows; an absent resource yields 0.
            return (AccessType)(resourceAccessList.Where(x => (x.acr_id == resourceId)).Select(x => x.act_id).DefaultIfEmpty(0).Max());
        }

        /// <summary>
        /// Source of the access list whenever the default license list is empty.
        /// </summary>
        private List<ResourceAccessView> GetUserResourceAccessList(ApplicationType application, ProfileType profileType, int profileId, int frmId)
        {
            return ResourceAccessView.GetUserResourceAccess(application, profileType, profileId, frmId);   
        }

        /// <summary>
        /// Keeps only the resource ids from the module access view, used both to flag a resource as
        /// a module and to split access lists.
        /// </summary>
        private List<int> GetModuleResourceList()
        {
            return ModuleAccessResourceView.GetModuleAccessResourceView().Select(x => x.acr_id).ToList();
        }

        /// <summary>
        /// Each call builds a fresh list. Rows here set only acr_id and act_id, and the results are
        /// used as the default license access list.
        /// </summary>
        private List<ResourceAccessView> GetDefaultResourceAccessListByLicenseType(LicenseType licenseType)
        {
            if(licenseType.TypeName == "ABSFarmPro")
            {
                // This grower-view variant grants act_id 1 on most resources and 2 only on
                // resources 0 and 84; the other entries are all 1.
                if (licenseType.ModuleCode == "MDL-COMPANY-MOBILE-GROWER-VIEW")
                {
                    return new List<ResourceAccessView>() { 
                        new ResourceAccessView() {acr_id = 0, act_id = 2}, 
                        new ResourceAccessView() { acr_id = -1, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 85, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 1, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 2, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 3, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 5, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 12, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 18, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 4, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 6, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 7, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 8, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 10, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 11, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 9, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 15, act_id = 1 }, 
                        new ResourceAccessView() { acr_id = 16, act_id = 1 },
                        new ResourceAccessView() { acr_id = 84, act_id = 2 }
                    };
                }
                // Every other "ABSFarmPro" variant returns an empty list, which sends the lookup
                // to stored user access.
                return new List<ResourceAccessView>();
            }
            // All listed resources get act_id 2.
            if (licenseType.TypeName == "ABSFit")
            {
                return new List<ResourceAccessView>() { 
                        new ResourceAccessView() {acr_id = 0, act_id = 2}, 
                        new ResourceAccessView() { acr_id = -1, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 85, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 1, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 4, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 6, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 7, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 8, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 10, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 11, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 12, act_id = 2 },
                        new ResourceAccessView() { acr_id = 13, act_id = 2 },
                        new ResourceAccessView() { acr_id = 14, act_id = 2 },
                        new ResourceAccessView() { acr_id = 15, act_id = 2 },
                        new ResourceAccessView() { acr_id = 84, act_id = 2 }
                    };
            }
            // Contains no row for resource 0 or -1, so those resources get 0 from a non-module
            // check.
            if (licenseType.TypeName == "ABSCore")
            {
                return new List<ResourceAccessView>() { 
                        new ResourceAccessView() { acr_id = 4, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 12, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 85, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 1, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 11, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 8, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 7, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 6, act_id = 2 },
                        new ResourceAccessView() { acr_id = 18, act_id = 2 },
                        new ResourceAccessView() { acr_id = 84, act_id = 2 }
                    };
            } 
            // Grants act_id 2 on a short set of resources; any resource not listed gets 0.
            if(licenseType.TypeName == "DisplayDataManagement")
            {
                return new List<ResourceAccessView>() { 
                        new ResourceAccessView() { acr_id = 0, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = -1, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 85, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 1, act_id = 2 }, 
                        new ResourceAccessView() { acr_id = 12, act_id = 2 },
                        new ResourceAccessView() { acr_id = 84, act_id = 2 }                       
                    };
            }
            // Fallback for the starter default and any TypeName not matched above.
            return new List<ResourceAccessView>() { 
                new ResourceAccessView() {acr_id = 0, act_id = 2}, 
                new ResourceAccessView() {acr_id = -1, act_id = 2}, 
                new ResourceAccessView() {acr_id = 85, act_id = 2}, 
                new ResourceAccessView() {acr_id = 1, act_id = 2}, 
                new ResourceAccessView() {acr_id = 5, act_id = 2}, 
                new ResourceAccessView() {acr_id = 12, act_id = 2}
            };
        }
    }
}
