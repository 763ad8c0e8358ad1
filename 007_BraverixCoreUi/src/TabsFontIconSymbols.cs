using System;

namespace Braverix.CoreUi
{
    /// <summary>Icons used for icon fonts</summary>
    public enum TabsFontIconSymbols
    {
        /// <summary>
        /// Each value is a code point in the Unicode Private Use Area (U+E000–U+F8FF), so casting
        /// it to char gives one glyph of the icon font. The values have no meaning outside that
        /// font.
        /// </summary>
        Refresh = 0xE725,
        Settings = 0xE717,
        IconOrder = 0xE92A,
        Add = 0xE710,
        Save = 0xE916,
        Edit = 0xE920,
        Email = 0xE93A,
        Delete = 0xE91A,
        PDF = 0xE901,
        Search = 0xE71E,
        Calendar = 0xE728,
        CropEdit = 0xE923,
        Filter = 0xE71C,
        Path = 0xE905,
        Accept = 0xE70F,
        Cancel = 0xE91B,
        Globe = 0xE917,
        MapType = 0xE720,
        Transaction = 0xE93C,
        Scanner = 0xE9D9,
        Reset = 0xE927,
        Randomize = 0xE900,
        Back = 0xE912,
        HamBurger = 0xE947,
        Undo = 0xE903,
        Drive = 0xE926,
        Record = 0xE925,
        Stop = 0xE924,
        /// <summary>
        /// Offset shares 0xE923 with CropEdit, so the two values compare equal and a switch cannot
        /// have a case for each of them.
        /// </summary>
        Offset = 0xE923,
        Fleet = 0xE941, 
        ArrowUp = 0xE954, 
        ArrowDown = 0xE955, 
        /// <summary>
        /// ArrowLeft is the same glyph as Back, and Vehicle is the same glyph as Fleet.
        /// </summary>
        ArrowLeft = 0xE912, 
        ArrowRight = 0xE913, 
        Vehicle = 0xE941,
        Material = 0xE93E,
        People = 0xE940,
        Implement = 0xE94E,
        Plant = 0xE957,
        Soil = 0xE959,
        Roots = 0xE958,
        KeyDates = 0xE902,
        Weeds = 0xE95A,
        Insects = 0xE953,
        Diseases = 0xE91D,
        Nematodes = 0xE956,
        Camera = 0xE70D,
        GrowerIcon = 0xE97F,
        HighRisk = 0xE746,
        ForeignMaterial = 0xE9B6,
        Ownership = 0xE991,
        Border = 0xE99C,
        PublicRoad = 0xE9B5,
        Layers = 0xE904,
        AddBoundary = 0xE9B7,
        SubtractBoundary = 0xE9B9,

        /// <summary>
        /// Rotate reuses the Reset glyph.
        /// </summary>
        Rotate = 0xE927,
        Move = 0xE928,
        InsideStorage = 0xE9E6,
        Grounds = 0xE9E5,
        Facilities = 0xE9E4,
        Equipment = 0xE738,
        History = 0xE743,
        Direction = 0xE9E3,
        Share = 0xE9E1,
        StorageClassification = 0xE9EF,

        DropDownArrow = 0xE91E,
        Planting = 0xE805,
        WorkOrder = 0xE9FA,
        Alert = 0xE9FD,
        Progress = 0xE90B,
        Pause = 0xE705,
        Start = 0xE703,
        Field = 0xE90F,
        GroupIcon = 0xE9FF,
        NormalGroupIcon = 0xE9A8,
        TankMix = 0xEA00,
        FilterSet = 0xEA02,
        Submit = 0xEA03,
        AddWorkOrder = 0xEA04,
        Navigate = 0xE71D,
        Information = 0xE981,
        Sort = 0xE9E2,
        Time = 0xEA18,
        Break = 0xEA21,
        QrScan = 0xEA22,
        Notes = 0xE93F,
        Map = 0xE910,
        TimeTracker = 0xE90D,
        RadioButtonOff = 0xE9E7,
        RadioButtonOn = 0xE9E8,
        Guidance = 0xEA0D,
        CloudSync = 0xEA09,
        ABLine = 0xEA0C,
        Attachment = 0xEDEB,
        ABPlusLine = 0xEA13,
        CurveLine = 0xEA14,
        PivotLine = 0xEA16,
        SpiralLine = 0xEA17,
        HeadlandLine = 0xEA15,

        FullScreenMaximize = 0xEA19,
        FullScreenMinimize = 0xE922,
        FullScreen = 0xEA19,
        Location = 0xEA20,
        Locate = 0xE721,

        BackArrow = 0xE9E9,
        Lock = 0xEA41,
        UnLock = 0xECF2,
        Warning = 0xE755,
        Bell = 0xE92B,
        Documents = 0xE983,
        DocumentsActive = 0xEB50,
        VineyardSurvey = 0xEB59,
        Folder = 0xE938,
        QuickAdd = 0xEB87,
        Printer = 0xE906,
        Merge = 0xEBE3,
        SwitchGrid = 0xEBE7,
        ShowZoneLabel = 0xEBE8,
        /// <summary>
        /// ZoomOut, FullScreen and FullScreenMaximize are all 0xEA19, so Enum.ToString or
        /// Enum.GetName on that value may return any of the three names. Code that matches on names
        /// or parses names back should not depend on which one it gets.
        /// </summary>
        ZoomOut = 0xEA19,
        PrimaryOrg = 0xE70C,
        CompanyOrg = 0xEA0E,
        Client = 0xE94F,
        Farm = 0xE94D,
        DefaultFieldBoundary = 0xE715,
        CircleTick = 0xE9B0,
        /// <summary>
        /// ClientIcon and FarmIcon repeat the values of Client and Farm.
        /// </summary>
        ClientIcon = 0xE94F,
        FarmIcon = 0xE94D,
        FieldIcon = 0xEB61,
        ErrorIcon = 0xEB4F,
        CheckBoxUnSelect = 0xEB81,
        CheckBoxSelect = 0xEB84,
    }
}
