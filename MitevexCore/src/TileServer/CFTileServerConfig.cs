/*
 * Base settings for a tile server. It holds a base address, a session token, a strategy, an input
 * type and an attribute dictionary, and builds URLs of the form
 * base/strategy/inputType?{location}&a=key:value,... Tile, map-template, thumbnail and legend URLs
 * all start from that form, replace the {location} placeholder, and for thumbnails and legends
 * swap in a different input-type file name. TileServerHelper provides a sensor-type order and
 * builds a bearer header from a farm's stored token.
 */
using System;
using Mitevex.Core;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.TileServer
{
    public class CFTileServerConfig
    {
        #region Enum Collection

        public static class TileInputType
        {
            public static string GoogleTileImage = "google.png";
            public static string ThumbnailImage = "thumbnail.png";
            public static string LegendImage = "legend.png";
        }
        #endregion

        #region Constants & Local Vars
        /// <summary>
        /// Set by the constructors and exposed through SessionToken; the URL builders here do not
        /// add it to any URL.
        /// </summary>
        private string sessionToken;
        private string baseURL;
        public string Strategy { get; set; }
        public string InputType { get; set; }

        public Dictionary<string, string> Attributes { get; set; }

        public const string TileServerLocationPlaceHolder = "{location}";

        #endregion

        #region Constructors
        public CFTileServerConfig(string tileBaseURL, string tileSessionId, string tileStrategy, string tileInputType)
        {
            BaseURL = tileBaseURL;
            this.sessionToken = tileSessionId;
            Strategy = tileStrategy;
            InputType = tileInputType;

        }
        public CFTileServerConfig(string tileBaseURL, string tileSessionId)
        {
            BaseURL = tileBaseURL;
            this.sessionToken = tileSessionId;
        }
        #endregion

        #region Properties
        public string BaseURL
        {
            get
            {
                return baseURL;
            }
            set
            {
                // A null or empty value falls back to TileServerBaseURL. That property is virtual,
                // so a subclass override applies even when this runs inside the base constructor.
                if (value != null && value.Length > 0)
                {
                    baseURL = value;
                }
                else
                {
                    baseURL = TileServerBaseURL;
                }
            }
        }

        public virtual string SessionToken
        {
            get
            {
                return sessionToken;
            }
            set
            {
                sessionToken = value;
            }

        }

        /// <summary>
        /// The URL builders below read this property rather than BaseURL.
        /// </summary>
        public virtual string TileServerBaseURL
        {
            get
            {
                return SysAppSettings.GetSettings().CFTileUrl;
            }
        }

        #endregion

        private string attributeQueryString;
        public virtual string AttributeQueryString
        {
            get
            {
                // The string is rebuilt on every read, and the field keeps only the last result.
                // For example, attributes {id:7, l:false} give "{location}&a=id:7,l:false".
                attributeQueryString = TileServerLocationPlaceHolder;
                if (Attributes == null || Attributes.Count == 0)
                {
                    // With no attributes, the query is only the placeholder, so a tile URL ends in
                    // "?x=..&y=..&z=..".
                    return attributeQueryString;
                }
                string tempAttr = "&a=";
                foreach (KeyValuePair<string, string> attr in Attributes)
                {
                    // Keys and values are inserted as given, separated by colons and commas.
                    tempAttr += string.Format("{0}:{1},", attr.Key, attr.Value);
                }
                tempAttr = tempAttr.TrimEnd(',');
                attributeQueryString += tempAttr;
                return attributeQueryString;
            }
        }

        public virtual string QueryPath
        {
            get
            {
                return string.Format("{0}/{1}", Strategy, InputType);
            }
        }

        public virtual string TileUrl
        {
            get
            {
                return string.Format("{0}/{1}?{2}", TileServerBaseURL, QueryPath, AttributeQueryString);
            }
        }

        public virtual string GetTileServerURL(int X, int Y, int Z)
        {
            // With X=3, Y=5, Z=10, a boundary config gives
            // ".../boundary/google.png?x=3&y=5&z=10&a=...".
            return this.TileUrl.Replace(TileServerLocationPlaceHolder, string.Format("x={0}&y={1}&z={2}", X, Y, Z));
        }
        public virtual string GetMapBoxTileServerUrl()
        {
            // Leaves literal {x}, {y} and {z} placeholders in the URL for a map client to fill in
            // per tile.
            return this.TileUrl.Replace(TileServerLocationPlaceHolder, "x={x}&y={y}&z={z}");
        }

        public string ThumbNailImageUrl(uint width)
        {
            string sizeStr = string.Format("s={0}", width);
            // The size parameter takes the place of the coordinates; for example, width 200 gives
            // "s=200&a=...".
            string finalZoomQueryString = AttributeQueryString.Replace(TileServerLocationPlaceHolder, sizeStr);

            string finalTileUrl = string.Format("{0}/{1}?{2}", TileServerBaseURL, QueryPath, finalZoomQueryString);
            // Every occurrence of the InputType text in the URL is replaced, for example
            // google.png becomes thumbnail.png. A null InputType makes Replace throw.
            finalTileUrl = finalTileUrl.Replace(InputType, TileInputType.ThumbnailImage);

            return finalTileUrl;
        }

        public string LegendUrlForImagery(uint width, bool isLegendVertical, bool isUnitMetric)
        {
            // For example, width 120, vertical and metric gives "wh=120&m=true&v=true".
            string legendParam = string.Format("wh={0}&m={1}&v={2}", width,
                                                               (isUnitMetric ? "true" : "false"),
                                                               (isLegendVertical ? "true" : "false"));
            string finalZoomQueryString = AttributeQueryString.Replace(TileServerLocationPlaceHolder, legendParam);

            string finalTileUrl = string.Format("{0}/{1}?{2}", TileServerBaseURL, QueryPath, finalZoomQueryString);
            finalTileUrl = finalTileUrl.Replace(InputType, TileInputType.LegendImage);

            return finalTileUrl;
        }

        public string LegendUrlForFleetHistory(uint width, bool isLegendVertical, bool isUnitMetric)
        {
            // Same as the imagery legend, with fixed text and background colour parameters added.
            string legendParam = string.Format("wh={0}&m={1}&v={2}&tc=Black&tb=Transparent", width,
                                                               (isUnitMetric ? "true" : "false"),
                                                               (isLegendVertical ? "true" : "false"));
            string finalZoomQueryString = AttributeQueryString.Replace(TileServerLocationPlaceHolder, legendParam);

            string finalTileUrl = string.Format("{0}/{1}?{2}", TileServerBaseURL, QueryPath, finalZoomQueryString);
            finalTileUrl = finalTileUrl.Replace(InputType, TileInputType.LegendImage);

            return finalTileUrl;
        }

    }

    public class TileServerHelper
    {
        public static List<string> SensorTypePriority = new List<String> { "dryyield", "seedrate", "appliedrate", "speed", "elevation" };

        public static string GetSavedToken(int farmId)
        {
            AssetSettingsViewModel objViewModel = new AssetSettingsViewModel();
            objViewModel.GetByFarmId(farmId);

            // The result is "Bearer:" followed by the token; when no token is stored,
            // concatenating null yields just "Bearer:".
            string authHeader = "Bearer:" + (objViewModel.BearerToken != null && objViewModel.BearerToken.Length > 0 ? objViewModel.BearerToken : null);

            return authHeader;
        }
    }
}
