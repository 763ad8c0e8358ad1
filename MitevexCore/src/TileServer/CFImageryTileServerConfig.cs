/*
 * Builds imagery URLs from paths stored on an imagery order, instead of using the strategy and
 * attribute scheme. ForTile looks up the order and keeps its tile path, while ForLegend and
 * ForThumbnail keep no path. TileUrl joins the base address to that stored path, and
 * GetTileServerURL fills in x, y and z. The thumbnail and legend methods either look up an order
 * or take a path directly, join it to the base address, and for legends replace the crop and unit
 * placeholders using field details and account settings.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.TileServer
{
    public class CFImageryTileServerConfig : CFTileServerConfig
    {
        public Dictionary<string, string> attributes;
        private const string CacheFolderForCropImagery = "cropimagery";
        /// <summary>
        /// Set only through ForTile. When it is null, string.Format writes it as empty, so TileUrl
        /// becomes the base address followed by "/".
        /// </summary>
        private string ImageryTileUrl = null;

        public class TileStrategy
        {
            public static string CropImageryChlorophyll = "chlorophyll";
            public static string CropImageryNDVI = "ndvi";
            public static string CropImageryPPVI = "vigor";
            public static string CropImageryCIR = "cir";
        }

        public override string TileUrl
        {
            get
            {
                return string.Format("{0}/{1}", TileServerBaseURL, ImageryTileUrl);
            }
        }

        /// <summary>
        /// The two-argument base constructor leaves Strategy and InputType null, so the base
        /// QueryPath would be just "/".
        /// </summary>
        private CFImageryTileServerConfig(string tileBaseURL, string tileSessionId)
        : base(tileBaseURL, tileSessionId)
        {
        }

        private CFImageryTileServerConfig(string tileBaseURL, string ImageryTileUrl, string tileSessionId)
        : base(tileBaseURL, tileSessionId)
        {
            this.ImageryTileUrl = ImageryTileUrl;
        }

        #region Imagery Config Creation
        public static CFImageryTileServerConfig ForLegend(string tileBaseURL, string tileSessionId)
        {
            return new CFImageryTileServerConfig(tileBaseURL, tileSessionId);
        }

        public static CFImageryTileServerConfig ForThumbnail(string tileBaseURL, string tileSessionId)
        {
            return new CFImageryTileServerConfig(tileBaseURL, tileSessionId);
        }

        /// <summary>
        /// The order is loaded before construction, so the tile path is fixed for this instance's
        /// lifetime.
        /// </summary>
        public static CFImageryTileServerConfig ForTile(string tileBaseURL, string tileSessionId, string imageryOrderId)
        {
            FieldImageryOrderViewModel imageryOrder = new FieldImageryOrderViewModel();
            imageryOrder.GetByOrderId(imageryOrderId);

            return new CFImageryTileServerConfig(tileBaseURL, imageryOrder.TileUrl, tileSessionId);
        }
        #endregion

        public override string GetTileServerURL(int X, int Y, int Z)
        {
            // This replaces the literal "x={x}&y={y}&z={z}" rather than the base {location}
            // placeholder. With X=3, Y=5, Z=10 it becomes x=3&y=5&z=10. A path without that exact
            // text is returned unchanged.
            return this.TileUrl.Replace("x={x}&y={y}&z={z}", string.Format("x={0}&y={1}&z={2}", X, Y, Z));
        }

        #region Thumbnail Imagery
        public string ThumbnailUrlUsingOrderId(string imageryOrderId)
        {
            FieldImageryOrderViewModel imageryOrder = new FieldImageryOrderViewModel();
            imageryOrder.GetByOrderId(imageryOrderId);

            return ThumbNailImageUrl(imageryOrder.ThumbnailUrl);
        }

        public string ThumbNailImageUrl(string thumbnailUrl)
        {
            // The given path is appended as-is after a slash.
            return string.Format("{0}/{1}", TileServerBaseURL, thumbnailUrl);
        }

        #endregion

        #region Legend Imagery
        public string LegendUrlUsingOrderId(string imageryOrderId, FieldDetailViewModel fieldDetails)
        {
            FieldImageryOrderViewModel imageryOrder = new FieldImageryOrderViewModel();
            imageryOrder.GetByOrderId(imageryOrderId);

            return LegendUrlForImagery(imageryOrder.LegendUrl, fieldDetails);
        }

        public string LegendUrlForImagery(string legendUrl, FieldDetailViewModel fieldDetails)
        {
            string completeUrl = string.Format("{0}/{1}", TileServerBaseURL, legendUrl);

            // The actual crop takes precedence over the intended crop, and 0 is used when neither
            // is set. For example, actual null and intended 42 gives {cropId} → 42.
            if (completeUrl.Contains("{cropId}"))
            {
                //Use actual crop if exists
                int cropId = 0;
                if (fieldDetails.ActualCropId.HasValue)
                {
                    cropId = fieldDetails.ActualCropId.Value;
                }
                else if (fieldDetails.IntendedCropId.HasValue)
                {
                    cropId = fieldDetails.IntendedCropId.Value;
                }

                completeUrl = completeUrl.Replace("{cropId}", cropId.ToString());
            }

            if (completeUrl.Contains("{englishormetric}"))
            {
                AccountSettingsViewModel accountSettings = new AccountSettingsViewModel();
                // Settings are loaded for the account in ViewModelBag.AccountId. A null
                // VolumeMetric reads as false, so the URL gets "english".
                accountSettings.GetAllSettings(ViewModelBag.AccountId);

                if (accountSettings.VolumeMetric.GetValueOrDefault())
                {
                    completeUrl = completeUrl.Replace("{englishormetric}", "metric");
                }
                else
                {
                    completeUrl = completeUrl.Replace("{englishormetric}", "english");
                }
            }

            return completeUrl;
        }
        #endregion
    }
}
