/*
 * Base class for tab activities that fixes the order of their data lifecycle. On creation, Init
 * opens the database, then calls the subclass's FindViews, GetData and Bind. Every resume calls
 * Refresh; from the second resume on, it also reopens the database and calls GetRefreshableData
 * and ReBind. Account and view-model state are saved on pause and on instance save, and restored
 * on restart or on recreation from a bundle.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities
{
	public abstract class MitevexTabActivity : TabActivity
	{
		#region Members

		/// <summary>
		/// Stays false until the first OnResume, so the resume that follows creation does not
		/// reload data that Init just loaded.
		/// </summary>
		protected bool initialized = false;
		public bool ReturnOnResume  = false;
		public Android.Views.View view;
		public IMenu menu;
		#endregion

		#region Abstract Classes
		private ProgressDialog pdLoading;
		public bool Threadit = true;

		public abstract void FindViews ();

		public abstract void GetData ();

		public abstract void GetRefreshableData ();

		public abstract void Bind ();

		public abstract void ReBind ();

		public abstract void Refresh ();

		#endregion

		#region Constructors

		public MitevexTabActivity ()
		{
		}

		public MitevexTabActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		#endregion

		#region Methods

		public void Init ()
		{

				// Requested before anything else, since Android accepts window features only
				// before content is added.
				RequestWindowFeature (WindowFeatures.IndeterminateProgress);

			FindViews ();
			pdLoading = new ProgressDialog (this);
			FAService.GetGASInstance().Initialize(this);
			FAService.GetGASInstance().Track_App_Page(Title);
			// Set up a generic progress dialog
			pdLoading.SetTitle  (GetString (Resource.String.pleasewait));
			pdLoading.SetMessage (GetString (Resource.String.loading));

			// The connection is opened before GetData so that subclasses can query the database.
			Database.Instance.OpenConnection ();

			GetData ();
			Bind ();
		}

		#endregion

		#region Events
		protected override void OnCreate (Bundle savedInstanceState)
		{
			// On recreation from a saved bundle, paths, the account's database and the view-model
			// state are rebuilt before the base call. With no stored account name the activity is
			// finished, but OnCreate still continues.
			if (savedInstanceState != null)
			{
				if (savedInstanceState.GetBoolean("Restore", false))
				{
					Log.Info("SeldetroMobile", "Restoring application");
					try
					{
						string accountAccessName = savedInstanceState.GetString("AccountName", "");
						if (String.IsNullOrEmpty(accountAccessName))
						{
							this.Finish();
						}
						else
						{
							ActivityHelper.SetPlatformAndPathDefaults();
							ActivityHelper.SetDatabaseInstances(accountAccessName);
							ViewModelBag.RetreiveState();
						}
					}
					catch(Exception e)
					{
						Log.Info("SeldetroMobile", "Nope: " + e);
					}
				}
			}

			base.OnCreate (savedInstanceState);
			try
			{
				// Init failures are logged and swallowed, so the activity stays open with whatever
				// was set up.
				Init();
			}
			catch (Exception e)
			{
				Log.Info("SeldetroMobile", "Init failed: " + e);
				Mitevex.Core.BraverixLogger.DefaultLogger.LogException(e);
			}
		}

		protected override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);
			// These two values are what OnCreate checks to decide whether to rebuild the account
			// state.
			outState.PutBoolean("Restore", true);
			outState.PutString("AccountName", ViewModelBag.AccountAccessName);
			ViewModelBag.SaveState();
		}


		protected override void OnRestoreInstanceState(Bundle savedInstanceState)
		{
			base.OnRestoreInstanceState(savedInstanceState);
			ActivityHelper.InitializeXamarinForms(this, savedInstanceState);
		}


		protected override void OnResume()
		{
			base.OnResume();
			// Refresh runs on every resume, including the first, before the initialized check.
			Refresh();

			if (initialized)
			{
				Database.Instance.OpenConnection();
				GetRefreshableData();
				ReBind();
			}
			initialized = true;
		}

		protected override void OnRestart()
		{
			base.OnRestart();
			ActivityHelper.SetPlatformAndPathDefaults();
			ViewModelBag.RetreiveState();
		}

		protected override void OnPause()
		{
			base.OnPause();
			// Saving on every pause pairs with RetreiveState in OnRestart.
			ViewModelBag.SaveState();
		}
		#endregion

	}
}
