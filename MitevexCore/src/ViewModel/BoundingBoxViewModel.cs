/*
 * Holds an optional latitude/longitude rectangle for map views, builds it from a BoundingBox data
 * row, and derives a midpoint and an approximate width from it. Construction copies the four
 * corners, then passes each complete min pair and max pair through
 * GeoUtils.Limit_Latitude_Longitude. The static helpers wrap the data layer's box queries and
 * return null when no box comes back. Union merges two boxes into the smallest box that covers
 * both, or falls back to whichever side has all four coordinates. Only the four DataMember fields
 * are serialized; the computed properties are recalculated on each read.
 */
using System;
using System.Runtime.Serialization;
using Mitevex.Core.DataModel;
using System.Collections.Generic;

namespace Mitevex.Core.ViewModel
{
    [DataContract(Name = "BoundingBoxViewModel", Namespace = "Mitevex.Core.ViewModel")]
    public class BoundingBoxViewModel
    {
        #region PUBLIC
        /// <summary>
        /// Each corner is nullable, and a box counts as complete only when all four are set, as
        /// IsAnyCoordinateNull checks.
        /// </summary>
        [DataMember]
        public decimal? MinLatitude;
        [DataMember]
        public decimal? MinLongitude;
        [DataMember]
        public decimal? MaxLatitude;
        [DataMember]
        public decimal? MaxLongitude;

        #endregion

        #region Properties

        public decimal? MidLatitude
        {
            get
            {
                if (this.MinLatitude.HasValue && this.MaxLatitude.HasValue)
                {
                    // The sum is averaged in double and cast back to decimal, so latitudes 50 and
                    // 52 give 51; the result is null when either bound is missing.
                    return (decimal)((double)(MinLatitude.Value + MaxLatitude.Value) / 2);
                }

                return null;
            }
        }


        public decimal? MidLongitude
        {
            get
            {
                if (this.MinLongitude.HasValue && this.MaxLongitude.HasValue)
                {
                    // Uses the same averaging as MidLatitude, applied to the longitude bounds.
                    return (decimal)((double)(MinLongitude.Value + MaxLongitude.Value) / 2);
                }
                return null;
            }
        }

        /// <summary>
        /// This width is so simple. 
        /// GPS =0 rule is not implemented
        /// Close approximation of the width of the bounding box in meters, from the latitude difference.
        /// </summary>
        public decimal WidthInMeters
        {
            get
            {
                if (this.MinLatitude.HasValue && this.MaxLatitude.HasValue)
                {
                    // Abs makes the result independent of the order of the bounds, so a latitude
                    // span of 0.1 degrees gives 0.1 × 110000 = 11000 meters. The longitude bounds
                    // play no part.
                    return System.Math.Abs((MaxLatitude - MinLatitude) ?? 0) * (new Decimal(110000.0)); //110000 meters (~110 KM) is the distance between 2 latitude points
                }

                // A missing latitude bound yields a width of zero rather than null.
                return 0M;
            }
        }

        #endregion //Properties

        #region Ctor

        /// <summary>
        /// Kept non-public so Union can build an empty result without a data row.
        /// </summary>
        protected BoundingBoxViewModel() { }

        public BoundingBoxViewModel(BoundingBox box)
        {
            this.ToViewModel(box);
        }

        public void ToViewModel(BoundingBox box)
        {
            // A null box leaves every field as it was.
            if (box == null)
            {
                return;
            }

            // Raw values are copied first, so a pair that lacks one half still keeps the half it
            // has; the blocks below overwrite complete pairs only.
            this.MinLatitude = box.bbx_min_lat;
            this.MinLongitude = box.bbx_min_lon;
            this.MaxLatitude = box.bbx_max_lat;
            this.MaxLongitude = box.bbx_max_lon;

            double[] ret_lat_long;

            if (box.bbx_min_lat != null && box.bbx_min_lon != null)
            {
                // The returned array is read with index 0 as latitude and index 1 as longitude,
                // and it replaces the min corner.
                GeoUtils.Limit_Latitude_Longitude(
                    (double)box.bbx_min_lat,
                    (double)box.bbx_min_lon,
                    out ret_lat_long);

                this.MinLatitude = (decimal)ret_lat_long[0];
                this.MinLongitude = (decimal)ret_lat_long[1];
            }

            if (box.bbx_max_lat != null && box.bbx_max_lon != null)
            {
                // The max corner gets the same treatment, so the min and max pairs are handled
                // independently of each other.
                GeoUtils.Limit_Latitude_Longitude(
                    (double)box.bbx_max_lat,
                    (double)box.bbx_max_lon,
                    out ret_lat_long);

                this.MaxLatitude = (decimal)ret_lat_long[0];
                this.MaxLongitude = (decimal)ret_lat_long[1];
            }
        }

