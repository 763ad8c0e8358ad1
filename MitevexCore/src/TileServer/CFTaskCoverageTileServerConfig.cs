/*
 * TaskSensorInfo describes a sensor variable; only its Key is used here, as the "attr" attribute.
 * Both coverage constructors put the coverage id, the optional sensor key and a label flag of
 * "false" into the attributes, then pass the dictionary to the base Attributes property. The
 * second constructor also adds a per-stream session id under "sid", so each stream gets separate
 * cached tiles.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.TileServer
{
    public class TaskSensorInfo
    {
        public string Key { get; set; }     // Variable name
        public string Name { get; set; }    // Displayable Name
        public string Type { get; set; }    // Variable Type (Used to determine priority)
    }

    /// <summary>
    /// The strategy is always "taskCoverage" with the Google tile image input type, giving the URL
    /// path taskCoverage/google.png.
    /// </summary>
    public class CFTaskCoverageTileServerConfig : CFTileServerConfig
    {
        public Dictionary<string, string> attributes;
        private const string CacheFolderForTaskCoverage = "taskCoverage";

        public class TileStrategy
        {
            public static string TaskCoverage = "taskCoverage";
        }

        public CFTaskCoverageTileServerConfig(string tileBaseURL, string tileSessionId, string taskCoverageId,
                                              TaskSensorInfo sensorInfo)
        : base(tileBaseURL, tileSessionId, TileStrategy.TaskCoverage, TileInputType.GoogleTileImage)
        {
            attributes = new Dictionary<string, string>();
            attributes.Add("id", taskCoverageId);
            // With no sensorInfo, the attr key is left out and the server receives only the
            // coverage id and flags.
            if (sensorInfo != null)
            {
                attributes.Add("attr", sensorInfo.Key);
            }

            attributes.Add("l", "false");

            // The base class builds the query from this dictionary in enumeration order, for
            // example "a=id:77,attr:speed,l:false".
            Attributes = attributes;
        }

        public CFTaskCoverageTileServerConfig(string tileBaseURL, string tileSessionId, string taskCoverageId, string taskCoverageSessionId,
                                              TaskSensorInfo sensorInfo)
        : base(tileBaseURL, tileSessionId, TileStrategy.TaskCoverage, TileInputType.GoogleTileImage)
        {
            attributes = new Dictionary<string, string>();
            attributes.Add("id", taskCoverageId);
            if (sensorInfo != null)
            {
                attributes.Add("attr", sensorInfo.Key);
            }

            attributes.Add("l", "false");

            //For stream sessions caching need to pass the session id of a new session for every stream.
            attributes.Add("sid", taskCoverageSessionId);

            Attributes = attributes;
        }

    }
}
