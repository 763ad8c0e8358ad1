/*
 * Hosts a DataTransferMainPage inside a MitevexFormsBaseActivity and reloads path defaults and
 * ViewModelBag state when the activity restarts.
 */
using Android.App;
using Android.OS;
using Mitevex.Core.ViewModel;
using Braverix.CoreUi;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities
{
	[Activity (Label = "DataTransferActivity", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ParentActivity = typeof(FarmMasterActivity))]
	public class DataTransferActivity : MitevexFormsBaseActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			// The pre-init step runs before the page is built, and the page is then handed to the
			// base overload.
			OnPreInitCreate(savedInstanceState);
			var p = new  DataTransferMainPage();
			OnCreate(savedInstanceState, p);

		}

		protected override void OnRestart()
		{
			base.OnRestart();
			ActivityHelper.SetPlatformAndPathDefaults();
			ViewModelBag.RetreiveState();
		}
	}
}
