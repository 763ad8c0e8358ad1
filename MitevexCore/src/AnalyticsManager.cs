/*
 * Builds analytics events, one public static method per user action. Each returns a new Tuple
 * whose Item1 is an event category and whose Item2 is a new dictionary of "content_"-prefixed
 * string parameters; nothing is sent from here, and the caller hands the pair on. The builders
 * cover soil sampling jobs, app and sync state, vine and pick maps, polygon correction, field
 * scouting, time tracking, the farm map and zone deletion, grouped under a small set of category
 * strings. Private helpers turn soil sampling and farm map screen enums into the ids placed in
 * content_data or content_value, and throw ArgumentOutOfRangeException for values they do not map,
 * so a builder that uses them fails before its dictionary exists. Many builders map a zero id to
 * -1 and a null nullable org id to "0", each writing the rule inline rather than calling a shared
 * helper. The builders read no shared field and keep nothing between calls, so they can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using LinkOS.Plugin.Abstractions;

// ReSharper disable once CheckNamespace

/// <summary>
/// The class for building analytics events.
/// </summary>
// ReSharper disable once InconsistentNaming
public class AnalyticsManager
{
    /// <summary>
    /// Every member needs a case in MapFromScreen, MapScreen, MapTypeSettings and MapTypeFilter. A
    /// member missing from any of them makes the builders that use that helper throw
    /// ArgumentOutOfRangeException at run time, not at compile time.
    /// </summary>
    public enum FarmMapScreen
    {
        /// <summary>
        /// The first member, so it has value 0 and is what default(FarmMapScreen) and the initial
        /// CurrentMapType hold. The helpers map it to "farm_map", "from_farm_map",
        /// "farm_map_settings" and "farm_map_filter".
        /// </summary>
        FarmMap,
        /// <summary>
        /// Value 1. The helpers give "crm_map" as the screen id but "from_crm" as the source, so
        /// the source form drops the "_map" part that the screen id keeps.
        /// </summary>
        CrmMap,
        /// <summary>
        /// Screen id "fleet_map", settings id "fleet_map_settings" and filter id "fleet_map_filter"
        /// follow the usual pattern; only the source form breaks it.
        /// </summary>
        FleetMap,
        /// <summary>
        /// The screen id keeps the full "premium_weather", with "_settings" and "_filter" variants
        /// built on it, but the source form is the shorter "from_weather".
        /// </summary>
        PremiumWeather,
        /// <summary>
        /// Every helper keeps the full name here: "fleet_history", "from_fleet_history",
        /// "fleet_history_settings" and "fleet_history_filter".
        /// </summary>
        FleetHistory,
        /// <summary>
        /// Mapped to "my_location" and "from_my_location", with "my_location_settings" and
        /// "my_location_filter" for the settings and filter screens.
        /// </summary>
        MyLocation,
        /// <summary>
        /// The helpers drop the "Screen" part of the member name: "vehicle_info",
        /// "from_vehicle_info", "vehicle_info_settings" and "vehicle_info_filter".
        /// </summary>
        VehicleInfoScreen,
        /// <summary>
        /// Mapped to "list" and "from_list". TimeTrackerOpenItem also sends "from_list" for its
        /// FromList value under a different category, so a query on content_value alone matches
        /// both kinds of event.
        /// </summary>
        List,
        /// <summary>
        /// CRM is declared with the value of CrmMap, so it is the same constant (1) and takes the
        /// CrmMap case in every switch; a switch could not list both, since they would be duplicate
        /// case labels. FarmMapPage takes the value after List, which is 8.
        /// </summary>
        FarmMapPage, CRM = CrmMap
    }

    /// <summary>The predefined date ranges of the farm map, in days.</summary>
    public static class IsRangeOfDays
    {
        /// <summary>
        /// As const fields these values are copied into each calling assembly at compile time, so a
        /// changed value reaches callers only after they are rebuilt.
        /// </summary>
        public const int One = 1;
        public const int Seven = 7;
        /// <summary>
        /// Nothing in the builders checks timeInDays against these three constants;
        /// FarmMapPredefinedDateSelected formats whatever int it gets, so 14 is sent as "14" just
        /// as 7 is sent as "7".
        /// </summary>
        public const int Thirty = 30;
    }

    /// <summary>
    /// One static value shared by every caller and thread, starting as FarmMap. This class puts no
    /// lock around reads or writes of it.
    /// </summary>
    public static FarmMapScreen CurrentMapType = FarmMapScreen.FarmMap;

   
    #region Soil Sampling
    /// <summary>
    /// Every member needs a case in GetIdOfSoilSamplingScreen, which throws for any value it does
    /// not map.
    /// </summary>
    public enum SoilSamplingScreen
    {
        /// <summary>
        /// First member, value 0, so a default(SoilSamplingScreen) is GridSettings and maps to
        /// "grid".
        /// </summary>
        GridSettings,
        /// <summary>
        /// Mapped to "edit_target_points" with a plural ending. The edit target point builders do
        /// not call the mapper; they write the singular literal "edit_target_point" themselves.
        /// </summary>
        EditTargetPoints,
        /// <summary>
        /// Mapped to "add_target_points". The add target point, undo and save builders write the
        /// singular literal "add_target_point" instead of calling the mapper.
        /// </summary>
        AddTargetPoints,
        /// <summary>
        /// Mapped to "sample_id_direction", the content_data of the id direction builders and of
        /// SoilSamplingSetSamplingOrder.
        /// </summary>
        SampleIdDirection,
        /// <summary>
        /// Sampling maps to "grid_sampling", the content_data of the grid sampling, sampling
        /// settings, extra sample, log sample and target id events.
        /// </summary>
        Sampling, ADD, ADD_TARGET_POINT, EDIT, GRIDSAMPLING, MapToolbar, Mapping, SoilJobManager
    }

    /// <summary>
    /// Maps a soil sampling screen to the id sent as content_data. GridSettings gives "grid" and
    /// Sampling gives "grid_sampling", so "grid_sampling" in the data means the Sampling screen,
    /// not the grid settings.
    /// </summary>
    private static string GetIdOfSoilSamplingScreen(SoilSamplingScreen soilSamplingViewType)
    {
        // Each case returns at once, so no break statements are needed; the returned id goes
        // straight into content_data in the calling builder.
        switch (soilSamplingViewType)
        {
            // "grid" is a prefix of "grid_sampling", so a query that matches content_data by
            // prefix on "grid" would also catch every Sampling event; compare the whole value
            // instead.
            case SoilSamplingScreen.GridSettings:
                return "grid";
            case SoilSamplingScreen.EditTargetPoints:
                return "edit_target_points";
            case SoilSamplingScreen.AddTargetPoints:
                return "add_target_points";
            case SoilSamplingScreen.SampleIdDirection:
                return "sample_id_direction";
            case SoilSamplingScreen.Sampling:
                return "grid_sampling";
            default:
                // Throws for any value outside the five members, such as an int cast to
                // SoilSamplingScreen, and for a member added without a case here. Builders that
                // take the screen from their caller pass that exception on before any parameters
                // are built.
                throw new ArgumentOutOfRangeException("soilSamplingViewType", soilSamplingViewType, null);
        }
    }

    /// <summary>
    /// Every public builder returns the event category as Item1 and a newly built dictionary of
    /// "content_" parameters as Item2, so a caller may change the returned dictionary without
    /// affecting any other event. The collection initializers call Dictionary.Add, which throws
    /// ArgumentException when a key is listed twice; a duplicated key compiles but fails on every
    /// call. Null values are accepted and stored as null; only a null key would throw. Ids are
    /// formatted with ToString(), so fldId 12 becomes "12".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingJobsList(int fldId, long orgId)
    {
        // Both ids go through ToString(). orgId is a long, so an org id beyond int range, such as
        // 3000000000, is sent in full as "3000000000".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "jobs_list"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        // Every soil sampling builder returns this same category, so events inside it are told
        // apart only by content_action, content_data, content_operation and content_details.
        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Shares the category "content_SoilSamplingJobs" with the jobs list; only content_data
    /// "results_list" separates the two.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingResultList(int fldId, long orgId)
    {
        // The key set and its order match SoilSamplingJobsList exactly, so a consumer that reads
        // one of these events can read the other with the same code.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "results_list"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Only ids.Count is sent, not the ids themselves. An empty list gives content_count "0", and a
    /// null list throws NullReferenceException. The cancelled variant below differs only in
    /// content_response "no".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingJobDeleted(int fldId, long orgId, List<int> ids)
    {
        // The list is only counted, never kept, so changing it after the call leaves the event as
        // it is. Duplicates are not removed: ids [4, 9, 9] give content_count "3".
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "jobs"},
            {"content_response", "yes"},
            {"content_count", ids.Count.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        // content_response "yes" marks the confirmed delete; every other key matches the cancelled
        // variant.
        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// The same count rule as the confirmed delete applies: an empty list sends "0" and a null list
    /// throws. Only content_response separates the two events.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingJobDeletionCancelled(int fldId, long orgId, List<int> ids)
    {
        // Same keys in the same order as the confirmed delete. A cancelled delete of two selected
        // jobs still reports content_count "2", because the count comes from the list passed in,
        // not from what was removed.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "jobs"},
            {"content_response", "no"},
            {"content_count", ids.Count.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Grid gives "grid_sampling_job" and Zone gives "zone_sampling_job". Any other JobTypes value
    /// leaves content_details empty. content_data stays "grid_sampling_details" for zone jobs as
    /// well.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailLaunched(int fldId, long orgId, int jobId, SoilSamplingJobViewModel.JobTypes jobType)
    {
        // Starts as an empty string, so a JobTypes value with no case below still yields a
        // non-null content_details.
        var strJobType = string.Empty;
        // The switch has no default, so an unmatched value is skipped silently and keeps the empty
        // string. GetIdOfSoilSamplingScreen throws in that situation instead.
        switch (jobType)
        {
            case SoilSamplingJobViewModel.JobTypes.Grid:
                strJobType = "grid_sampling_job";
                break;
            case SoilSamplingJobViewModel.JobTypes.Zone:
                strJobType = "zone_sampling_job";
                break;
        }

        // jobId 5, fldId 12 and orgId 40 for a grid job give content_job_id "5", content_field_id
        // "12", content_org_id "40" and content_details "grid_sampling_job".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "grid_sampling_details"},
            {"content_details", strJobType},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Takes jobId first and fldId second, unlike most builders here, which take fldId, orgId,
    /// jobId. Both are int, so swapped arguments still compile and report each id under the other's
    /// key.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSettingsLaunch(int jobId, int fldId, long orgId)
    {
        // content_operation "open" marks the settings screen being opened. The per-setting
        // builders below leave this key out and name the setting in content_details.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "settings"},
            {"content_operation", "open"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// The bool is sent as "ON" or "OFF", not via bool.ToString().
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingContinousSamplingSetting(int jobId, bool settingsValue, int fldId, long orgId)
    {
        // The setting is reported under the literal content_details "continous_sampling", so any
        // query must use exactly that text.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "settings"},
            {"content_details", "continous_sampling"},
            {"content_value", settingsValue ? "ON" : "OFF"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// save defaults to false here and selects "edit" over "view". The depth and extra sample
    /// builders below default save to true, so leaving the argument out means opposite actions in
    /// the two places. gridSizeValue and gridSizeUnits are sent verbatim, null included.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingGridSizeSetting(
        int jobId, string gridSizeValue, string gridSizeUnits, int fldId, long orgId, bool save = false)
    {
        // The two branches build the same keys, with the same values apart from content_action, so
        // content_value and content_units are reported whether or not the grid size was saved.
        if (save)
        {
            // Built and returned at once, so the code after this block runs only when save is
            // false.
            var param2 = new Dictionary<string, string>
            {
                {"content_action", "edit"},
                {"content_data", "settings"},
                {"content_details", "grid_size"},
                {"content_value", gridSizeValue},
                {"content_units", gridSizeUnits},
                {"content_job_id", jobId.ToString()},
                {"content_field_id", fldId.ToString()},
                {"content_org_id", orgId.ToString()}
            };
            return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param2);
        }

        // Reached only when save is false: gridSizeValue "50" with units "m" gives content_value
        // "50" and content_units "m" under action "view".
        var param3 = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "settings"},
            {"content_details", "grid_size"},
            {"content_value", gridSizeValue},
            {"content_units", gridSizeUnits},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param3);
    }

    /// <summary>
    /// Opening event for the sample location id setting. Like the other settings launches it sends
    /// action "view", names the setting in content_details and carries no value key.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSampleLocationIdSettingsLaunch(int jobId, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "settings"},
            {"content_details", "sample_location_id"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// contentAction goes into content_action unchanged, so the caller picks the action; nothing
    /// checks it against the values used elsewhere.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSampleLocationIdSetting(
        string contentAction, int jobId, string locationIdType, string locationIdValue, int fldId, long orgId)
    {
        // With action "edit", type "prefix" and value "A", the event carries exactly those strings
        // in content_action, content_type and content_value. A null for any of them is stored as
        // null.
        var param = new Dictionary<string, string>
        {
            {"content_action", contentAction},
            {"content_data", "settings"},
            {"content_details", "sample_location_id"},
            {"content_type", locationIdType},
            {"content_value", locationIdValue},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Opening event for the sampling depth setting. The delete, save and dismiss builders below
    /// keep content_details "sampling_depths" and change only content_action, plus the two value
    /// keys when saving.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSampleDepthSettingsLaunch(int jobId, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "settings"},
            {"content_details", "sampling_depths"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Sends content_action "delete" and no value keys, so the depths that were removed are not
    /// part of the event.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSampleDepthSettingDelete(int jobId, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "settings"},
            {"content_details", "sampling_depths"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// minVal and maxVal go out under separate keys and are not compared, so a minimum above the
    /// maximum is reported as given.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSampleDepthSettingSave(int jobId, int fldId, long orgId, int minVal, int maxVal)
    {
        // minVal 0 and maxVal 15 give content_value_min "0" and content_value_max "15". Both are
        // ints, so a fractional depth must be rounded by the caller before it can be sent.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "settings"},
            {"content_details", "sampling_depths"},
            {"content_value_min", minVal.ToString()},
            {"content_value_max", maxVal.ToString()},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// For the same ids this builds the same keys and values as
    /// SoilSamplingSampleDepthSettingsLaunch, with the dismiss recorded as content_action "view".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSampleDepthSettingDismiss(int jobId, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "settings"},
            {"content_details", "sampling_depths"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// content_action comes from the caller unchecked, as in SoilSamplingSampleLocationIdSetting.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSampleLocationSetting(int jobId, int fldId, long orgId, string content_action, string location)
    {
        // location goes into content_value unchanged. A null location or action is stored as null,
        // since Dictionary accepts null values; only the keys here must be non-null, and they are
        // literals.
        var param = new Dictionary<string, string>
        {
            {"content_action", content_action},
            {"content_data", "settings"},
            {"content_details", "sample_location"},
            {"content_value", location},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// The filter is placed inside content_data: "completed" gives "jobs_filter_completed_list".
    /// string.Format treats a null filter as empty, which gives "jobs_filter__list".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingListFilterSelected(int fldId, long orgId, string filter)
    {
        // Filter "all" gives "jobs_filter_all_list". The text is inserted as it is, so letter case
        // and any spaces in the filter carry through into content_data.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", string.Format("jobs_filter_{0}_list", filter)},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }
    #endregion

    #region Create Soil Sampling Job
    /// <summary>
    /// Uses the same job type mapping as SoilSamplingDetailLaunched, but the mapped string goes
    /// into content_data, not content_details. An unmapped JobTypes value therefore sends an empty
    /// content_data.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingNewJobCreated(int fldId, long orgId, int jobId, SoilSamplingJobViewModel.JobTypes jobType)
    {
        // Empty by default, as in SoilSamplingDetailLaunched. The switch has no default case, so
        // nothing here throws for an unmatched job type.
        var strJobType = string.Empty;
        switch (jobType)
        {
            case SoilSamplingJobViewModel.JobTypes.Grid:
                strJobType = "grid_sampling_job";
                break;
            case SoilSamplingJobViewModel.JobTypes.Zone:
                strJobType = "zone_sampling_job";
                break;
        }

        // Unlike the detail event, the job type itself is the content_data here, so grid and zone
        // creations fall under two different content_data values; content_operation "create" marks
        // the creation.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", strJobType},
            {"content_operation", "create"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }
    #endregion

    #region Soil Sampling Detail Screen

    /// <summary>
    /// content_data is the GridSettings id "grid". The move, undo, save and rotate builders below
    /// differ from this only in content_action "edit" and their content_operation.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridLanuched(int fldId, long orgId, int jobId)
    {
        // The mapper gets a constant member that has a case, so this call returns "grid" and does
        // not throw. Going through the mapper keeps the grid id in one place for all grid
        // builders.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.GridSettings) },
            {"content_operation", "open"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Reports a grid move with only the ids; where or how far the grid moved is not sent.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditMove(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.GridSettings) },
            {"content_operation", "move"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Undo on the grid screen. The target point undos use the same content_operation "undo" with
    /// content_data "target_points" or "add_target_point", so content_data is what tells the undos
    /// apart.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditUndo(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.GridSettings) },
            {"content_operation", "undo"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Save on the grid screen. The target point edit-screen save and SoilSamplingSaveTargetPoints
    /// send the same operation under other content_data values.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditSave(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.GridSettings) },
            {"content_operation", "save"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// rotateDegree is sent as an integer string in content_details, e.g. 90 gives "90". No range
    /// is enforced, so -90 or 450 go out as given.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditRotate(int fldId, long orgId, int jobId, int rotateDegree)
    {
        // content_details carries the angle here, while the settings builders use content_details
        // for a setting name.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.GridSettings) },
            {"content_operation", "rotate"},
            {"content_details", rotateDegree.ToString()},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Uses the literal "target_points", not GetIdOfSoilSamplingScreen, so changing that mapping
    /// does not change these events.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditScreenLanuched(int fldId, long orgId, int jobId)
    {
        // Launch event for the target point edit screen. The save, randomize and undo builders
        // after it keep content_data "target_points" and switch content_action to "edit".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "target_points"},
            {"content_operation", "open"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditScreenSave(int fldId, long orgId, int jobId)
    {
        // Save on the target point edit screen, with the same keys as the launch apart from action
        // and operation.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "target_points"},
            {"content_operation", "save"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Randomize and its undo share content_data and action; content_operation "randomize" or
    /// "undo" separates them.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditRandomize(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "target_points"},
            {"content_operation", "randomize"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// The only builder that sends "undo" with content_data "target_points"; the grid undo sends
    /// "grid" and SoilSamplingUndoTarget sends "add_target_point".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditRandomizeUndo(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "target_points"},
            {"content_operation", "undo"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    #endregion

    #region Add Target Point

    /// <summary>
    /// The add, edit and move target point events share category and ids. They differ by
    /// content_data and by content_action: "view" when opened, "edit" on change and "dismiss" when
    /// closed.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailAddTargetPointLanuched(int fldId, long orgId, int jobId)
    {
        // Sends no content_operation, unlike the grid and target point edit-screen launches, so
        // the open is marked only by content_action "view".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "add_target_point"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// content is passed through as content_details without checks.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailAddTargetPoint(int fldId, long orgId, int jobId, string content)
    {
        // content goes into content_details as given; a null is stored as null and nothing trims
        // or checks the text.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "add_target_point"},
            {"content_details", content},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// The close is recorded as content_action "dismiss", while some dismissals elsewhere, such as
    /// the depth setting and target id change, report "view".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailAddTargetPointDismiss(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "dismiss"},
            {"content_data", "add_target_point"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    #endregion

    #region Edit Target Point

    /// <summary>
    /// Opens the edit target point screen with action "view". The delete and dismiss builders below
    /// keep the same content_data and change only the action.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditTargetPoint(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "edit_target_point"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Records that a point was deleted but not which one; only job, field and org ids are sent.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditTargetPointDelete(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "edit_target_point"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Closing the edit target point screen, sent as content_action "dismiss" with no operation.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailEditTargetPointDismiss(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "dismiss"},
            {"content_data", "edit_target_point"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    #endregion

    #region Move Target Point
    /// <summary>
    /// Move target point events carry no coordinates. content_action alone marks the open ("view"),
    /// the change ("edit") and the close ("dismiss").
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailMoveTargetPointLaunched(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "move_target_point"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Reports the move itself with action "edit" and the same three ids as the launch event.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailMoveTargetPoint(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "move_target_point"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Closing the move screen, content_action "dismiss".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailMoveTargetPointDismiss(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "dismiss"},
            {"content_data", "move_target_point"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }
    #endregion

    #region Sample Id Direction

    /// <summary>
    /// Uses the SampleIdDirection id "sample_id_direction". The open, order, save and undo variants
    /// differ only in action and operation.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailIDDirectionLanuched(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.SampleIdDirection) },
            {"content_operation", "open"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// content_operation "order_points" records that the order was changed, not which order was
    /// chosen.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailIDDirection(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.SampleIdDirection) },
            {"content_operation", "order_points"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Save of the id direction; content_operation "save" under "sample_id_direction".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailIDDirectionSave(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.SampleIdDirection) },
            {"content_operation", "save"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Undo of the id direction. The grid and target point undos share the operation "undo" but not
    /// this content_data.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailIDDirectionUndo(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.SampleIdDirection) },
            {"content_operation", "undo"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    #endregion

    #region Grid Sampling
    /// <summary>
    /// Uses the Sampling id "grid_sampling", shared by every event in the grid sampling regions
    /// below.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingLanuched(int fldId, long orgId, int jobId)
    {
        // Opens the sampling screen with operation "open". The save options, settings, log sample
        // and target id builders below share this content_data and vary the operation and action.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "open"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// The screen comes from the caller, so this one builder reports locate-me for any soil
    /// sampling screen. An out-of-range screen makes GetIdOfSoilSamplingScreen throw before any
    /// parameters exist.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingLocateMe(
        int fldId, long orgId, int jobId, SoilSamplingScreen soilSamplingViewType)
    {
        // Worked out before the dictionary, so an invalid screen fails here with nothing built.
        // Sampling gives "grid_sampling" and GridSettings gives "grid".
        var id = GetIdOfSoilSamplingScreen(soilSamplingViewType);

        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", id},
            {"content_operation", "locate_me"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Opening the save options reports action "view". The dismiss builder below keeps operation
    /// "save_options" and switches the action to "dismiss".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSaveLaunched(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "save_options"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSaveDismiss(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "dismiss"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "save_options"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// saveState becomes content_operation verbatim; a null saveState is stored as null.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSave(int fldId, long orgId, int jobId, string saveState)
    {
        // saveState "partial" gives content_operation "partial" under action "edit", so the set of
        // operation values in this event is whatever callers pass in.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", saveState},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingDelete(int fldId, long orgId, int jobId)
    {
        // Sends no content_operation and no count, so the event records a delete on the sampling
        // screen and nothing about what was removed.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }
    #endregion

    #region GridSampling Settings
    /// <summary>
    /// Sends "view" with "settings_configure" and no content_details. The target and GPS variants
    /// below send "edit" with "target" or "gps".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSettingDismiss(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "settings_configure"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// content_details "target" is the only difference from the GPS event below; both report action
    /// "edit" with operation "settings_configure". The key order differs from other builders, which
    /// has no effect on lookups by key.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSettingTargetSampling(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "settings_configure"},
            {"content_job_id", jobId.ToString()},
            {"content_details", "target"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);

    }

    /// <summary>
    /// content_details "gps"; otherwise the same keys and values as the target sampling event.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSettingGPSSampling(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "settings_configure"},
            {"content_job_id", jobId.ToString()},
            {"content_details", "gps"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// sampleType goes into content_details and locationType into content_value, both verbatim.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSettingLogSample(int fldId, long orgId, int jobId, string sampleType, string locationType)
    {
        // sampleType "core" with locationType "gps" gives content_details "core" and content_value
        // "gps" under operation "log_sample".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "log_sample"},
            {"content_job_id", jobId.ToString()},
            {"content_details", sampleType},
            {"content_value", locationType},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Showing and hiding the navigation line share content_details "nav_line" and differ only in
    /// content_value "show" or "hide".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSettingShowNaviLine(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "settings_configure"},
            {"content_details", "nav_line"},
            {"content_value", "show"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Hide variant; content_value "hide" with the same other keys as the show event.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSettingHideNaviLine(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "settings_configure"},
            {"content_details", "nav_line"},
            {"content_value", "hide"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// save defaults to true and gives content_action "edit"; passing false gives "view". All other
    /// keys are the same on both paths.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSettingDepths(int fldId, long orgId, int jobId, bool save = true)
    {
        // A call that leaves out the argument takes this branch and reports "edit".
        if (save)
        {
            var param2 = new Dictionary<string, string>
            {
                {"content_action", "edit"},
                {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
                {"content_operation", "settings_configure"},
                {"content_details", "sample_depths"},
                {"content_job_id", jobId.ToString()},
                {"content_field_id", fldId.ToString()},
                {"content_org_id", orgId.ToString()}
            };

            // Returned at once, so the view path below runs only for save false.
            return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param2);
        }

        // The view path; content_action is the only difference from the edit path above.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "settings_configure"},
            {"content_details", "sample_depths"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// save defaults to true ("edit"), and false gives "view". content_value is "auto" on both
    /// paths; the manual variant below sends no content_value.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSettingAddExtraSample(int fldId, long orgId, int jobId, bool save = true)
    {
        // Each branch spells out its own full key list, so a key added to one branch is not added
        // to the other.
        if (save)
        {
            var param2 = new Dictionary<string, string>
            {
                {"content_action", "edit"},
                {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
                {"content_operation", "settings_configure"},
                {"content_details", "extra_sample"},
                {"content_value", "auto"},
                {"content_job_id", jobId.ToString()},
                {"content_field_id", fldId.ToString()},
                {"content_org_id", orgId.ToString()}
            };

            return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param2);
        }

        // The view path still sends content_value "auto", so the value does not tell a saved
        // change from a viewed one; content_action does.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "settings_configure"},
            {"content_details", "extra_sample"},
            {"content_value", "auto"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// save defaults to true ("edit"), and false gives "view". Only content_details
    /// "extra_sample_manual" separates this event from the automatic extra sample event.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingSettingManuallyAddExtraSample(int fldId, long orgId, int jobId, bool save = true)
    {
        // Neither branch sends content_value; content_details "extra_sample_manual" alone carries
        // the manual choice.
        if (save)
        {
            var param2 = new Dictionary<string, string>
            {
                {"content_action", "edit"},
                {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
                {"content_operation", "settings_configure"},
                {"content_details", "extra_sample_manual"},
                {"content_job_id", jobId.ToString()},
                {"content_field_id", fldId.ToString()},
                {"content_org_id", orgId.ToString()}
            };

            return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param2);
        }

        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "settings_configure"},
            {"content_details", "extra_sample_manual"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }
    #endregion

    #region Result PDF
    /// <summary>
    /// Carries no job id, so PDF events can only be grouped by field and org.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingResultPDFGeneration(int fldId, long orgId)
    {
        // content_data "pdf" with action "view". The event shares the soil sampling category with
        // the results list but not its content_data.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "pdf"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }
    #endregion

    #region Edit Completed Job

    /// <summary>
    /// response is sent verbatim, unlike the delete builders that turn a bool into "yes" or "no".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingEditCompletedJob(
        int fldId, long orgId, int jobId, string response)
    {
        // content_data matches SoilSamplingDetailLaunched; content_operation "edit_completed_job"
        // with action "edit" tells the two apart. A null response is stored as null.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "grid_sampling_details"},
            {"content_operation", "edit_completed_job"},
            {"content_response", response},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Reports a changed target id on the sampling screen, with the new id in content_value.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingChangeTargetId(
        int fldId, long orgId, int jobId, string targetId)
    {
        // targetId is a string, so an id such as "A-12" is sent unchanged. The dismiss builder
        // below leaves content_value out.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "change_target_id"},
            {"content_value", targetId},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    public static Tuple<string, Dictionary<string, string>> SoilSamplingDetailGridSamplingChangeTargetIdDismiss(
        int fldId, long orgId, int jobId)
    {
        // Dismissing the target id change reports action "view" with the same operation and no
        // value.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.Sampling) },
            {"content_operation", "change_target_id"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    #endregion

    /// <summary>
    /// Shares content_data "grid" and operation "select_zone" with SoilSamplingShowLabels, which
    /// adds content_details "show_labels". zoneId goes into content_value.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSelectZone(
        int fldId, long orgId, int jobId, int zoneId)
    {
        // zoneId 3 gives content_value "3", sent under content_data "grid" and operation
        // "select_zone".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.GridSettings)},
            {"content_operation", "select_zone"},
            {"content_value", zoneId.ToString()},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// bool.ToString() gives "True" or "False" with capitals. Other builders send "ON"/"OFF" or
    /// "yes"/"no" instead, so queries on this key must match the capitalised form.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingShowLabels(
        int fldId, long orgId, int jobId, bool isShow)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.GridSettings) },
            {"content_operation", "select_zone"},
            {"content_details", "show_labels"},
            {"content_value", isShow.ToString()},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// The screen comes from the caller, and an out-of-range value throws before the dictionary is
    /// built. isShow arrives as "True" or "False".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingShowGrid(int fldId, long orgId, int jobId, SoilSamplingScreen soilSamplingViewType, bool isShow)
    {
        // Resolved before the dictionary, as in the locate-me builder. GridSettings with isShow
        // false gives content_data "grid" and content_value "False".
        var id = GetIdOfSoilSamplingScreen(soilSamplingViewType);

        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", id},
            {"content_operation", "show_grid"},
            {"content_value", isShow.ToString()},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Undo and save for added target points use content_data "add_target_point", while the
    /// edit-screen undo and save use "target_points".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingUndoTarget(int fldId, long orgId, int jobId)
    {
        // Undo on the add target point screen: action "edit", operation "undo".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "add_target_point"},
            {"content_operation", "undo"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Save on the add target point screen, operation "save", with no count of the points saved.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSaveTargetPoints(int fldId, long orgId, int jobId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "add_target_point"},
            {"content_operation", "save"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    /// <summary>
    /// Sets content_details "order_next_point" and no content_operation.
    /// SoilSamplingDetailIDDirection sets content_operation "order_points" instead.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SoilSamplingSetSamplingOrder(int fldId, long orgId, int jobId)
    {
        // Sets content_details where the other id direction builders set content_operation, so a
        // query on content_operation does not find this event.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", GetIdOfSoilSamplingScreen(SoilSamplingScreen.SampleIdDirection) },
            {"content_details", "order_next_point"},
            {"content_job_id", jobId.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_SoilSamplingJobs", param);
    }

    #region Background Foreground State

    /// <summary>
    /// Category "content_AppSync" with content_action "content_AppState". Farm and field ids are
    /// attached but no org id. SyncStateChanged uses the same category and action and differs only
    /// by content_data "app" versus "sync".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> BackgroundForegroundStateChanged(int farmId, int fldId, bool isForeground)
    {
        // farmId 2, fldId 12 and isForeground false give content_farm_id "2", content_field_id
        // "12" and content_operation "background".
        var param = new Dictionary<string, string>
        {
            {"content_action", "content_AppState"},
            {"content_data", "app"},
            {"content_operation", isForeground ? "foreground" : "background"},
            {"content_farm_id", farmId.ToString()},
            {"content_field_id", fldId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_AppSync", param);
    }

    #endregion
    
    #region Sync State
    
    /// <summary>
    /// isStarted true gives "start" and false gives "finish"; both are filed in the same category
    /// as the foreground and background events.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SyncStateChanged(int farmId, int fldId, bool isStarted)
    {
        // isStarted false gives content_operation "finish"; the farm and field ids are formatted
        // as in the foreground event.
        var param = new Dictionary<string, string>
        {
            {"content_action", "content_AppState"},
            {"content_data", "sync"},
            {"content_operation", isStarted ? "start" : "finish"},
            {"content_farm_id", farmId.ToString()},
            {"content_field_id", fldId.ToString()}
        };
        // Same category and action as the app state event; content_data "sync" separates them.
        return new Tuple<string, Dictionary<string, string>>("content_AppSync", param);
    }
    
    #endregion

    #region Vine Map
    
    /// <summary>
    /// statusName goes into content_details and sourceName into content_value, both verbatim.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineMapScreenLaunched(string statusName, string sourceName, int fldId, long orgId)
    {
        // Vine map events go to "content_ValravanData" with content_data "vine_status_map";
        // content_operation separates the map view from locate-me.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "vine_status_map"},
            {"content_operation", "map_view"},
            {"content_details", statusName},
            {"content_value", sourceName},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }
    
    /// <summary>
    /// Locate-me on the vine map sends statusName but no content_value, so the source is not
    /// reported.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineMapLocateMe(string statusName, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "vine_status_map"},
            {"content_operation", "locate_me"},
            {"content_details", statusName},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }
    
    /// <summary>
    /// vineId is a string passed through, so no numeric formatting applies and a null vine id is
    /// stored as null.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineFormScreenLaunched(string statusName, string sourceName, string vineId, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "vine_status_form"},
            {"content_operation", "tab_view"},
            {"content_details", statusName},
            {"content_value", sourceName},
            {"content_vine_id", vineId},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }
    
    /// <summary>
    /// tabName is appended to "select_": "notes" gives "select_notes". String concatenation treats
    /// a null tabName as empty, which gives "select_".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineFormScreenUpdateStatus(string tabName, string selectedStatus, string sourceName, string vineId, int fldId, long orgId)
    {
        // content_operation carries the tab, content_details the chosen status and content_value
        // the source, all three taken from the caller.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "vine_status_form"},
            {"content_operation", "select_" + tabName},
            {"content_details", selectedStatus},
            {"content_value", sourceName},
            {"content_vine_id", vineId},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }
    
    /// <summary>
    /// Showing the vine filter sends the current filter name in content_details with operation
    /// "show".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineFilterScreenLaunch(string filterName, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "vine_status_filter"},
            {"content_operation", "show"},
            {"content_details", filterName},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }
    
    /// <summary>
    /// The chosen option goes into content_details under operation "select" and action "edit".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineFilterSelectStatus(string statusOption, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "vine_status_filter"},
            {"content_operation", "select"},
            {"content_details", statusOption},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }
    
    
    /// <summary>
    /// decimal.ToString() uses the current culture, so 2.5 can arrive as "2,5" on a device whose
    /// decimal separator is a comma. content_units is always "m", so the value has to be in metres
    /// already. No field or org id is attached, and content_data is "Settings" with a capital S.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineDistanceSettingsUpdate(decimal value)
    {
        // No content_operation; content_details names the setting. "Settings" here has a capital
        // S, while the soil sampling builders use lower-case "settings", so the two do not match
        // in a case-sensitive query.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "Settings"},
            {"content_details", "distance_detection"},
            {"content_value", value.ToString()},
            {"content_units", "m"}
            
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }
    
    /// <summary>
    /// Same rules as the distance setting: the decimal is formatted with the current culture, the
    /// unit is fixed at "m", and no field or org id is attached.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineGpsSettingsUpdate(decimal value)
    {
        // Only content_details "gps_detection_accuracy" separates this from the distance setting.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "Settings"},
            {"content_details", "gps_detection_accuracy"},
            {"content_value", value.ToString()},
            {"content_units", "m"}
            
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }

    /// <summary>
    /// autoClose is sent as "ON" or "OFF" under the vine status form.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineAutoCloseSettingsUpdate(bool autoClose, int fldId, long orgId)
    {
        // The ON/OFF flag goes into content_details here, not content_value as in
        // SoilSamplingContinousSamplingSetting.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "vine_status_form"},
            {"content_operation", "auto_screen_change"},
            {"content_details", autoClose ? "ON" : "OFF"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
            
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }
   

    #endregion
    
    #region polygon correction
    
    /// <summary>
    /// mode.ToString() sends the PolygonMode member name, so renaming a member changes the reported
    /// value, and an undefined numeric value is sent as its number. The three polygon builders
    /// differ only in content_operation. They carry farm and field ids but no org id.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PolygonCorrectedForBowties(int farmId, int fldId, PolygonMode mode)
    {
        // content_action holds the fixed string "content_PolygonState", not a verb such as "view"
        // or "edit"; the mode name sits in content_details.
        var param = new Dictionary<string, string>
        {
            {"content_action", "content_PolygonState"},
            {"content_data", "polygon_correction"},
            {"content_operation", "bowties_removed"},
            {"content_details", mode.ToString()},
            {"content_farm_id", farmId.ToString()},
            {"content_field_id", fldId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_PolygonCorrection", param);
    }

    /// <summary>
    /// Same keys as the bowtie-removal event, with content_operation "big_bowties_present".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PolygonHaveBigBowties(int farmId, int fldId, PolygonMode mode)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "content_PolygonState"},
            {"content_data", "polygon_correction"},
            {"content_operation", "big_bowties_present"},
            {"content_details", mode.ToString()},
            {"content_farm_id", farmId.ToString()},
            {"content_field_id", fldId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_PolygonCorrection", param);
    }

    /// <summary>
    /// content_operation "partial_bowties_present". All three polygon events go to
    /// "content_PolygonCorrection" and carry the same mode formatting.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PolygonHavePartialBowties(int farmId, int fldId, PolygonMode mode)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "content_PolygonState"},
            {"content_data", "polygon_correction"},
            {"content_operation", "partial_bowties_present"},
            {"content_details", mode.ToString()},
            {"content_farm_id", farmId.ToString()},
            {"content_field_id", fldId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_PolygonCorrection", param);
    }

    #endregion polygon correction
    
    #region Pick Map
    
    /// <summary>
    /// Same keys and operations as VineMapScreenLaunched, but with content_data "pick_map" and
    /// category "content_PickMapVineData".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PickMapScreenLaunched(string statusName, string sourceName, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "pick_map"},
            {"content_operation", "map_view"},
            {"content_details", statusName},
            {"content_value", sourceName},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }
    
    /// <summary>
    /// Locate-me on the pick map sends statusName only, with no source.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PickMapLocateMe(string statusName, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "pick_map"},
            {"content_operation", "locate_me"},
            {"content_details", statusName},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }
    
    /// <summary>
    /// pickCount is a string sent verbatim as content_details. content_operation repeats "view".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PickFormScreenLaunched(string pickCount, string sourceName, string vineId, int fldId, long orgId)
    {
        // pickCount "12" gives content_details "12"; text that is not a number is sent just the
        // same, since no parsing happens.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "pick_vine_form"},
            {"content_operation", "view"},
            {"content_details", pickCount},
            {"content_value", sourceName},
            {"content_vine_id", vineId},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }
    
    /// <summary>
    /// Turns the pick mode into a flag string sent in content_details under operation
    /// "select_pick"; sourceName and vineId pass through unchanged.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PickFormScreenUpdateStatus(PermanentCropPickMode pickMode, string sourceName, string vineId, int fldId, long orgId)
    {
        // Only Start, EndWithLastPoint and EndWithRestOfRow are mapped. Any other
        // PermanentCropPickMode leaves selectedPickStatus null. The dictionary stores that null as
        // the content_details value and does not throw.
        string selectedPickStatus = null;
        // All branches compare the same pickMode value, so at most one assignment runs.
        if (pickMode == PermanentCropPickMode.Start)    
        {
            selectedPickStatus = "flag_first_vine";
        }
        else if (pickMode == PermanentCropPickMode.EndWithLastPoint)
        {
            selectedPickStatus = "flag_last_vine";
        }
        else if (pickMode == PermanentCropPickMode.EndWithRestOfRow)
        {
            selectedPickStatus = "flag_rest_of_row";
        }
        // With pickMode Start and vineId "r3v7", content_details is "flag_first_vine" and
        // content_vine_id is "r3v7".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "pick_vine_form"},
            {"content_operation", "select_pick"},
            {"content_details", selectedPickStatus},
            {"content_value", sourceName},
            {"content_vine_id", vineId},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }

    /// <summary>
    /// autoClose is sent as "ON" or "OFF", like the vine variant, but under the pick vine form.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PickAutoCloseSettingsUpdate(bool autoClose, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "pick_vine_form"},
            {"content_operation", "auto_screen_change"},
            {"content_details", autoClose ? "ON" : "OFF"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
            
        };
        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }

    /// <summary>
    /// Shows the pick status filter, sending the filter name in content_details.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PickFilterScreenLaunch(string filterName, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "pick_status_filter"},
            {"content_operation", "show"},
            {"content_details", filterName},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }
    
    /// <summary>
    /// The selected pick status goes into content_details under operation "select".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PickFilterSelectStatus(string statusOption, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "pick_status_filter"},
            {"content_operation", "select"},
            {"content_details", statusOption},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }

    /// <summary>
    /// Pick layer changes go to "content_PickMapVineData"; the vine variant below goes to
    /// "content_ValravanData".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PickChangeLayer(string layerSelected, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "pick_change_layer"},
            {"content_operation", "select"},
            {"content_details", layerSelected},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }

    /// <summary>
    /// Vine counterpart of PickChangeLayer: content_data "vine_change_layer" under category
    /// "content_ValravanData".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> VineChangeLayer(string layerSelected, int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "vine_change_layer"},
            {"content_operation", "select"},
            {"content_details", layerSelected},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };
        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }
    
    /// <summary>
    /// Opens the past harvests list with action "view" and no operation, under the pick map
    /// category.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> PastHarvestScreenLaunched(int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "past_harvests"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }
    
    /// <summary>
    /// isNew defaults to false, which reports content_operation "edit"; true reports "add".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> EditHarvestPickScreenLaunched(int fldId, long orgId, bool isNew = false)
    {
        // The two branches differ only in content_operation; action "view" and content_data
        // "harvest_pick" are the same on both.
        if (isNew)
        {
            var param2 = new Dictionary<string, string>
            {
                {"content_action", "view"},
                {"content_data", "harvest_pick"},
                {"content_operation", "add"},
                {"content_field_id", fldId.ToString()},
                {"content_org_id", orgId.ToString()}
            };

            return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param2);
        }

        // isNew false, the default, gives operation "edit".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "harvest_pick"},
            {"content_operation", "edit"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_PickMapVineData", param);
    }
    
    /// <summary>
    /// Filed under "content_ValravanData", while the other harvest pick events use
    /// "content_PickMapVineData". pickName is sent verbatim.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> SaveHarvestPickScreen(string pickName, int fldId, long orgId)
    {
        // pickName "Block A" gives content_value "Block A" under operation "save".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "harvest_pick"},
            {"content_operation", "save"},
            {"content_value", pickName},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_ValravanData", param);
    }

    #endregion Pick Map
    
    #region  Field Scout
    
    #region Field Scout List
    
    /// <summary>
    /// Category "content_FieldScout" is returned by every Field Scout builder; content_data names
    /// the screen, "field_scout_list" here.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutOpenScreen(int fldId, long orgId)
    {
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_list"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    /// <summary>
    /// response becomes "yes" or "no". deleteCount is sent as given, so a cancelled delete can
    /// still report a non-zero count.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutDeleteReportList(int fldId, long orgId, bool response, int deleteCount)
    {
        // response false with deleteCount 3 gives content_response "no" and content_count "3".
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_list"},
            {"content_response", response ? "yes" : "no"},
            {"content_count", deleteCount.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutEmailReportList(int fldId, long orgId, int emailCount)
    {
        // emailCount is sent as given, and there is no response key, so the event does not say
        // whether the email was sent.
        var param = new Dictionary<string, string>
        {
            {"content_action", "email"},
            {"content_data", "field_scout_list"},
            {"content_count", emailCount.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    #endregion Field Scout List
    
    /// <summary>
    /// Each member needs a case in FieldScoutEditJobClicked, or its events carry an empty
    /// content_value.
    /// </summary>
    public enum EditJobClickedPlace
    {
        FromReport,
        FromScout, FieldScouting, Grid
    }
    /// <summary>
    /// Opening a new scout report is sent as action "view" with content_operation "create".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutNewScoutClicked(int fldId, long orgId, int scoutId)
    {
        // A zero scoutId is reported as -1, and every other value, negative ones included, passes
        // through unchanged: 0 gives "-1" and 42 gives "42". Every Field Scout builder below
        // repeats this rule inline, so changing it here alone makes the events disagree.
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        
        // After the mapping the id is still an int, so ToString() formats the mapped number, not
        // the original one.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout"},
            {"content_operation", "create"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    /// <summary>
    /// FromReport gives "from_report" and FromScout gives "from_scout". Any other value sends an
    /// empty content_value.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutEditJobClicked(int fldId, long orgId, int scoutId, EditJobClickedPlace place)
    {
        // Starts empty; the switch below has no default, so an unmatched place leaves the value
        // empty rather than throwing.
        var sourceParam = string.Empty;

        switch (place)
        {
            case EditJobClickedPlace.FromReport:
                sourceParam = "from_report";
                break;
            case EditJobClickedPlace.FromScout:
                sourceParam = "from_scout";
                break;
        }

        // Same 0 to -1 rule as in FieldScoutNewScoutClicked, written again inline.
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // FromReport with scoutId 0 gives content_value "from_report" and content_scout_id "-1".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout"},
            {"content_operation", "open"},
            {"content_value", sourceParam},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }

    public static Tuple<string, Dictionary<string, string>> FieldScoutEmailReport(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Email of a single scout report. Unlike the list email it sends no count.
        var param = new Dictionary<string, string>
        {
            {"content_action", "email"},
            {"content_data", "field_scout"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }

    /// <summary>
    /// isEdit selects "edit" over "view". The save-tapped builders below use the same
    /// bool-to-action rule, so a false flag is reported as "view".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutCropStageClicked(int fldId, long orgId, int scoutId, string cropStage, bool isEdit)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // cropStage "V6" with isEdit true gives content_action "edit" and content_value "V6" under
        // content_details "crop_stage".
        var param = new Dictionary<string, string>
        {
            {"content_action", isEdit ? "edit" : "view"},
            {"content_data", "field_scout"},
            {"content_details", "crop_stage"},
            {"content_value", cropStage},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }

    public static Tuple<string, Dictionary<string, string>> FieldScoutCropConditionClicked(int fldId, long orgId, int scoutId, string cropCondition, bool isEdit)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Same shape as the crop stage event, with content_details "crop_condition".
        var param = new Dictionary<string, string>
        {
            {"content_action", isEdit ? "edit" : "view"},
            {"content_data", "field_scout"},
            {"content_details", "crop_condition"},
            {"content_value", cropCondition},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }

    public static Tuple<string, Dictionary<string, string>> FieldScoutSoilClicked(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Opens the soil list with action "view" and no operation key.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_soil_list"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutSoilListDeleted(int fldId, long orgId, int scoutId, int deleteCount, bool isDeleted)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // isDeleted false with deleteCount 2 gives content_response "no" and content_count "2".
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_soil_list"},
            {"content_response", isDeleted ? "yes" : "no"},
            {"content_count", deleteCount.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }

    /// <summary>
    /// soilId is not mapped: a zero soilId is sent as "0", while a zero scoutId becomes "-1".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutNewSoilLaunched(int fldId, long orgId, int scoutId, int soilId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // scoutId 0 and soilId 0 give content_scout_id "-1" and content_soil_id "0".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_soil"},
            {"content_operation", "create"},
            {"content_soil_id", soilId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }



    /// <summary>
    /// Same id rules as the new-soil event: scoutId 0 becomes "-1" and soilId is sent as given.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutEditSoilLaunched(int fldId, long orgId, int scoutId, int soilId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Opening an existing soil entry uses operation "open", while the new-soil event uses
        // "create".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_soil"},
            {"content_operation", "open"},
            {"content_soil_id", soilId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }

    /// <summary>
    /// methodValue is sent verbatim as content_value, null included.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutSoilSaveClicked(int fldId, long orgId, int scoutId, int soilId, string methodValue)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Saving a soil entry: action "edit", operation "save", with the method in content_value.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "field_scout_soil"},
            {"content_operation", "save"},
            {"content_value", methodValue},
            {"content_soil_id", soilId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    #region Field Scout Plant

    public static Tuple<string, Dictionary<string, string>> FieldScoutPlantTileTapped(int fldId, long orgId, int scoutId, string cropOfField)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // cropOfField goes into content_value unchanged, under operation "open".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_plant"},
            {"content_operation", "open"},
            {"content_value", cropOfField},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }

    /// <summary>
    /// Sends no content_operation; only content_action, taken from isSave, separates this from a
    /// plain view.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutPlantTileSaveTapped(int fldId, long orgId, int scoutId, string cropOfField, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // No content_operation. isSave false gives action "view" with the crop still in
        // content_value.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_plant"},
            {"content_value", cropOfField},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    #endregion Field Scout Plant
    
    #region Field Scout Root

    public static Tuple<string, Dictionary<string, string>> FieldScoutRootTileTapped(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Opens the root section with operation "open".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_root"},
            {"content_operation", "open"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }

    public static Tuple<string, Dictionary<string, string>> FieldScoutRootTileSaveTapped(int fldId, long orgId, int scoutId, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // The root save has no value key; only the action derived from isSave is reported.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_root"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    #endregion Field Scout Root
    
    #region KeyDate Section

    public static Tuple<string, Dictionary<string, string>> FieldScoutKeyDatesTapped(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Opens the key dates section with operation "open".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_keydates"},
            {"content_operation", "open"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }

    /// <summary>
    /// selectedKeyDates is a single string sent verbatim; any joining of several dates is done by
    /// the caller.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutKeyDatesSaveTapped(int fldId, long orgId, int scoutId, string selectedKeyDates, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // isSave true with "planting,emergence" gives action "edit" and content_value
        // "planting,emergence".
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_keydates"},
            {"content_value", selectedKeyDates},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    #endregion KeyDate Section
    
    #region Field Scout Weeds

    public static Tuple<string, Dictionary<string, string>> FieldScoutWeedListClicked(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Opens the weed list with action "view" and no operation.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_weed_list"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutWeedListDeleted(int fldId, long orgId, int scoutId, int deleteCount, bool isDeleted)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Bulk weed delete: content_response and content_count laid out as in the soil list
        // delete.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_weed_list"},
            {"content_response", isDeleted ? "yes" : "no"},
            {"content_count", deleteCount.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutWeedItemDeleted(int fldId, long orgId, int scoutId, int WeedId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        // WeedId gets the same 0 to -1 mapping as scoutId here. FieldScoutWeedCommentLaunched and
        // FieldScoutWeedCommentSaveClicked send weedId unmapped, so a zero weed id shows as "-1"
        // in this event and as "0" in those.
        var weedIdStr = WeedId == 0 ? -1 : WeedId;
        
        // WeedId 0 gives content_weed_id "-1", and WeedId 8 gives "8".
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_weed_list"},
            {"content_weed_id", weedIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutNewWeedLaunched(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Opens the add weed screen with operation "add".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_weed"},
            {"content_operation", "add"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }

    /// <summary>
    /// selectedWeedIds is one string sent verbatim; the separator is whatever the caller used.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutWeedSaveClicked(int fldId, long orgId, int scoutId, string selectedWeedIds, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // isSave false still sends selectedWeedIds as given, under action "view".
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_weed"},
            {"content_value", selectedWeedIds},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    /// <summary>
    /// weedId is sent without the 0 to -1 mapping that FieldScoutWeedItemDeleted applies.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutWeedCommentLaunched(int fldId, long orgId, int scoutId, int weedId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // weedId 0 gives content_weed_id "0" here, unlike the item delete, which sends "-1".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_weed_comments"},
            {"content_weed_id", weedId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutWeedCommentSaveClicked(int fldId, long orgId, int scoutId, int weedId, string rating, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // rating is a string sent verbatim in content_value; nothing checks it against a scale.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_weed_comments"},
            {"content_value", rating},
            {"content_weed_id", weedId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    #endregion Field Scout Weeds
    
    #region Field Scout Insect

    public static Tuple<string, Dictionary<string, string>> FieldScoutInsectListClicked(int fldId, long orgId, int scoutId)
    {
        // Insect list open; same layout as the weed list, with its own content_data.
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_insect_list"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScouInsectListDeleted(int fldId, long orgId, int scoutId, int deleteCount, bool isDeleted)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Bulk insect delete with response and count.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_insect_list"},
            {"content_response", isDeleted ? "yes" : "no"},
            {"content_count", deleteCount.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    
    /// <summary>
    /// InsectId gets the 0 to -1 mapping here. The insect comment builders send insectId unmapped.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutInsectItemDeleted(int fldId, long orgId, int scoutId, int InsectId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        var insectIdStr = InsectId == 0 ? -1 : InsectId;
        
        // InsectId 0 gives content_insect_id "-1"; scoutId follows the same rule.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_insect_list"},
            {"content_insect_id", insectIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutNewInsectLaunched(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Opens the add insect screen with operation "add".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_insect"},
            {"content_operation", "add"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutInsectSaveClicked(int fldId, long orgId, int scoutId, string selectedInsectIds, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // selectedInsectIds is one string sent verbatim in content_value.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_insect"},
            {"content_value", selectedInsectIds},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    /// <summary>
    /// insectId is sent unmapped, so a zero id shows as "0".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutInsectCommentLaunched(int fldId, long orgId, int scoutId, int insectId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Insect comment open, with the insect id and scout id side by side.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_insect_comments"},
            {"content_insect_id", insectId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutInsectCommentSaveClicked(int fldId, long orgId, int scoutId, int insectId, string rating, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // rating and insectId go out as in the weed comment save.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_insect_comments"},
            {"content_value", rating},
            {"content_insect_id", insectId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    #endregion Field Scout Insect
    
    #region Field Scout Disease

    public static Tuple<string, Dictionary<string, string>> FieldScoutDiseaseListClicked(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Disease list open, action "view", no operation.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_disease_list"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScouDiseaseListDeleted(int fldId, long orgId, int scoutId, int deleteCount, bool isDeleted)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Bulk disease delete with response and count.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_disease_list"},
            {"content_response", isDeleted ? "yes" : "no"},
            {"content_count", deleteCount.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    /// <summary>
    /// DiseaseId gets the 0 to -1 mapping here. The disease comment builders send diseaseId
    /// unmapped.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutDiseaseItemDeleted(int fldId, long orgId, int scoutId, int DiseaseId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        var diseaseIdStr = DiseaseId == 0 ? -1 : DiseaseId;
        
        // DiseaseId 0 gives content_disease_id "-1".
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_disease_list"},
            {"content_disease_id", diseaseIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutNewDiseaseLaunched(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Opens the add disease screen with operation "add".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_disease"},
            {"content_operation", "add"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutDiseaseSaveClicked(int fldId, long orgId, int scoutId, string selectedDiseaseIds, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // selectedDiseaseIds is sent verbatim under an action derived from isSave.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_disease"},
            {"content_value", selectedDiseaseIds},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    /// <summary>
    /// diseaseId is sent unmapped, so a zero id shows as "0".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutDiseaseCommentLaunched(int fldId, long orgId, int scoutId, int diseaseId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_disease_comments"},
            {"content_disease_id", diseaseId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutDiseaseCommentSaveClicked(int fldId, long orgId, int scoutId, int diseaseId, string rating, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Disease comment save: the rating string in content_value, the disease id unmapped.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_disease_comments"},
            {"content_value", rating},
            {"content_disease_id", diseaseId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    #endregion Field Scout Disease
    
    #region Field Scout Nematode

    public static Tuple<string, Dictionary<string, string>> FieldScoutNematodeListClicked(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // The nematode list uses the plural "field_scout_nematodes_list", while the add, save and
        // comment events use the singular "field_scout_nematode", so a query on the list must
        // match the plural form.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_nematodes_list"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutNematodeListDeleted(int fldId, long orgId, int scoutId, int deleteCount, bool isDeleted)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Bulk nematode delete under the plural list id.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_nematodes_list"},
            {"content_response", isDeleted ? "yes" : "no"},
            {"content_count", deleteCount.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    
    /// <summary>
    /// NematodeId gets the 0 to -1 mapping here. The nematode comment builders send nematodeId
    /// unmapped.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutNematodeItemDeleted(int fldId, long orgId, int scoutId, int NematodeId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        var nematodeIdStr = NematodeId == 0 ? -1 : NematodeId;
        
        // NematodeId 0 gives "-1", under the plural list id.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_nematodes_list"},
            {"content_nematode_id", nematodeIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutNewNematodeLaunched(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // The add screen uses the singular "field_scout_nematode".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_nematode"},
            {"content_operation", "add"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutNematodeSaveClicked(int fldId, long orgId, int scoutId, string selectedNematodeIds, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // selectedNematodeIds is sent verbatim under the singular content_data.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_nematode"},
            {"content_value", selectedNematodeIds},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    /// <summary>
    /// nematodeId is sent unmapped, so a zero id shows as "0".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutNematodeCommentLaunched(int fldId, long orgId, int scoutId, int nematodeId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_nematode_comments"},
            {"content_nematode_id", nematodeId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutNematodeCommentSaveClicked(int fldId, long orgId, int scoutId, int nematodeId, string rating, bool isSave)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Nematode comment save: rating in content_value and the nematode id unmapped.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "field_scout_nematode_comments"},
            {"content_value", rating},
            {"content_nematode_id", nematodeId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    #endregion Field Scout Nematode
    
    #region Field Scout Photo
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutPhotoClicked(int fldId, long orgId, int scoutId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Opens the photo screen with action "view".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "field_scout_photo"},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    /// <summary>
    /// farmFileId goes into content_value without the 0 to -1 mapping.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutPhotoAdded(int fldId, long orgId, int scoutId, int farmFileId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // farmFileId 0 gives content_value "0", while scoutId 0 in the same event gives "-1".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "field_scout_photo"},
            {"content_value", farmFileId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutPhotoDelete(int fldId, long orgId, int scoutId, int farmFileId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;

        // Delete uses the same keys as the add event, with action "delete".
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_photo"},
            {"content_value", farmFileId.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    #endregion Field Scout Photo
    
    #region Field Scout Recommendation
    
    /// <summary>
    /// Both scoutId and recommendationId turn 0 into -1. content_action is "add", not the "view"
    /// used by the other launch events.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutNewRecommendationLaunched(int fldId, long orgId, int scoutId, int recommendationId)
    {
        // recommendationId 0 and scoutId 5 give content_recommendation_id "-1" and
        // content_scout_id "5".
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        
        var recommendationIdStr = recommendationId == 0 ? -1 : recommendationId;

        var param = new Dictionary<string, string>
        {
            {"content_action", "add"},
            {"content_data", "field_scout_recommendation"},
            {"content_recommendation_id", recommendationIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    /// <summary>
    /// Sends "edit" without content_operation. The save variant below differs only by
    /// content_operation "save".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutOpenRecommendationWoNotPresent(int fldId, long orgId, int scoutId, int recommendationId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        var recommendationIdStr = recommendationId == 0 ? -1 : recommendationId;

        // recommendationId 7 and scoutId 0 give "7" and "-1".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "field_scout_recommendation"},
            {"content_recommendation_id", recommendationIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutRecommendationSaveWoNotPresentClicked(int fldId, long orgId, int scoutId, int recommendationId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        var recommendationIdStr = recommendationId == 0 ? -1 : recommendationId;
        
        // content_operation "save" is the only addition to the open event's keys.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "field_scout_recommendation"},
            {"content_operation", "save"},
            {"content_recommendation_id", recommendationIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    
    /// <summary>
    /// response becomes "yes" or "no". deleteCount is sent as given, 0 included.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutProductListDeleted(int fldId, long orgId, int scoutId, int recommendationId, int deleteCount, bool response)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        var recommendationIdStr = recommendationId == 0 ? -1 : recommendationId;
        
        // response true with deleteCount 0 gives content_response "yes" and content_count "0".
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "field_scout_recommendation"},
            {"content_response", response ? "yes" : "no"},
            {"content_count", deleteCount.ToString()},
            {"content_recommendation_id", recommendationIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    /// <summary>
    /// scoutId, recommendationId and productId each turn 0 into -1.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutNewProductAdditionLaunched(int fldId, long orgId, int scoutId, int recommendationId, int productId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        var recommendationIdStr = recommendationId == 0 ? -1 : recommendationId;
        var productIdStr = productId == 0 ? -1 : productId;
        
        // With all three ids 0, all three keys read "-1". The event uses action "add" with
        // operation "create".
        var param = new Dictionary<string, string>
        {
            {"content_action", "add"},
            {"content_data", "field_scout_recommendation_product"},
            {"content_operation", "create"},
            {"content_product_id", productIdStr.ToString()},
            {"content_recommendation_id", recommendationIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    public static Tuple<string, Dictionary<string, string>> FieldScoutEditProductLaunched(int fldId, long orgId, int scoutId, int recommendationId, int productId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        var recommendationIdStr = recommendationId == 0 ? -1 : recommendationId;
        var productIdStr = productId == 0 ? -1 : productId;

        // Opening an existing product uses action "edit" with operation "open", not "view".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "field_scout_recommendation_product"},
            {"content_operation", "open"},
            {"content_product_id", productIdStr.ToString()},
            {"content_recommendation_id", recommendationIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);

    }
    
    /// <summary>
    /// selectedChemicalId is sent unmapped in content_value, while the three ids after it map 0 to
    /// -1.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FieldScoutPesticideSaved(int fldId, long orgId, int scoutId, int recommendationId, int productId, int selectedChemicalId)
    {
        var scoutIdStr = scoutId == 0 ? -1 : scoutId;
        var recommendationIdStr = recommendationId == 0 ? -1 : recommendationId;
        var productIdStr = productId == 0 ? -1 : productId;
        
        // selectedChemicalId 0 gives content_value "0", while productId 0 gives "-1".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "field_scout_recommendation_product"},
            {"content_operation", "save"},
            {"content_value", selectedChemicalId.ToString()},
            {"content_product_id", productIdStr.ToString()},
            {"content_recommendation_id", recommendationIdStr.ToString()},
            {"content_scout_id", scoutIdStr.ToString()},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        return new Tuple<string, Dictionary<string, string>>("content_FieldScout", param);
    }
    #endregion Field Scout Recommendation
    #endregion Field Scout

    #region Time Tracker
    /// <summary>
    /// Each member needs a case in TimeTrackerOpenItem; an unmapped value is sent as an empty
    /// string, not rejected.
    /// </summary>
    public enum TimerTrackerAnalyticsItemOpened
    {
        /// <summary>
        /// Sent as "from_list" by TimeTrackerOpenItem.
        /// </summary>
        FromList,
        /// <summary>
        /// Sent as "from_map" by TimeTrackerOpenItem.
        /// </summary>
        FromMap,
    }

    /// <summary>
    /// A null orgId is sent as "0" and 15 as "15". Every time tracker and farm map builder uses the
    /// same fallback, so "0" in the data also covers a missing organisation.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerOpenScreen(long? orgId)
    {
        // Category "content_TimeTracker" is shared by every time tracker builder; content_data
        // names the screen.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "time_tracker"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// DateTime.ToString() uses the current culture and adds no time zone marker. The same moment
    /// can therefore arrive in different text formats from devices with different locales.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerClockInTapped(long? orgId, DateTime clockInTime)
    {
        // The clock-in time goes into content_details as text; no duration is sent.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "time_tracker"},
            {"content_operation", "clock_in"},
            {"content_details", clockInTime.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// durationInMin is sent as whole minutes, and the break start as a culture-formatted DateTime.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerTakeBreakTapped(long? orgId, DateTime breakInTime, int durationInMin)
    {
        // breakInTime goes into content_details and durationInMin 15 into content_value as "15".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "time_tracker"},
            {"content_operation", "take_a_break"},
            {"content_details", breakInTime.ToString()},
            {"content_value", durationInMin.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// The clock-out time is culture-formatted, like clock-in. The duration is in whole minutes.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerClockOutTapped(long? orgId, DateTime clockOutTime, int durationInMin)
    {
        // Same layout as the break event, with operation "clock_out".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "time_tracker"},
            {"content_operation", "clock_out"},
            {"content_details", clockOutTime.ToString()},
            {"content_value", durationInMin.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> TimeTrackerOpenMap(long? orgId)
    {
        // Time tracker map open; no operation key.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "time_tracker_map"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    
    /// <summary>
    /// FromList gives "from_list" and FromMap gives "from_map". Any other value sends an empty
    /// content_value.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerOpenItem(
        long? orgId, int trackerId, TimerTrackerAnalyticsItemOpened itemOpenedType)
    {
        // Starts empty; no default case follows, so an unmatched value leaves it empty.
        var itemOpenedTypeStr = string.Empty;
        switch (itemOpenedType)
        {
            case TimerTrackerAnalyticsItemOpened.FromList:
                itemOpenedTypeStr = "from_list";
                break;
            case TimerTrackerAnalyticsItemOpened.FromMap:
                itemOpenedTypeStr = "from_map";
                break;
        }
        // FromMap with trackerId 9 and a null orgId gives content_value "from_map",
        // content_time_tracker_id "9" and content_org_id "0".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "time_tracker_details"},
            {"content_value", itemOpenedTypeStr},
            {"content_time_tracker_id", trackerId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// totalHours is an int, so fractional hours cannot be represented; the caller's rounding
    /// decides the number sent.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerSaveItem(
        long? orgId, int trackerId, int totalHours)
    {
        // totalHours goes into content_details, not content_value.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "time_tracker_details"},
            {"content_operation", "edit_time_tracker"},
            {"content_details", totalHours.ToString()},
            {"content_time_tracker_id", trackerId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// The yes/no answer goes into content_details with action "edit". Delete builders elsewhere
    /// use content_response with action "delete".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerDeleteItem(
        long? orgId, int trackerId, bool isOk)
    {
        // isOk false gives content_details "no" under operation "delete_time_tracker".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "time_tracker_details"},
            {"content_operation", "delete_time_tracker"},
            {"content_details", isOk ? "yes" : "no"},
            {"content_time_tracker_id", trackerId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> TimeTrackerCalendarTap(long? orgId)
    {
        // Opening the time sheet, content_data "time_tracker_sheet".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "time_tracker_sheet"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// date is sent as the caller formatted it; no parsing or normalising is done.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerTimeSheetListItemTap(
        long? orgId, string date)
    {
        // date goes into content_details, null included.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "time_tracker_sheet_details"},
            {"content_details", date},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }


    public static Tuple<string, Dictionary<string, string>> TimeTrackerNoteTap(long? orgId, int noteId)
    {
        // noteId 0 stays "0" here.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "time_tracker_note"},
            {"content_note_id", noteId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }

    /// <summary>
    /// noteId is sent as given, so 0 stays "0". The category builders below send a zero noteId as
    /// "-1".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerNoteSave(long? orgId, int noteId, int totalHours)
    {
        // totalHours goes into content_details and the note id is unmapped.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "time_tracker_note"},
            {"content_operation", "edit_time_tracker_note"},
            {"content_details", totalHours.ToString()},
            {"content_note_id", noteId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }

    #region category
    
    /// <summary>
    /// A zero noteId becomes "-1" inline, matching the Field Scout id rule.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerCategoryOpened(long? orgId, int noteId)
    {
        // The parenthesised conditional yields an int, so ToString() formats the mapped number:
        // noteId 0 gives "-1" and 4 gives "4".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "time_tracker_note_category"},
            {"content_note_id", (noteId == 0 ? -1 : noteId).ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// Id and name are joined with a slash: 7 and "Spraying" give "7/Spraying", and a null name
    /// gives "7/". A slash inside the name is not escaped.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerCategorySelected(long? orgId, int noteId, int selectedCategoryId, string selectedCategory)
    {
        // Uses content_action "select", where most edits use "edit".
        var param = new Dictionary<string, string>
        {
            {"content_action", "select"},
            {"content_data", "time_tracker_note_category"},
            {"content_operation", "select_category"},
            {"content_details", $"{selectedCategoryId}/{selectedCategory}"},
            {"content_note_id", (noteId == 0 ? -1 : noteId).ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// isSave selects "edit" over "view". categoryName is sent verbatim, null included.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerCategoryAdded(long? orgId, string categoryName, bool isSave)
    {
        // isSave false reports "view" and still sends the name.
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "time_tracker_note_category"},
            {"content_operation", "add_category"},
            {"content_details", categoryName},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// categoryId is sent unmapped, so 0 stays "0".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerCategoryDeletedTapped(long? orgId, int categoryId)
    {
        // Sends the category id under content_category_id; the name is not sent.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "time_tracker_note_category"},
            {"content_category_id", categoryId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }
    
    /// <summary>
    /// isSave selects "edit" over "view", as with adding a category. Only content_operation
    /// separates the two events.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> TimeTrackerCategoryEditTapped(long? orgId, string categoryName, bool isSave)
    {
        // The edit variant, with operation "edit_category".
        var param = new Dictionary<string, string>
        {
            {"content_action", isSave ? "edit" : "view"},
            {"content_data", "time_tracker_note_category"},
            {"content_operation", "edit_category"},
            {"content_details", categoryName},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };

        return new Tuple<string, Dictionary<string, string>>("content_TimeTracker", param);
    }

    #endregion

    #endregion
    #region Farm Map
    /// <summary>
    /// FleetMap maps to "from_fleet_list", not "from_fleet_map", so the source value differs in
    /// form from the screen id that MapScreen gives for the same member.
    /// </summary>
    private static string MapFromScreen(FarmMapScreen mapSourceType)
    {
        // Each case returns at once. FarmMapScreenOpened is the only builder that calls this
        // mapper, and its result goes into content_value.
        switch (mapSourceType)
        {
            case FarmMapScreen.FarmMap:
                return "from_farm_map";
            case FarmMapScreen.CrmMap:
                return "from_crm";
            case FarmMapScreen.FleetMap:
                return "from_fleet_list";
            case FarmMapScreen.FleetHistory:
                return "from_fleet_history";
            case FarmMapScreen.PremiumWeather:
                return "from_weather";
            case FarmMapScreen.MyLocation:
                return "from_my_location";
            case FarmMapScreen.VehicleInfoScreen:
                return "from_vehicle_info";
            case FarmMapScreen.List:
                return "from_list";
            default:
                // Throws for values outside the enum and for any member added without a case here.
                throw new ArgumentOutOfRangeException(nameof(mapSourceType), mapSourceType, null);
        }
    }
    
    /// <summary>
    /// Gives the screen id sent as content_data; each member has its own id. Unmapped values throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    private static string MapScreen(FarmMapScreen mapType)
    {
        // Used by most farm map builders for content_data; an exception thrown here comes out of
        // the builder before any dictionary exists.
        switch (mapType)
        {
            case FarmMapScreen.FarmMap:
                return "farm_map";
            case FarmMapScreen.CrmMap:
                return "crm_map";
            case FarmMapScreen.FleetMap:
                return "fleet_map";
            case FarmMapScreen.PremiumWeather:
                return "premium_weather";
            case FarmMapScreen.FleetHistory:
                return "fleet_history";
            case FarmMapScreen.MyLocation:
                return "my_location";
            case FarmMapScreen.VehicleInfoScreen:
                return "vehicle_info";
            case FarmMapScreen.List:
                return "list";
            default:
                // Uses nameof, so the parameter name in the exception follows a rename, while
                // GetIdOfSoilSamplingScreen passes its parameter name as a literal string.
                throw new ArgumentOutOfRangeException(nameof(mapType), mapType, null);
        }
    }
    
    /// <summary>
    /// Gives the settings screen id, which is the MapScreen id plus "_settings". Unmapped values
    /// throw.
    /// </summary>
    private static string MapTypeSettings(FarmMapScreen mapType)
    {
        // Used only by FarmMapSettingsOpened and the two FarmMapSettingsSelect overloads.
        switch (mapType)
        {
            case FarmMapScreen.FarmMap:
                return "farm_map_settings";
            case FarmMapScreen.CrmMap:
                return "crm_map_settings";
            case FarmMapScreen.FleetMap:
                return "fleet_map_settings";
            case FarmMapScreen.PremiumWeather:
                return "premium_weather_settings";
            case FarmMapScreen.FleetHistory:
                return "fleet_history_settings";
            case FarmMapScreen.MyLocation:
                return "my_location_settings";
            case FarmMapScreen.VehicleInfoScreen:
                return "vehicle_info_settings";
            case FarmMapScreen.List:
                return "list_settings";
            default:
                throw new ArgumentOutOfRangeException(nameof(mapType), mapType, null);
        }
    }
    
    /// <summary>
    /// Gives the filter screen id, which is the MapScreen id plus "_filter". Unmapped values throw.
    /// </summary>
    private static string MapTypeFilter(FarmMapScreen mapType)
    {
        // Used by FarmMapFilterOpen, FarmMapFilterSelected and FarmMapClearFilter.
        switch (mapType)
        {
            case FarmMapScreen.FarmMap:
                return "farm_map_filter";
            case FarmMapScreen.CrmMap:
                return "crm_map_filter";
            case FarmMapScreen.FleetMap:
                return "fleet_map_filter";
            case FarmMapScreen.PremiumWeather:
                return "premium_weather_filter";
            case FarmMapScreen.FleetHistory:
                return "fleet_history_filter";
            case FarmMapScreen.MyLocation:
                return "my_location_filter";
            case FarmMapScreen.VehicleInfoScreen:
                return "vehicle_info_filter";
            case FarmMapScreen.List:
                return "list_filter";
            default:
                throw new ArgumentOutOfRangeException(nameof(mapType), mapType, null);
        }
    }
    /// <summary>
    /// mapSourceType and mapType are both FarmMapScreen, so swapped arguments compile silently. The
    /// type goes into content_data and the source into content_value with a "from_" prefix. For
    /// example, source CrmMap and type FarmMap give content_data "farm_map" and content_value
    /// "from_crm".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapScreenOpened(
        long? orgId, FarmMapScreen mapSourceType, FarmMapScreen mapType)
    {
        // MapScreen runs before MapFromScreen, following the order of the initializer, so an
        // invalid mapType throws first; either exception leaves no event.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", MapScreen(mapType)},
            {"content_value", MapFromScreen(mapSourceType)},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapMyLocationButtonClicked(long? orgId, FarmMapScreen mapType)
    {
        // Locate-me on any map sends operation "locate_me" with the screen id; FleetMap gives
        // content_data "fleet_map".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", MapScreen(mapType)},
            {"content_operation", "locate_me"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// content_details is fixed at "weather_date_range" whatever map type is passed.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapDateFilterClicked(long? orgId, FarmMapScreen mapType)
    {
        // Opening the date filter reports action "view" with the screen id from MapScreen.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", MapScreen(mapType)},
            {"content_details", "weather_date_range"},
            {"content_org_id", orgId?.ToString() ?? "0"}

        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// timeInDays is sent as an integer string, e.g. 7 gives "7".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapPredefinedDateSelected(long? orgId, FarmMapScreen mapType, int timeInDays)
    {
        // PremiumWeather with 7 gives content_data "premium_weather", content_value "7" and action
        // "select".
        var param = new Dictionary<string, string>
        {
            {"content_action", "select"},
            {"content_data", MapScreen(mapType)},
            {"content_details", "weather_date_range"},
            {"content_value", timeInDays.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// Takes no map type; content_data is always "custom_date_range".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapCustomDateRangeOpened(long? orgId)
    {
        // Opens the custom date range with operation "open".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "custom_date_range"},
            {"content_operation", "open"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// Both dates are formatted with the current culture and joined by " - ". They are not checked
    /// for order, so an end before the start is sent as given.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapCustomDateRangeSelected(
        long? orgId, DateTime startDateTime, DateTime endDateTime)
    {
        // The interpolated string calls ToString on each DateTime with the current culture before
        // joining them.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "custom_date_range"},
            {"content_operation", "select"},
            {"content_value", $"{startDateTime} - {endDateTime}"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapSettingsOpened(
        long? orgId, FarmMapScreen mapType)
    {
        // FleetHistory gives "fleet_history_settings".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", MapTypeSettings(mapType)},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapSettingsSelect(
        long? orgId, FarmMapScreen mapType, string optionType, string selectedValue)
    {
        // optionType and selectedValue pass through; selectedValue "satellite" gives content_value
        // "satellite".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", MapTypeSettings(mapType)},
            {"content_details", optionType},
            {"content_value", selectedValue},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }

    /// <summary>
    /// This overload is chosen whenever a bool is passed. It appends the bool as "True" or "False":
    /// "wind" with true gives "wind: True". Without the bool, the overload above sends
    /// selectedValue alone.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapSettingsSelect(
        long? orgId, FarmMapScreen mapType, string optionType, string selectedValue, bool isSelected)
    {
        // A null selectedValue gives ": True" or ": False", since interpolation treats null as
        // empty.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", MapTypeSettings(mapType)},
            {"content_details", optionType},
            {"content_value", $"{selectedValue}: {isSelected}"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapFilterOpen(long? orgId, FarmMapScreen mapType)
    {
        // Filter open with operation "open"; List gives "list_filter".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", MapTypeFilter(mapType)},
            {"content_operation", "open"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// string.Join turns ["corn", "soy"] into "corn,soy" and an empty list into "". A null list
    /// throws ArgumentNullException, and null elements become empty slots between commas. Commas
    /// inside a value are not escaped, so such a value cannot be split back apart.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapFilterSelected(
        long? orgId, FarmMapScreen mapType, string filterType, List<string> selectedValues)
    {
        // filterType goes into content_details and names the filter; the joined values follow in
        // content_value.
        var param = new Dictionary<string, string>
        {
            {"content_action", "select"},
            {"content_data", MapTypeFilter(mapType)},
            {"content_details", filterType},
            {"content_value", string.Join(",", selectedValues)},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapClearFilter(long? orgId, FarmMapScreen mapType)
    {
        // Clearing the filter sends operation "clear_filter" with no values.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", MapTypeFilter(mapType)},
            {"content_operation", "clear_filter"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapRefreshClicked(long? orgId, FarmMapScreen mapType)
    {
        // Refresh reports action "edit" with operation "refresh".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", MapScreen(mapType)},
            {"content_operation", "refresh"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// fieldId goes into content_value here, while the field dialog builders below use
    /// content_field_id.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapFieldClick(long? orgId, FarmMapScreen mapType, int fieldId)
    {
        // CrmMap with fieldId 21 gives content_data "crm_map" and content_value "21".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", MapScreen(mapType)},
            {"content_details", "select_field"},
            {"content_value", fieldId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// Always reports the CrmMap screen id "crm_map", whatever map is showing.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapFieldDialogOpened(long? orgId, int fieldId)
    {
        // The constant member has a case in MapScreen, so this call does not throw.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", MapScreen(FarmMapScreen.CrmMap)},
            {"content_details", "select_field"},
            {"content_field_id", fieldId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }

    /// <summary>
    /// Always reports the CrmMap screen id. selectedOptionValue is sent verbatim.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapDialogSelect(
        long? orgId, int fieldId, string selectedOptionValue)
    {
        // Sends "select" with the chosen option in content_value and the field in
        // content_field_id.
        var param = new Dictionary<string, string>
        {
            {"content_action", "select"},
            {"content_data", MapScreen(FarmMapScreen.CrmMap)},
            {"content_details", "select_field"},
            {"content_field_id", fieldId.ToString()},
            {"content_value", selectedOptionValue},
            {"content_org_id", orgId?.ToString() ?? "0"}

        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// fieldId goes into content_value, as in FarmMapFieldClick.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapCreateWorkOrderClick(long? orgId, FarmMapScreen mapType, int fieldId)
    {
        // content_details "create_workorder" with action "edit".
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", MapScreen(mapType)},
            {"content_details", "create_workorder"},
            {"content_value", fieldId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapFleetListOpened(long? orgId)
    {
        // Fleet list open with the fixed content_data "fleet_list" and no map type.
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "fleet_list"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// fleetId goes into content_value. The share, directions and history builders below use
    /// content_fleet_id instead.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapSelectFleet(
        long? orgId, FarmMapScreen mapType, int fleetId)
    {
        // FleetMap with fleetId 11 gives content_data "fleet_map" and content_value "11".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", MapScreen(mapType)},
            {"content_operation", "open"},
            {"content_details", "fleet_details"},
            {"content_value", fleetId.ToString()},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapShareButtonClick(
        long? orgId, FarmMapScreen mapType, int fleetId)
    {
        // Share uses action "select" and operation "share", with fleetId in content_fleet_id.
        var param = new Dictionary<string, string>
        {
            {"content_action", "select"},
            {"content_data", MapScreen(mapType)},
            {"content_fleet_id", fleetId.ToString()},
            {"content_operation", "share"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapDirectionsButtonClick(
        long? orgId, FarmMapScreen mapType, int fleetId)
    {
        // Directions use operation "get_directions".
        var param = new Dictionary<string, string>
        {
            {"content_action", "select"},
            {"content_data", MapScreen(mapType)},
            {"content_fleet_id", fleetId.ToString()},
            {"content_operation", "get_directions"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    public static Tuple<string, Dictionary<string, string>> FarmMapHistoryButtonClick(
        long? orgId, FarmMapScreen mapType, int fleetId)
    {
        // History uses action "view" and operation "history".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", MapScreen(mapType)},
            {"content_fleet_id", fleetId.ToString()},
            {"content_operation", "history"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    /// <summary>
    /// Takes no map type; content_data is always "custom_history_date_range".
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapFleetHistoryMapOpened(long? orgId)
    {
        // Shows the history date range with operation "show".
        var param = new Dictionary<string, string>
        {
            {"content_action", "view"},
            {"content_data", "custom_history_date_range"},
            {"content_operation", "show"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }

    /// <summary>
    /// The value joins the culture-formatted start, a literal quoted word and the hour count. A
    /// duration of 3 gives "&lt;start&gt;, \"duration\" 3", with real double quotes inside the
    /// string.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> FarmMapFleetHistoryMapEdited(
        long? orgId, DateTime startDateTime, int durationInHour)
    {
        // DateTime and int are value types, so both parts are always present; only the start's
        // text varies with the current culture.
        var param = new Dictionary<string, string>
        {
            {"content_action", "edit"},
            {"content_data", "custom_history_date_range"},
            {"content_operation", "select"},
            {"content_value", $"{startDateTime}, \"duration\" {durationInHour}"},
            {"content_org_id", orgId?.ToString() ?? "0"}
        };
        return new Tuple<string, Dictionary<string, string>>("content_FarmMap", param);
    }
    
    #endregion Farm Map

    #region Delete Zone Zero
    /// <summary>
    /// orgId.ToString() on a long? with no value returns an empty string. A null orgId is therefore
    /// sent as "" here, while the other nullable-org builders send "0" through the ?? fallback.
    /// </summary>
    public static Tuple<string, Dictionary<string, string>> ZoneZeroDeleted(long? orgId, int fldId)
    {
        // content_data "zone zero" contains a space, unlike the snake_case ids elsewhere, so a
        // query must include the space.
        var param = new Dictionary<string, string>
        {
            {"content_action", "delete"},
            {"content_data", "zone zero"},
            {"content_field_id", fldId.ToString()},
            {"content_org_id", orgId.ToString()}
        };

        // Category "content_Zones" is used by this builder alone.
        return new Tuple<string, Dictionary<string, string>>("content_Zones", param);
    }
    #endregion Delete Zone Zero


}
