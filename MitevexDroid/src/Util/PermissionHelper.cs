/*
 * Runs the Android runtime permission flow for an activity that implements PermissionInterface,
 * reporting outcomes through its three callbacks. hasPermission checks the first permission of a
 * group and either reports it allowed, asks the activity to request it, or first shows an
 * explanation dialog. The activity passes the system's answer to OnRequestPermissionsResult, where
 * a denial leads to a settings dialog or a deny callback. Both dialog methods share one static
 * dialog field, and while that dialog is showing, further dialog requests are dropped.
 */
using System;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Mitevex.Core.Util;
using Java.Lang;
using ActivityCompat = AndroidX.Core.App.ActivityCompat;
using AlertDialog = Android.App.AlertDialog;
using ContextCompat = AndroidX.Core.Content.ContextCompat;

namespace Mitevex.Droid.Util
{
    public class PermissionHelper
    {
        #region Permission Interface
        /// <summary>
        /// hasPermission, OnRequestPermissionsResult and both dialogs cast the activity to this
        /// interface, so an activity that does not implement it causes an InvalidCastException.
        /// </summary>
        public interface PermissionInterface
        {
            void onAllowPermission(string permission);
            void onDenyPermission(string permission);
            /// <summary>
            /// Receives the whole group; OnRequestPermissionsResult only handles the answer when
            /// the request used RequestPermissionId.
            /// </summary>
            void onRequestPermission(string[] permissions);
        }
        #endregion

        #region Permission Methods
        /// <summary>
        /// Reports only the current grant state; it neither requests nor explains anything.
        /// </summary>
        public static bool HasPreciseLocationPermission(Context context)
        {
            return ContextCompat.CheckSelfPermission(context, Manifest.Permission.AccessFineLocation) ==
                Permission.Granted;
        }
        public static bool HasCoarseLocationPermission(Context context)
        {
            return ContextCompat.CheckSelfPermission(context, Manifest.Permission.AccessCoarseLocation) ==
                Permission.Granted;
        }
        #endregion

        #region Requeset Codes
        /// <summary>
        /// OnRequestPermissionsResult ignores every other request code.
        /// </summary>
        public const int RequestPermissionId = 0;
        /// <summary>
        /// Request code for the app settings screen opened by the rationale dialog; its result is
        /// not handled in this class.
        /// </summary>
        public const int SettingsRequestPermissionId = 1111;
        #endregion

        #region Permissions

        public static readonly string[] PermissionCamera = { Manifest.Permission.Camera };
        public static readonly string[] PermissionCall = { Manifest.Permission.CallPhone };
        public static readonly string[] PermissionSms = { Manifest.Permission.SendSms };
        public static readonly string[] PermissionMediaStorage = { Manifest.Permission.ReadMediaImages };
        public static readonly string[] PermissionNotification = { Manifest.Permission.PostNotifications };
        public static readonly string[] PermissionStorage = { Manifest.Permission.WriteExternalStorage };
        public static readonly string[] PermissionPhoneState = { Manifest.Permission.ReadPhoneState };
        /// <summary>
        /// Fine location is element 0, the entry all checks and dialog texts look at;
        /// OnRequestPermissionsResult compares against this exact order for the coarse-location
        /// toast.
        /// </summary>
        public static readonly string[] PermissionsLocation = { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation };

        #endregion

        #region Dialogs

        /// <summary>
        /// Set when either dialog opens and cleared by either button, so a second call while it is
        /// showing returns without doing anything.
        /// </summary>
        private static AlertDialog permissionDialog = null;

        #endregion

        #region Permission Check Methods

        /// <summary>
        /// Only permissions[0] is checked, so a group counts as granted when its first entry is; an
        /// empty array throws. Below API 23 permissions are granted at install time, so the
        /// activity is told it is allowed without a check. Otherwise a missing permission gets the
        /// explanation dialog when the system says a rationale should be shown, and a direct
        /// request callback when it does not.
        /// </summary>
        public static void hasPermission(Activity activity, string[] permissions)
        {
            var permissionInstance = (PermissionInterface)activity;
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                if (ContextCompat.CheckSelfPermission(activity, permissions[0]) != Permission.Granted)
                {
                    if (ActivityCompat.ShouldShowRequestPermissionRationale(activity, permissions[0]))
                    {
                        ShowAccessPermissionDialog(activity, permissions);
                    }
                    else
                        permissionInstance.onRequestPermission(permissions);
                }
                else
                    permissionInstance.onAllowPermission(permissions[0]);
            }
            else
                permissionInstance.onAllowPermission(permissions[0]);
        }