        #endregion

        #region Static Methods

        public static BoundingBoxViewModel GetFieldCentersBoundingBoxForFarm(int farmId, int cropYear, List<int> contractIds = null)
        {
            // The data-layer box is wrapped, and a null from the data layer stays null;
            // contractIds defaults to null and is passed through unchanged.
            BoundingBox box = BoundingBox.GetFieldCentersBoundingBoxForFarm(farmId, cropYear, contractIds);

            if (box != null)
            {
                return new BoundingBoxViewModel(box);
            }
            return null;
        }

        public static BoundingBoxViewModel GetFieldCentersBoundingBoxForAllFarms(List<int> contractIds, int cropYear)
        {
            var box = BoundingBox.GetFieldCentersBoundingBoxForAllFarms(contractIds, cropYear);

            if (box != null)
            {
                return new BoundingBoxViewModel(box);
            }
            return null;
        }

        public static BoundingBoxViewModel GetAssetPositionsBoundingBoxForFarm(int farmId)
        {
            // Wraps the asset-position box for one farm the same way as the field-center helpers.
            BoundingBox box = BoundingBox.GetAssetPositionsBoundingBoxForFarm(farmId);
            if (box != null)
            {
                return new BoundingBoxViewModel(box);
            }

            return null;
        }

        public static BoundingBoxViewModel Union(BoundingBoxViewModel v1, BoundingBoxViewModel v2)
        {
            // A null or incomplete first box is dropped in favor of the second, even when the
            // second is also null or incomplete, so two unusable inputs give back v2.
            if (v1 == null || v1.IsAnyCoordinateNull)
            {
                return v2;
            }
            if (v2 == null || v2.IsAnyCoordinateNull)
            {
                return v1;
            }

            // Both boxes are complete at this point, so the instance Union takes its merging
            // branch.
            return v1.Union(v2);
        }

        #endregion

        #region Other methods

        public BoundingBoxViewModel Union(BoundingBoxViewModel secondModel)
        {
            BoundingBoxViewModel result = new BoundingBoxViewModel();

            // When one side is incomplete, the other is returned as the same instance and not as a
            // copy, so later changes to the result also change that input.
            if (secondModel.IsAnyCoordinateNull)
            {
                result = this;
            }
            else if (this.IsAnyCoordinateNull)
            {
                result = secondModel;
            }
            else
            {
                // Complete boxes merge by taking the smaller minimum and the larger maximum on
                // each axis: lat 10–12 with lat 11–15 gives 10–15, and lon 20–22 with lon 19–21
                // gives 19–22. The casts cannot meet a null here because both boxes passed the
                // IsAnyCoordinateNull checks.
                result.MinLatitude = Math.Min((decimal)this.MinLatitude, (decimal)secondModel.MinLatitude);
                result.MaxLatitude = Math.Max((decimal)this.MaxLatitude, (decimal)secondModel.MaxLatitude);

                result.MinLongitude = Math.Min((decimal)this.MinLongitude, (decimal)secondModel.MinLongitude);
                result.MaxLongitude = Math.Max((decimal)this.MaxLongitude, (decimal)secondModel.MaxLongitude);
            }

            return result;
        }

        public Boolean IsAnyCoordinateNull
        {
            get
            {
                // True when any one of the four corners is missing; both Union methods use it to
                // set aside unusable boxes.
                return this.MinLatitude == null
                    || this.MinLongitude == null
                    || this.MaxLatitude == null
                    || this.MaxLongitude == null;
            }
        }

        #endregion

    }
}
