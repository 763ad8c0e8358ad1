namespace Mitevex.Core
{
    /// <summary>
    /// ApplicationSettings.UnitId values.
    /// </summary>
    public static class UnitTypeHelper
    {
        public const int Metric = 0;
        public const int Imperial = 1;
        public const int Canada = 2;
    }

    /// <summary>
    /// ApplicationSettings.TempUnitId values.
    /// </summary>
    public static class TempTypeHelper
    {
        public const int Celcius = 0;
        public const int Fahrenheit = 1;
    }

    /// <summary>
    /// ApplicationSettings.SpeedUnitId values.
    /// </summary>
    public static class SpeedTypeHelper
    {
        public const int Kmph = 0;
        public const int Mph = 1;
    }

    /// <summary>
    /// ApplicationSettings.LanguageId values.
    /// </summary>
    public static class LanguageTypeHelper
    {
        public const int English = 0;
    }

    /// <summary>
    /// ApplicationSettings.ImageUploadType values.
    /// </summary>
    public static class ImageTypeHelper
    {
        public const int AlwaysAllow = 0;
        public const int WifiOnly = 1;
    }

    /// <summary>
    /// The device a user agent names (ViewModelBag.GetUserAgent: 1 is Android).
    /// </summary>
    public enum HttpType
    {
        Sync = 0,
        CFSync = 1
    }

    /// <summary>
    /// Keys of ApplicationSettings.AutoCloseLevels, which lists the minutes of each.
    /// </summary>
    public enum AutoCloseLevel
    {
        FIVE = 0,
        TEN = 1,
        FIFTEEN = 2,
        TWENTY = 3,
        TWENTYFIVE = 4,
        FIFTY = 5,
        HUNDERED = 6,
        OFF = 7,
        ONE = 8,
        Three = 9
    }

    /// <summary>
    /// Keys of ApplicationSettings.TimeIntervalLevels (seconds).
    /// </summary>
    public enum TimeIntervalSettings
    {
        ONE = 0,
        FIVE = 1,
        TEN = 2,
        THIRTY = 3,
        SIXTY = 4
    }

    /// <summary>
    /// Keys of ApplicationSettings.DistanceIntervalLevels.
    /// </summary>
    public enum DistanceIntervalSettings
    {
        Off = 0,
        IndoorWalk = 1,
        RoughTerrainWalk = 2,
        ModerateTerrainWalk = 3,
        SmoothTerrainWalk = 4,
        Bike = 5
    }

    /// <summary>
    /// Session and work order states (tsk_sts_id), as WorkOrderStatus.
    /// </summary>
    public enum SessionStatusEnum
    {
        Ready = WorkOrderStatus.InPlanned,
        InProgress = WorkOrderStatus.InProgress,
        Paused = WorkOrderStatus.OnHold,
        Complete = WorkOrderStatus.Completed,
        Cancelled = WorkOrderStatus.Cancelled
    }

    /// <summary>
    /// Work order states (tsk_sts_id), as WorkOrderStatus.
    /// </summary>
    public enum StatusType
    {
        Work_Order = WorkOrderStatus.InPlanned,
        Partial = WorkOrderStatus.InProgress,
        Completed = WorkOrderStatus.Completed
    }

    /// <summary>
    /// Open task states (tsk_sts_id), as WorkOrderStatus.
    /// </summary>
    public enum TaskStatusType
    {
        Open = WorkOrderStatus.InPlanned,
        Hold = WorkOrderStatus.OnHold
    }

    public static class WorkOrderControlPanel
    {
        /// <summary>
        /// Work order states as the data transfer screen shows them (tsk_sts_id).
        /// </summary>
        public enum DataTransferStatus
        {
            Planned = WorkOrderStatus.InPlanned,
            InProgress = WorkOrderStatus.InProgress,
            OnHold = WorkOrderStatus.OnHold,
            Completed = WorkOrderStatus.Completed,
            Cancelled = WorkOrderStatus.Cancelled
        }
    }

    /// <summary>
    /// Work order operation types (tsk_cf_operation_type_id), as WorkOrderOperationType.
    /// </summary>
    public enum OpertationType
    {
        OtherExpense = WorkOrderOperationType.OTHER,
        Harvest = WorkOrderOperationType.HARVESTING,
        WaterMaterial = WorkOrderOperationType.IRRIGATING
    }

    /// <summary>
    /// Access resource ids (ResourceAccessView.acr_id): those the app checks by area are the
    /// AccessResources ids; Account and All stand for every resource and for every field
    /// resource. All is no AccessResources id: the app checks a field with AnyField (-1) as a
    /// plain resource, which the licence lists grant.
    /// </summary>
    public enum ResourceType
    {
        All = -2,
        Account = AccessResources.Any,
        Fields = AccessResources.Fields,
        Field = AccessResources.Fields,
        FIELD = AccessResources.Fields,
        FIELD_MAP = AccessResources.Fields,
        Bins = AccessResources.Bins,
        StorageBin = AccessResources.Bins,
        Contracts = AccessResources.Contracts,
        CropInputs = AccessResources.CropInputs,
        Commodities = AccessResources.Commodities,
        Contacts = AccessResources.Contacts,
        FarmFiles = AccessResources.FarmFiles,
        CropZones = AccessResources.CropZones,
        FieldBasic = 101,
        FieldGeo = 102,
        FieldManagement = 103,
        FieldRecord = 104,
        FieldSampleNitrate = 105,
        FieldSoil = 106,
        FieldYield = 107,
        VectorData = 108,
        RasterData = 109,
        BasicReporting = 110
    }

    /// <summary>
    /// Application areas checked as access resources.
    /// </summary>
    public enum AppAreas
    {
        Field = AccessResources.Fields
    }

    /// <summary>
    /// Material categories of a session's products (as Material.TypeID for seed, fertilizer and
    /// pesticide).
    /// </summary>
    public enum EnumCategory
    {
        Seed = MaterialType.Seed,
        Fertilizer = MaterialType.Fertilizer,
        Pesticide = MaterialType.Chemical,
        Water = MaterialType.Water
    }

    /// <summary>
    /// Fertilizer forms and analyses (Material.FormID, as MaterialForm).
    /// </summary>
    public enum FertilizerForms
    {
        Liquid = MaterialForm.Liquid,
        Dry = MaterialForm.Granular,
        Anhydrous = MaterialForm.Gas,
        Slurry = MaterialForm.Other
    }

    public enum EnumFertilizerForm
    {
        Blend = 1,
        Nh4 = 1
    }

    public enum EnumSeedForm
    {
        Kernel = MaterialForm.Seed
    }

    public enum EnumSprayerCatergoryBaseUnits
    {
        Liquid = MaterialForm.Liquid,
        Dry = MaterialForm.Granular
    }

    /// <summary>
    /// FarmExpense.fex_type values, as the app's queries and switches read them (FarmAppliedDetail's
    /// type_id, FarmExpenseViewModel, the crop input screens): 1 fertilizer, 2 seed, 3 pesticide.
    /// </summary>
    public static class FarmExpenseType
    {
        public const int SEED = 2;
        public const int FERTILIZER = 1;
        public const int CHEMICAL = 3;
    }

    /// <summary>
    /// Material.TypeID of pesticides.
    /// </summary>
    public enum MaterialClass
    {
        Pesticides = MaterialType.Chemical
    }

    /// <summary>
    /// Values of a note's follow-up flag (not_follow_up_required).
    /// </summary>
    public enum NoteFollowUpReq
    {
        NO = 0,
        YES = 1
    }

    public static class MITEVEXConstants
    {
        /// <summary>
        /// True as stored in an int column.
        /// </summary>
        public const int TrueInt = 1;
    }

    /// <summary>
    /// FarmContract.fcn_type values.
    /// </summary>
    public enum ContractType
    {
        Purchase = 1,
        Sale = 2
    }

    /// <summary>
    /// Company ids (frm_cmp_id) the code handles by country or kind.
    /// </summary>
    public enum CountryCode
    {
        Canada = 2
    }

    public enum OrganizationType
    {
        Chemicals = 3
    }

    /// <summary>
    /// Kinds of application objects (application records).
    /// </summary>
    public enum ApplicationObjectTypes
    {
        APPLICATION = 1
    }

    /// <summary>
    /// FieldGeoFeature.fgf_fgt_id values.
    /// </summary>
    public enum FieldGeoFeatureType
    {
        Boundary = 3
    }

    /// <summary>
    /// Material types and price groups as the web service numbers them.
    /// </summary>
    public static class WebEnums
    {
        public enum MaterialType
        {
            Seed = Mitevex.Core.MaterialType.Seed,
            Fertilizer = Mitevex.Core.MaterialType.Fertilizer,
            Chemicals = Mitevex.Core.MaterialType.Chemical
        }

        public enum MaterialPriceGroup
        {
            Seeds = 1,
            Fertilizers = 2,
            Chemicals = 3
        }
    }

    /// <summary>
    /// Values the code keeps by name.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// The id that stands for "no record".
        /// </summary>
        public const int DATA_NULL = -1;

        public enum SessionStateEnum
        {
            OperatingSession = WorkOrderStatus.InProgress
        }
    }

    public static class AppConstants
    {
        /// <summary>
        /// Access resource ids of the time tracker, as AccessResources.
        /// </summary>
        public enum AgriDataManagement_ResourceIds
        {
            TIME_TRACKING = AccessResources.TimeTracker,
            TIME_TRACKING_ADMIN = AccessResources.TimeTrackerAdmin
        }
    }

    /// <summary>
    /// The state of a work order within its group (tsk_sts_id), as WorkOrderStatus.
    /// </summary>
    public enum RecordStatus
    {
        Active = WorkOrderStatus.InPlanned
    }

    /// <summary>
    /// Kinds of farm event (FarmEvent.evt_type, an EventType id); rain and irrigation entries
    /// are both Irrigation events, told apart by their detail.
    /// </summary>
    public enum FarmEventTypes
    {
        Irrigation = 1
    }
}
