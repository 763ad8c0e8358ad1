using Mitevex.Core.SoilSampling;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// A page of the soil-sampling pager: told when it is left, shown again and when the grid is
    /// saved.
    /// </summary>
    public interface FragmentLifecycle
    {
        void onPauseFragment();

        void onResumeFragment();

        void onSaveFragment();
    }

    /// <summary>
    /// The page the soil-sampling screen tells how a grid point's move ended: kept (the map is
    /// drawn again) or cancelled (the marker goes back where it was).
    /// </summary>
    public interface FragmentCommunicator
    {
        void updateMarkerPosition(bool moveCancelled);
    }

    /// <summary>
    /// One grid edit kept for undo: a move (distance in metres and initial bearing in degrees) or
    /// a rotation (angle in degrees).
    /// </summary>
    public class GridChangedArgs
    {
        public double distance;
        public double bearing;
        public EditGridOperation operation;

        public GridChangedArgs(double distance, double bearing, EditGridOperation operation)
        {
            this.distance = distance;
            this.bearing = bearing;
            this.operation = operation;
        }
    }
}
