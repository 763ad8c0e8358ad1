/*
 * Maps asset, asset icon, asset status, asset group and asset type rows to view models and back.
 * Each IViewModel class keeps the row it was loaded from in a private field, so that Insert,
 * Update and Delete act on that row. ToViewModel fills the properties from a row, and
 * FromViewModel copies them back onto one. AssetViewModel resolves several related lookups for
 * every asset it fills: the type name, the group name, the icon, the profiles and the status, so
 * each list builder does that work once per row. Group and type selections move to and from
 * comma-separated id strings through the CSV helpers and the shared ParseIds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A farm asset (vehicle or machine) with its group, type, icon, hourly cost and last known
    /// status.
    /// </summary>
    public class AssetViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// The row held for Insert, Update and Delete. It is set by the IDataModel constructor or
        /// by Get, and stays null after the parameterless constructor until one of those methods
        /// fills it.
        /// </summary>
        private IDataModel model;

        public int Id { get; set; }
        /// <summary>
        /// Another name for Id: reading or writing either one changes the same value.
        /// </summary>
        public int As_Id
        {
            get { return Id; }
            set { Id = value; }
        }
        public int OrgID { get; set; }
        public string Name { get; set; }
        public string SerialNumber { get; set; }
        public string VIN { get; set; }
        public string MakeCode { get; set; }
        public int TypeID { get; set; }
        public string Type { get; set; }
        public int IconID { get; set; }
        public double UnitCost { get; set; }
        public bool IsRetired { get; set; }
        public int FrmId { get; set; }
        public int StatusID { get; set; }
        public int GroupID { get; set; }
        public string GroupName { get; set; }
        public string ExternalStorageKey { get; set; }
        /// <summary>
        /// Starts as an empty icon so it is never null on a view model built without a row;
        /// ToViewModel replaces it.
        /// </summary>
        public AssetIconViewModel AssetIcon { get; set; } = new AssetIconViewModel();
        /// <summary>
        /// Stays null when the farm has no status row for this asset.
        /// </summary>
        public AssetStatusViewModel AssetStatus { get; set; }
        public bool IsSelected { get; set; }

        /// <summary>
        /// The asset's machine data-transfer settings (the data-transfer list's status line), read
        /// from the database each time they are asked for.
        /// </summary>
        public AssetSyncSettingsViewModel SyncSettings
        {
            get
            {
                // A new object is built and loaded on every read, so changes made to a returned
                // instance are not kept, and each read repeats the lookup.
                var settings = new AssetSyncSettingsViewModel { FrmId = FrmId };
                settings.Get(Id, FrmId);
                return settings;
            }
        }

        /// <summary>
        /// The names of the asset's profiles, comma separated.
        /// </summary>
        public string Profiles { get; set; }
        public int NumOfProfiles { get; set; }

        public string DisplayValue1 => Name;
        public string DisplayValue2 => GroupName;
        public string DisplayValue3 => Type;
        /// <summary>
        /// Assets give no date to search by.
        /// </summary>
        public DateTime? SearchDate => null;

        public AssetViewModel()
        {
        }

        /// <summary>
        /// The row is kept even when it is not an Asset; in that case ToViewModel returns early and
        /// the properties keep their defaults.
        /// </summary>
        public AssetViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var asset = model as Asset;
            if (asset == null)
            {
                return;
            }
            Id = asset.as_id;
            OrgID = asset.as_orgID;
            Name = asset.as_name;
            SerialNumber = asset.as_serialNumber;
            VIN = asset.as_vIN;
            MakeCode = asset.as_makeCode;
            TypeID = asset.as_typeID;
            IconID = asset.as_iconID;
            UnitCost = asset.as_unitCost;
            IsRetired = asset.as_isRetired;
            FrmId = asset.as_frm_id;
            // StatusID is copied as stored, but AssetStatus below is looked up by asset id, not by
            // this value.
            StatusID = asset.as_ass_id;
            GroupID = asset.as_ag_id;
            ExternalStorageKey = asset.ExternalStorageKey;
            // Null when no type has this id.
            Type = AssetType.GetById(TypeID)?.ast_name;
            // Falls back to the unassigned group's name when no AssetGroup is found for GroupID.
            GroupName = (new AssetGroup().Get(GroupID) as AssetGroup)?.ag_name ?? AssetGroup.UnAssignedGroupName;
            // The icon view model is built even when no icon row is found; its constructor then
            // fills nothing and LocalPath stays null.
            AssetIcon = new AssetIconViewModel(new AssetIcon().Get(IconID));
            // Example: an icon id with no row leaves LocalPath empty, so the path is taken from
            // the asset's ExternalStorageKey instead, while the icon's Id and Url stay at their
            // defaults.
            if (string.IsNullOrEmpty(AssetIcon.LocalPath))
            {
                AssetIcon.LocalPath = Asset.GetLocalFileName(ExternalStorageKey);
            }
            // A null profile list counts as empty. Example: profiles "A" and "B" give Profiles "A,
            // B" and NumOfProfiles 2; no profiles give "" and 0.
            var profiles = AssetProfile.GetAllAssetProfilesByAssetId(Id) ?? new List<AssetProfile>();
            Profiles = string.Join(", ", profiles.Select(x => x.Name));
            NumOfProfiles = profiles.Count;
            var status = AssetStatus_GetForAsset(Id, FrmId);
            AssetStatus = status != null ? new AssetStatusViewModel(status) : null;
        }

        private static AssetStatus AssetStatus_GetForAsset(int assetId, int farmId)
        {
            // Reads every status of the farm and takes the first whose ass_as_id matches, or null
            // when none matches or the list is null. The type name is qualified because, inside
            // this class, AssetStatus names the property.
            return DataModel.AssetStatus.GetAll(farmId)?.FirstOrDefault(x => x.ass_as_id == assetId);
        }

        /// <summary>
        /// ExternalStorageKey, Type, GroupName, the icon, the profiles and the status are not
        /// written back. as_updateUTC is set to the current UTC time on every call.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var asset = model as Asset;
            if (asset == null)
            {
                return;
            }
            asset.as_id = Id;
            asset.as_orgID = OrgID;
            asset.as_name = Name;
            asset.as_serialNumber = SerialNumber;
            asset.as_vIN = VIN;
            asset.as_makeCode = MakeCode;
            asset.as_typeID = TypeID;
            asset.as_iconID = IconID;
            asset.as_unitCost = UnitCost;
            asset.as_isRetired = IsRetired;
            asset.as_frm_id = FrmId;
            asset.as_ass_id = StatusID;
            asset.as_ag_id = GroupID;
            asset.as_updateUTC = DateTime.UtcNow;
        }

        /// <summary>
        /// Builds a fresh Asset and leaves the held row untouched.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var asset = new Asset();
            FromViewModel(asset);
            return asset;
        }

        /// <summary>
        /// Replaces the held row with the lookup result; if that is not an Asset, the properties
        /// keep their previous values.
        /// </summary>
        public void Get(int id)
        {
            model = new Asset().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// Copies the properties onto the held row, or onto a new Asset when none is held, before
        /// inserting it.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new Asset();
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // With no row held, the row is fetched by Id, and a new Asset is used when none is
            // found; Update is then called on that object.
            if (model == null)
            {
                model = new Asset().Get(Id) ?? new Asset();
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Does nothing when no row is held, as after the parameterless constructor without a
            // Get.
            model?.Delete();
        }

        /// <summary>
        /// The farm's assets that are not retired.
        /// </summary>
        public static List<AssetViewModel> GetAll(int farmId)
        {
            // A null result gives an empty list; each row goes through the constructor and its
            // lookups.
            return (Asset.GetAll(farmId) ?? new List<Asset>()).Select(x => new AssetViewModel(x)).ToList();
        }

        /// <summary>
        /// Every asset of the farm, retired ones included.
        /// </summary>
        public static List<AssetViewModel> GetAllAssets(int farmId)
        {
            return (Asset.GetCompleteAssetList(farmId) ?? new List<Asset>()).Select(x => new AssetViewModel(x)).ToList();
        }

        /// <summary>
        /// View models of the given assets, read again from the farm's rows.
        /// </summary>
        public static List<AssetViewModel> FilledViewModels(List<Asset> assets, int farmId)
        {
            // A null input gives an empty list.
            if (assets == null)
            {
                return new List<AssetViewModel>();
            }
            // Only the ids of the given assets are used. Rows are read again from the farm's
            // complete list, so ids outside farmId are dropped, duplicates collapse and the order
            // follows that list. Example: ids 3, 3 and 9, with 9 on another farm, give one view
            // model for 3.
            var ids = new HashSet<int>(assets.Select(x => x.as_id));
            return (Asset.GetCompleteAssetList(farmId) ?? new List<Asset>())
                .Where(x => ids.Contains(x.as_id))
                .Select(x => new AssetViewModel(x)).ToList();
        }
    }

    /// <summary>
    /// An asset icon and the local file it is kept in.
    /// </summary>
    public class AssetIconViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string MakeCode { get; set; }
        /// <summary>
        /// Derived from Url through Asset.GetLocalFileName.
        /// </summary>
        public string LocalPath { get; set; }

        public AssetIconViewModel()
        {
        }

        /// <summary>
        /// A null row, or one that is not an AssetIcon, leaves every property at its default.
        /// </summary>
        public AssetIconViewModel(IDataModel model)
        {
            var icon = model as AssetIcon;
            if (icon != null)
            {
                Id = icon.asi_id;
                Name = icon.asi_name;
                Url = icon.asi_url;
                MakeCode = icon.asi_makeCode;
                LocalPath = Asset.GetLocalFileName(icon.asi_url);
            }
        }

        /// <summary>
        /// Loads the sample icon of the given kind: for defaultIcon, the generic icon, the first
        /// downloaded icon that belongs to no make.
        /// </summary>
        public void Get(SampleIconType type)
        {
            // Other kinds return without changing anything.
            if (type != SampleIconType.defaultIcon)
            {
                return;
            }
            // Picks the icon with the lowest asi_id among those whose make code is null or empty.
            var icons = Database.Instance.Query<AssetIcon>("Select * from AssetIcon where asi_makeCode is null or asi_makeCode = '' order by asi_id limit 1");
            // With no match, the properties keep their current values.
            if (icons != null && icons.Count > 0)
            {
                Id = icons[0].asi_id;
                Name = icons[0].asi_name;
                Url = icons[0].asi_url;
                MakeCode = icons[0].asi_makeCode;
                LocalPath = Asset.GetLocalFileName(icons[0].asi_url);
            }
        }
    }

    /// <summary>
    /// The last reported state of an asset: position, speed, heading, field, fuel and hours.
    /// </summary>
    public class AssetStatusViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string FieldName { get; set; }
        public int? FieldId { get; set; }
        public float? Speed { get; set; }
        public float? Heading { get; set; }
        public string Status { get; set; }
        public int? EngineHours { get; set; }
        public int? FuelLevel { get; set; }
        public int? AlarmCount { get; set; }
        public DateTime UpdatedUTC { get; set; }
        public DateTime LastLocationUTC { get; set; }
        public DateTime LastFuelLevelUTC { get; set; }

        public AssetStatusViewModel()
        {
        }

        /// <summary>
        /// status must not be null, because it is read without a check; AssetViewModel checks it
        /// before calling.
        /// </summary>
        public AssetStatusViewModel(AssetStatus status)
        {
            Id = status.ass_id;
            Name = status.ass_name;
            Latitude = status.ass_latitude;
            Longitude = status.ass_longitude;
            FieldName = status.ass_fieldName;
            FieldId = status.ass_fieldId;
            Speed = status.ass_speed;
            Heading = status.ass_heading;
            Status = status.ass_status;
            EngineHours = status.ass_engineHours;
            FuelLevel = status.ass_fuelLevel;
            AlarmCount = status.ass_alarmCount;
            UpdatedUTC = status.ass_updatedUTC;
            LastLocationUTC = status.ass_lastLocationUTC;
            LastFuelLevelUTC = status.ass_lastFuelLevelUTC;
        }
    }

    /// <summary>
    /// An asset group of the farm. Lists of selected groups are kept in settings as a
    /// comma-separated list of group ids.
    /// </summary>
    public class AssetGroupViewModel : IViewModel
    {
        /// <summary>
        /// The row acted on by Insert, Update and Delete; null until a row is passed in or loaded.
        /// </summary>
        private AssetGroup model;

        public int Id { get; set; }
        public string Name { get; set; }
        public int FrmId { get; set; }
        public bool IsSelected { get; set; }

        public AssetGroupViewModel()
        {
        }

        /// <summary>
        /// A null group leaves the defaults and no held row.
        /// </summary>
        public AssetGroupViewModel(AssetGroup group)
        {
            if (group != null)
            {
                model = group;
                Id = group.ag_id;
                Name = group.ag_name;
                FrmId = group.ag_frm_id;
            }
        }

        public void ToViewModel(IDataModel dataModel)
        {
            var group = dataModel as AssetGroup;
            if (group == null)
            {
                return;
            }
            model = group;
            Id = group.ag_id;
            Name = group.ag_name;
            FrmId = group.ag_frm_id;
        }

        public void FromViewModel(IDataModel dataModel)
        {
            var group = dataModel as AssetGroup;
            if (group == null)
            {
                return;
            }
            group.ag_id = Id;
            group.ag_name = Name;
            group.ag_frm_id = FrmId;
        }

        public IDataModel FromViewModel()
        {
            var group = new AssetGroup();
            FromViewModel(group);
            return group;
        }

        public void Get(int id)
        {
            // When no group is found, ToViewModel returns early and the held row and properties
            // stay unchanged.
            ToViewModel(new AssetGroup().Get(id));
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new AssetGroup();
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                // Fetches the group by Id when no row is held, and falls back to a new AssetGroup
                // when none is found.
                model = new AssetGroup().Get(Id) as AssetGroup ?? new AssetGroup();
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            model?.Delete();
        }

        /// <summary>
        /// The group's assets that are not retired (of the group's farm, else the current one).
        /// </summary>
        public List<AssetViewModel> SelectableAssets
        {
            get
            {
                // A FrmId of 0 falls back to ViewModelBag.FarmMasterId.
                var farmId = FrmId != 0 ? FrmId : ViewModelBag.FarmMasterId;
                return (Asset.GetByGroupId(Id, farmId) ?? new List<Asset>()).Select(x => new AssetViewModel(x)).ToList();
            }
        }

        /// <summary>
        /// Same list as SelectableAssets, built anew on each read.
        /// </summary>
        public List<AssetViewModel> Assets { get { return SelectableAssets; } }

        /// <summary>
        /// The group's assets that are not retired and have a current device with a serial number.
        /// </summary>
        public List<AssetViewModel> DeviceAssets
        {
            get
            {
                var farmId = FrmId != 0 ? FrmId : ViewModelBag.FarmMasterId;
                return (Asset.GetDeviceAssetByGroupId(Id, farmId) ?? new List<Asset>()).Select(x => new AssetViewModel(x)).ToList();
            }
        }

        public static List<AssetGroupViewModel> GetAll(int farmId)
        {
            return (AssetGroup.GetAll(farmId) ?? new List<AssetGroup>()).Select(x => new AssetGroupViewModel(x)).ToList();
        }

        /// <summary>
        /// Example: groups with ids 2 and 5 give "2,5"; a null list gives "".
        /// </summary>
        public static string CSVOfAssetGroupViewModel(List<AssetGroupViewModel> groups)
        {
            return groups == null ? string.Empty : string.Join(",", groups.Select(x => x.Id));
        }

        /// <summary>
        /// The groups of the current farm named in the list; an empty list for none.
        /// </summary>
        public static List<AssetGroupViewModel> AssetGroupViewModelListFromCSVString(string csv)
        {
            var ids = ParseIds(csv);
            // Ids with no group on the current farm are dropped, and the order follows GetAll, not
            // the string.
            return GetAll(ViewModelBag.FarmMasterId).Where(x => ids.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// Each comma-separated part is trimmed and parsed, and parts that fail to parse are
        /// skipped. Example: " 4, x,4,,7" gives {4, 7}; null or "" gives an empty set.
        /// </summary>
        internal static HashSet<int> ParseIds(string csv)
        {
            var ids = new HashSet<int>();
            foreach (var part in (csv ?? string.Empty).Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                {
                    ids.Add(id);
                }
            }
            return ids;
        }
    }

    /// <summary>
    /// An asset type. Lists of selected types are kept in settings as a comma-separated list of
    /// type ids.
    /// </summary>
    public class AssetTypeViewModel : IViewModel
    {
        /// <summary>
        /// The row acted on by Insert, Update and Delete; null until a row is passed in or loaded.
        /// </summary>
        private AssetType model;

        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsSelected { get; set; }

        public AssetTypeViewModel()
        {
        }

        /// <summary>
        /// A null type leaves the defaults and no held row.
        /// </summary>
        public AssetTypeViewModel(AssetType type)
        {
            if (type != null)
            {
                model = type;
                Id = type.ast_id;
                Name = type.ast_name;
            }
        }

        public void ToViewModel(IDataModel dataModel)
        {
            var type = dataModel as AssetType;
            if (type == null)
            {
                return;
            }
            model = type;
            Id = type.ast_id;
            Name = type.ast_name;
        }

        public void FromViewModel(IDataModel dataModel)
        {
            var type = dataModel as AssetType;
            if (type == null)
            {
                return;
            }
            type.ast_id = Id;
            type.ast_name = Name;
        }

        public IDataModel FromViewModel()
        {
            var type = new AssetType();
            FromViewModel(type);
            return type;
        }

        public void Get(int id)
        {
            // GetById gives null for an unknown id, where AssetType.Get would throw.
            ToViewModel(AssetType.GetById(id));
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new AssetType();
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                // Fetches the type by Id when no row is held, and falls back to a new AssetType
                // when none is found.
                model = AssetType.GetById(Id) ?? new AssetType();
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            model?.Delete();
        }

        /// <summary>
        /// Types are not filtered by farm, unlike groups.
        /// </summary>
        public static List<AssetTypeViewModel> GetAll()
        {
            return (AssetType.GetAll() ?? new List<AssetType>()).Select(x => new AssetTypeViewModel(x)).ToList();
        }

        public static string CSVOfAssetTypeViewModel(List<AssetTypeViewModel> types)
        {
            // Example: types with ids 1 and 8 give "1,8"; a null list gives "".
            return types == null ? string.Empty : string.Join(",", types.Select(x => x.Id));
        }

        public static List<AssetTypeViewModel> AssetTypeViewModelListFromCSVString(string csv)
        {
            // Uses the same parsing rules as groups; ids that match no type are dropped.
            var ids = AssetGroupViewModel.ParseIds(csv);
            return GetAll().Where(x => ids.Contains(x.Id)).ToList();
        }
    }
}
