using System.Collections.Generic;
using Mitevex.Core.SoilSampling;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The working grid of a soil sampling job on one field: the matrix of cells with their
    /// points, the grid lines, the cell centres, the field region, and the path and sampled
    /// points. The grid is built and drawn by the map screens; the job saves it as JSON.
    /// </summary>
    public class GridContainerViewModel
    {
        public int FieldId { get; set; }

        /// <summary>
        /// Cells of the grid as [row, column]; null until the grid is built.
        /// </summary>
        public GridObject[,] TotalGridObjects { get; set; }

        /// <summary>
        /// Vertices of the grid lines, one more row and column than the cells.
        /// </summary>
        public GridPoint[,] MidPoints { get; set; }

        public List<GeoPointInfo> CenterGridPoints { get; set; }

        public GridPoint FirstCenterPoint { get; set; }

        /// <summary>
        /// The field boundary the points are tested against.
        /// </summary>
        public ComplexGeoRegion PolygonGeoRegion { get; set; }

        /// <summary>
        /// The point the grid rotates about.
        /// </summary>
        public GeoPoint Origin { get; set; }

        public List<GridPoint> TraversePathPoints { get; set; } = new List<GridPoint>();
        public List<GridPoint> SampledPoints { get; set; } = new List<GridPoint>();

        public GridPoint startPoint { get; set; }
        public GridPoint nextPoint { get; set; }

        /// <summary>
        /// Side of a cell in metres.
        /// </summary>
        public double GridSpacing { get; set; }
        public double GridRotationAngle { get; set; }
        public double GridOffset { get; set; }
        public double GridAngle { get; set; }

        /// <summary>
        /// Bounds of the rows and columns that hold a visible point; -1 until found.
        /// </summary>
        public int FirstVisibleRow { get; set; } = -1;
        public int LastVisibleRow { get; set; } = -1;
        public int FirstVisibleColumn { get; set; } = -1;
        public int LastVisibleColumn { get; set; } = -1;

        public GridContainerViewModel(int fieldId)
        {
            FieldId = fieldId;
        }

        /// <summary>
        /// Drops the built grid, its spacing, rotation and offset and the path, so the grid is built
        /// anew (after the grid size or type changed). Sampled points stay.
        /// </summary>
        public void ClearVariables()
        {
            TotalGridObjects = null;
            GridSpacing = 0;
            MidPoints = null;
            CenterGridPoints = null;
            FirstCenterPoint = null;
            Origin = null;
            TraversePathPoints = new List<GridPoint>();
            startPoint = null;
            nextPoint = null;
            GridRotationAngle = 0;
            GridOffset = 0;
            GridAngle = 0;
            FirstVisibleRow = -1;
            LastVisibleRow = -1;
            FirstVisibleColumn = -1;
            LastVisibleColumn = -1;
        }
    }
}