        /// <summary>
        /// Title and message start as the storage texts and are replaced by the branch whose
        /// permission matches element 0; an unmatched permission, such as coarse location alone,
        /// keeps the storage texts. Each message is formatted with the app name. Continue asks the
        /// activity to request the whole group, and Back reports the first permission as denied.
        /// </summary>
        private static void ShowAccessPermissionDialog(Activity activity, string[] permission)
        {
            if (permissionDialog != null && permissionDialog.IsShowing)
                return;
            var permissionInstance = (PermissionInterface)activity;
            var title = activity.GetString(Resource.String.PermssionStorage_title);
            var apptitle = string.Empty;
            apptitle = activity.GetString(Resource.String.app_name);
            var message = string.Format(activity.GetString(Resource.String.PermssionStorage_message), apptitle);
            if (permission[0].Equals(Manifest.Permission.WriteExternalStorage))
            {
                title = activity.GetString(Resource.String.PermssionStorage_title);
                message = string.Format(activity.GetString(Resource.String.PermssionStorage_message), apptitle);
            }
            else if (permission[0].Equals(PermissionMediaStorage[0]))
            {
                title = activity.GetString(Resource.String.PermissionMedia_title);
                message = string.Format(activity.GetString(Resource.String.PermissionMedia_message), apptitle);
            }
            else if (permission[0].Equals(Manifest.Permission.CallPhone))
            {
                title = activity.GetString(Resource.String.PermssionCall_title);
                message = string.Format(activity.GetString(Resource.String.PermssionCall_message), apptitle);
            }
            else if (permission[0].Equals(Manifest.Permission.SendSms))
            {
                title = activity.GetString(Resource.String.PermissionSms_title);
                message = string.Format(activity.GetString(Resource.String.PermissionSms_message), apptitle);
            }
            else if (permission[0].Equals(Manifest.Permission.AccessFineLocation))
            {
                title = activity.GetString(Resource.String.PermssionLocation_title);
                message = string.Format(activity.GetString(Resource.String.PermssionLocation_message), apptitle);
            }
            else if (permission[0].Equals(Manifest.Permission.Camera))
            {
                title = activity.GetString(Resource.String.PermssionCamera_title);
                message = string.Format(activity.GetString(Resource.String.PermssionCamera_message), apptitle);
            }
            else if (permission[0].Equals(Manifest.Permission.ReadPhoneState))
            {
                title = activity.GetString(Resource.String.TelephoneState_title);
                message = string.Format(activity.GetString(Resource.String.Permission_ReadState_message), apptitle);
            }
            else if (permission[0].Equals(PermissionNotification[0]))
            {
                title = activity.GetString(Resource.String.PermssionNotification_title);
                message = string.Format(activity.GetString(Resource.String.PermssionNotification_message), apptitle);
            }


            permissionDialog = activity.ShowYesNoAlertDialog(
                () => {
                    permissionDialog = null;
                    permissionInstance.onRequestPermission(permission);
                },
                () => {
                    permissionDialog = null;
                    permissionInstance.onDenyPermission(permission[0]);
                },
                title,
                message,
                activity.GetString(Resource.String.ContinueButtonText),
                activity.GetString(Resource.String.BackButtonText));
        }

