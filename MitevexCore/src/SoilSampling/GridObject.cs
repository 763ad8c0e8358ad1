using System.Collections.Generic;

namespace Mitevex.Core.SoilSampling
{
    /// <summary>
    /// One cell of the sampling grid and the points placed in it.
    /// </summary>
    public class GridObject
    {
        public List<GridPoint> GridPoints { get; set; } = new List<GridPoint>();
    }
}
