/*
 * Defines shared enums and int or string constant sets for filters, polygons, materials, units,
 * weather and work orders. Many enums give extra names to an existing value, so one number can
 * carry several names; enum comparison and storage go by that number, not the name. The constant
 * classes, such as MaterialType and WorkOrderStatus, are plain ints, so any int is accepted where
 * they are used. SessionStsId and TaskStatus take their values from WorkOrderStatus.
 */
using System;

namespace Mitevex.Core
{
    public enum BoundaryFillOptions
    {
        Fill,
        NoFill,
        Dimmed
    }

    public enum DialogResult
    {
        /// <summary>
        /// OK is 0, so an unset DialogResult compares equal to OK.
        /// </summary>
        OK, Cancel, Neutral
    }

    public enum DisconnectReason
    {
        UnknownReason = 0,
        ManualDisconnect = 1,
        NotAtAllIitialized = 2,
        /// <summary>
        /// Both aliases are 1, so Intended and Requested compare equal to ManualDisconnect; only
        /// UnknownReason is 0.
        /// </summary>
        Intended = ManualDisconnect, Requested = ManualDisconnect
    }

    public enum EditPathPointOperation
    {
        None,
        Create,
        Add,
        Move,
        Delete,
    }

    public enum EditPointMode
    {
        None,
        Add,
        Move,
    }

    public enum FilterType
    {
        /// <summary>
        /// Values are implicit from 0 in declaration order: Field is 0 and VineTask 68, CFFClient
        /// through WorkOrderTypes are 69 to 99, then Seed is 100 through Equipment at 103.
        /// Inserting a member shifts every later value, which changes the meaning of any number
        /// already stored.
        /// </summary>
        Field,
        FieldId,
        Crop,
        Operation,
        Vehicle,
        Impelement,
        Operator,
        Materials,
        Seeds,
        Chemicals,
        Fertilizers,
        DateSort,
        Contract,
        MapType,
        EquipmentGroup,
        EquipmentType,
        CropYear,
        Type,
        FileType,
        FileField,
        FileYear,
        BinCrop,
        CropDescription,
        CropVariety,
        EquipmentActivityVerification,
        Harvest,
        CropSequence,
        Client,
        Farm,
        AllYears,
        DateTime,
        RetiredMaterials,
        RetiredCFF,
        Season,
        AssetGroups,
        AssetTypes,
        Groups,
        Types,
        ContractTypes,
        Material,
        FieldName,
        CRMIsAllYear,
        WorkOrderField,
        WorkOrderCrop,
        WorkOrderOperation,
        WorkOrderAsset,
        WorkOrderImplement,
        WorkOrderOperator,
        WorkOrderInput,
        WorkOrderContractType,
        WorkOrderCRMPlantingSeason,
        WorkOrderAssetEquipment,
        FarmFileField,
        DocumentListYear,
        DocumentListType,
        WorkOrderStatus,
        WorkOrderHarvestBinCrops,
        WorkOrderHarvestCropDescription,
        WoekOrderHarvestCropVariety,
        WoekOrderHarvestFilter,
        WoekOrderHarvestCropSequence,
        WoekOrderHarvestCropTypeVerificationFilter,
        WestViewCropYear,
        BinDetailFilter,
        ShowRetiredFilter,
        ShowCFFRetiredFilter,
        CFFClientFarm,
        CFFFarmFarm,
        VineTask,
        CFFClient, CFFFarm, CFFRetired, CRMCropYear, ContractType, CropDescriptionModal, CropModal, CropSequenceModal, CropVarietyModal, Crops, Date, Deleted, Equipments, FarmCropYear, FarmEquipments, FarmFileContractType, FarmFileType, FarmFileYear, FieldSelection, HarvestData, HarvestTree, Implement, Operations, Preference, Resources, ShowBestGuessData, ShowHmsInTables, UseFullDate, WoCropYear, WorkOrderType, WorkOrderTypes,
        Seed, Fertilizer, Chemical, Equipment
    }



    /// <summary>
    /// Numbered on its own: a cast from FilterType maps by number, so FilterType.Field (0) would
    /// become Chemical, while GroupFilterSubject.Field is 3.
    /// </summary>
    public enum GroupFilterSubject
    {
        Chemical,
        Fertilizer,
        Seed,
        Field,
        FieldId,
        EquipmentGroup,
        EquipmentType,
    }

    /// <summary>
    /// The same holds here: GroupFilterType.Field is 1 and Equipment 3, unlike their FilterType
    /// namesakes.
    /// </summary>
    public enum GroupFilterType
    {
        Material,
        Field,
        FieldId,
        Equipment
    }

    public enum HarvestFilterType
    {
        None, Harvested, NotHarvested,
        /// <summary>
        /// OnlyHarvestWorkOrders is Harvested (1) and Exclude_HarvestWorkOrders is NotHarvested
        /// (2); None is 0.
        /// </summary>
        OnlyHarvestWorkOrders = Harvested, Exclude_HarvestWorkOrders = NotHarvested

    }

