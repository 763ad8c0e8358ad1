/*
 * Supports soil-sampling grids: checking a cell size against the field area, formatting sizes and
 * distances, turning the stored grid size into meters of spacing, and flattening or transposing
 * matrices. Point helpers shift, rotate and randomize coordinates. Navigation helpers find the
 * outer visible rows and columns, build a serpentine path through all visible points from two
 * chosen points, and generate, renumber and validate sample titles. The class keeps no state; its
 * methods work on the view models passed in. GetRandomizedPoints reads the GridSpacing set by
 * UpdateJobGridSpacing, and the path and next-point helpers read the visible bounds stored by
 * SetCornerPointsAsHighlightedInGridContainer.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;

/// <summary>
/// Purpose    : Common utility functions That are associated with the grid operations.
/// </summary>
namespace Mitevex.Core.SoilSampling
{
    /// <summary>
    /// Static helpers only; apart from the two constants below, all data lives in the view models
    /// handed to each method.
    /// </summary>
    public static class GridManipulationUtils
    {
        #region Fields
        /// <summary>
        /// Matches a string that is one or more ASCII letters from start to end; only
        /// IsEnglishLetter uses it.
        /// </summary>
        private const string EnglishAlphabetSet = @"^[a-zA-Z]+$";
        /// <summary>
        /// Upper bound on field area divided by cell area, that is, on the number of cells a field
        /// may need. Both too-small checks compare against it with a strict greater-than, so
        /// exactly 200 cells still passes.
        /// </summary>
        private const double MaxAllowedGridSize = 200;
        #endregion

        #region Validate Job Methods
        /// <param name="dFieldSizeInAcres"></param>
        /// <param name="ssJob"></param>
        /// <returns></returns>
        public static bool IsGridSizeTooSmallForJob(double dFieldSizeInAcres, SoilSamplingJobViewModel ssJob)
        {
            // Starts as true so that a grid size that fails to parse, or is zero or negative, is
            // reported as too small.
            var isTooSmall = true;
            double dSelectedSpacing = 0;
            // The parse result is ignored: on failure dSelectedSpacing is set to 0, which the
            // positive check below turns into a too-small result. The invariant culture means the
            // stored size must use '.' as its decimal separator.
            double.TryParse(ssJob.JobGridInfo.GridSize, NumberStyles.Any, CultureInfo.InvariantCulture, out dSelectedSpacing);
            // Enum.Parse ignores case but throws if GridTypeId names no GridUnit member, so an
            // unrecognized unit aborts the check instead of returning a value.
            var unitType =
                (GridUnit)
                    Enum.Parse(typeof(GridUnit), ssJob.JobGridInfo.GridTypeId, true);
            // A feet grid size is a cell side length, so it is squared into square feet and
            // converted to acres. Any other unit's value is divided into the field acres
            // unchanged.
            if (unitType == GridUnit.Feet)
            {
                dSelectedSpacing = Unit.SquareFeetToAcres(dSelectedSpacing * dSelectedSpacing);
            }
            if (dSelectedSpacing>0)
            {
                // Example: a 600-acre field with a 2.5-acre cell needs 240 cells, above 200, so
                // the grid is too small. With a 4-acre cell it needs 150 and passes.
                isTooSmall = (dFieldSizeInAcres/dSelectedSpacing > MaxAllowedGridSize);
            }

            return isTooSmall;
        }

        /// <summary>
        /// Validates IsTooSmall for FieldSizeInAcres and GridSizeIndisplay
        /// </summary>
        /// <param name="dFieldSizeInAcres"></param>
        /// <param name="gridSizeInDisplay"></param>
        /// <param name="unitType"></param>
        /// <returns>returns ture or false for IsTooSmall</returns>
        public static bool IsUserEnteredGridSizeTooSmall(double dFieldSizeInAcres, string gridSizeInDisplay, GridUnit unitType)
        {
            var isTooSmall = true;
            // The displayed text is turned into the stored value by GridSettingsViewModel before
            // the same cell-count test used by IsGridSizeTooSmallForJob. A stored value of zero or
            // less keeps the default result of true.
            var gridSize = GridSettingsViewModel.GetGridSizeValueToStore(gridSizeInDisplay, unitType);
            if (unitType == GridUnit.Feet)
            {
                // Same feet rule as above: the value is a side length, so it is squared into an
                // area before conversion to acres.
                gridSize = Unit.SquareFeetToAcres(gridSize * gridSize);
            }
            if (gridSize > 0)
            {
                isTooSmall = (dFieldSizeInAcres / gridSize > MaxAllowedGridSize);
            }
            return isTooSmall;
        }

        /// <summary>
        /// Get Grid Size From Job
        /// </summary>
        /// <param name="soilSamplingJob"></param>
        /// <returns></returns>
        public static double GetGridSize(SoilSamplingJobViewModel soilSamplingJob)
        {
            // Throws if GridTypeId names no GridUnit. The stored GridSize string and its unit go
            // to GridSettingsViewModel, which produces the number shown to the user.
            var unitType = (GridUnit)Enum.Parse(typeof(GridUnit), soilSamplingJob.JobGridInfo.GridTypeId, true);
            return GridSettingsViewModel.GetDisplayGridSizeValue(soilSamplingJob.JobGridInfo.GridSize, unitType);
        }

        /// <summary>
        /// Get Grid Size From Job
        /// </summary>
        /// <param name="soilSamplingJob"></param>
        /// <returns></returns>
        public static string GetGridSizeStringWithUnits(SoilSamplingJobViewModel soilSamplingJob)
        {
            // ToString uses the current culture, but a zero size always prints as "0". That case
            // is shown as a dash instead of a size with a unit.
            var displayGridSize = GetGridSize(soilSamplingJob).ToString();
            if (displayGridSize.Equals("0"))
            {
                return "-";
            }
            // The unit is parsed again so the label belongs to the same unit that produced the
            // number above.
            var unitType = (GridUnit)Enum.Parse(typeof(GridUnit), soilSamplingJob.JobGridInfo.GridTypeId, true);
            var unit = GridSettingsViewModel.GetGridSizeDisplayUnit(unitType);

            return displayGridSize + " " + unit;    
        }

        /// <summary>
        /// Get distance based on units
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        public static string GetDistanceBasedOnUnits(double distance)
        {
            // Settings are read through GetAllSettings for ViewModelBag.AccountId on every call,
            // so the account's current unit choice decides the output.
            var accountSettings = new AccountSettingsViewModel();         
            accountSettings.GetAllSettings(ViewModelBag.AccountId);
            var unit = accountSettings.ShortDistanceUnit;
            // The input is in meters, as the conversion factors show. Above 1000 m it becomes
            // kilometres, or miles (×0.621371) when DistanceMetric is false or null, labelled with
            // DistanceUnit. Otherwise it stays in meters, or becomes feet (×3.28084) for
            // non-metric accounts, labelled with ShortDistanceUnit. Example: 1500 for a non-metric
            // account gives 1.5 × 0.621371 = 0.932…, shown as 0.93; 500 gives 1640.42. Exactly
            // 1000 stays in the short unit.
            if (distance > 1000)
            {
                distance = distance / 1000;
                if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
                {
                    distance = distance * 0.621371;
                }
                unit = accountSettings.DistanceUnit;
            }
            else
            {
                if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
                {
                    distance = distance * 3.28084;
                }
            }

            // Math.Round with two digits uses banker's rounding by default, and the number is
            // formatted with the current culture.
            return Math.Round(distance, 2) + " " + unit;
        }
        #endregion

        #region GridContainerInstance Functions
        /// <summary>
        /// This function is to set the Grid Spacing
        /// </summary>
        /// <param name="currentJob"></param>
        public static void UpdateJobGridSpacing(SoilSamplingJobViewModel currentJob)
        {
            double dGridSpacing = 0;
            // double.Parse throws on an empty or malformed GridSize, unlike the TryParse in
            // IsGridSizeTooSmallForJob, so this method needs a valid stored size.
            double dGridSize = double.Parse(currentJob.JobGridInfo.GridSize, CultureInfo.InvariantCulture);
            var unitType = (GridUnit) Enum.Parse(typeof (GridUnit), currentJob.JobGridInfo.GridTypeId, true);
            // Acres and feet are each converted to meters through Unit. Any other GridUnit leaves
            // the spacing at 0.
            if (unitType == GridUnit.Acres)
            {
                //set gird spacing in meter
                dGridSpacing = Unit.AcresToMeters(dGridSize);
            }
            else if (unitType == GridUnit.Feet)
            {
                //set gird spacing in meter
                dGridSpacing = Unit.FeetToMeters(dGridSize);
            }
            // This meter value is what GetRandomizedPoints reads to bound its random offsets.
            currentJob.GridContainerInstance.GridSpacing = dGridSpacing;
        }

        /// <summary>
        /// Checks whether the title matches the sample id format of the job.
        /// </summary>
        /// <param name="currentJob">Defines the Current Job.</param>
        /// <param name="title">Defines the title to check.</param>
        /// <returns></returns>
        public static bool MatchAttributeIdFormat(SoilSamplingJobViewModel currentJob, string title)
        {
            var gridInfo = currentJob.JobGridInfo;
            // The job's SampleIdFormat decides which characters are allowed. Enum.Parse throws
            // when the format names no SampleFormat.
            SampleFormat sampleFormatType = (SampleFormat)Enum.Parse(typeof(SampleFormat), gridInfo.SampleIdFormat, true);
            // Starts false, so an empty title, which never enters the loop, does not match. The
            // loop stops at the first character that fails the format's test.
            bool isMatch = false;
            foreach (var character in title)
            {
                switch (sampleFormatType)
                {
                    case SampleFormat.Numeric:
                        isMatch = char.IsDigit(character);
                        break;
                    case SampleFormat.Alphabetical:
                        isMatch = char.IsLetter(character);
                        break;
                    case SampleFormat.Alphanumeric:
                        isMatch = char.IsLetterOrDigit(character);
                        break;
                }
                if (!isMatch)
                {
                    break;
                }
            }
            // An alphanumeric title also needs a non-empty numeric part, which is what remains
            // after removing whatever Constants.ALL_CHAR_REGEX matches. The prefix left after
            // removing that part must equal the prefix of SamplingStartPoint found the same way.
            // The empty check also keeps an empty search string away from String.Replace, which
            // rejects one. Example, if the regex strips letters: start point "AB1" has prefix
            // "AB", so "AB17" matches and "C5" does not.
            if (isMatch && sampleFormatType == SampleFormat.Alphanumeric)
            {
                var numericPart = Constants.ALL_CHAR_REGEX.Replace(title, "");
                if (numericPart.Equals(""))
                {
                    isMatch = false;
                }
                else
                {
                    var startNumericPart = Constants.ALL_CHAR_REGEX.Replace(gridInfo.SamplingStartPoint, "");
                    var startPrefix = gridInfo.SamplingStartPoint.Replace(startNumericPart, "");
                    if (!title.Replace(numericPart, "").Equals(startPrefix))
                    {
                        isMatch = false;
                    }
                }
            }
            return isMatch;
        }
        #endregion

        #region Sampling Functions
        /// <summary>
        /// Defines the Point related functions
        /// </summary>

        #region Point Related Functions

        /// <summary>
        /// This function will returns the list of the Grid Objects available for a given row.
        /// </summary>
        /// <param name="matrix">Defines the matrix of the Grid Objects.</param>
        /// <param name="row">Defines the row in the Matrix.</param>
        /// <returns></returns>
        public static GridObject[] GetRowFromGridObjectMatrix(GridObject[,] matrix, int row)
        {
            // GetLength(1) is the column count, so the new array holds one entry per column of the
            // given row, in column order. A row outside the first dimension throws
            // IndexOutOfRangeException.
            int res = matrix.GetLength(1);
            GridObject[] retList = new GridObject[res];
            for (int i = 0; i < res; i++)
            {
                retList[i] = matrix[row, i];
            }
            return retList;
        }

        /// <summary>
        /// This function will returns the list of the Grid Objects available for a given row.
        /// </summary>
        /// <param name="matrix">Defines the matrix of the Grid Objects.</param>
        /// <param name="row">Defines the row in the Matrix.</param>
        /// <returns></returns>
        public static GridPoint[] GetRowFromGridPointMatrix(GridPoint[,] matrix, int row)
        {
            // Same row copy as GetRowFromGridObjectMatrix, for GridPoint matrices.
            int res = matrix.GetLength(1);
            GridPoint[] retList = new GridPoint[res];
            for (int i = 0; i < res; i++)
            {
                retList[i] = matrix[row, i];
            }
            return retList;
        }

        /// <summary>
        /// returns the list of grid objects from a same level.
        /// </summary>
        /// <param name="matrix">Matrix of the grid objects.</param>
        /// <returns></returns>
        public static List<GridObject> ListFromGridObjectMatrix(GridObject[,] matrix)
        {
            // Flattens row by row: a 2×3 matrix yields [0,0], [0,1], [0,2], [1,0], [1,1], [1,2].
            List<GridObject> matrixList = new List<GridObject>();

            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                GridObject[] retList = GetRowFromGridObjectMatrix(matrix, i);
                matrixList.AddRange(retList.ToList());
            }

            return matrixList;
        }

        /// <summary>
        /// Returns flat list of GridPoint's
        /// </summary>
        /// <param name="matrix">Matrix of the grid objects</param>
        /// <returns></returns>
        public static List<GridPoint> GridPointsListFromGridObjectMatrix(GridObject[,] matrix)
        {
            // Uses the same row-major order and expands each cell into its GridPoints in list
            // order, so a cell's points stay next to each other.
            List<GridPoint> matrixList = new List<GridPoint>();

            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                var retList = GetRowFromGridObjectMatrix(matrix, i);
                foreach (var item in retList) {
                    matrixList.AddRange(item.GridPoints);
                }
            }

            return matrixList;
        }

        /// <summary>
        /// Transpose of the Grid Containder
        /// </summary>
        /// <param name="matrix">Defines the container's matrix.</param>
        /// <returns></returns>
        public static GridPoint[,] TransposeGridPointMatrix(GridPoint[,] matrix)
        {
            // M is the row count and N the column count. The result is N×M with result[i, j] =
            // matrix[j, i], so a 2×3 input gives a 3×2 output where result[2, 1] is matrix[1, 2].
            // The input array itself is never written.
            int M = matrix.GetLength(0);
            int N = matrix.GetLength(1);
            GridPoint[,] transposeMatrix = new GridPoint[N, M];

            if (M == N)
            {
                // For a square matrix, the freshly allocated array is replaced by a shallow clone,
                // which is then transposed in place.
                transposeMatrix = (GridPoint[,])matrix.Clone();

                // Only pairs below the diagonal (j < i) are swapped, so each off-diagonal pair is
                // exchanged exactly once; visiting both triangles would swap every pair back. The
                // diagonal stays as cloned.
                for (int i = 1; i < M; i++)
                {
                    for (int j = 0; j < i; j++)
                    {
                        GridPoint tmp = transposeMatrix[i, j];
                        transposeMatrix[i, j] = transposeMatrix[j, i];
                        transposeMatrix[j, i] = tmp;
                    }
                }
            }
            else
            {
                // A non-square matrix changes shape, so each cell is copied into the N×M array
                // directly.
                for (int i = 0; i < N; i++)
                {
                    for (int j = 0; j < M; j++)
                    {
                        transposeMatrix[i, j] = matrix[j, i];
                    }
                }
            }

            return transposeMatrix;
        }

        /// <summary>
        /// Transpose of the Grid Containder
        /// </summary>
        /// <param name="matrix">Defines the container's matrix.</param>
        /// <returns></returns>
        public static GridObject[,] TransposeGridObjectMatrix(GridObject[,] matrix)
        {
            // Same transpose as TransposeGridPointMatrix, for GridObject cells. The corner,
            // traversal and next-point helpers use it to treat columns as rows.
            int M = matrix.GetLength(0);
            int N = matrix.GetLength(1);
            GridObject[,] transposeMatrix = new GridObject[N, M];

            if (M == N)
            {
                transposeMatrix = (GridObject[,])matrix.Clone();

                for (int i = 1; i < M; i++)
                {
                    for (int j = 0; j < i; j++)
                    {
                        GridObject tmp = transposeMatrix[i, j];
                        transposeMatrix[i, j] = transposeMatrix[j, i];
                        transposeMatrix[j, i] = tmp;
                    }
                }
            }
            else
            {
                for (int i = 0; i < N; i++)
                {
                    for (int j = 0; j < M; j++)
                    {
                        transposeMatrix[i, j] = matrix[j, i];
                    }
                }
            }

            return transposeMatrix;
        }

        /// <summary>
        /// This function is to rotate the Grid Container
        /// </summary>
        /// <param name="currentGridContainer"></param>
        /// <returns></returns>
        public static void rotateCenterGridPoints(GridContainerViewModel currentGridContainer, int rotationAngle)
        {
            // Only CenterGridPoints move. Each is rotated about the container's Origin by
            // rotationAngle degrees through RotateGridPoint on a temporary GridPoint. Its
            // coordinates are replaced only when the result passes GeoUtils.IsLatLongValid;
            // otherwise that center keeps its old position. Points inside TotalGridObjects are not
            // touched here.
            foreach (var centerPoint in currentGridContainer.CenterGridPoints)
            {
                var rotateCenterPoint = GridManipulationUtils.RotateGridPoint(
                    new GridPoint(centerPoint.latitude, centerPoint.longitude), currentGridContainer.Origin,
                    rotationAngle);
                if (GeoUtils.IsLatLongValid(rotateCenterPoint.Latitude, rotateCenterPoint.Longitude))
                {
                    centerPoint.longitude = rotateCenterPoint.Longitude;
                    centerPoint.latitude = rotateCenterPoint.Latitude;
                }
            }
        }

        /// <summary>
        /// Defines the step two , If the randomization Grid is set to true.
        /// </summary>
        /// <param name="container">Defines the Grid that has to be randomized.</param>
        /// <returns></returns>
        public static void GetRandomizedPoints(GridContainerViewModel container)
        {
            var gridsFinal = container.TotalGridObjects;
            // GridSpacing is in meters, as set by UpdateJobGridSpacing, and bounds the random
            // offset below.
            double distIS = container.GridSpacing;
            GridObject[,] tempGrid = new GridObject[gridsFinal.GetLength(0), gridsFinal.GetLength(1)];
            tempGrid.Initialize();
            Random Seed = new Random();

            foreach (var centerPoint in container.CenterGridPoints)
            {
                // Each center point records the row, column and list position of the grid point it
                // belongs to, which locates the point to move inside TotalGridObjects.
                var rowIndex = centerPoint.pointIndex.RowNumber;
                var colIndex = centerPoint.pointIndex.ColNumber;
                var pointOrder = centerPoint.pointOrderNumber;
                GridPoint cPoint = container.TotalGridObjects[rowIndex, colIndex].GridPoints[pointOrder];
                // Points marked Deleted or NewPoint keep both their position and their state.
                // Every other point is moved and then given a new state.
                if (cPoint.CurrentState != GridPoint.State.Deleted &&
                    cPoint.CurrentState != GridPoint.State.NewPoint)
                {

                    // The offset distance is uniform in [0, spacing / 3), and the bearing is a
                    // whole degree from 0 to 359, because Next excludes its upper bound. Example:
                    // a 60 m spacing moves a point up to 20 m in a random direction.
                    double RandomisationDistance = Seed.NextDouble() * distIS / 3;

                    int angle = Seed.Next(0, 360);
                    // The shift starts from the center point's coordinates, not from the grid
                    // point's current ones, so another call re-randomizes around the same centers
                    // instead of drifting further. An invalid result leaves the grid point where
                    // it was.
                    var randomPoint = ShiftGridPoint1(new GeoPoint(centerPoint.latitude, centerPoint.longitude), (float)RandomisationDistance, angle);
                    if (GeoUtils.IsLatLongValid(randomPoint.Latitude, randomPoint.Longitude))
                    {
                        cPoint.Latitude = randomPoint.Latitude;
                        cPoint.Longitude = randomPoint.Longitude;
                    }

                    // The state follows the point's position after the shift: outside the field
                    // polygon it becomes Invisible, and inside it becomes Generated, replacing any
                    // earlier state such as Highlighted.
                    if (!container.PolygonGeoRegion.PointInPolygon(cPoint))
                    {
                        cPoint.CurrentState = GridPoint.State.Invisible;
                    }
                    else
                    {
                        cPoint.CurrentState = GridPoint.State.Generated;
                    }
                }
            }
        }

        
        /// <summary>
        /// Returns a new point shifted from the given point by the distance and angle.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="distanceInMeters"></param>
        /// <param name="angleInDegrees"></param>
        /// <returns></returns>
        public static GridPoint ShiftGridPoint1(GeoPoint point, float distanceInMeters, double angleInDegrees)
        {
            // distanceKm holds the angular distance in radians: meters to kilometres, divided by
            // 6371, the Earth's mean radius in kilometres. The lines below are the standard
            // great-circle destination formula, with the bearing measured clockwise from north.
            // Example: 1000 m at bearing 0 from the equator raises latitude by 1/6371 rad, about
            // 0.009 degrees. Distance and bearing are held as float, so they carry less precision
            // than the double math that follows.
            float distanceKm = distanceInMeters / 1000 / 6371;
            float bearing = (float)Unit.ToRadian(angleInDegrees);

            var curLatRadian = Unit.ToRadian(point.Latitude);
            var curLngRadian = Unit.ToRadian(point.Longitude);
            var newLatRadian = Math.Asin(Math.Sin(curLatRadian) * Math.Cos(distanceKm) + Math.Cos(curLatRadian) * Math.Sin(distanceKm) * Math.Cos(bearing));
            var newLngRadian = curLngRadian + Math.Atan2(Math.Sin(bearing) * Math.Sin(distanceKm) * Math.Cos(curLatRadian), Math.Cos(distanceKm) - Math.Sin(curLatRadian) * Math.Sin(newLatRadian));
            // Returns a new GridPoint. The longitude is not wrapped into -180..180, which is why
            // GetRandomizedPoints checks the result with GeoUtils.IsLatLongValid.
            return new GridPoint(Unit.ToDegree(newLatRadian), Unit.ToDegree(newLngRadian));
        }

        /// <summary>
        /// Uses the same great-circle shift as ShiftGridPoint1, but in double precision. It
        /// overwrites the passed point's latitude and longitude and returns that same point instead
        /// of a new one.
        /// </summary>
        public static GridPoint ShiftGridPoint(GridPoint point, double distanceInMeters, double angleInDegrees)
        {
            double distanceKm = distanceInMeters / 1000 / 6371;
            double bearing = (double)Unit.ToRadian(angleInDegrees);

            var curLatRadian = Unit.ToRadian(point.Latitude);
            var curLngRadian = Unit.ToRadian(point.Longitude);
            var newLatRadian = Math.Asin(Math.Sin(curLatRadian) * Math.Cos(distanceKm) + Math.Cos(curLatRadian) * Math.Sin(distanceKm) * Math.Cos(bearing));
            var newLngRadian = curLngRadian + Math.Atan2(Math.Sin(bearing) * Math.Sin(distanceKm) * Math.Cos(curLatRadian), Math.Cos(distanceKm) - Math.Sin(curLatRadian) * Math.Sin(newLatRadian));

            point.Latitude = Unit.ToDegree(newLatRadian);
            point.Longitude = Unit.ToDegree(newLngRadian);


            return point;
        }
        /// <summary>
        /// Defines the rotation of the Grid Point aroun the set center.
        /// </summary>
        /// <param name="point">Defines the point that has to be rotated.</param>
        /// <param name="origin">Defines the orgin of the rotation.</param>
        /// <param name="angleInDegrees">Defines the angle in which the rotation is to be defined.</param>
        /// <returns></returns>
        public static GridPoint RotateGridPoint(GridPoint point, GeoPoint origin, double angleInDegrees)
        {
            //Convert to radians.
            double angleInRadians = Unit.ToRadian(angleInDegrees);
            // Holds the cosine of the origin's latitude. Multiplying longitude differences by it
            // scales them to latitude-sized steps, so the rotation happens in a roughly even local
            // plane and is then scaled back. Near the poles this factor approaches zero and the
            // longitude result grows very large.
            var cosLongitudeOrigin = Math.Abs(Math.Cos(Unit.ToRadian(origin.Latitude)));
            // With x as the scaled east offset and y as the north offset, the new offset is (x cos
            // a − y sin a, x sin a + y cos a), a counterclockwise turn with north up. Example: at
            // the equator, a point 0.001° east of the origin rotated by 90 ends 0.001° north of
            // it. The passed point is overwritten and returned.
            double roundedLat = origin.Latitude + (Math.Sin(angleInRadians) * (point.Longitude - origin.Longitude) * cosLongitudeOrigin
                               + Math.Cos(angleInRadians) * (point.Latitude - origin.Latitude));
            double roundedLng = origin.Longitude + (Math.Cos(angleInRadians) * (point.Longitude - origin.Longitude)
                               - Math.Sin(angleInRadians) * (point.Latitude - origin.Latitude) / cosLongitudeOrigin);
            point.Latitude = roundedLat;
            point.Longitude = roundedLng;
            return point;
        }
        #endregion

        /// <summary>
        /// Defines the first and second half of the container.
        /// </summary>
        /// <param name="gridContainer">Defines the grid Container.</param>
        public static void SetCornerPointsAsHighlightedInGridContainer(GridContainerViewModel gridContainer, bool shouldSetHighlight = true)
        {
            // All four bounds are reset to -1, the value meaning "not found yet". If no point in
            // the grid is visible, they are still -1 when the method returns.
            gridContainer.FirstVisibleRow = -1;
            gridContainer.FirstVisibleColumn = -1;
            gridContainer.LastVisibleRow = -1;
            gridContainer.LastVisibleColumn = -1;
            var gridsFinal = gridContainer.TotalGridObjects;
            // rowIndex scans downward from the top and lastRowIndex upward from the bottom, and
            // each pass scans only the side whose bound is still -1. Once the top bound is found,
            // rowIndex stops advancing. The bottom scan then stops at or after that row index,
            // because that row has a visible point.
            int rowIndex = 0;
            int lastRowIndex = gridsFinal.GetLength(0) - 1;
            List<GridPoint> gridPoints = null;
            GridObject[] gridObjectlst = null;

            //Setting first/last visible row
            do
            {
                if (gridContainer.FirstVisibleRow == -1)
                {
                    List<GridPoint> pointList = new List<GridPoint>();
                    // The post-increment moves rowIndex on before the test, which is why the found
                    // row is stored as rowIndex - 1.
                    gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(gridsFinal, rowIndex++);
                    for (int i = 0; i < gridObjectlst.Count(); i++)
                    {
                        pointList.AddRange(gridObjectlst[i].GridPoints);
                    }
                    gridPoints = pointList.Where(p => p.IsPointVisible()).ToList();
                    if (gridPoints.Count > 0)
                    {
                        gridContainer.FirstVisibleRow = rowIndex - 1;
                        // With two or more visible points in the row, the cells at the smallest
                        // and largest ColNumber among them (taken from each point's CurrentIndex)
                        // have all their visible points set to Highlighted. Example: visible
                        // points in columns 1, 2 and 3 of row 1 highlight cells [1, 1] and [1, 3].
                        // A row with a single visible point gets no highlight.
                        if (shouldSetHighlight && gridPoints.Count >= 2)
                        {
                            int minColumn = gridPoints.Min(gridPoint => gridPoint.CurrentIndex.ColNumber);
                            int maxColumn = gridPoints.Max(gridPoint => gridPoint.CurrentIndex.ColNumber);
                            List<GridPoint> firstPoints = gridsFinal[gridContainer.FirstVisibleRow, minColumn].GridPoints.FindAll(p => p.IsPointVisible());
                            List<GridPoint> lastPoints = gridsFinal[gridContainer.FirstVisibleRow, maxColumn].GridPoints.FindAll(p => p.IsPointVisible());
                            foreach (var point in firstPoints)
                            {
                                point.CurrentState = GridPoint.State.Highlighted;
                            }
                            foreach (var point in lastPoints)
                            {
                                point.CurrentState = GridPoint.State.Highlighted;
                            }
                        }
                    }
                }
                if (gridContainer.LastVisibleRow == -1)
                {
                    List<GridPoint> pointList = new List<GridPoint>();
                    // Mirrors the top scan; the post-decrement is why the found row is stored as
                    // lastRowIndex + 1.
                    gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(gridsFinal, lastRowIndex--);
                    for (int i = 0; i < gridObjectlst.Count(); i++)
                    {
                        pointList.AddRange(gridObjectlst[i].GridPoints);
                    }
                    gridPoints = pointList.Where(p => p.IsPointVisible()).ToList();
                    if (gridPoints.Count > 0)
                    {
                        gridContainer.LastVisibleRow = lastRowIndex + 1;
                        if (shouldSetHighlight && gridPoints.Count >= 2)
                        {
                            int minColumn = gridPoints.Min(gridPoint => gridPoint.CurrentIndex.ColNumber);
                            int maxColumn = gridPoints.Max(gridPoint => gridPoint.CurrentIndex.ColNumber);
                            List<GridPoint> firstPoints = gridsFinal[gridContainer.LastVisibleRow, minColumn].GridPoints.FindAll(p => p.IsPointVisible());
                            List<GridPoint> lastPoints = gridsFinal[gridContainer.LastVisibleRow, maxColumn].GridPoints.FindAll(p => p.IsPointVisible());
                            foreach (var point in firstPoints)
                            {
                                point.CurrentState = GridPoint.State.Highlighted;
                            }
                            foreach (var point in lastPoints)
                            {
                                point.CurrentState = GridPoint.State.Highlighted;
                            }
                        }
                    }
                }
            } while (rowIndex <= gridsFinal.GetLength(0) - 1 && (gridContainer.FirstVisibleRow == -1 || gridContainer.LastVisibleRow == -1));

            // Columns are found with the same two-ended scan on the transpose, whose rows are the
            // original columns. The highlighted cells are looked up in the original gridsFinal by
            // row and column.
            var gridsFinalTranspose = GridManipulationUtils.TransposeGridObjectMatrix(gridsFinal);
            rowIndex = 0;
            lastRowIndex = gridsFinalTranspose.GetLength(0) - 1;
            //Setting first/last visible column
            do
            {
                if (gridContainer.FirstVisibleColumn == -1)
                {
                    List<GridPoint> pointList = new List<GridPoint>();
                    gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(gridsFinalTranspose, rowIndex++);
                    for (int i = 0; i < gridObjectlst.Count(); i++)
                    {
                        pointList.AddRange(gridObjectlst[i].GridPoints);
                    }
                    gridPoints = pointList.Where(p => p.IsPointVisible()).ToList();
                    if (gridPoints.Count > 0)
                    {
                        // The bound is read from the ColNumber of the first point in that column's
                        // full list, visible or not, rather than from the scan index.
                        gridContainer.FirstVisibleColumn = pointList[0].CurrentIndex.ColNumber;//Sets the furthese visible column
                        if (shouldSetHighlight && gridPoints.Count >= 2)
                        {
                            // Here the two ends are the smallest and largest RowNumber among the
                            // column's visible points.
                            int minRow = gridPoints.Min(gridPoint => gridPoint.CurrentIndex.RowNumber);
                            int maxRow = gridPoints.Max(gridPoint => gridPoint.CurrentIndex.RowNumber);
                            List<GridPoint> firstPoints = gridsFinal[minRow, gridContainer.FirstVisibleColumn].GridPoints.FindAll(p => p.IsPointVisible());
                            List<GridPoint> lastPoints = gridsFinal[maxRow, gridContainer.FirstVisibleColumn].GridPoints.FindAll(p => p.IsPointVisible());
                            foreach (var point in firstPoints)
                            {
                                point.CurrentState = GridPoint.State.Highlighted;
                            }
                            foreach (var point in lastPoints)
                            {
                                point.CurrentState = GridPoint.State.Highlighted;
                            }
                        }
                    }
                }

                if (gridContainer.LastVisibleColumn == -1)
                {
                    List<GridPoint> pointList = new List<GridPoint>();
                    gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(gridsFinalTranspose, lastRowIndex--);
                    for (int i = 0; i < gridObjectlst.Count(); i++)
                    {
                        pointList.AddRange(gridObjectlst[i].GridPoints);
                    }
                    gridPoints = pointList.Where(p => p.IsPointVisible()).ToList();
                    if (gridPoints.Count > 0)
                    {
                        // Same rule as for the first column, for the scan that starts at the last
                        // column.
                        gridContainer.LastVisibleColumn = pointList[0].CurrentIndex.ColNumber;//Sets the furthese visible column
                        if (shouldSetHighlight && gridPoints.Count >= 2)
                        {
                            int minRow = gridPoints.Min(gridPoint => gridPoint.CurrentIndex.RowNumber);
                            int maxRow = gridPoints.Max(gridPoint => gridPoint.CurrentIndex.RowNumber);
                            List<GridPoint> firstPoints = gridsFinal[minRow, gridContainer.LastVisibleColumn].GridPoints.FindAll(p => p.IsPointVisible());
                            List<GridPoint> lastPoints = gridsFinal[maxRow, gridContainer.LastVisibleColumn].GridPoints.FindAll(p => p.IsPointVisible());
                            foreach (var point in firstPoints)
                            {
                                point.CurrentState = GridPoint.State.Highlighted;
                            }
                            foreach (var point in lastPoints)
                            {
                                point.CurrentState = GridPoint.State.Highlighted;
                            }
                        }
                    }
                }

            } while (rowIndex <= gridsFinalTranspose.GetLength(0) - 1 && (gridContainer.FirstVisibleColumn == -1 || gridContainer.LastVisibleColumn == -1));
        }

        #region Navigation Functions
        /// <summary>
        /// Defines the Path taken for the traversal.
        /// </summary>
        /// <param name="jobViewModel">Defines the Current Job</param>
        /// <param name="firstPoint">Defines the current selected point.</param>
        /// <param name="secondPoint">Defines the previously selected point.</param>
        /// <returns></returns>
        public static List<GridPoint> GetTraversalPathPoints(SoilSamplingJobViewModel jobViewModel, GridPoint firstPoint, GridPoint secondPoint)
        {
            var gridContainer = jobViewModel.GridContainerInstance;
            var gridInfo = jobViewModel.JobGridInfo;
            List<GridPoint> allPathPoints = new List<GridPoint>();
            // Builds a serpentine path over every visible point, then orders and titles it. When
            // both points share a row, the path runs row by row; otherwise it runs column by
            // column on the transposed matrix. If firstPoint lies in the first visible row (or
            // column), the walk starts there and moves toward higher indexes to the end of the
            // grid. Otherwise it starts at the last visible row (or column) and moves down to
            // index 0.
            if (firstPoint.CurrentIndex.RowNumber == secondPoint.CurrentIndex.RowNumber)
            {
                // firstPoint is right of secondPoint, so rows with the starting row's parity are
                // reversed to run from high to low columns, and the others keep ascending order.
                // The path therefore leaves the start row from firstPoint's side and turns at each
                // row end. Example: starting at row 2, rows 2 and 4 run right to left and row 3
                // runs left to right.
                if (firstPoint.CurrentIndex.ColNumber > secondPoint.CurrentIndex.ColNumber)
                {
                    if (firstPoint.CurrentIndex.RowNumber == gridContainer.FirstVisibleRow) //checking for the start row
                    {
                        bool isEven = false;
                        if (gridContainer.FirstVisibleRow % 2 == 0) //Even
                        {
                            isEven = true;
                        }

                        // Rows past the last visible row are still scanned, but they add nothing
                        // because only visible points are kept.
                        for (int i = gridContainer.FirstVisibleRow; i < gridContainer.TotalGridObjects.GetLength(0); i++)
                        {
                            // Each row's visible points are gathered in column order, cell by
                            // cell, before any reversal.
                            List<GridPoint> pointLst = new List<GridPoint>();
                            GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(gridContainer.TotalGridObjects, i);
                            for (int j = 0; j < gridObjectlst.Count(); j++)
                            {
                                pointLst.AddRange(gridObjectlst[j].GridPoints);
                            }
                            List<GridPoint> temp = pointLst.Where(p => p.IsPointVisible()).ToList();
                            // isEven holds the parity of the starting row, so the reversal pattern
                            // stays tied to that row whatever its index is.
                            if (isEven)
                            {
                                if (i % 2 == 0) //Even
                                {
                                    temp.Reverse();
                                }
                            }
                            else
                            {
                                if (i % 2 != 0) //Odd
                                {
                                    temp.Reverse();
                                }
                            }
                            foreach (var point in temp)
                            {
                                // The path holds copies that carry only coordinates, order numbers
                                // and a new Index. The titles and states set below apply to these
                                // copies, not to the grid's own points.
                                GridPoint gridPoint = new GridPoint();
                                gridPoint.Latitude = point.Latitude;
                                gridPoint.Longitude = point.Longitude;
                                gridPoint.PointOrderNumber = point.PointOrderNumber;
                                gridPoint.GridOrderNumber = point.GridOrderNumber;
                                gridPoint.CurrentIndex = new Index(point.CurrentIndex.RowNumber, point.CurrentIndex.ColNumber);
                                allPathPoints.Add(gridPoint);
                            }
                        }
                    }
                    else
                    {
                        bool isEven = false;
                        if (gridContainer.LastVisibleRow % 2 == 0) //Even
                        {
                            isEven = true;
                        }

                        // Starting from the last visible row, the walk goes upward through every
                        // row down to 0; rows without visible points add nothing.
                        for (int i = gridContainer.LastVisibleRow; i >= 0; i--)
                        {
                            List<GridPoint> pointLst = new List<GridPoint>();
                            GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(gridContainer.TotalGridObjects, i);
                            for (int j = 0; j < gridObjectlst.Count(); j++)
                            {
                                pointLst.AddRange(gridObjectlst[j].GridPoints);
                            }
                            List<GridPoint> temp = pointLst.Where(p => p.IsPointVisible()).ToList();
                            if (isEven)
                            {
                                if (i % 2 == 0) //Even
                                {
                                    temp.Reverse();
                                }
                            }
                            else
                            {
                                if (i % 2 != 0) //Odd
                                {
                                    temp.Reverse();
                                }
                            }
                            foreach (var point in temp)
                            {
                                GridPoint gridPoint = new GridPoint();
                                gridPoint.Latitude = point.Latitude;
                                gridPoint.Longitude = point.Longitude;
                                gridPoint.PointOrderNumber = point.PointOrderNumber;
                                gridPoint.GridOrderNumber = point.GridOrderNumber;
                                gridPoint.CurrentIndex = new Index(point.CurrentIndex.RowNumber, point.CurrentIndex.ColNumber);
                                allPathPoints.Add(gridPoint);
                            }
                        }
                    }
                }
                else
                {
                    // firstPoint is at or left of secondPoint, so the parity rule flips: rows with
                    // the starting row's parity keep ascending order and the other rows are
                    // reversed.
                    if (firstPoint.CurrentIndex.RowNumber == gridContainer.FirstVisibleRow) //checking for the start row
                    {
                        bool isEven = false;
                        if (gridContainer.FirstVisibleRow % 2 == 0) //Even
                        {
                            isEven = true;
                        }

                        for (int i = gridContainer.FirstVisibleRow; i < gridContainer.TotalGridObjects.GetLength(0); i++)
                        {
                            List<GridPoint> pointLst = new List<GridPoint>();
                            GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(gridContainer.TotalGridObjects, i);
                            for (int j = 0; j < gridObjectlst.Count(); j++)
                            {
                                pointLst.AddRange(gridObjectlst[j].GridPoints);
                            }
                            List<GridPoint> temp = pointLst.Where(p => p.IsPointVisible()).ToList();
                            if (isEven)
                            {
                                if (i % 2 != 0) //Odd
                                {
                                    temp.Reverse();
                                }
                            }
                            else
                            {
                                if (i % 2 == 0) //Even
                                {
                                    temp.Reverse();
                                }
                            }
                            foreach (var point in temp)
                            {
                                GridPoint gridPoint = new GridPoint();
                                gridPoint.Latitude = point.Latitude;
                                gridPoint.Longitude = point.Longitude;
                                gridPoint.PointOrderNumber = point.PointOrderNumber;
                                gridPoint.GridOrderNumber = point.GridOrderNumber;
                                gridPoint.CurrentIndex = new Index(point.CurrentIndex.RowNumber, point.CurrentIndex.ColNumber);
                                allPathPoints.Add(gridPoint);
                            }
                        }
                    }
                    else
                    {
                        bool isEven = false;
                        if (gridContainer.LastVisibleRow % 2 == 0) //Even
                        {
                            isEven = true;
                        }

                        for (int i = gridContainer.LastVisibleRow; i >= 0; i--)
                        {
                            List<GridPoint> pointLst = new List<GridPoint>();
                            GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(gridContainer.TotalGridObjects, i);
                            for (int j = 0; j < gridObjectlst.Count(); j++)
                            {
                                pointLst.AddRange(gridObjectlst[j].GridPoints);
                            }
                            List<GridPoint> temp = pointLst.Where(p => p.IsPointVisible()).ToList();
                            if (isEven)
                            {
                                if (i % 2 != 0) //Odd
                                {
                                    temp.Reverse();
                                }
                            }
                            else
                            {
                                if (i % 2 == 0) //Even
                                {
                                    temp.Reverse();
                                }
                            }
                            foreach (var point in temp)
                            {
                                GridPoint gridPoint = new GridPoint();
                                gridPoint.Latitude = point.Latitude;
                                gridPoint.Longitude = point.Longitude;
                                gridPoint.PointOrderNumber = point.PointOrderNumber;
                                gridPoint.GridOrderNumber = point.GridOrderNumber;
                                gridPoint.CurrentIndex = new Index(point.CurrentIndex.RowNumber, point.CurrentIndex.ColNumber);
                                allPathPoints.Add(gridPoint);
                            }
                        }
                    }
                }
            }
            else
            {
                // Column branch: the transpose turns columns into rows, so the same walk is
                // applied to columns, with RowNumber choosing the direction the way ColNumber does
                // in the row branch.
                GridObject[,] transposeMatrix = GridManipulationUtils.TransposeGridObjectMatrix(gridContainer.TotalGridObjects);
                // firstPoint is below secondPoint, so columns with the starting column's parity
                // are reversed to run from high to low rows.
                if (firstPoint.CurrentIndex.RowNumber > secondPoint.CurrentIndex.RowNumber)
                {
                    if (firstPoint.CurrentIndex.ColNumber == gridContainer.FirstVisibleColumn) //checking for the start row
                    {
                        bool isEven = false;
                        if (gridContainer.FirstVisibleColumn % 2 == 0) //Even
                        {
                            isEven = true;
                        }

                        for (int i = gridContainer.FirstVisibleColumn; i < transposeMatrix.GetLength(0); i++)
                        {
                            List<GridPoint> pointLst = new List<GridPoint>();
                            GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(transposeMatrix, i);
                            for (int j = 0; j < gridObjectlst.Count(); j++)
                            {
                                pointLst.AddRange(gridObjectlst[j].GridPoints);
                            }
                            List<GridPoint> temp = pointLst.Where(p => p.IsPointVisible()).ToList();
                            if (isEven)
                            {
                                if (i % 2 == 0) //Even
                                {
                                    temp.Reverse();
                                }
                            }
                            else
                            {
                                if (i % 2 != 0) //Odd
                                {
                                    temp.Reverse();
                                }
                            }
                            foreach (var point in temp)
                            {
                                GridPoint gridPoint = new GridPoint();
                                gridPoint.Latitude = point.Latitude;
                                gridPoint.Longitude = point.Longitude;
                                gridPoint.PointOrderNumber = point.PointOrderNumber;
                                gridPoint.GridOrderNumber = point.GridOrderNumber;
                                gridPoint.CurrentIndex = new Index(point.CurrentIndex.RowNumber, point.CurrentIndex.ColNumber);
                                allPathPoints.Add(gridPoint);
                            }
                        }
                    }
                    else
                    {
                        bool isEven = false;
                        if (gridContainer.LastVisibleColumn % 2 == 0) //Even
                        {
                            isEven = true;
                        }

                        for (int i = gridContainer.LastVisibleColumn; i >= 0; i--)
                        {
                            List<GridPoint> pointLst = new List<GridPoint>();
                            GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(transposeMatrix, i);
                            for (int j = 0; j < gridObjectlst.Count(); j++)
                            {
                                pointLst.AddRange(gridObjectlst[j].GridPoints);
                            }
                            List<GridPoint> temp = pointLst.Where(p => p.IsPointVisible()).ToList();
                            if (isEven)
                            {
                                if (i % 2 == 0) //Even
                                {
                                    temp.Reverse();
                                }
                            }
                            else
                            {
                                if (i % 2 != 0) //Odd
                                {
                                    temp.Reverse();
                                }
                            }
                            foreach (var point in temp)
                            {
                                GridPoint gridPoint = new GridPoint();
                                gridPoint.Latitude = point.Latitude;
                                gridPoint.Longitude = point.Longitude;
                                gridPoint.PointOrderNumber = point.PointOrderNumber;
                                gridPoint.GridOrderNumber = point.GridOrderNumber;
                                gridPoint.CurrentIndex = new Index(point.CurrentIndex.RowNumber, point.CurrentIndex.ColNumber);
                                allPathPoints.Add(gridPoint);
                            }

                        }
                    }
                }
                else
                {
                    // firstPoint is at or above secondPoint, so columns with the starting parity
                    // keep ascending row order and the others are reversed.
                    if (firstPoint.CurrentIndex.ColNumber == gridContainer.FirstVisibleColumn) //checking for the start row
                    {
                        bool isEven = false;
                        if (gridContainer.FirstVisibleColumn % 2 == 0) //Even
                        {
                            isEven = true;
                        }

                        for (int i = gridContainer.FirstVisibleColumn; i < transposeMatrix.GetLength(0); i++)
                        {
                            List<GridPoint> pointLst = new List<GridPoint>();
                            GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(transposeMatrix, i);
                            for (int j = 0; j < gridObjectlst.Count(); j++)
                            {
                                pointLst.AddRange(gridObjectlst[j].GridPoints);
                            }
                            List<GridPoint> temp = pointLst.Where(p => p.IsPointVisible()).ToList();
                            if (isEven)
                            {
                                if (i % 2 != 0) //Odd
                                {
                                    temp.Reverse();
                                }
                            }
                            else
                            {
                                if (i % 2 == 0) //Even
                                {
                                    temp.Reverse();
                                }
                            }
                            foreach (var point in temp)
                            {
                                GridPoint gridPoint = new GridPoint();
                                gridPoint.Latitude = point.Latitude;
                                gridPoint.Longitude = point.Longitude;
                                gridPoint.PointOrderNumber = point.PointOrderNumber;
                                gridPoint.GridOrderNumber = point.GridOrderNumber;
                                gridPoint.CurrentIndex = new Index(point.CurrentIndex.RowNumber, point.CurrentIndex.ColNumber);
                                allPathPoints.Add(gridPoint);
                            }
                        }
                    }
                    else
                    {
                        bool isEven = false;
                        if (gridContainer.LastVisibleColumn % 2 == 0) //Even
                        {
                            isEven = true;
                        }

                        for (int i = gridContainer.LastVisibleColumn; i >= 0; i--)
                        {
                            List<GridPoint> pointLst = new List<GridPoint>();
                            GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(transposeMatrix, i);
                            for (int j = 0; j < gridObjectlst.Count(); j++)
                            {
                                pointLst.AddRange(gridObjectlst[j].GridPoints);
                            }
                            List<GridPoint> temp = pointLst.Where(p => p.IsPointVisible()).ToList();
                            if (isEven)
                            {
                                if (i % 2 != 0) //Odd
                                {
                                    temp.Reverse();
                                }
                            }
                            else
                            {
                                if (i % 2 == 0) //Even
                                {
                                    temp.Reverse();
                                }
                            }
                            foreach (var point in temp)
                            {
                                GridPoint gridPoint = new GridPoint();
                                gridPoint.Latitude = point.Latitude;
                                gridPoint.Longitude = point.Longitude;
                                gridPoint.PointOrderNumber = point.PointOrderNumber;
                                gridPoint.GridOrderNumber = point.GridOrderNumber;
                                gridPoint.CurrentIndex = new Index(point.CurrentIndex.RowNumber, point.CurrentIndex.ColNumber);
                                allPathPoints.Add(gridPoint);
                            }
                        }
                    }
                }
            }

            /******** Here the resultion is combined to set the title to the points in the combined list *********/
            List<GridPoint> realPathPoints = new List<GridPoint>();
            // The final order is firstPoint's copy, then the other copies in its cell, then
            // secondPoint's copy and the rest of its cell, then every remaining path point in walk
            // order. Copies are matched to the chosen points by CurrentIndex, compared with ==,
            // and by PointOrderNumber.
            if (allPathPoints != null && allPathPoints.Count > 0)
            {
                List<GridPoint> temp1 = allPathPoints.FindAll(p => p.CurrentIndex == firstPoint.CurrentIndex);
                GridPoint removeElement = temp1.Find(p => p.PointOrderNumber == firstPoint.PointOrderNumber);
                temp1.Remove(removeElement);
                realPathPoints.Add(removeElement);
                realPathPoints.AddRange(temp1);

                List<GridPoint> temp2 = allPathPoints.FindAll(p => p.CurrentIndex == secondPoint.CurrentIndex);
                removeElement = temp2.Find(p => p.PointOrderNumber == secondPoint.PointOrderNumber);
                temp2.Remove(removeElement);
                realPathPoints.Add(removeElement);
                realPathPoints.AddRange(temp2);

                // Removes the copies already placed, so none appears twice.
                allPathPoints.RemoveAll(item => realPathPoints.Contains(item));
                realPathPoints.AddRange(allPathPoints);

                // Titles start from SamplingStartPoint, or from LastJobEndPoint when
                // ContinousSampling is set and that value fits the job's ID format according to
                // MatchAttributeIdFormat.
                realPathPoints[0].Title = gridInfo.SamplingStartPoint;
                    if (gridInfo.ContinousSampling && MatchAttributeIdFormat(jobViewModel, gridInfo.LastJobEndPoint))
                    {
                        realPathPoints[0].Title = gridInfo.LastJobEndPoint;
                    }

                    string temp = realPathPoints[0].Title;
                    SampleFormat sampleFormatType = (SampleFormat)Enum.Parse(typeof(SampleFormat), gridInfo.SampleIdFormat, true);
                    // Each later point gets the successor of the previous title and the state
                    // Generated; the first point's state is left at the new copy's default.
                    // Numeric titles lose leading zeros, so "007" is followed by "8". Alphabetical
                    // titles step through GetNextSamplingId, for example "A", "B", "C".
                    for (int i = 1; i < realPathPoints.Count; i++)
                    {
                        switch (sampleFormatType)
                        {
                            case SampleFormat.Numeric:
                                int digit = int.Parse(temp) + 1;
                                realPathPoints[i].Title = digit.ToString();
                                break;
                            case SampleFormat.Alphabetical:
                                realPathPoints[i].Title = GetNextSamplingId(temp);
                                break;
                            case SampleFormat.Alphanumeric:
                                // Keeps the previous title's prefix, found by removing what
                                // ALL_INT_REGEX matches, and adds one to the number left after
                                // removing what ALL_CHAR_REGEX matches. Example, with a letter
                                // prefix: "AB9" is followed by "AB10".
                                realPathPoints[i].Title = Constants.ALL_INT_REGEX.Replace(temp, "") + (int.Parse(Constants.ALL_CHAR_REGEX.Replace(temp, "")) + 1);
                                break;
                        }
                        temp = realPathPoints[i].Title;
                        realPathPoints[i].CurrentState = GridPoint.State.Generated;
                    }

                //Clearing the container
                allPathPoints.Clear();
            }

            // An empty path gives an empty list.
            return realPathPoints;
        }

        /// <summary>
        /// Defines the method to get the next title
        /// </summary>
        /// <param name="currentTitle">Defines the current title.</param>
        /// <param name="currentJobViewModel">Defines the current job view model.</param>
        /// <returns></returns>
        public static string GetNextTitle(string currentTitle, SoilSamplingJobViewModel currentJobViewModel, string zoneCode = "")
        {
            GridPoint gridPoint = null;
            SampleFormat sampleFormatType = (SampleFormat)Enum.Parse(typeof(SampleFormat), currentJobViewModel.JobGridInfo.SampleIdFormat, true);
            string nextTitle = currentTitle;
            // Keeps producing successor titles until one is not already the DisplayMarkerTitle of
            // a sampled point, comparing against zoneCode and the title joined by
            // CombineAttributeId. An empty currentTitle yields the start title (or LastJobEndPoint
            // under continuous sampling), and that title is checked and skipped too if it is
            // already sampled.
            do
            {
                if (string.IsNullOrEmpty(currentTitle))
                {
                    nextTitle = currentJobViewModel.JobGridInfo.SamplingStartPoint;
                    if (currentJobViewModel.JobGridInfo.ContinousSampling && MatchAttributeIdFormat(currentJobViewModel, currentJobViewModel.JobGridInfo.LastJobEndPoint))
                    {
                        nextTitle = currentJobViewModel.JobGridInfo.LastJobEndPoint;
                    }
                }
                else if (sampleFormatType == SampleFormat.Numeric)
                {
                    // int.Parse throws if a numeric job's current title is not a whole number.
                    nextTitle = (int.Parse(currentTitle) + 1).ToString();
                }
                else if (sampleFormatType == SampleFormat.Alphabetical)
                {
                    nextTitle = GetNextSamplingId(currentTitle);
                }
                else if (sampleFormatType == SampleFormat.Alphanumeric)
                {
                    var numericPart = Constants.ALL_CHAR_REGEX.Replace(currentTitle, "");
                    // Unlike GetTraversalPathPoints, this takes the alphanumeric prefix from
                    // SamplingStartPoint, not from currentTitle. Example, with letter prefixes:
                    // start "S1" and current "S4" give "S5", and if "S5" is already sampled the
                    // loop goes on to "S6".
                    nextTitle = Constants.ALL_INT_REGEX.Replace(currentJobViewModel.JobGridInfo.SamplingStartPoint, "") + (int.Parse(numericPart) + 1);
                }
                currentTitle = nextTitle;
                string MarkerTitle = SoilSamplingJobViewModel.PropertiesExtension.CombineAttributeId(zoneCode, nextTitle);
                gridPoint = currentJobViewModel.GridContainerInstance.SampledPoints.Find(p => p.DisplayMarkerTitle.Equals(MarkerTitle));
            }
            while (gridPoint != null);
            return nextTitle;
        }

        /// <summary>
        /// Defines the method to re-number the titles
        /// </summary>
        /// <param name="currentJobViewModel">Defines the current job's view model.</param>
        /// <param name="currentJobViewModel">Defines the title.</param>
        /// <returns></returns>
        public static void ReNumberTraversePathPoints(SoilSamplingJobViewModel currentJobViewModel, string nextTitle, string zoneCode)
        {
            // Walks the path in order, skipping sampled points and points from other zones. The
            // first point takes nextTitle as given. Each later point gets the next title from
            // GetNextTitle, which skips titles already used by sampled points of the zone.
            // Example: numeric start "5" with two points and "6" already sampled gives 5 and 7.
            foreach (var point in currentJobViewModel.GridContainerInstance.TraversePathPoints.Where(x => x.CurrentState != GridPoint.State.Sampled && x.ZoneCode == zoneCode))
            {
                point.Title = nextTitle;
                nextTitle = GetNextTitle(nextTitle, currentJobViewModel, zoneCode);
            }
        }

        /// <summary>
        /// Defines the method to validate the first or the max title
        /// </summary>
        /// <param name="currentTitle">Defines the current title.</param>
        /// <param name="currentJobViewModel">Defines the current Job view model.</param>
        /// <returns></returns>
        public static bool ValidateFirstMaxTitle(String currentTitle, SoilSamplingJobViewModel currentJobViewModel)
        {
            bool validationResult = false;
            try
            {
                // Numeric titles must parse as an int. Alphanumeric titles must leave an int after
                // removing what ALL_CHAR_REGEX matches. Any alphabetical title passes without a
                // character check. Exceptions, such as an unknown SampleIdFormat, are logged and
                // the result stays false.
                SampleFormat sampleFormatType = (SampleFormat)Enum.Parse(typeof(SampleFormat), currentJobViewModel.JobGridInfo.SampleIdFormat, true);
                if (sampleFormatType == SampleFormat.Numeric)
                {
                    int id;
                    if (int.TryParse(currentTitle, out id))
                    {
                        validationResult = true;
                    }
                }
                else if (sampleFormatType == SampleFormat.Alphabetical)
                {
                    validationResult = true;
                }
                else if (sampleFormatType == SampleFormat.Alphanumeric)
                {
                    int id;
                    if (int.TryParse(Constants.ALL_CHAR_REGEX.Replace(currentTitle, ""), out id))
                    {
                        validationResult = true;
                    }
                }
            }
            catch (Exception exception)
            {
                BraverixLogger.DefaultLogger.WriteLine(exception);
            }
            return validationResult;
        }

        /// <summary>
        /// Defiens the method to validate the titles
        /// </summary>
        /// <param name="currentJobViewModel">Defines the current view model</param>
        /// <returns></returns>
        public static bool ValidateNewTitle(String currentTitle, String lastTitle, SoilSamplingJobViewModel currentJobViewModel)
        {
            bool validationResult = true;

            // With no previous title, every new title is accepted. Otherwise the new title must
            // not go backwards. Numeric titles may equal the last one: 5 after 5 passes, and 4
            // fails. Alphanumeric titles must be strictly greater; with digits as the numeric
            // part, A5 after A5 fails and A6 passes, and unparsable parts count as 0. Alphabetical
            // titles go through Compare.
            if (!String.IsNullOrEmpty(lastTitle))
            {
                try
                {
                    SampleFormat sampleFormatType = (SampleFormat)Enum.Parse(typeof(SampleFormat), currentJobViewModel.JobGridInfo.SampleIdFormat, true);
                    if (sampleFormatType == SampleFormat.Numeric)
                    {
                        int lastValue;
                        int.TryParse(lastTitle, out lastValue);
                        if (int.Parse(currentTitle) < lastValue)
                        {
                            validationResult = false;
                        }
                    }
                    else if (sampleFormatType == SampleFormat.Alphabetical)
                    {
                        validationResult = Compare(currentTitle, lastTitle);
                    }
                    else if (sampleFormatType == SampleFormat.Alphanumeric)
                    {
                        var currentValue = Constants.ALL_CHAR_REGEX.Replace(currentTitle, "");
                        var lastValue = Constants.ALL_CHAR_REGEX.Replace(lastTitle, "");
                        int i, j;
                        int.TryParse(currentValue, out i);
                        int.TryParse(lastValue, out j);
                        if (i <= j)
                        {
                            validationResult = false;
                        }
                    }
                }
                catch (Exception exception)
                {
                    BraverixLogger.DefaultLogger.WriteLine(exception);
                }
            }
            return validationResult;
        }

        /// <summary>
        /// Defines the method to compare two titles.
        /// </summary>
        /// <param name="CurrentString">Defines the current string.</param>
        /// <param name="lastString">Defines the last string.</param>
        /// <returns></returns>
        private static bool Compare(string CurrentString, string lastString)
        {
            // Orders alphabetical titles the way GetNextSamplingId produces them. A longer title
            // is greater and a shorter one smaller; equal lengths compare character by character
            // by code value, and identical titles return false. Example: "AA" beats "Z" by length,
            // "AC" beats "AB", and "AB" against "AB" is false.
            bool validationResult = false;
            char[] lastStringArray = lastString.ToCharArray();
            char[] currentStringArray = CurrentString.ToCharArray();

            if (currentStringArray.Count() > lastStringArray.Count())
            {
                validationResult = true;
            }
            else if (currentStringArray.Count() < lastStringArray.Count())
            {
                validationResult = false;
            }
            else
            {
                for (int i = 0; i < currentStringArray.Count(); i++)
                {
                    if (currentStringArray[i] > lastStringArray[i])
                    {
                        validationResult = true;
                        break;
                    }
                    if (currentStringArray[i] < lastStringArray[i])
                    {
                        validationResult = false;
                        break;
                    }
                }
            }
            return validationResult;
        }

        /// <summary>
        /// Defines method to check if supplied entry is of imperial numbering system.
        /// </summary>
        /// <param name="s">Defines the String</param>
        /// <returns></returns>
        public static bool IsEnglishLetter(string s)
        {
            // True only when the whole string is one or more ASCII letters; an empty string fails
            // because the pattern needs at least one letter.
            return Regex.IsMatch(s, EnglishAlphabetSet);
        }

        /// <summary>
        /// Defines the method to generate next Sampling Id
        /// </summary>
        /// <param name="currentColumn">Defines the current column.</param>
        /// <returns></returns>
        public static string GetNextSamplingId(string currentColumn)
        {
            // Increments a letter title like a spreadsheet column name. The last character is read
            // first, so an empty string throws IndexOutOfRangeException. When ALL_Z_REGEX matches,
            // the result is length + 1 copies of A. A final Z becomes A and the carry passes to
            // the rest through recursion. Otherwise, the last character moves to the next
            // character code. Example: "AB" gives "AC", and "AZ" gives "B" + "A" = "BA".
            char lastCharacter = currentColumn[(currentColumn.Length) - 1];
            if (Constants.ALL_Z_REGEX.IsMatch(currentColumn))
            {
                string column = string.Empty;
                for (int i = 0; i < currentColumn.Length; i++)
                {
                    column = column + "A";
                }
                return (column + "A");
            }
            else if (lastCharacter == 'Z')
            {
                return GetNextSamplingId(currentColumn.Remove(currentColumn.Length - 1, 1))+"A";
            }
            else
            {
                string firstCharacters = currentColumn.Remove(currentColumn.Length - 1, 1);
                lastCharacter = Convert.ToChar(Convert.ToUInt16(lastCharacter) + 1);
                return (firstCharacters + lastCharacter.ToString());
            }

        }

        /// <summary>
        /// Defines the method to generate possible next points.
        /// </summary>
        /// <param name="gridContainer">Defines the current grid container.</param>
        /// <param name="selectedGridPoint">Defines the current selected grid point.</param>
        /// <returns></returns>
        public static List<GridPoint> GetPossibleNextPoints(GridContainerViewModel gridContainer, GridPoint selectedGridPoint)
        {
            List<GridPoint> possiblePoints = new List<GridPoint>();
            // The selected point always comes first. Up to two neighbours follow: one along its
            // row and one along its column.
            possiblePoints.Add(selectedGridPoint);
            // Only a point on the first or last visible row gets a row neighbour. The row's
            // visible points give their distinct columns in order of appearance. At the last of
            // these columns the neighbour lies in the second-to-last column; anywhere else it lies
            // in the second. Example: visible columns 2, 4 and 7 give column 4 both for a point at
            // 7 and for a point at 2. The neighbour is the first visible point in that cell.
            if ((selectedGridPoint.CurrentIndex.RowNumber == gridContainer.FirstVisibleRow) || (selectedGridPoint.CurrentIndex.RowNumber == gridContainer.LastVisibleRow))
            {
                GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(gridContainer.TotalGridObjects, selectedGridPoint.CurrentIndex.RowNumber);
                List<GridPoint> listToCheck = new List<GridPoint>();
                for (int i = 0; i < gridObjectlst.Count(); i++)
                {
                    listToCheck.AddRange(gridObjectlst[i].GridPoints);
                }
                var listVisiblePoints = listToCheck.Where(p => p.IsPointVisible()).ToList();
                var distinctCol = listVisiblePoints.Select(C => C.CurrentIndex.ColNumber).Distinct().ToList();
                if (listVisiblePoints.Count > 1 && distinctCol.Count > 1)
                {
                    if (selectedGridPoint.CurrentIndex.ColNumber == distinctCol[distinctCol.Count - 1])
                    {
                        possiblePoints.Add(
                            gridContainer.TotalGridObjects[selectedGridPoint.CurrentIndex.RowNumber,
                                distinctCol[distinctCol.Count - 2]].GridPoints.Find(obj => obj.IsPointVisible()));
                    }
                    else
                    {
                        possiblePoints.Add(
                            gridContainer.TotalGridObjects[selectedGridPoint.CurrentIndex.RowNumber,
                                distinctCol[1]].GridPoints.Find(obj => obj.IsPointVisible()));
                    }
                }
            }

            // Column neighbours use the transpose in the same way. Only a point on the first or
            // last visible column gets one, taken from the second or second-to-last distinct row
            // among that column's visible points.
            GridObject[,] transposeMatrix = GridManipulationUtils.TransposeGridObjectMatrix(gridContainer.TotalGridObjects);
            if ((selectedGridPoint.CurrentIndex.ColNumber == gridContainer.FirstVisibleColumn) ||
            (selectedGridPoint.CurrentIndex.ColNumber == gridContainer.LastVisibleColumn))
            {
                GridObject[] gridObjectlst = GridManipulationUtils.GetRowFromGridObjectMatrix(transposeMatrix, selectedGridPoint.CurrentIndex.ColNumber);
                List<GridPoint> listToCheck = new List<GridPoint>();
                for (int i = 0; i < gridObjectlst.Count(); i++)
                {
                    listToCheck.AddRange(gridObjectlst[i].GridPoints);
                }
                var listVisiblePoints = listToCheck.Where(p => p.IsPointVisible()).ToList();
                var distinctRow = listVisiblePoints.Select(C => C.CurrentIndex.RowNumber).Distinct().ToList();
                if (listVisiblePoints.Count > 1 && distinctRow.Count > 1)
                {
                    if (selectedGridPoint.CurrentIndex.RowNumber == distinctRow[distinctRow.Count - 1])
                    {
                        possiblePoints.Add(
                            gridContainer.TotalGridObjects[distinctRow[distinctRow.Count - 2],
                                selectedGridPoint.CurrentIndex.ColNumber].GridPoints.Find(obj => obj.IsPointVisible()));
                    }
                    else
                    {
                        possiblePoints.Add(
                            gridContainer.TotalGridObjects[distinctRow[1],
                                selectedGridPoint.CurrentIndex.ColNumber].GridPoints.Find(obj => obj.IsPointVisible()));
                    }
                }
            }
            // A corner point can return three entries: itself, a row neighbour and a column
            // neighbour.
            return possiblePoints;
        }

        #endregion
        #endregion
    }
}
