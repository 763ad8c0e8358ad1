using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Views;
using Mitevex.Droid.Controls;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// What the two path screens of the field and scout maps (FieldPathEditActivity,
    /// FieldPathAddPointActivity) share: the extras both read ("PathName", "TypeName", "PathId",
    /// "IsReport"), their hybrid map, the result both send back (Ok with "NewPath", "PathId",
    /// "TypeName" and "PathName") and Back or Up leaving with Canceled.
    /// </summary>
    public abstract class FieldPathMapActivity : MitevexMapActivity, IOnMapReadyCallback
    {
        protected string pathName;
        protected string typeName;
        protected int pathId;
        protected bool isReport;

        protected void ReadPathExtras()
        {
            pathName = Intent.GetStringExtra("PathName");
            typeName = Intent.GetStringExtra("TypeName");
            pathId = Intent.GetIntExtra("PathId", 0);
            isReport = Intent.GetBooleanExtra("IsReport", false);
        }

        /// <summary>
        /// Asks the screen's map fragment for its map; OnPathMapReady follows.
        /// </summary>
        protected void StartMap(int mapFragmentId)
        {
            mapFragment = (TouchableMap)SupportFragmentManager.FindFragmentById(mapFragmentId);
            mapFragment?.GetMapAsync(this);
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            map = googleMap;
            map.MapType = GoogleMap.MapTypeHybrid;
            OnPathMapReady();
        }

        protected abstract void OnPathMapReady();

        /// <summary>
        /// Hands the saved path back to the map that started the screen.
        /// </summary>
        protected void FinishWithPath(int newFieldPathId, int resultPathId)
        {
            var result = new Intent();
            result.PutExtra("NewPath", newFieldPathId);
            result.PutExtra("PathId", resultPathId);
            result.PutExtra("TypeName", typeName);
            result.PutExtra("PathName", pathName);
            SetResult(Result.Ok, result);
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            SetResult(Result.Canceled);
            base.OnBackPressed();
        }
    }
}
