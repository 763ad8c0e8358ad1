/*
 * Acts as a base fragment activity: on creation it makes sure the system and account databases
 * exist, rebuilds account, farm and field state from a saved bundle, and then sets up the progress
 * dialog, analytics, translation and forms support. The lifecycle hooks save shared state on pause
 * and on save-instance, reload it on restart, and reopen the database connection on resumes after
 * the first. For fields with approval access it shows a lock overlay. Locking or unlocking runs a
 * state transition on a background thread, then updates the overlay, the menu item states and the
 * read-only or writable layout on the UI thread. Permission checks go through PermissionHelper and
 * end in the overridable AllowPermission and DenyPermission hooks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Droid.Activities.Field;
using Application = Android.App.Application;
using Double = Java.Lang.Double;
using Path = System.IO.Path;
using AndroidX.Core.App;
using Android.Content.PM;

namespace Mitevex.Droid.Activities
{
    public class MitevexFragmentActivity : FragmentActivity, PermissionHelper.PermissionInterface
    {
        /// <summary>
        /// Last title sent to page tracking. It starts empty, so the first non-empty title is
        /// tracked and later repeats of the same title are not.
        /// </summary>
        private string _currentTitle = string.Empty;
        
        /// <summary>
        /// False until the first OnResume gets past base.OnResume. From then on, each OnResume
        /// reopens the database connection, while the first resume relies on the connection Init
        /// opened.
        /// </summary>
        protected bool restoring;

        /// <summary>
        /// Options menu used by the lock and enable helpers. While it is null, all of them do
        /// nothing.
        /// </summary>
        public IMenu menu;

        ProgressDialog pdLoading;

        /// <summary>
        /// Root view that InitializeFieldLockView searches for the lock overlay, so it must be set
        /// before that call.
        /// </summary>
        public View view;
        /// <summary>
        /// Assigned only when the overlay is found. It shows either the lock reason or the
        /// approver's name and approval time.
        /// </summary>
        TextView tvFieldError;
        /// <summary>
        /// Stays null when there is no overlay or no approval access. CheckForViewLocked then sets
        /// the lock state from accessType alone.
        /// </summary>
        private View fieldLockView;
        /// <summary>
        /// Copied from the current farm in OnCreate. It stays false when no farm is loaded.
        /// </summary>
        public bool HasFieldApprovalAccess;
        /// <summary>
        /// True when the layout is read-only, either because an approval locks the field or because
        /// accessType is not Update.
        /// </summary>
        public bool isViewLocked;
        /// <summary>
        /// Refreshed from FieldAuditViewModel.GetDisplayOption in UnlockField and in
        /// CheckForViewLocked.
        /// </summary>
        public string OptionValue;
        /// <summary>
        /// Current approver record. Non-null means an approval locks the field, and both transition
        /// methods re-read it after success to see whether the change took effect.
        /// </summary>
        private FieldAuditViewModel fieldAudited;

        /// <summary>
        /// Layout that is switched between read-only and writable. CheckForViewLocked skips it when
        /// it is null, but UnlockField expects it to be set.
        /// </summary>
        public ViewGroup parentLayout;
        /// <summary>
        /// Only Update makes the layout writable on unlock. Only ReadWrite fully enables the first
        /// menu item in UnLockMenuItems.
        /// </summary>
        public AccessType accessType;
        
        public AccessType accessTypeForWorkOrder;

        /// <summary>
        /// Copy of the last permission group requested. OnActivityResult re-checks it when a result
        /// arrives with its request code.
        /// </summary>
        private String[] permissionList;

        /// <summary>
        /// LockViewClick reads it to decide whether tapping the lock offers an unlock, so it must
        /// be set before the overlay can be tapped.
        /// </summary>
        public FieldDetailViewModel fieldDetails;
        /// <summary>
        /// Set only by VerifyAccessTypeForCost.
        /// </summary>
        public bool isCostComponentEnabled;

        public MitevexFragmentActivity()
        {
        }

        /// <summary>
        /// Constructor the Xamarin runtime uses when it wraps an existing Java instance.
        /// </summary>
        public MitevexFragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Empty hook where subclasses can reload their data.
        /// </summary>
        public virtual void GetRefreshableData()
        {
        }

        /// <summary>
        /// Opens a picker that allows several images. The choice comes back through
        /// OnActivityResult with SELECT_PHOTO_FROM_GALLERY_CODE, and this class only passes that
        /// result on to the base.
        /// </summary>
        public void SelectPhoto()
        {
            var imageIntent = new Intent();
            imageIntent.SetAction(Intent.ActionPick);
            imageIntent.PutExtra(Intent.ExtraAllowMultiple, true);
            var uri = Android.Net.Uri.Parse(PhotoProcessUtil.CacheDir);
            imageIntent.SetDataAndType(uri, "image/*");

            // ResolveActivity returns null when no installed app handles the pick intent, so the
            // user gets a toast instead of a failed start.
            if (imageIntent.ResolveActivity(PackageManager) != null)
            {
                StartActivityForResult(imageIntent, PhotoProcessUtil.SELECT_PHOTO_FROM_GALLERY_CODE);
            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.photo_unable), ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Called from OnCreate after base.OnCreate. RequestWindowFeature only takes effect before
        /// the window content is set, so this must run before any SetContentView.
        /// </summary>
        public void Init()
        {
            RequestWindowFeature(WindowFeatures.IndeterminateProgress);
            pdLoading = new ProgressDialog(this);
            FAService.GetGASInstance().Initialize(this);
            BraverixLogger.DefaultLogger.Info(Title + " Init");

            pdLoading.SetTitle(GetString(Resource.String.notifications));
            pdLoading.SetMessage(GetString(Resource.String.Loading));
            ActionBar.SetIcon(Android.Resource.Color.Transparent);
            ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHomeAsUPIcon(this));
            // Opens the account database set up in OnCreate. Later resumes reopen it through
            // OnResume.
            Database.Instance.OpenConnection();
        }

        /// <summary>
        /// Sends a page-view event only when the title differs from the last one tracked, so
        /// setting the same title again is not counted twice.
        /// </summary>
        protected override void OnTitleChanged(Java.Lang.ICharSequence title, Android.Graphics.Color color)
        {
            base.OnTitleChanged(title, color);
            if (Title != _currentTitle)
            {
                FAService.GetGASInstance().Track_App_Page(Title);
                _currentTitle = Title;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The theme is applied before base.OnCreate so that any views the base creates use it.
            SetTheme((int)ActivityHelper.CurrentTheme);
            BraverixLogger.DefaultLogger.Info(Title + " OnCreate");

            // When the static system database does not exist yet in this process, the storage
            // directory and the system database are created, and saved shared state is loaded from
            // them.
            if (Database.SystemInstance == null)
            {
                ActivityHelper.SetPhoneRootDir(this);
                var directory = new DirectoryInfo(ViewModelBag.PhoneRootDir + "/SeldeTroMobile");
                if (!directory.Exists)
                {
                    directory.Create();
                }
                // DirectoryInfo.ToString returns the path it was built from, so this stores the
                // directory path with a trailing slash.
                ViewModelBag.PhoneDatabaseDir = directory + "/";
                Database.SetSystemInstance(new SystemDatabase(ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db"));
                ViewModelBag.RetreiveState();

            }
            if (Database.Instance == null)
            {
                // The account database file is named after AccountAccessName and sits in the same
                // directory as the system database.
                Database.SetInstance(new Database( ViewModelBag.PhoneDatabaseDir + ViewModelBag.AccountAccessName + ".db"));
            }
            // Restoration runs only for bundles written by OnSaveInstanceState, which always sets
            // Restore to true.
            if ((savedInstanceState != null && savedInstanceState.GetBoolean("Restore", false)))
            {
                BraverixLogger.DefaultLogger.Info(Title + " Restoring application");
                Log.Info("SeldetroMobile", "Restoring application");
                try
                {

                    var name = savedInstanceState.GetString("AccountName", "");
                    // Without a saved account name there is nothing to restore, so the activity is
                    // finished. Finish does not stop this method, and the setup below still runs.
                    if (string.IsNullOrEmpty(name))
                    {
                        Finish();
                    }
                    else
                    {
                        // Paths and database instances for the saved account are rebuilt before
                        // RetreiveState and before the farm and field lookups that follow.
                        ActivityHelper.SetPlatformAndPathDefaults();
                        ActivityHelper.SetDatabaseInstances(name); 
                        
                        ViewModelBag.RetreiveState();

                        BraverixLogger.DefaultLogger.Info(ViewModelBag.AccountAccessName);
                        

                        if (ViewModelBag.CurrentFarm == null)
                        {
                            ViewModelBag.GetCurrentFarm();
                        }
                        if (ViewModelBag.CurrentField == null)
                        {
                            ViewModelBag.CurrentField = new FieldDetailViewModel();
                            // The current field is reloaded from the restored FieldDetailId and
                            // CropYear.
                            ViewModelBag.CurrentField.Get(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // Restore failures are only logged, so creation goes on with whatever state
                    // did load.
                    Log.Info("SeldetroMobile", "Nope: " + ex);
                    
                }
            }
            
            // base.OnCreate runs only after shared state is restored, so anything the base
            // recreates from the bundle sees the restored farm and field.
            base.OnCreate(savedInstanceState);
            ActivityHelper.UpdateLocaleBasedOnLanguage();
            try
            {
                if (TranslateHelper.Instance.Handler == null)
                {
                    TranslateHelper.Instance.Handler = new TranslateService();
                }
                // With no current farm, HasFieldApprovalAccess stays false and the lock overlay is
                // never set up.
                if (ViewModelBag.CurrentFarm != null)
                {
                    HasFieldApprovalAccess = ViewModelBag.CurrentFarm.HasFieldApprovalAccess;
                }
                Init();
                ActivityHelper.InitializeXamarinForms(this, savedInstanceState);
                ActivityHelper.LaunchTermsAndConditionsPage(this);
            }
            catch (Exception e)
            {
                // Setup failures are logged and swallowed, which leaves the activity open with
                // partial setup.
                Log.Info("SeldetroMobile", "Init failed: " + e);
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            BraverixLogger.DefaultLogger.Info(Title + " OnSaveInstanceState");
            base.OnSaveInstanceState(outState);

            // Marks the bundle for restoration and stores the account name that OnCreate needs to
            // rebuild the database instances. The shared state itself goes through
            // ViewModelBag.SaveState, not through the bundle.
            outState.PutBoolean("Restore", true);
            outState.PutString("AccountName", ViewModelBag.AccountAccessName);
            ViewModelBag.SaveState();
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            BraverixLogger.DefaultLogger.Info("Activity OnRestoreInstanceState");

            base.OnRestoreInstanceState(savedInstanceState);
            // Forms initialization runs again with the restored bundle.
            ActivityHelper.InitializeXamarinForms(this, savedInstanceState);
            
        }

        protected override void OnRestart()
        {
            BraverixLogger.DefaultLogger.Info(Title + " OnRestart");
            try
            {
                base.OnRestart();
                // When coming back from the stopped state, paths are reset and shared state is
                // reloaded. Any error is only logged.
                ActivityHelper.SetPlatformAndPathDefaults();
                ViewModelBag.RetreiveState();
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        protected override void OnResume()
        {
            BraverixLogger.DefaultLogger.Info(Title + " OnResume");
            try
            {
                base.OnResume();

                // The first resume skips this because Init has just opened the connection.
                if (restoring)
                {
                    Database.Instance.OpenConnection();
                }
                restoring = true;
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }

        }

        protected override void OnPause()
        {
            BraverixLogger.DefaultLogger.Info(Title + " On Pause");
            base.OnPause();
            // Saving on every pause keeps shared state current for OnRestart and for a later
            // OnCreate that has to rebuild it.
            ViewModelBag.SaveState();
        }

        protected override void OnStop()
        {
            BraverixLogger.DefaultLogger.Info(Title + " On Stop");
            base.OnStop();

        }

        public override void OnLowMemory()
        {
            BraverixLogger.DefaultLogger.Info(Title + " is on low memory");

            base.OnLowMemory();
        }
        /// <summary>
        /// Needs view to be set, and does anything only with approval access and a current field.
        /// Both the overlay and its icon send taps to LockViewClick, and the approver record is
        /// loaded so later checks know whether the field is locked.
        /// </summary>
        public void InitializeFieldLockView()
        {
            if (HasFieldApprovalAccess && ViewModelBag.CurrentField != null)
            {
                fieldLockView = view.FindViewById<RelativeLayout>(Resource.Id.fieldLockedview);
                if (fieldLockView != null)
                {
                    tvFieldError = fieldLockView.FindViewById<TextView>(Resource.Id.tvError);
                    // The icon is hooked up with an empty action because its tap handler is
                    // attached separately below.
                    var lockView = ActivityHelper.HookUpImageView(fieldLockView, () => { }, Resource.Id.iVfieldLocked);
                    lockView.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, '\uea41'.ToString()));
                    fieldLockView.Click += (sender, e) => LockViewClick();
                    lockView.Click += (sender, e) => LockViewClick();

                    fieldAudited = FieldAuditViewModel.GetFieldApprover(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId,ViewModelBag.AccountAccessName);
                }
            }
        }

        public void LockViewClick()
        {
            // Tapping the lock offers an unlock only when fieldDetails allows it. Otherwise the
            // tap is ignored.
            if (fieldDetails.UnlockFieldEnabled)
            {
                UnlockFieldConfirmation();
            }
        }

        public void UnlockFieldConfirmation()
        {
            // Confirming starts InitiateUnlockField, and cancelling does nothing.
            ActivityHelper.ShowAlertDialog(this, () => InitiateUnlockField(), () => { }, GetString(Resource.String.area_unlock_field), FieldTranslationHelper.TranslateFieldString("fieldunlockedConfirmation", this));
        }

        public void LockFieldConfirmation()
        {
            // Confirming runs LockField, and cancelling does nothing.
            ActivityHelper.ShowAlertDialog(this, () => LockField(), () => { }, GetString(Resource.String.area_unlock_field), FieldTranslationHelper.TranslateFieldString("fieldlockedConfirmation", this));
        }

        public void LockField()
        {
            // Locking needs a connection and is refused while the field has planned or in-progress
            // work orders. ApproveField runs on a new thread because it blocks while waiting for
            // the transition result.
            if (ActivityHelper.IsConnectedToInternet(this))
            {
                if (!WorkOrderSummaryViewModel.HasPlannedOrInprogessWorkorder(ViewModelBag.CurrentField.Id, ViewModelBag.CurrentField.CropYear))
                {
                    new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        ApproveField();
                    })).Start();
                }
                else
                {
                    ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.wo_in_progress), FieldTranslationHelper.TranslateFieldString("woInProgressError", this));
                }
            }
            else
            {
                ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.net_error_title), GetString(Resource.String.net_error_message));
            }
        }

        /// <summary>
        /// Runs off the UI thread and blocks on ApplyStateTransistion with false, where
        /// InitiateUnlockField passes true. UI changes go through RunOnUiThread.
        /// </summary>
        private void ApproveField()
        {
            if (ActivityHelper.IsConnectedToInternet(this))
            {
                var result = ActivityHelper.ApplyStateTransistion(false, this).Result;
                // A null result means no response arrived. The dialog's retry button starts
                // another background attempt.
                if (result == null)
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetTitle(Resource.String.errors);
                    alert.SetMessage(Resource.String.oops_try_again);
                    alert.SetPositiveButton(GetString(Resource.String.ok), (a, args) => { });
                    alert.SetNegativeButton(GetString(Resource.String.retry), (a, args) => new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                        {
                            ApproveField();
                        })).Start());
                    RunOnUiThread(() => ActivityHelper.SetFont(alert.Show()));
                }
                else
                {
                    // Errors from an earlier attempt are cleared, so a response without errors
                    // leaves none behind.
                    ViewModelBag.FieldApprovalErrors = null;
                    var Response = result.Value;
                    // Errors are grouped by PtaId before FieldExceptionsListActivity opens. For
                    // example, (7,a), (7,b) and (9,c) become {7:[a,b], 9:[c]}.
                    if (Response.Errors != null && Response.Errors.Count > 0)
                    {
                        ViewModelBag.FieldApprovalErrors = new Dictionary<int, List<string>>();

                        foreach (var error in Response.Errors)
                        {
                            var recId = error.PtaId;
                            if (ViewModelBag.FieldApprovalErrors.ContainsKey(recId))
                            {
                                ViewModelBag.FieldApprovalErrors[recId].Add(error.ErrorMessage);
                            }
                            else
                            {
                                var errorList = new List<string>();
                                errorList.Add(error.ErrorMessage);
                                ViewModelBag.FieldApprovalErrors.Add(recId, errorList);
                            }
                        }
                        StartActivity(typeof(FieldExceptionsListActivity));
                    }
                    else
                    {
                        // Success is confirmed by reading the approver again. Only when one now
                        // exists is the menu reloaded and the tiles resized, both on the UI
                        // thread.
                        if (result.IsSuccess)
                        {
                            fieldAudited = FieldAuditViewModel.GetFieldApprover(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
                            if (fieldAudited != null)
                            {
                                RunOnUiThread(() =>
                                {
                                    LoadMenuItems();
                                    AdjustTilesHeight();
                                });
                            }
                        }
                    }
                }
            }
            else
            {
                RunOnUiThread(() => ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.net_error_title), GetString(Resource.String.net_error_message)));
            }
        }

        private void InitiateUnlockField()
        {
            // Connectivity is checked on the calling thread, and the transition then runs on a new
            // thread that blocks on its result.
            if (ActivityHelper.IsConnectedToInternet(this))
            {
                new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                {
                    var result = ActivityHelper.ApplyStateTransistion(true, this).Result;
                    if (result == null)
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(this);
                        alert.SetTitle(Resource.String.errors);
                        alert.SetMessage(Resource.String.oops_try_again);
                        alert.SetPositiveButton(GetString(Resource.String.ok), (a, args) => { });
                        // Retry calls this method again, which starts a new thread.
                        alert.SetNegativeButton(GetString(Resource.String.retry), (a, args) => InitiateUnlockField());
                        RunOnUiThread(() => ActivityHelper.SetFont(alert.Show()));
                    }
                    else
                    {
                        // Old approval errors are cleared whenever any response arrives.
                        ViewModelBag.FieldApprovalErrors = null;
                        if (result.IsSuccess)
                        {
                            fieldAudited = FieldAuditViewModel.GetFieldApprover(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
                            // A null approver after success means the unlock took effect. A
                            // remaining approver is shown as the lock message with name, date and
                            // time, for example 2024-03-05 and 2:05 PM.
                            if (fieldAudited == null)
                            {
                                RunOnUiThread(() =>
                                {
                                    UnlockField();
                                    AdjustTilesHeight();
                                });
                            }
                            else
                            {
                                var ApprovedDate = fieldAudited.DateTime.ToLocalTime();
                                var lockedError = string.Format(FieldTranslationHelper.TranslateFieldString("fieldLockedError",this), fieldAudited.FullName, ApprovedDate.ToString("yyyy-MM-dd"), ApprovedDate.ToString("h:mm tt"));
                                RunOnUiThread(() => tvFieldError.Text = lockedError);
                            }
                        }
                    }
                })).Start();
            }
            else
            {
                RunOnUiThread(() => ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.net_error_title), GetString(Resource.String.net_error_message)));
            }
        }

        /// <summary>
        /// Must run on the UI thread. It hides the overlay and refreshes the display option, then
        /// makes the layout writable only for Update access; any other access type leaves it
        /// read-only and locked.
        /// </summary>
        private void UnlockField()
        {
            fieldLockView.Visibility = ViewStates.Gone;
            OptionValue = FieldAuditViewModel.GetDisplayOption(ViewModelBag.CurrentField.Id, ViewModelBag.CurrentField.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.AccountAccessName);
            if (accessType == AccessType.Update)
            {
                ActivityHelper.SetViewForWriteOnly(parentLayout);
                isViewLocked = false;
            }
            else
            {
                ActivityHelper.SetViewForReadOnly(parentLayout);
                isViewLocked = true;
            }
            // Menu state is reset from accessType, and fieldAudited is cleared so the field now
            // counts as having no approver.
            UnLockMenuItems();
            fieldAudited = null;
        }

        /// <summary>
        /// Empty hook, called after the lock state changes, where subclasses can resize their
        /// tiles.
        /// </summary>
        public virtual void AdjustTilesHeight()
        {

        }

        /// <summary>
        /// Menu items are first reset from the access type and then all disabled when an approval
        /// locks the view, so the lock wins over the access type.
        /// </summary>
        public virtual void LoadMenuItems()
        {
            VerifyAccessType();
            UnLockMenuItems();
            if (isViewLocked && HasFieldApprovalAccess)
            {
                LockMenuItems();
            }
        }

        /// <summary>
        /// Without an overlay, or without approval access, the lock state follows accessType alone:
        /// Update is writable and anything else is locked. With both, HasApproval decides, and an
        /// unlocked field goes through UnlockField.
        /// </summary>
        public void CheckForViewLocked()
        {
            if (fieldLockView == null)
            {
                if (accessType == AccessType.Update)
                {
                    isViewLocked = false;
                }
                else
                {
                    isViewLocked = true;
                }
            }
            else
            {
               if (HasFieldApprovalAccess)
                {
                    OptionValue = FieldAuditViewModel.GetDisplayOption(ViewModelBag.CurrentField.Id, ViewModelBag.CurrentField.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.AccountAccessName);


                    // HasApproval decides the lock. The approver record read next only supplies
                    // the message text.
                    isViewLocked = FieldAuditViewModel.HasApproval(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
                    
                    fieldAudited = FieldAuditViewModel.GetFieldApprover(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
                        if (isViewLocked)
                        {
                            if (parentLayout != null)
                            {
                                ActivityHelper.SetViewForReadOnly(parentLayout);
                            }
                            fieldLockView.Visibility = ViewStates.Visible;
                            if (fieldAudited != null)
                            {
                                // When unlocking is not allowed, a general locked message replaces
                                // the approver details.
                                if (!ViewModelBag.CurrentField.UnlockFieldEnabled)
                                {
                                    tvFieldError.Text = GetString(Resource.String.error_locked_general);
                                }
                                else
                                {
                                    var ApprovedDate = fieldAudited.DateTime.ToLocalTime();
                                    tvFieldError.Text = string.Format(FieldTranslationHelper.TranslateFieldString("fieldLockedError", this), fieldAudited.FullName, ApprovedDate.ToString("yyyy-MM-dd"), ApprovedDate.ToString("h:mm tt"));
                                }
                            }
                        }
                        else
                        {
                            UnlockField();
                        }
                }
                else
                {
                    fieldLockView.Visibility = ViewStates.Gone;

                    if (accessType == AccessType.Update)
                    {
                        isViewLocked = false;
                    }
                    else
                    {
                        isViewLocked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only the first menu item is touched. For ReadWrite it gets alpha 255 and is enabled. For
        /// any other access type it is dimmed to alpha 100 of 255, about 39 percent opacity, and
        /// its enabled state is left unchanged.
        /// </summary>
        public virtual void UnLockMenuItems()
        {
            if (menu != null)
            {
                if (accessType != AccessType.ReadWrite)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                    menu.GetItem(0).SetEnabled(true);
                }               
            }
        }

        /// <summary>
        /// Empty hook that LoadMenuItems calls first, where subclasses can set accessType.
        /// </summary>
        public virtual void VerifyAccessType()
        {
        }

        /// <summary>
        /// Disables and dims only the visible items, and only while the view is locked with
        /// approval access. Hidden items keep their state.
        /// </summary>
        public virtual void LockMenuItems()
        {
            if (isViewLocked && HasFieldApprovalAccess)
            {
                if (menu != null)
                {
                    for (int i = 0; i < menu.Size(); i++)
                    {
                        if (menu.GetItem(i).IsVisible)
                        {
                            menu.GetItem(i).SetEnabled(false);
                            menu.GetItem(i).Icon.Alpha = 100;
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Unlike UnLockMenuItems, this fully enables every item, whatever the access type or lock
        /// state.
        /// </summary>
        public void EnableMenuItems()
        {
            if (menu != null)
            {
                for (int i = 0; i < menu.Size(); i++)
                {
                    menu.GetItem(i).Icon.SetAlpha(255);
                    menu.GetItem(i).SetEnabled(true);
                }
            }
        }

        /// <summary>
        /// Disables and dims every item, hidden or visible, without checking lock state or access.
        /// </summary>
        public void DisableMenuItems()
        {
            if (menu != null)
            {
                for (int i = 0; i < menu.Size(); i++)
                {
                    menu.GetItem(i).SetEnabled(false);
                    menu.GetItem(i).Icon.Alpha = 100;
                }
            }
        }

        public void VerifyAccessTypeForCost()
        {
            // Copies the current cost-component access flag from AccessCheckHelper.
            isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;
        }

        public void RequestLocationPermission()
        {
            // A copy of the group is stored so OnActivityResult can check it again, and
            // PermissionHelper then checks it now.
            InitializePermissionlist(PermissionHelper.PermissionsLocation);
            PermissionHelper.hasPermission(this, PermissionHelper.PermissionsLocation);
        }

        protected void CheckLocationPermission(bool startLocationService = true)
        {
            // Performs the same check as RequestLocationPermission.
            InitializePermissionlist(PermissionHelper.PermissionsLocation);
            PermissionHelper.hasPermission(this, PermissionHelper.PermissionsLocation);            
        }

        public void CheckCameraPermission()
        {
            InitializePermissionlist(PermissionHelper.PermissionCamera);
            PermissionHelper.hasPermission(this, PermissionHelper.PermissionCamera);
        }

        public void CheckStorageMediaPermission()
        {
            InitializePermissionlist(PermissionHelper.PermissionMediaStorage);
            PermissionHelper.hasPermission(this, PermissionHelper.PermissionMediaStorage);
      
        }

        /// <summary>
        /// The array is copied rather than kept, so later changes to the array passed in do not
        /// alter the stored list.
        /// </summary>
        void InitializePermissionlist(string[] permissions)
        {
            permissionList = new string[permissions.Length];
            permissions.CopyTo(permissionList, 0);
        }

        public void onAllowPermission(string permissions)
        {
            // Interface callback that forwards to the overridable AllowPermission hook.
            this.AllowPermission(permissions);            
        }

        public virtual void AllowPermission(String permissions)
        {
            
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // PermissionHelper handles the result first, and the base implementation runs
            // afterwards.
            PermissionHelper.OnRequestPermissionsResult(this, requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public void onRequestPermission(string[] permissions)
        {
            // The request uses request code 0, and the answer comes back through
            // OnRequestPermissionsResult.
            ActivityCompat.RequestPermissions(this, permissions, 0);
        }

        public void onDenyPermission(String permissions)
        {
            // Interface callback that forwards to the overridable DenyPermission hook.
            this.DenyPermission(permissions);
        }

        public virtual void DenyPermission(String permissions)
        {

        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Only results with request code 1111 check the stored permission group again, and
            // only if a group was requested before. Every result, whatever its code, is then
            // passed to the base.
            const int PermissionRequestCode = 1111;
            if (requestCode == PermissionRequestCode)
            {
                if (permissionList != null)
                {
                    PermissionHelper.hasPermission(this, permissionList);
                }
            }

            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
