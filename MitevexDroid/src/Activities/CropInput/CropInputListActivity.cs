/*
 * On create, hands layout setup for the crop input summary layout to the shared ActivityHelper;
 * the restart and pause overrides only call the base class.
 */
using Android.App;
using Android.OS;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.CropInput
{
		[Activity(Label = "@string/cropInputList", ParentActivity = typeof(FarmMasterActivity))]
		public class CropInputListActivity : Activity
		{
			protected override void OnCreate(Bundle savedInstanceState)
			{
				base.OnCreate(savedInstanceState);
				ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.CropInputSummary);
			}

			protected override void OnRestart()
			{
			base.OnRestart();
		}

			protected override void OnPause()
			{
				base.OnPause();
			}
		}
}
