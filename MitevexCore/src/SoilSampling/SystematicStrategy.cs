using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using static Mitevex.Core.ViewModel.SoilSamplingJobViewModel;

namespace Mitevex.Core.SoilSampling
{
    /// <summary>
    /// Systematic sampling: one default point at the centre of every grid cell, unless saved
    /// points are given, which are put back into their cells instead. Subclasses change whether
    /// default points are made and how a saved point is read.
    /// </summary>
    public class SystematicStrategy
    {
        protected virtual bool ShouldCreateDefaultPoint { get { return true; } }

        /// <summary>
        /// The centre of every cell of the built grid, with the cell's index and the order number
        /// of the cell point it places (0).
        /// </summary>
        public virtual List<GeoPointInfo> GetCenterGridPoints(GridContainerViewModel container)
        {
            var result = new List<GeoPointInfo>();
            var cells = container?.TotalGridObjects;
            if (cells == null)
            {
                return result;
            }
            for (int row = 0; row < cells.GetLength(0); row++)
            {
                for (int col = 0; col < cells.GetLength(1); col++)
                {
                    GeoPoint center = GetCellCenter(container, row, col);
                    if (center != null)
                    {
                        result.Add(new GeoPointInfo(center.Latitude, center.Longitude, new Index(row, col), 0));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the cells of the built grid: the saved points go back into their cells; with none
        /// saved, each cell gets a default point at its centre when ShouldCreateDefaultPoint. A
        /// default point outside the field region is Invisible.
        /// </summary>
        public void PlacePoints(GridContainerViewModel container, List<Feature> savedPoints)
        {
            var cells = container.TotalGridObjects;
            if (cells == null)
            {
                return;
            }
            if (savedPoints != null && savedPoints.Any())
            {
                foreach (var feature in savedPoints.Where(x => x.geometry != null))
                {
                    var point = CreatePoint(feature);
                    var index = point.CurrentIndex;
                    if (index != null && index.RowNumber >= 0 && index.RowNumber < cells.GetLength(0) &&
                        index.ColNumber >= 0 && index.ColNumber < cells.GetLength(1))
                    {
                        cells[index.RowNumber, index.ColNumber].GridPoints.Add(point);
                    }
                }
                return;
            }
            if (!ShouldCreateDefaultPoint)
            {
                return;
            }
            int gridOrder = 0;
            for (int row = 0; row < cells.GetLength(0); row++)
            {
                for (int col = 0; col < cells.GetLength(1); col++)
                {
                    GeoPoint center = GetCellCenter(container, row, col);
                    if (center == null)
                    {
                        continue;
                    }
                    var point = new GridPoint(center.Latitude, center.Longitude)
                    {
                        CurrentIndex = new Index(row, col),
                        PointOrderNumber = cells[row, col].GridPoints.Count,
                        GridOrderNumber = gridOrder++,
                    };
                    point.CurrentState = container.PolygonGeoRegion == null || container.PolygonGeoRegion.PointInPolygon(point)
                        ? GridPoint.State.Generated
                        : GridPoint.State.Invisible;
                    cells[row, col].GridPoints.Add(point);
                }
            }
        }

        /// <summary>
        /// Reads one saved point: coordinates are [longitude, latitude]; row and column -1 mean
        /// the point has no cell.
        /// </summary>
        protected virtual GridPoint CreatePoint(Feature feature)
        {
            double[] coordinates = feature.geometry.coordinates;
            var point = new GridPoint(coordinates[1], coordinates[0]);
            var properties = feature.properties;
            if (properties != null)
            {
                point.CurrentState = properties.CurrentState;
                var attrIds = PropertiesExtension.ParseAttributeId(properties.attributeId);
                point.ZoneCode = attrIds.Item1;
                point.Title = attrIds.Item2;
                point.PointOrderNumber = properties.pointOrderNumber;
                point.GridOrderNumber = properties.gridOrderNumber;
                point.CurrentIndex = properties.rowNumber == -1 && properties.columnNumber == -1
                    ? null
                    : new Index(properties.rowNumber, properties.columnNumber);
                point.ZoneDetailId = properties.ZoneDetailId.GetValueOrDefault();
            }
            return point;
        }

        /// <summary>
        /// The mean of the cell's four grid-line corners, or of its points when the grid lines
        /// are not there; null for an empty cell without lines.
        /// </summary>
        protected static GeoPoint GetCellCenter(GridContainerViewModel container, int row, int col)
        {
            var mid = container.MidPoints;
            if (mid != null && mid.GetLength(0) > row + 1 && mid.GetLength(1) > col + 1)
            {
                var corners = new[] { mid[row, col], mid[row + 1, col], mid[row, col + 1], mid[row + 1, col + 1] };
                if (corners.All(x => x != null))
                {
                    return new GeoPoint(corners.Average(x => x.Latitude), corners.Average(x => x.Longitude));
                }
            }
            var points = container.TotalGridObjects[row, col]?.GridPoints;
            if (points != null && points.Count > 0)
            {
                return new GeoPoint(points.Average(x => x.Latitude), points.Average(x => x.Longitude));
            }
            return null;
        }
    }
}
