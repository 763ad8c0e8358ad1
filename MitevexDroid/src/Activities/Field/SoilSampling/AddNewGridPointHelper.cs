/*
 * Creates sampling points for a soil sampling grid and, in the zone variant, tags them with the
 * management zone that contains them. AddNewGridPointHelper checks whether a location falls inside
 * the grid boundary. If it does, the point goes into the nearest grid cell, gets a number within
 * that cell and is added to the cell's point list. Points outside the boundary, or created while
 * the grid is not rendered, get no cell. AddNewZonePointHelper reuses this flow through virtual
 * overrides. It also gives each point a running grid order number after the largest one already on
 * the traverse path, and looks up zone codes and zone detail ids from the zone polygons.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Util;
using Android.Gms.Maps.Model;
using static NetTopologySuite.Features.NetTopologySuiteCompatibility;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    public class AddNewGridPointHelper
    {
        /// <summary>
        /// Grid whose cell array receives the new points; the array is changed in place.
        /// </summary>
        private readonly GridContainerViewModel _currentGridContainer;
        
        public AddNewGridPointHelper(GridContainerViewModel currentGridContainer)
        {
            _currentGridContainer = currentGridContainer;
        }
        
        /// <summary>
        /// The order number is the count of points already in the target cell, so numbering within
        /// a cell starts at zero: a cell holding 3 points gives the new point 3.
        /// </summary>
        protected virtual void SetNewPointOrderNumber(GridPoint newPoint, Index requiredIndex)
        {
            newPoint.PointOrderNumber = _currentGridContainer.TotalGridObjects[requiredIndex.RowNumber, requiredIndex.ColNumber].GridPoints.Count;
        }

        public virtual GridPoint CreateGridPoint(double latitude, double longitude, bool isGridRendered = true)
        {
            // The cell lookup needs CenterGridPoints, so they are computed on first use and cached
            // on the container.
            if (_currentGridContainer.CenterGridPoints == null)
            {
                _currentGridContainer.CenterGridPoints = new SystematicStrategy().GetCenterGridPoints(_currentGridContainer);
            }

            var point = new GridPoint();
            var result = false;
            
            // With isGridRendered false the boundary test is skipped, result stays false, and the
            // point is returned without a cell.
            if(isGridRendered)
            {
                var gridBoundary = GridHelper.GetGridBound(_currentGridContainer);
                result = KmlUtil.ContainsLocation(new LatLng(latitude, longitude), gridBoundary, true);
            }

            if (result)
            {
                // The nearest cell centre decides the cell. Its row and column are copied into the
                // point's own CurrentIndex rather than replacing it with the returned index.
                var requiredIndex = GridHelper.FindNearestGridCell(new LatLng(latitude, longitude), _currentGridContainer.CenterGridPoints, _currentGridContainer).pointIndex;
                point.CurrentIndex.RowNumber = requiredIndex.RowNumber;
                point.CurrentIndex.ColNumber = requiredIndex.ColNumber;

                // Numbering has to come before the Add; otherwise the cell's count would already
                // include the new point.
                SetNewPointOrderNumber(point, requiredIndex);
                _currentGridContainer.TotalGridObjects[point.CurrentIndex.RowNumber, point.CurrentIndex.ColNumber].GridPoints.Add(point);
            }
            else
            {
                // A null CurrentIndex marks a point that belongs to no grid cell.
                point.CurrentIndex = null;
            }

            point.CurrentState = GridPoint.State.ExistTarget;
            point.Latitude = latitude;
            point.Longitude = longitude;
            point.Title = "";

            return point;
        }

        /// <summary>
        /// Points from an image import are not placed in a cell and get no order number; only their
        /// position and title are kept.
        /// </summary>
        public virtual GridPoint CreateExtraSampledGridPoint(double latitude, double longitude, string title)
        {
            return new GridPoint()
            {
                CurrentState = GridPoint.State.ExistPointFromImageImport,
                Latitude = latitude,
                Longitude = longitude,
                Title = title,
                CurrentIndex = null
            };
        }
    }

    /// <summary>
    /// Zone-based variant. The zone and its details are read once, at construction, for the field,
    /// crop year and job zone held in ViewModelBag.
    /// </summary>
    public class AddNewZonePointHelper: AddNewGridPointHelper
    {
        private FieldManagementZoneViewModel _zone;
        private List<Mitevex.Core.DataModel.FieldZoneDetail> _zoneDetails;
        /// <summary>
        /// Highest GridOrderNumber given out so far. It is -1 when there are no traverse path
        /// points, so the first new point then gets 0.
        /// </summary>
        private int _maxIndex = -1;
        
        public AddNewZonePointHelper(GridContainerViewModel currentGridContainer) : base(currentGridContainer)
        {
            _zone = FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear,
                ViewModelBag.CurrentSoilSamplingJob.ZoneId);
            _zoneDetails = Core.DataModel.FieldZoneDetail.GetByFieldZone(_zone.ZoneId.Value);
            if (currentGridContainer.TraversePathPoints != null && currentGridContainer.TraversePathPoints.Any())
            {
                _maxIndex = currentGridContainer.TraversePathPoints.Max(x => x.GridOrderNumber);
            }
        }
        
        protected override void SetNewPointOrderNumber(GridPoint newPoint, Index requiredIndex)
        {
            base.SetNewPointOrderNumber(newPoint, requiredIndex);
            // Pre-increment: if traverse points go up to 7, the next point gets 8, then 9. This
            // runs only through the base CreateGridPoint, that is, for points that landed in a
            // cell.
            newPoint.GridOrderNumber = ++_maxIndex;
        }

        public override GridPoint CreateGridPoint(double latitude, double longitude, bool isGridRendered = true)
        {
            // The base call reaches the overridden SetNewPointOrderNumber, so points inside the
            // grid also get a GridOrderNumber here.
            var point = base.CreateGridPoint(latitude, longitude, isGridRendered);
            SetPointZoneDetailId(point);
            return point;
        }

        public override GridPoint CreateExtraSampledGridPoint(double latitude, double longitude, string title)
        {
            var point = base.CreateExtraSampledGridPoint(latitude, longitude, title);
            SetPointZoneDetailId(point);
            return point;
        }

        /// <summary>
        /// Tests every zone polygon without stopping, so where polygons overlap, the last
        /// containing feature sets the values. The point is built as (longitude, latitude) because
        /// geometry X is longitude. If no polygon contains the point, ZoneDetailId and ZoneCode
        /// keep their earlier values. A code that is missing from the details gives ZoneDetailId 0.
        /// </summary>
        public void SetPointZoneDetailId(GridPoint gridPoint)
        {
            foreach (var zoneDetailPolygon in _zone.ZonePolygonList.Features)
            {
                if (((IMultiPolygon)zoneDetailPolygon.Geometry).Any(x=>x.Contains(new NetTopologySuite.Geometries.Point(gridPoint.Longitude, gridPoint.Latitude))))
                {
                    var zoneDetail = _zoneDetails.FirstOrDefault(x => x.zon_code == zoneDetailPolygon.Attributes.ZoneCode());
                    gridPoint.ZoneDetailId = zoneDetail?.zon_id ?? 0;
                    gridPoint.ZoneCode = zoneDetailPolygon.Attributes.ZoneCode();
                }
            }
        }
        
        /// <summary>
        /// Returns 0 when no detail has that code.
        /// </summary>
        public int GetZoneDetailIdByZoneCode(string zoneCode)
        {
            var zoneDetail = _zoneDetails.FirstOrDefault(x => x.zon_code == zoneCode);
            return zoneDetail?.zon_id ?? 0;
        }

        /// <summary>
        /// Returns the first containing feature's code, and an empty string when the point lies in
        /// no zone.
        /// </summary>
        public string GetPointZoneCode(double latitude, double longitude)
        {
            foreach (var zoneDetailPolygon in _zone.ZonePolygonList.Features)
            {
                if (((IMultiPolygon)zoneDetailPolygon.Geometry).Any(x=>x.Contains(new NetTopologySuite.Geometries.Point(longitude, latitude))))
                {
                    return zoneDetailPolygon.Attributes.ZoneCode();
                }
            }

            return string.Empty;
        }
    }
}