    public enum KMLImageResponseType
    {
        Error = 0,
        Generated = 1,
        InProgress = 2,
        ExistingCopy = 3,
        NoKML = 4,
        TaskCanceled = 5
    }

    public static class MaterialForm
    {
        /// <summary>
        /// Int constants rather than an enum, so no range is enforced; 0 names no form.
        /// </summary>
        public const int Liquid = 1;
        public const int Granular = 2;
        public const int Seed = 3;
        public const int Gas = 4;
        public const int Other = 5;
        public const int Armor = 6;
    }

    public static class MaterialType
    {
        /// <summary>
        /// Mix is 0, the value of an unset int, so an unset material type compares equal to Mix.
        /// </summary>
        public const int Mix = 0;
        public const int Seed = 1;
        public const int Fertilizer = 2;
        public const int Lime = 3;
        public const int Chemical = 4;
        public const int Fuel = 5;
        public const int Water = 6;
        public const int Other = 7;
        /// <summary>
        /// Aliases: Crop and PlantVariety equal Seed (1), FERTILIZER and Fertiliser equal
        /// Fertilizer (2), Product equals Chemical (4), WaterSource equals Water (6).
        /// </summary>
        public const int Crop = Seed;
        public const int FERTILIZER = Fertilizer;
        public const int Fertiliser = Fertilizer;
        public const int PlantVariety = Seed;
        public const int WaterSource = Water;
        public const int Product = Chemical;
    }

    public enum NewCropYearImportFlags
    {
        /// <summary>
        /// Bit values that combine with |, e.g. Fields | Zones is 0x5. Without a [Flags] attribute,
        /// ToString on such a combination prints 5 rather than names, so test one flag with (value
        /// &amp; Zones) != 0 or HasFlag.
        /// </summary>
        Empty = 0,
        Fields = 0x1,
        SplitFields = 0x2,
        Zones = 0x4,
        Benchmarks = 0x8,
        CropSeasons = 0x10,
        Commodities = 0x20,
        PlannedCrops = 0x40,
        CopyPickMaps = 0x80,
        SoilSampleTargets = 0x100,
        /// <summary>
        /// FutureCrops is PlannedCrops (0x40), PickMap is CopyPickMaps (0x80), CropYearScheduler is
        /// SoilSampleTargets (0x100).
        /// </summary>
        FutureCrops = PlannedCrops, PickMap = CopyPickMaps, CropYearScheduler = SoilSampleTargets
    }

    public enum PolygonEditorMode
    {
        Drive, Draw,
        /// <summary>
        /// DrivingMode and FreeHandDrawMode alias Drive (0) and Draw (1); Wtp follows at 2.
        /// </summary>
        DrivingMode = Drive, FreeHandDrawMode = Draw, Wtp = 2
    }

    public enum PolygonPointsMode
    {
        Add, Subtract,
        Outer = Add, Inner = Subtract
    }

    public enum PolygonRecordingState
    {
        Start, Pause, Stop
    }

    public enum PolygonStatus
    {
        Incomplete, Completed,
        Editing = Incomplete, Closed = Completed
    }

    public enum PolygonType
    {
        Boundary, Path, Polygon
    }

    public enum ProductAppContexts
    {
        /// <summary>
        /// Values start at 1, so 0 names no context; FieldReport aliases Report (6).
        /// </summary>
        ViewRec = 1,
        Normal = 2,
        ActualizeRec = 3,
        Edit = 4, Recording = 5, Report = 6, FieldDetail = 7, FieldTaskRec = 8, CatalogContext = 9, SessionSummaryContext = 10, CopyPlannedWithActualsFromPlanned = 11, FieldReport = Report
    }

    public enum ProfileType
    {
        Login = 1,
        CompanyUser = 2,
        FarmContact = 3
    }

    public enum ReportUrlType
    {
        FieldReport, RiskAssessment,
        // the report lists' names of the two kinds: scouting, report PDFs and storage histories are field reports
        FieldScoutRisk = RiskAssessment,
        FieldScouting = FieldReport, ReportPdf = FieldReport, StorageHistoryReport = FieldReport
    }

    public enum TransactionContextType
    {
        /// <summary>
        /// None is 3, not 0, so default(TransactionContextType) is Bin.
        /// </summary>
        Bin, Contract, Field, None,
        FarmBin = Bin, FieldTransaction = Field
    }

    public static class UnitDomain
    {
        public const int Seed = 1;

        public const int Mass = 3;

        public const int Volume = 7;

        public const int Ammonia = 24;
    }

    public enum UnitOfMeasureEnum
    {
        Bag = 1,
        Bale = 2,
        Box = 3,
        Each = 4,
        Load = 5,
        Unit = 6,
        /// <summary>
        /// Case, Jug and Pouch equal CustomMaterial's CasesPurhcaseId, JugPurchaseId and
        /// PouchPurchaseId (7, 8, 9).
        /// </summary>
        Case = 7,
        Jug = 8,
        Pouch = 9,

        /// <summary>
        /// From here the thousands part of most values equals a UnitDomain constant, e.g. Pound
        /// 3002 / 1000 is 3 (Mass) and Litre 7102 / 1000 is 7 (Volume).
        /// </summary>
        Seed = 1001,
        Kiloseed = 1002,
        Plant = 1003,

