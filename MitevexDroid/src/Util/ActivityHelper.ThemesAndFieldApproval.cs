/*
 * Sends a field approval or unlock request to the cloud while a non-cancelable progress dialog is
 * shown. It builds the request from shared ViewModelBag state and picks the profile id and type
 * from the account's admin or grower role. It pushes pending local changes first, moves a negative
 * field id to its updated id, sends the command, then syncs again. It returns null when either
 * sync fails and returns the response otherwise, showing the server's error text in an alert when
 * the command fails.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Model;
using Mitevex.Core.ViewModel;
using Mitevex.Sync;
using Mitevex.Sync.Models;
using Android.App;
using Android.Content;
using Android.Views;
using System;
using System.Threading.Tasks;

namespace Mitevex.Droid.Util
{
    public static partial class ActivityHelper
    {
        /// <summary>
        /// Each member's value is its style resource id, so casting a Theme to int gives a usable
        /// style resource.
        /// </summary>
        public enum Theme { CFTheme = Resource.Style.CFTheme, MitevexTheme = Resource.Style.MitevexTheme, ZenraTecTheme = Resource.Style.ZenraTecTheme, GarteDexTheme = Resource.Style.GarteDexTheme, BrareLinTheme = Resource.Style.BrareLinTheme };
        /// <summary>
        /// Values are set explicitly, so reordering members does not change them.
        /// </summary>
        public enum FilterScreen { WorkOrder = 0, FarmMap = 1, CRMMap = 2, FieldList = 3, FarmFile = 4, StorageInventory = 5, EquipmentActivity = 6, SingleVineTaskList = 7, BinDetailFilter = 8, ContractDetailFilter = 9, MaterialList = 10, CFFList = 11 };

        public static async Task<CommandResult<FieldRecordApprovalResponse>> ApplyStateTransistion(bool isUnlock, Android.App.Activity context)
        {
            // Assigned inside the UI-thread callback below; each return path after this dismisses
            // it through RunOnUiThread.
            ProgressDialog pdSync = null;
            // Keys go through TranslateFieldString, so the resource actually read is
            // "approvingField_crop_zone" or "unlockingField_crop_zone".
            string syncMsg = "approvingField".TranslateFieldString(context);
            if (isUnlock)
                syncMsg = "unlockingField".TranslateFieldString(context);

            context.RunOnUiThread(() =>
            {
                pdSync = new ProgressDialog(context);
                pdSync.SetMessage(syncMsg);
                pdSync.SetCancelable(false);
                pdSync.Show();
            });
            // Uses the shared database, sync configuration and the current latitude and longitude
            // converted to decimal.
            CloudSynchronizer synchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
            var approvalRequest = new FieldRecordApprovalRequest
            {
                CropYear = ViewModelBag.CropYear,
                FldId = ViewModelBag.CurrentField.Id,
                FrmId = ViewModelBag.FarmMasterId,
                Unlock = isUnlock
            };

            int fcnProfileId;
            int agcProfileId;
            // Both role checks always run; their out parameters supply the profile id used by
            // whichever branch below is chosen.
            bool isGrowerUser = FieldAuditViewModel.IsGrower(ViewModelBag.AccountId, ViewModelBag.FarmMasterId, out fcnProfileId);
            bool isAdminUser = FieldAuditViewModel.IsAdmin(ViewModelBag.AccountAccessName, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), out agcProfileId);

            // Order of choice: when unlocking, an admin with a BrireBex approver uses "agc", then
            // a grower with a grower approver uses "fcn"; otherwise admin beats grower. Example:
            // an unlocking user who is both, with only a grower approver, gets "fcn". With neither
            // role, ProfileId and ProfileType stay unset.
            if (isUnlock && isAdminUser && FieldAuditViewModel.GetBrireBexApprover(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.AccountAccessName) != null)
            {
                approvalRequest.ProfileId = agcProfileId;
                approvalRequest.ProfileType = "agc";
            }
            else if (isUnlock && isGrowerUser && FieldAuditViewModel.GetGrowerApprover(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName) != null)
            {
                approvalRequest.ProfileId = fcnProfileId;
                approvalRequest.ProfileType = "fcn";
            }
            else if (isAdminUser)
            {
                approvalRequest.ProfileId = agcProfileId;
                approvalRequest.ProfileType = "agc";
            }
            else if (isGrowerUser)
            {
                approvalRequest.ProfileId = fcnProfileId;
                approvalRequest.ProfileType = "fcn";
            }
            // Sync runs only when local changes are pending; with none it counts as synced. A
            // failed sync aborts before the command is sent.
            var isSynced = synchronizer.GetSyncStatus().CurrentChangeCount > 0 ? await SyncData(synchronizer, context) : true;
            if (!isSynced)
            {
                context.RunOnUiThread(() => { pdSync.Dismiss(); });
                return null;
            }
            // After the sync a negative id is replaced through GetUpdatedFieldId, and the shared
            // current field and FieldDetailId are reloaded with that id.
            if (approvalRequest.FldId < 0)
            {
                approvalRequest.FldId = ViewModelBag.CurrentField.GetUpdatedFieldId();
                ViewModelBag.CurrentField = FieldDetailViewModel.GetByIdAndYear(approvalRequest.FldId, ViewModelBag.CropYear);
                ViewModelBag.FieldDetailId = approvalRequest.FldId;
            }
            CommandResult<FieldRecordApprovalResponse> approvalResponse = new CommandResult<FieldRecordApprovalResponse>();
            approvalResponse = await synchronizer.SendCommandAsync<FieldRecordApprovalResponse>(ViewModelBag.AccountKey, approvalRequest);
            if (approvalResponse.IsSuccess)
            {
                // A second sync follows a successful command; if it fails the method returns null
                // even though the server accepted the command.
                isSynced = await SyncData(synchronizer, context);
                context.RunOnUiThread(() => { pdSync.Dismiss(); });
                if (isSynced)
                {
                    return approvalResponse;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                context.RunOnUiThread(() => { pdSync.Dismiss(); });

                // The failed response is still returned; the alert appears only when the server
                // supplied an error message, and its OK handler does nothing beyond closing it.
                if (approvalResponse.Value.ErrorMessage != null)
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(context);
                    alert.SetTitle(Resource.String.message);
                    alert.SetMessage(approvalResponse.Value.ErrorMessage);
                    alert.SetPositiveButton(context.GetString(Resource.String.ok), (s, args) =>
                    {
                        return;
                    });
                    context.RunOnUiThread(() => ActivityHelper.SetFont(alert.Show()));
                }

                return approvalResponse;
            }
        }
    }
}
