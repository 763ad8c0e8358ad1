/*
 * Shared integer codes and enums for access resources and levels, client/farm/field levels, work
 * order operations and sources, account status, expense operations, permanent crop verification
 * statuses and photo categories. Many enums add alias members that reuse an existing value, so
 * several names share one number and converting a number back to a name yields only one of them.
 * Nothing here holds state or makes calls; code elsewhere compares these values against integers,
 * so changing a value changes what existing numbers mean.
 */
namespace Mitevex.Core
{
    /// <summary>
    /// Integer ids for access resources. The values jump from 20 to 82, so a new entry must not
    /// assume the ids are contiguous.
    /// </summary>
    public static class AccessResources
    {
        /// <summary>
        /// Zero and minus one are wildcard values, not real resources.
        /// </summary>
        public const int Any = 0;//Any resource
        public const int AnyField = -1;//Access to any field
        public const int Fields = 1;
        public const int Bins = 2;
        public const int Contracts = 3;
        public const int CropInputs = 4;
        public const int Commodities = 5;
        public const int Seeding = 6;
        public const int Fertility = 7;
        public const int CropProtection = 8;
        public const int FieldScouting = 9;
        public const int Irrigation = 10;
        public const int Harvest = 11;
        public const int Contacts = 12;
        public const int TimeTracker = 13;
        public const int TimeTrackerAdmin = 14;
        public const int OtherExpense = 15;
        public const int SoilAnalytic = 16;
        public const int SoilSampling = 17;
        public const int WorkOrder = 18;
        public const int CompanyTimeTracker = 19;
        public const int CompanyTimeTrackerAdmin = 20;
        public const int PermanentCropSurvey = 82;
        public const int FarmFiles = 83;
        public const int EquipmentActivity = 84;
        public const int CropZones = 85;
    }

    /// <summary>
    /// Access levels are ordered, so None is below View and View is below Edit.
    /// </summary>
    public enum AccessType
    {
        None = 0, View = 1, Edit = 2,
        /// <summary>
        /// Every alias resolves to None, View or Edit, so an ordered check such as access &gt;=
        /// AccessType.View accepts ReadOnly, R and Locked alike.
        /// </summary>
        AccountResourceDenied = None, Disabled = None, ReadOnly = View, ReadWrite = Edit,
        NoAccess = None, no_access = None, ReadWriteAccess = Edit, Unlocked = Edit,
        Full = Edit, Write = Edit,
        FullAccess = Edit, Update = Edit, Editable = Edit, Normal = Edit, EndUser = Edit, readwrite = Edit, ReadAndWrite = Edit, Manage = Edit, ADMERA = Edit,
        Admin = Edit, Administrator = Edit, Allow = Edit, Authorized = Edit, CanEdit = Edit, EditCreate = Edit, EditDetails = Edit, EditSession = Edit, Modifiable = Edit, Modify = Edit, MyWorks = Edit, Online = Edit, Persist = Edit, RW = Edit,
        R = View, Read = View, ViewOnly = View, ViewSession = View, Viewable = View, ViewtOnly = View,
        Denied = None, Forbidden = None, Hide = None, NotAuthorized = None,
        /// <summary>
        /// Locked maps to View rather than None, so a locked resource still passes a View check but
        /// fails an Edit check.
        /// </summary>
        editor = Edit, Locked = View
    }

    public enum CFFType
    {
        Cient = 1,
        Farm = 2,
        Field = 3,
        /// <summary>
        /// Clients and Grower alias Cient, so all three names are 1 and an undefined 0 is the
        /// default of this enum.
        /// </summary>
        Clients = Cient, Farms = Farm, Fields = Field, Grower = Cient
    }

    public enum ApplicationType
    {
        Mobile = 5,
        PIQ = 13
    }

    public enum CollectionFormTypeId
    {
        QrCode = 1,
        Harvest = 2,
        Cluster = 3
    }

    public enum NotificationType
    {
        Grower = 1,
        Company = 2
    }

    public enum WorkOrderOperationType
    {
        /// <summary>
        /// OTHER is 0, the default value of the enum, so an unset WorkOrderOperationType reads as
        /// OTHER.
        /// </summary>
        OTHER = 0,
        SPREADING = 1,
        SPRAYING = 2,
        PLANTING = 3,
        SEEDING = 4,
        TILLING = 5,
        HARVESTING = 6,
        IRRIGATING = 7,
        MECHANICAL = 8,
        SWATHING = 9,
        SURFACE_DRAINAGE = 10,
        SUBSURFACE_DRAINAGE = 11,
        SLURRY = 12
    }

    public enum WorkOrderSourceType
    {
        PIQ = 1,
        TABS = 2,
        BRAVERIX = 3
    }

    public enum AccountStatus
    {
        /// <summary>
        /// NoFarms is 0, so a default AccountStatus is NoFarms, which None, NoAccess and NoAccount
        /// alias.
        /// </summary>
        NoFarms = 0,
        SingleFarm = 1,
        MultiFarm = 2,
        /// <summary>
        /// Unauthorized (3) and CRM (4) have no aliases.
        /// </summary>
        Unauthorized = 3,
        CRM = 4,
        None = NoFarms, NoAccess = NoFarms, NoAccount = NoFarms, WithNoFarm = NoFarms,
        WithSingleFarm = SingleFarm, FarmManager = SingleFarm, Account = SingleFarm, Consultant = SingleFarm, NewAccount = SingleFarm,
        /// <summary>
        /// Farm and Grower alias MultiFarm (2), not SingleFarm.
        /// </summary>
        WithMultipleFarms = MultiFarm, MultipleFarms = MultiFarm, FarmList = MultiFarm, Farm = MultiFarm, Grower = MultiFarm, Registered = MultiFarm, Ready = MultiFarm
    }

    public static class OtherExpenseOperationType
    {
        /// <summary>
        /// These match WorkOrderOperationType: 0 is OTHER, 5 TILLING, 6 HARVESTING, 8 MECHANICAL.
        /// </summary>
        public const int Other = 0;
        public const int Tillage = 5;
        public const int Harvesting = 6;
        public const int Mechanical = 8;
    }

    public static class PermanentCropVerificationStatus
    {
        /// <summary>
        /// None (0) has no color string; each other status is paired with its own ColorCode
        /// constant.
        /// </summary>
        public const int None = 0;

        public const int Complete = 1;
        public const string CompleteColorCode = "#66A61E";

        public const int Skipped = 2;
        public const string SkippedColorCode = "#EC222E";

        public const int NotIncluded = 3;
        public const string NotIncludedColorCode = "#A3A6A9"; 

        public const int NotVisited = 4;
        public const string NotVisitedColorCode = "#343841"; 
    }

    public enum PhotoType
    {
        /// <summary>
        /// Session is 0, the default of the enum.
        /// </summary>
        Session = 0,
        FieldReport = 1,
        StorageEvaluation = 2,
        Contacts = 3,
        BinTransactions = 4,
        FieldScouterWeed = 5,
        FieldScouterInsect = 6,
        FieldScouterNematode = 7,
        FieldScouterDisease = 8,
        /// <summary>
        /// StorageEvaluationFrontView aliases Session (0) rather than StorageEvaluation (2), while
        /// PrePestExtermination aliases StorageEvaluation.
        /// </summary>
        StorageEvaluationFrontView = Session, PrePestExtermination = StorageEvaluation, BinTransaction = BinTransactions,
        FieldScoutWeed = FieldScouterWeed, FieldScoutInsect = FieldScouterInsect, FieldScoutNematode = FieldScouterNematode, FieldScoutDisease = FieldScouterDisease
    }
}
