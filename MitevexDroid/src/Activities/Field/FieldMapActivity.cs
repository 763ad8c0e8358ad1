/*
 * Hosts the FieldMapFragment declared in the Map layout and passes hardware key presses, back
 * presses and permission results on to it. OnKeyDown returns the fragment's answer alone, without
 * calling the base handler. On back, the fragment acts before the activity closes.
 */
using Android.App;
using Android.OS;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/mapTitle", ParentActivity = typeof(FieldDetailsActivity))]
    public class FieldMapActivity : MitevexMapActivity, PermissionHelper.PermissionInterface
    {
        FieldMapFragment fieldMap;
        string[] permissionList;
        

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.Map);
            // The as cast leaves fieldMap null if the layout holds another fragment type; only
            // AllowPermission checks for that.
            fieldMap = this.SupportFragmentManager.FindFragmentById(Resource.Id.mapFragment) as FieldMapFragment;
        }

        #region hardware buttons

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            return base.OnOptionsItemSelected(item);            
        }
        
        public override bool OnKeyDown(Android.Views.Keycode keyCode, Android.Views.KeyEvent e)
        {
            return fieldMap.OnKeyDown(keyCode, e);            
        }

        public override void OnBackPressed()
        {
            fieldMap.OnBackPressed();
            // The fragment handles back first, then the base closes the activity.
            base.OnBackPressed();
        }
        #endregion

        public override void AllowPermission(string permissions)
        {
            // Permission results are dropped when no map fragment was found.
            if(fieldMap!=null)
            {
                fieldMap.onAllowPermission(permissions);
            }
        }
    }
}