        /// <summary>
        /// Picks texts the same way as the explanation dialog but from the rationale strings, and
        /// is shown after a denial. For fine location the second rationale text is used when coarse
        /// location is already granted. Its positive button opens the app settings screen instead
        /// of requesting again.
        /// </summary>
        private static void ShowRationalePermissionDialog(Activity activity, string[] permission)
        {
            if (permissionDialog != null && permissionDialog.IsShowing)
                return;
            var permissionInstance = (PermissionInterface)activity;
            var title = activity.GetString(Resource.String.PermssionStorage_title);
            var apptitle = string.Empty;
            apptitle = activity.GetString(Resource.String.app_name);
            var message = string.Format(activity.GetString(Resource.String.PermssionStorage_rationale), apptitle);
            if (permission[0].Equals(Manifest.Permission.WriteExternalStorage))
            {
                title = activity.GetString(Resource.String.PermssionStorage_title);
                message = string.Format(activity.GetString(Resource.String.PermssionStorage_rationale), apptitle);
            }
            else if (permission[0].Equals(PermissionMediaStorage[0]))
            {
                title = activity.GetString(Resource.String.PermissionMedia_title);
                message = string.Format(activity.GetString(Resource.String.PermissionMedia_rationale), apptitle);
            }
            else if (permission[0].Equals(Manifest.Permission.CallPhone))
            {
                title = activity.GetString(Resource.String.PermssionCall_title);
                message = string.Format(activity.GetString(Resource.String.PermssionCall_rationale), apptitle);
            }
            else if (permission[0].Equals(Manifest.Permission.SendSms))
            {
                title = activity.GetString(Resource.String.PermissionSms_title);
                message = string.Format(activity.GetString(Resource.String.PermissionSms_rationale), apptitle);
            }
            else if (permission[0].Equals(Manifest.Permission.AccessFineLocation))
            {
                title = activity.GetString(Resource.String.PermssionLocation_title);
                message = string.Format(activity.GetString(Resource.String.PermssionLocation_rationale), apptitle);
                if (HasCoarseLocationPermission(activity))
                {
                    message = string.Format(activity.GetString(Resource.String.PermssionLocation_rationale2), apptitle);
                }
            }
            else if (permission[0].Equals(Manifest.Permission.Camera))
            {
                title = activity.GetString(Resource.String.PermssionCamera_title);
                message = string.Format(activity.GetString(Resource.String.PermssionCamera_rationale), apptitle);
            }
            else if (permission[0].Equals(Manifest.Permission.ReadPhoneState))
            {
                title = activity.GetString(Resource.String.TelephoneState_title);
                message = string.Format(activity.GetString(Resource.String.Permission_ReadState_rationale), apptitle);
            }
            else if (permission[0].Equals(PermissionNotification[0]))
            {
                title = activity.GetString(Resource.String.PermssionNotification_title);
                message = string.Format(activity.GetString(Resource.String.PermssionNotification_rationale), apptitle);
            }

            permissionDialog = activity.ShowYesNoAlertDialog(
                () => {
                    permissionDialog = null;
                    // The settings result returns to the activity under
                    // SettingsRequestPermissionId and no callback runs here, so rechecking the
                    // permission falls to the activity.
                    activity.StartActivityForResult(AndroidUtility.GetSettingsIntent(activity), SettingsRequestPermissionId);
                },
                () => {
                    permissionDialog = null;
                    permissionInstance.onDenyPermission(permission[0]);
                },
                title,
                message,
                activity.GetString(Resource.String.OpenSettingsText),
                activity.GetString(Resource.String.BackButtonText));
        }
        #endregion

        #region onRequestPermissionsResult

        /// <summary>
        /// Reads only the first grant result and permission, and only for RequestPermissionId with
        /// a non-empty result; an empty result, which the system sends when a request is
        /// interrupted, is ignored.
        /// </summary>
        public static void OnRequestPermissionsResult(Activity activity, int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            var permissionInstance = (PermissionInterface)activity;
            if (requestCode == RequestPermissionId && grantResults.Length != 0)
            {
                if (grantResults[0] == Permission.Granted)
                {
                    permissionInstance.onAllowPermission(permissions[0]);
                }
                else
                {
                    // After a denial a false rationale flag means the system will no longer
                    // prompt, so the user is pointed to settings; a true flag is a plain denial
                    // and the activity is told directly.
                    if (!ActivityCompat.ShouldShowRequestPermissionRationale(activity, permissions[0]))
                        ShowRationalePermissionDialog(activity, permissions);
                    else
                        permissionInstance.onDenyPermission(permissions[0]);
                    // The toast follows either path when the fine-plus-coarse pair was requested
                    // in that exact order; a single permission or a reordered array does not
                    // match.
                    if (permissions.SequenceEqual(PermissionsLocation))
                    {
                        Toast.MakeText(activity, activity.GetString(Resource.String.PermissionsLocationCoarseAllow), ToastLength.Short).Show();
                    }
                }
            }
        }
        #endregion

        public void Dispose()
        {
        }
    }
}
