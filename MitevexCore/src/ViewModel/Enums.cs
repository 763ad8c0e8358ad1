using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using System;
using System.Collections.Generic;
namespace Mitevex.Core.ViewModel
{
    public interface IReportModel
    {
        int Id { get; set; }
        int? FieldId { get; }
    }

    /// <summary>
    /// Members carry implicit values starting at zero, so inserting one in the middle shifts every
    /// later value and changes what stored states mean.
    /// </summary>
    public enum JobState
    {
        Incomplete,
        StartedSampling,
        Completed,
        Deleted,
        Synced
    }
    /// <summary>
    /// Values are explicit and start at 1, so zero is never a valid group and stored numbers stay
    /// stable if members are reordered.
    /// </summary>
    public enum FieldReportQuestionGroupValue
    {
        FieldBorders = 1,
        PublicRoads = 2,
        RoadToRows = 3,
        RoadEdgeToRows = 4,
        RoadFieldBarrier = 5,
        GrowerFieldOwenership = 6,
        HighRiskAreas = 7,
        ForeignMaterialDetected = 8,
        StorageClassification = 9,
        StorageGrounds = 10,
        StorageEquipment = 11,
        StorageBuilding = 12,
        InsideStorage = 13
    }
    /// <summary>
    /// Explicit values from 1; a stored zero matches no question type.
    /// </summary>
    public enum FieldReportQuestionTypeValue
    {
        Single = 1,
        Multiple = 2,
        Manual = 3,
        TextOnly = 4,
        RadioButton = 5,
        DropDownList = 6,
        Integer = 7,
        NumericWithUnits = 8,
        Date = 9,
        Percentage = 10,
        PhotoUpload = 11,
        DocumentUpload = 12,
        BinLot = 13
    }
    public enum StorageType
    {
        Standard = 1,
        Potato = 2
    }

    public interface ITransactionable
    {
        List<FarmBinTransactionViewModel> Transactions { get; set; }
    }

    public interface IFieldReportQuestionOptionViewModel
    {
        int Id { get; set; }
        int QuestionId { get; set; }
        string Description { get; set; }
        decimal? Score { get; set; }
        int Order { get; set; }
    }

    public interface IFieldReport
    {
        void OnBackPressed();
    }
    /// <summary>
    /// Implicit values from zero, with None as the zero default, so an unset mode reads as None.
    /// </summary>
    public enum PermanentCropPickMode
    {
        None,
        Start,
        EndWithLastPoint,
        EndWithRestOfRow,
        SplitRow,
        UpdateRestOfVines,
        UpdateEntireRow,
        Cancel,
        Damaged,
        Missing,
        SplitRowUndo,
        Unknown
    }
    /// <summary>
    /// None is last, so it holds the highest implicit value rather than zero; a default-initialised
    /// field reads as Seed, not None.
    /// </summary>
    public enum WorkOrderMaterials
    {
        Seed,
        Fertilizer,
        Chemical,
        Other,
        Implement,
        Asset,
        Operator,
        GuidanceLine,
        TankMix,
        Water,
        None,
        Pesticide = Chemical,
        // Other names the screens use for the same kinds.
        Implements = Implement, FarmContact = Operator, Equipment = Asset, EquipmentImplement = Implement, OtherExpenses = Other, TankMixes = TankMix,
        // Several kinds at once (DeleteAndReInsertMaterials copies each kind they cover).
        All = 20, AllMaterials = 21, CompletedWorkOrders = 22, ProductAndOtherExpense = 23
    }
    public enum SeedListSortBy
    {
        Date,
        SeedOrder,
        TYPE = SeedOrder,
        // The seed list's sort options: AppDate is Date; Modified sorts as Date (seed rows keep no
        // modification time).
        AppDate = Date,
        DateAscending = 2,
        Modified = 3
    }
    public enum FilterGroupType
    {
        Title,
        Ticket
    }
    public interface IFilterInterface
    {
        int FilterID { get; }
        string FilterDisplayValue { get; }
    }

    /// <summary>
    /// Implicit values from zero; the first group names failed checks, the second names data that
    /// stopped a check from running. Appending keeps existing values unchanged.
    /// </summary>
    public enum FieldApprovalValidationResultCode
    {        
        MaxMinRateFailed,
        PHIFailed,        
        TargetPestFailed,
        TotalHoursFailed,
        TotalHoursDifferentFailed,
        CropStageFailed,
        WeatherFailed,
        SprayVolumeFailed,

