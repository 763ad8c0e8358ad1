using Android.App;
using Android.Content.PM;
using Android.OS;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// Moves one grid point of the current soil-sampling job (SoilSamplingGridActivity's grid
    /// point editor starts it for a result): the MoveGridPointFragment shows the point's cell and
    /// sets Ok when the new spot is accepted, Canceled otherwise. MOVE_GRID_POINT_INDEX holds the
    /// point as column, row and index in its cell.
    /// </summary>
    [Activity(Label = "@string/moveGridPoint", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MoveGridPointActivity : MitevexFragmentActivity
    {
        public const string MOVE_GRID_POINT_INDEX = "move_grid_point_index";
        private const string MoveGridPointFragmentTag = "moveGridPoint";

        private MoveGridPointFragment moveGridPointFragment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.move_grid_point_activity);
            ActionBar.SetIcon(global::Android.Resource.Color.Transparent);
            ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHomeAsUPIcon(this));

            moveGridPointFragment = SupportFragmentManager.FindFragmentByTag(MoveGridPointFragmentTag) as MoveGridPointFragment;
            if (moveGridPointFragment == null)
            {
                moveGridPointFragment = new MoveGridPointFragment();
                SupportFragmentManager.BeginTransaction()
                    .Add(Resource.Id.moveGridPoint_flyContainer, moveGridPointFragment, MoveGridPointFragmentTag)
                    .Commit();
            }
        }

        /// <summary>
        /// Back cancels the move, as the fragment's back arrow does.
        /// </summary>
        public override void OnBackPressed()
        {
            moveGridPointFragment.onBackPresed();
        }
    }
}
