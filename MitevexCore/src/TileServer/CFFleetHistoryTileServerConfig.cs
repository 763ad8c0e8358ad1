/*
 * Configures asset-location tiles for one vehicle over a time window. The constructor stores the
 * start and end times as UTC text, plus the vehicle id and fixed flag and speed values, as
 * attributes. ResetAttributes replaces only the two time entries. TileServerBaseURL is overridden
 * with a fixed address, so every URL the base class builds, and any empty BaseURL fallback, uses
 * that address.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.TileServer
{
    public class CFFleetHistoryTileServerConfig : CFTileServerConfig
    {
        public Dictionary<string, string> attributes;
        private const string CacheFolderForAssetHistory = "assetLocation";

        public class TileStrategy
        {
            public static string AssetLocation = "assetLocation";
        }

        public override string TileServerBaseURL
        {
            get
            {
                return "https://tiles.example";
            }
        }

        public CFFleetHistoryTileServerConfig(string tileBaseURL, string tileSessionId,
                                              int vehicleId, DateTime startTime, int hours)
        : base(tileBaseURL, tileSessionId, TileStrategy.AssetLocation, TileInputType.GoogleTileImage)
        {
            attributes = new Dictionary<string, string>();
            // The local time is converted to UTC, and Z is written as a literal character. The end
            // time is start plus hours: 24 hours gives a one-day window, and a negative value puts
            // the end before the start.
            attributes.Add("st", startTime.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ"));
            attributes.Add("et", startTime.AddHours(hours).ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ"));
            attributes.Add("id", vehicleId.ToString());
            attributes.Add("sp", "true");
            attributes.Add("sl", "true");
            attributes.Add("cp", "true");
            attributes.Add("cl", "true");
            attributes.Add("spd", "5");
            Attributes = attributes;
        }

        public void ResetAttributes(DateTime startTime, int hours)
        {
            // The keys are removed first because Dictionary.Add throws on an existing key; Remove
            // on a missing key just returns false.
            Attributes.Remove("st");
            Attributes.Remove("et");
            Attributes.Add("st", startTime.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ"));
            Attributes.Add("et", startTime.AddHours(hours).ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ"));
        }
    }
}