        RateCannotConvert,
        NoRate,
        NoLabelDataFound,
        NoBatchNumber,
        RateEqualsZero,

        ExceedMaxRateExceptionType,
        MaxWindExceptionType,
        MinTempExceptionType,
        ProductExpiredException,
        NoProductAvailableException,
        OutOfSeasonException,
        SyncFailException,
        NoActivityException,
        ServerExceptionType,
        ServerUnreachableException,
        ExpirationWarning,
        NonRecommendProdException,
        NotAuthorizedProdException
    }
    public enum StockroomTransferDirection
    {
        From,
        To
    }

    /// <summary>
    /// Explicit values 1 and 2; zero is neither expense nor revenue.
    /// </summary>
    public enum OtherExpenseCategoryType
    {
        Expense = 1, Revenue = 2
    }

    public enum OtherExpenseCategoryExpenseType
    {
        Variable = 1,
        Fixed = 2
    }

    public enum PermanentCropMode
    {
        Observation,
        Pick,
        PlantData,
        Workorder,
        WorkorderSummary,
        Cluster,
        CustomApplication,
        DataVerification,
        ManualMap,
        Map,
        Scout,
        Survey,
        ViewOnly,
        VineView
    }

    /// <summary>
    /// A plant's verification status as a work order's permanent crop geo feature stores it
    /// (PermanentCropGeoFeatureViewModel), as the vine map reads it: the stored values are the
    /// work order's observation statuses (yes is planted, no is missing, unknown is NA); a plant
    /// the work orders hold no status for is DataMissing.
    /// </summary>
    public enum PermanentCropVineStatus
    {
        Planted = PermanentCropGeoFeatureViewModel.PermanentCropObservationStatus.Yes,
        Missing = PermanentCropGeoFeatureViewModel.PermanentCropObservationStatus.No,
        NA = PermanentCropGeoFeatureViewModel.PermanentCropObservationStatus.Unknown,
        DataMissing = -1
    }

    /// <summary>
    /// The verification status the plant screen stores for one plant of a work order, in the
    /// stored values of PermanentCropVineStatus: Verified (alive) is planted, Checked (dead) is
    /// missing; Untouched (no choice, or the choice cleared) and Added (put into the work order,
    /// not verified yet) are NA, as the map shows a plant with no status.
    /// </summary>
    public enum StatusEnum
    {
        Untouched = PermanentCropVineStatus.NA,
        Added = Untouched,
        Verified = PermanentCropVineStatus.Planted,
        Checked = PermanentCropVineStatus.Missing
    }

    /// <summary>
    /// A plant's place in the work order the plant screen shows: VerificationWorkOrder is a plant
    /// outside it (no stored status, the map's DataMissing), which the screen offers to add.
    /// </summary>
    public enum PermanentCropStatus
    {
        VerificationWorkOrder = PermanentCropVineStatus.DataMissing
    }

    public interface ISearchable
    {
        int Id { get; }        
        string DisplayValue1 { get; }        
        string DisplayValue2 { get; }
        string DisplayValue3 { get; }
        DateTime? SearchDate { get; }

        /// <summary>
        /// The display values by number, for lists that show one chosen column.
        /// </summary>
        public enum SearchableEnum
        {
            DisplayValue = 1,
            DisplayValue2 = 2,
            DisplayValue3 = 3
        }
    }

    /// <summary>
    /// Value 5 is not used, so a stored 5 maps to no named member.
    /// </summary>
    public enum ObservationTypeName
    {
        Production = 1,
        Irrigation = 2,
        Maladies = 3,
        Cinta = 4,
        Cosecha = 6,
        Clusters = 7
    }

    public interface IMaterialDisplay
    {
        string MD_TotalQuantity { get; }
        string MD_Cost { get; }
        string MD_Rate { get; }
        string MD_Name { get; }

        void CalculateQuantityUsed(SessionMaterialViewModel sessionMaterial);
    }

    public interface IViewModel {
        int Id { get; set; }

        void ToViewModel(IDataModel model);
        void FromViewModel(IDataModel model);

        IDataModel FromViewModel();

        void Get(int id);
        void Insert();
        void Update();
        void Delete();
    }
}
