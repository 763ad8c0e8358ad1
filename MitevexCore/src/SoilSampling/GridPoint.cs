using Mitevex.Core.ViewModel;

namespace Mitevex.Core.SoilSampling
{
    /// <summary>
    /// One sample point of a soil sampling grid: its position, the cell it lies in, its order in
    /// that cell and in the grid, its label and its state. Saved inside the job's JSON.
    /// </summary>
    public class GridPoint : GeoPoint
    {
        /// <summary>
        /// Stored by value in the job's JSON: append new members at the end.
        /// </summary>
        public enum State
        {
            Generated,
            Highlighted,
            Invisible,
            Deleted,
            NewPoint,
            Sampled,
            NotSampled,
            Queued,
            Erroneous,
            ExistTarget,
            ExistPointFromImageImport,
            ACTIVE,
            UNUSED,
            SAVED,
            REMOVED,
            sampled,
            unsampled
        }

        public State CurrentState { get; set; }

        /// <summary>
        /// The cell of the grid matrix; null for a point outside the grid.
        /// </summary>
        public Index CurrentIndex { get; set; } = new Index();

        public int PointOrderNumber { get; set; }
        public int GridOrderNumber { get; set; }
        public string Title { get; set; }
        public string ZoneCode { get; set; } = string.Empty;
        public int ZoneDetailId { get; set; }
        public string MapMarkerId { get; set; }

        /// <summary>
        /// The label shown on the map: "ZoneCode-Title", or Title alone without a zone code.
        /// </summary>
        public string DisplayMarkerTitle
        {
            get { return SoilSamplingJobViewModel.PropertiesExtension.CombineAttributeId(ZoneCode, Title); }
        }

        public GridPoint()
        {
        }

        public GridPoint(double latitude, double longitude) : base(latitude, longitude)
        {
        }

        /// <summary>
        /// A point is drawn unless it lies outside the field or was taken away.
        /// </summary>
        public bool IsPointVisible()
        {
            return CurrentState != State.Invisible && CurrentState != State.Deleted &&
                   CurrentState != State.UNUSED && CurrentState != State.REMOVED;
        }
    }
}