        Hour = 2003,
        Day = 2004,

        Ounce = 3001,
        Pound = 3002,
        HundredWeight = 3003,
        Ton = 3004,

        Gram = 3101,
        Kilogram = 3102,
        Decitonne = 3103,
        Tonne = 3104,

        SquareFeet = 6001,
        SquareYard = 6002,
        Acres = 6003,
        SquareMile = 6004,

        SquareMetres = 6101,
        Decare = 6102,
        Hectares = 6103,

        FluidOunce = 7001,
        Pint = 7002,
        Quart = 7003,
        Gallon = 7004,
        CubicFoot = 7005,
        Bushel = 7006,
        CubicYard = 7007,
        AcreInch = 7008,

        Millilitre = 7101,
        Litre = 7102,
        Megalitre = 7103,
        HectareMillilitre = 7104,

        PoundOfNitrogen = 24001,
        KilogramOfNitrogen = 2101
    }

    public enum VertexOffset
    {
        OFFSET_NONE,
        OFFSET_LEFT,
        OFFSET_RIGHT,
        OFFSET_ANGLE
    }

    public enum WeatherCodes
    {
        /// <summary>
        /// Several names share a value, e.g. sleet_showers and cloudy_with_sleet are both 317.
        /// ToString on a shared value returns one of its names, and .NET does not promise which, so
        /// compare values, not names.
        /// </summary>
        sunny = 113,
        sunny_intervals = 116,
        white_cloud = 119,
        black_low_cloud = 122,

        mist = 143,

        light_rain_showers = 176,
        heavy_rain_showers = 182,
        light_snow_showers = 179,
        heavy_snow_showers = 230,
        sleet_showers = 317,
        light_hail_showers = 374,
        heavy_hail_showers = 377,

        thundery_showers = 200,
        cloudy_with_light_rain = 266,
        cloudy_with_heavy_rain = 308,
        cloudy_with_light_snow = 326,
        cloudy_with_heavy_snow = 332,
        cloudy_with_sleet = 317,
        cloudy_with_light_hail = 374,
        cloudy_with_heavy_hail = 350,
        thunderstorms = 200,
        mostly_cloudy = 122,

        freezing_fog = 260,

        drizzle = 266,
        freezing_drizzle = 281,
        freezing_rain = 311,
        extreme_rain = 359,
        extreme_snow = 230,
        blowing_snow = 277,
        blizzard = 277,
        thundery_snow_showers = 392,
        thunderstorms_with_snow = 395,
        thunderstorms_with_hail = 392,
        heavy_drizzle = 308,
        heavy_freezing_drizzle = 314,
        extreme_rain_showers = 359,
        heavy_sleet_showers = 365,
        heavy_sleet = 182,
    }

    public static class WorkOrderStatus
    {
        public const int InPlanned = 1;
        public const int InProgress = 2;
        public const int OnHold = 3;
        public const int Completed = 4;
        public const int Cancelled = 5;
        /// <summary>
        /// Aliases: Scheduled and Planned equal InPlanned (1), Paused and Suspended equal OnHold
        /// (3), and Complete equals Completed (4).
        /// </summary>
        public const int Scheduled = InPlanned;
        public const int Manual = 6;
        public const int ManualCompleted = 7;
        public const int Planned = InPlanned;
        public const int Paused = OnHold;
        public const int Closed = 8;
        public const int Uploaded = 9;
        public const int Suspended = OnHold;
        public const int Complete = Completed;
        /// <summary>
        /// A work order whose data is entered in full; numbered after the statuses above.
        /// </summary>
        public const int DataComplete = 10;
    }

    /// <summary>
    /// The work order screens' names for the statuses of a work order group's records (the
    /// values of WorkOrderStatus): the "W" work order planned or cancelled, its "I" sessions
    /// running or paused, the "A" actual completed.
    /// </summary>
    public enum SessionStsId
    {
        /// <summary>
        /// The names do not follow WorkOrderStatus: Pending, for example, is 4, the value of
        /// Completed.
        /// </summary>
        PartiallyComplete = WorkOrderStatus.InPlanned,
        Admin1 = WorkOrderStatus.InProgress,
        Admin2 = WorkOrderStatus.OnHold,
        Pending = WorkOrderStatus.Completed,
        Canceled = WorkOrderStatus.Cancelled
    }

    /// <summary>
    /// The harvest screen's names for the same statuses (the values of WorkOrderStatus).
    /// </summary>
    public enum TaskStatus
    {
        Incomplete = WorkOrderStatus.InPlanned,
        PartiallyComplete = WorkOrderStatus.InProgress,
        Complete = WorkOrderStatus.OnHold,
        Unsynced = WorkOrderStatus.Completed,
        Cancelled = WorkOrderStatus.Cancelled
    }

    /// <summary>
    /// The task types of a session (TskType): the work order, a session under it, an actual.
    /// </summary>
    public static class EditTaskType
    {
        public const string PartialWO = "W";
        public const string Incomplete = "I";
        public const string Actual = "A";
    }
}
