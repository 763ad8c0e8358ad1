/*
 * Lists all stored ErrorLog entries in a single-choice list. The entries are loaded once in
 * OnCreate and kept in errorLogs. Tapping a row fills three text views with that entry's error
 * message, stack trace and DisplayValue1.
 */
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.App;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Options
{
	[Activity(Label = "Agri-Data Settings", ParentActivity = typeof(DeveloperActivity))]
	public class ErrorLogListActivity : Activity
	{
		private View view;
		private List<ErrorLog> errorLogs;

		protected override void OnCreate(Android.OS.Bundle bundle)
		{
			base.OnCreate(bundle);
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ErrorLogListActivity);
			errorLogs = ErrorLog.GetAllErrors();
			// lv_ItemClick reads errorLogs by the clicked position, so it relies on the adaptor
			// showing rows in the same order as this array.
			ActivityHelper.HookUpListView(view, lv_ItemClick, new GenericMultiSearchAdaptor(this, errorLogs.ToArray(), ChoiceMode.Single, false, false, false), Resource.Id.lvErrorLog);
		}

		protected override void OnStart()
		{
			base.OnStart();
		}

		protected override void OnResume()
		{
			base.OnResume();
		}

		protected override void OnPause()
		{
			base.OnPause();
			// View model state is saved on every pause, matching DeveloperActivity.
			ViewModelBag.SaveState();
		}

		protected override void OnRestart()
		{
			base.OnRestart();
			ActivityHelper.SetPlatformAndPathDefaults();

		}

		private void lv_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			// Each tap overwrites the three text views, so only the most recently tapped entry's
			// details are shown.
			ActivityHelper.HookUpTextView(view, null, Resource.Id.txtErrorMessage, errorLogs[e.Position].ErrorMessage);
			ActivityHelper.HookUpTextView(view, null, Resource.Id.txtStackTrace, errorLogs[e.Position].StackTrace);
			ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTimeStamp, errorLogs[e.Position].DisplayValue1);
		}
	}
}
