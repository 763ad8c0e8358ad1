/*
 * Base fragment for field screens that works out the user's access level from the authorization
 * manager and the shared ViewModelBag, then marks the parent layout read-only or writable and
 * enables or disables menu items. When the farm allows field approval, a lock overlay shows who
 * approved the field; tapping it can ask for confirmation and run an unlock request on a
 * background thread. Subclasses must set view before InitiateFieldLockView, and set parentLayout,
 * pageSource, menu and fieldDetails before the methods that read them. InitiateFieldLockView needs
 * to run before VerifyAccessType, because VerifyAccessType ends in CheckForViewLocked, which only
 * uses the overlay when fieldLockView has been found.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;


namespace Mitevex.Droid.Activities.Field
{
    public class MitevexFragment : Fragment
    {
        public ViewGroup parentLayout;
        public IMenu menu;
        /// <summary>
        /// Stays null when approval access is off or the layout has no lock overlay;
        /// CheckForViewLocked uses that null to choose its branch.
        /// </summary>
        View fieldLockView;
        TextView tvFieldError;
        public bool HasFieldApprovalAccess = false;
        public bool isViewLocked;
        /// <summary>
        /// Latest approver record for the current field; null means no approver, and it is cleared
        /// after an unlock.
        /// </summary>
        FieldAuditViewModel fieldAudited;

        public View view;
        AuthorizationManager authorizationManager;
        public AccessType accessType;
        public string pageSource;
        protected FieldDetailViewModel fieldDetails;
        protected bool isCostComponentEnabled = false;

        public MitevexFragment()
        {
        }

        /// <summary>
        /// Used by the Android runtime when it wraps an existing Java fragment instance.
        /// </summary>
        public MitevexFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void InitiateFieldLockView()
        {
            // Without a current farm the flag keeps its previous value, which starts false.
            if (ViewModelBag.CurrentFarm != null)
            {
                HasFieldApprovalAccess = ViewModelBag.CurrentFarm.HasFieldApprovalAccess;
            }

            if (HasFieldApprovalAccess && ViewModelBag.CurrentField != null)
            {
                fieldLockView = view.FindViewById<RelativeLayout>(Resource.Id.rlFieldLocked);
                if (fieldLockView != null)
                {
                    tvFieldError = fieldLockView.FindViewById<TextView>(Resource.Id.tvFieldError);
                    var ivLock = ActivityHelper.HookUpImageView(fieldLockView, () => { }, Resource.Id.ivFieldLock);
                    ivLock.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ((char)Braverix.CoreUi.TabsFontIconSymbols.Lock).ToString()));
                    // Both the overlay and its lock icon lead to the same unlock check.
                    fieldLockView.Click += (sender, e) => LockViewClick();
                    ivLock.Click += (sender, e) => LockViewClick();
                }
                // The approver is fetched even if the overlay is missing from this layout, so
                // CheckForViewLocked can still use it later.
                fieldAudited = FieldAuditViewModel.GetFieldApprover(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
            }
        }

        public void LockViewClick()
        {
            // fieldDetails must already be set by the subclass; when unlocking is disabled the tap
            // does nothing.
            if (fieldDetails.UnlockFieldEnabled)
            {
                UnlockFieldConfirmation();
            }
        }

        public void UnlockFieldConfirmation()
        {
            // Confirming starts the unlock; cancelling does nothing.
            ActivityHelper.ShowAlertDialog(Activity, () => InitiateUnlockField(), () => { }, GetString(Resource.String.alert_fieldunlocked), FieldTranslationHelper.TranslateFieldString("fieldunlockedConfirmation", Context));
        }

        void InitiateUnlockField()
        {
            if (ActivityHelper.IsConnectedToInternet(Activity))
            {
                // Runs on a separate thread because .Result blocks until the state transition
                // finishes; every UI change inside goes through RunOnUiThread.
                ThreadStart runUnlockingField = () =>
                  {
                      var result = ActivityHelper.ApplyStateTransistion(true, Activity).Result;
                      // The user may have left the screen while the request ran: a detached
                      // fragment has no activity left to show the outcome on.
                      var activity = Activity;
                      if (activity == null)
                          return;
                      // A null result is treated as a connection failure; Retry runs
                      // InitiateUnlockField again, which checks connectivity before retrying.
                      if (result == null)
                      {
                          Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(activity);
                          alert.SetTitle(Resource.String.alert_syncTitle);
                          alert.SetMessage(Resource.String.alert_approvalConnectionFailed);
                          alert.SetPositiveButton(activity.GetString(Resource.String.alert_okay), (a, f) => { });
                          alert.SetNegativeButton(activity.GetString(Resource.String.alert_retry), (a, g) => InitiateUnlockField());
                          activity.RunOnUiThread(() => ActivityHelper.SetFont(alert.Show()));
                          return;
                      }
                      ViewModelBag.FieldApprovalErrors = null;
                      // When the request returns but is not successful, only the approval errors
                      // are cleared and nothing is shown.
                      if (result.IsSuccess)
                      {
                          // Asks again for the approver: none means the field is now open, and a
                          // remaining approver is shown in the error text as name, local date
                          // (yyyy-MM-dd) and 12-hour time.
                          fieldAudited = FieldAuditViewModel.GetFieldApprover(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
                          if (fieldAudited == null)
                          {
                              activity.RunOnUiThread(() => UnlockField());
                              return;
                          }
                          else
                          {
                              var fieldAuditedTime = fieldAudited.DateTime.ToLocalTime();
                              var lockedError = string.Format(FieldTranslationHelper.TranslateFieldString("fieldLockedError", activity), fieldAudited.FullName, fieldAuditedTime.ToString("yyyy-MM-dd"), fieldAuditedTime.ToString("h:mm tt"));
                              activity.RunOnUiThread(() => tvFieldError.Text = lockedError);
                          }
                      }
                  };
                Thread runFieldUnlocking = new Thread(runUnlockingField);
                runFieldUnlocking.Start();
            }
            else
            {
                Activity.RunOnUiThread(() => ActivityHelper.ShowAlertDialog(Activity, null, GetString(Resource.String.alert_noInternet), GetString(Resource.String.alert_noInternetToUnlock)));
            }
        }

        void UnlockField()
        {
            // No null check here: both callers reach this only when the overlay exists, either
            // from its own click or from CheckForViewLocked's overlay branch.
            fieldLockView.Visibility = ViewStates.Gone;
            if (parentLayout != null)
            {
                if (accessType == AccessType.Full)
                {
                    ActivityHelper.SetViewForWriteOnly(parentLayout);
                    isViewLocked = false;
                }
                else
                {
                    ActivityHelper.SetViewForReadOnly(parentLayout);
                    isViewLocked = true;
                }
            }

            // Menu state is redone after the lock flag changes, and fieldAudited is cleared so
            // later checks do not show the old approver text.
            UnLockMenuItems();
            fieldAudited = null;
        }
        public void LoadMenuItems()
        {
            // Order matters: access and lock state are recomputed first, UnLockMenuItems then sets
            // the first item from access, and LockMenuItems last disables all visible items when
            // locked, so the lock wins.
            VerifyAccessType();
            UnLockMenuItems();
            LockMenuItems();
        }

        public virtual void LockMenuItems()
        {
            // Applies only to FieldScout pages in portrait with a menu; landscape menus are left
            // untouched.
            if (isViewLocked && HasFieldApprovalAccess && menu != null && pageSource == "FieldScout")
            {
                if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    for (var i = 0; i < menu.Size(); i++)
                    {
                        if (menu.GetItem(i).IsVisible)
                        {
                            menu.GetItem(i).SetEnabled(false);
                            // Alpha 100 of 255 dims the icon to about 39% to show it is disabled.
                            menu.GetItem(i).Icon.Alpha = 100;
                        }
                    }
                }
            }

        }
        public virtual void UnLockMenuItems()
        {
            if (pageSource == "FieldScout")
            {
                if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait && menu != null)
                {
                    if (accessType != AccessType.Full)
                    {
                        // Only the first menu item is driven by access; the rest are left as they
                        // are.
                        menu.GetItem(0).Icon.SetAlpha(100);
                        menu.GetItem(0).SetEnabled(false);
                    }
                    else
                    {
                        menu.GetItem(0).Icon.SetAlpha(255);
                        menu.GetItem(0).SetEnabled(true);
                    }
                }

                // Runs on every FieldScout page even when the menu is missing or the screen is
                // landscape.
                SetButtonsByAccess();
            }
        }

        public void CheckForViewLocked()
        {
            // Without an overlay the lock follows access alone: anything other than Full counts as
            // locked.
            if (fieldLockView == null)
            {
                if (accessType == AccessType.Full)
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
                    // With the overlay present, an existing approval locks the view, makes the
                    // layout read-only and shows the overlay.
                    isViewLocked = FieldAuditViewModel.HasApproval(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
                    if (isViewLocked)
                    {
                        ActivityHelper.SetViewForReadOnly(parentLayout);
                        fieldLockView.Visibility = ViewStates.Visible;
                        // The message is only set when an approver record exists: a fixed error
                        // when the current field cannot be unlocked, otherwise the approver's name
                        // with local date and time.
                        if (fieldAudited != null)
                        {
                            if (!ViewModelBag.CurrentField.UnlockFieldEnabled)
                            {
                                tvFieldError.Text = GetString(Resource.String.alert_fieldLockError);
                            }
                            else
                            {
                                var fieldAuditedTime = fieldAudited.DateTime.ToLocalTime();
                                tvFieldError.Text = string.Format(FieldTranslationHelper.TranslateFieldString("fieldLockedError", Context), fieldAudited.FullName, fieldAuditedTime.ToString("yyyy-MM-dd"), fieldAuditedTime.ToString("h:mm tt"));
                            }
                        }
                    }
                    else
                    {
                        // No approval: the overlay is hidden and the layout is restored to match
                        // access.
                        UnlockField();
                    }
                }
                else
                {
                    // Approval access is off, although the overlay was found earlier, so the
                    // overlay is hidden and the lock falls back to access alone.
                    fieldLockView.Visibility = ViewStates.Gone;
                    if (accessType == AccessType.Full)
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

        public void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            // This default is always replaced by one of the two checks below.
            accessType = AccessType.Full;
            if (pageSource == "FieldScout")
            {
                accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.FieldScouting, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);
            }
            else
            {
                accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Fields, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);
            }

            // A view-only session task downgrades access, but only on pages other than FieldScout.
            if (pageSource != "FieldScout")
            {
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    if (ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        accessType = AccessType.ViewOnly;
                    }
                }
            }

            if (accessType != AccessType.Full)
            {
                ActivityHelper.SetViewForReadOnly(parentLayout);
            }

            // Cached so subclasses can read cost-component access without asking AccessCheckHelper
            // again.
            isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;

            // Must come last, because the lock state depends on the accessType worked out above.
            CheckForViewLocked();

        }

        /// <summary>
        /// Empty hook that subclasses override; UnLockMenuItems calls it on FieldScout pages.
        /// </summary>
        public virtual void SetButtonsByAccess()
        {
        }
    }
}
