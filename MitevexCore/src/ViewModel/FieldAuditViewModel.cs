/*
 * Bridges FieldAudit records, which record that a field's data for a crop year was approved, to
 * screen code, and decides which approval a signed-in account may see or act on. Instance members
 * copy values between the properties and a held FieldAudit through ToViewModel and FromViewModel,
 * and Insert, Update and Delete forward to that held record. The static role checks IsAdmin and
 * IsGrower feed the approver lookups, HasApproval and GetDisplayOption, which together pick the
 * approval shown and the option label. The two FieldAuditValidation overloads gather
 * per-application problems for a field, either by running validation afresh or by turning stored
 * error descriptions back into result codes, and return them in a list of three dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Newtonsoft.Json;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Screen model for one FieldAudit row: the approval of a field's records for a crop year, made
    /// either by an brirebex (BrireBexId) or by a farm contact (FarmContactId).
    /// </summary>
    public class FieldAuditViewModel : IViewModel
    {
        /// <summary>
        /// Record this view model was loaded from or will write to. The model constructor and Get
        /// set it, and Insert and Update create one on demand. Delete needs it to be set already.
        /// </summary>
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public int CropYear { get; set; }
        public int FieldId { get; set; }
        /// <summary>
        /// Maps to fad_agc_id, while FarmContactId maps to fad_fcn_id. GetBrireBexFieldApprover and
        /// GetGrowerFieldApprover are the lookups that read a row for each of these two sides.
        /// </summary>
        public int? BrireBexId { get; set; }
        public int? FarmId { get; set; }
        public int? FarmContactId { get; set; }
        public bool Action { get; set; }
        public DateTime DateTime { get; set; }
        public string FullName { get; set; }
        
        public FieldAuditViewModel()
        {

        }

        /// <summary>
        /// Keeps the given record as the held model and copies its values in. A record of another
        /// type is still kept, but every property stays at its default.
        /// </summary>
        public FieldAuditViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void Delete()
        {
            model.Delete();
        }

        /// <summary>
        /// Writes every property onto an existing FieldAudit, Id included, so the record's key
        /// follows the view model. A record of any other type is left untouched.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var _FieldAudit = model as FieldAudit;
            if (_FieldAudit != null)
            {
                _FieldAudit.fad_id = Id;
                _FieldAudit.fad_crop_year = CropYear;
                _FieldAudit.fad_fld_id = FieldId;
                _FieldAudit.fad_agc_id = BrireBexId;
                _FieldAudit.fad_frm_id = FarmId;
                _FieldAudit.fad_fcn_id = FarmContactId;
                _FieldAudit.fad_action = Action;
                _FieldAudit.fad_datetime = DateTime;
                _FieldAudit.fad_fullname = FullName;
            }
        }

        /// <summary>
        /// Builds a new, separate FieldAudit from the properties without touching the held model.
        /// </summary>
        public IDataModel FromViewModel()
        {
            FieldAudit _FieldAudit = new FieldAudit()
            {
                fad_id = Id,
                fad_crop_year = CropYear,
                fad_fld_id = FieldId,
                fad_agc_id = BrireBexId,
                fad_frm_id = FarmId,
                fad_fcn_id = FarmContactId,
                fad_action = Action,
                fad_datetime = DateTime,
                fad_fullname = FullName
            };
            return _FieldAudit;
        }

        /// <summary>
        /// Replaces the held model with whatever FieldAudit.Get returns for id. If that result is
        /// not a FieldAudit, ToViewModel copies nothing and the properties keep their earlier
        /// values.
        /// </summary>
        public void Get(int id)
        {
            model = new FieldAudit().Get(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FieldAudit();
            }

            // Id is always overwritten by the next negative fad_id for the FieldAudit table, so
            // any Id set earlier is discarded. It must be assigned before FromViewModel so that
            // the inserted record carries it.
            Id = Database.Instance.GetNextNegativeId("FieldAudit", "fad_id");
            FromViewModel(model);
            model.Insert();
        }

        public void ToViewModel(IDataModel model)
        {
            var _FieldAudit = model as FieldAudit;
            if (_FieldAudit != null)
            {
                Id = _FieldAudit.fad_id;
                CropYear = _FieldAudit.fad_crop_year;
                FieldId = _FieldAudit.fad_fld_id;
                BrireBexId = _FieldAudit.fad_agc_id;
                FarmId = _FieldAudit.fad_frm_id;
                FarmContactId = _FieldAudit.fad_fcn_id;
                Action = _FieldAudit.fad_action;
                DateTime = _FieldAudit.fad_datetime;
                FullName = _FieldAudit.fad_fullname;
            }
        }

        public void Update()
        {
            // Without a held model, a fresh FieldAudit receives the properties, including the
            // current Id, and Update is called on that new record.
            if (model == null)
            {
                model = new FieldAudit();
            }
            this.FromViewModel(model);
            model.Update();
        }

        /// <summary>
        /// Returns the grower approval for the field and crop year only when Accountid is a farm
        /// contact of FarmId, as judged by IsGrower. In every other case, and when no grower
        /// approval exists, it returns null.
        /// </summary>
        public static FieldAuditViewModel GetGrowerApprover(int FldId, int CropYear, int Accountid, int FarmId, string AccountName)
        {
            int ContactId;
            var isGrower = IsGrower(Accountid, FarmId, out ContactId);

            var approver = FieldAudit.GetGrowerFieldApprover(FldId, CropYear);

            if (isGrower && approver != null)
                return new FieldAuditViewModel(approver);
            return null;
        }
        /// <summary>
        /// Returns the brirebex approval only when AccountName resolves to an brirebex login in
        /// CmpId.
        /// </summary>
        public static FieldAuditViewModel GetBrireBexApprover(int FldId, int CropYear, int Accountid, int FarmId, int CmpId, string AccountName)
        {
            int AdminId;
            // IsAdmin resolves the login name to an account and then looks for an brirebex login
            // in CmpId.
            var isAdmin = IsAdmin(AccountName, CmpId, out AdminId);

            var approver = FieldAudit.GetBrireBexFieldApprover(FldId, CropYear);

            if (isAdmin && approver != null)
                return new FieldAuditViewModel(approver);
            return null;
        }
        /// <summary>
        /// Both lookups always run. An brirebex approval is returned to any caller, while a
        /// grower approval is returned only to a farm contact.
        /// </summary>
        public static FieldAuditViewModel GetFieldApprover(int FldId, int CropYear, int Accountid, int FarmId, string AccountName)
        {
            //we only return one appover - agri first and then grower if agri doesnt exist
            int ContactId;
            var isGrower = IsGrower(Accountid, FarmId, out ContactId);

            var growerApprover = FieldAudit.GetGrowerFieldApprover(FldId, CropYear);
            var agriapprover = FieldAudit.GetBrireBexFieldApprover(FldId, CropYear);
            // Example: with both approvals present, the brirebex one is returned, even to a farm
            // contact. With only a grower approval, a caller who is not a farm contact of FarmId
            // gets null.
            if (agriapprover != null)
            {
                return new FieldAuditViewModel(agriapprover);
            }
            else if (isGrower && growerApprover != null)
            {
                return new FieldAuditViewModel(growerApprover);
            }

            return null;
        }
        /// <summary>
        /// Answers whether the field's crop year counts as approved for this caller. Any brirebex
        /// approval counts for everyone. A grower approval counts only when Accountid is a farm
        /// contact of FarmId, so a non-contact sees false when only a grower has approved. The
        /// grower lookup runs only when the brirebex lookup finds nothing.
        /// </summary>
        public static bool HasApproval(int FldId, int CropYear, int Accountid, int FarmId, string AccountName)
        {
            int ContactId;
            var isGrower = IsGrower(Accountid, FarmId, out ContactId);

            var agriapprover = FieldAudit.GetBrireBexFieldApprover(FldId, CropYear);
            if (agriapprover != null)
                return true;

            if (isGrower && FieldAudit.GetGrowerFieldApprover(FldId, CropYear) != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks whether username belongs to an brirebex login in cmpId. The login name is first
        /// resolved to an account, then to the brirebex view row for that account and company.
        /// </summary>
        public static bool IsAdmin(string username, int cmpId, out int adminId)
        {
            var account = SysBrireBexDBMap.GetByLogin(username);
            var login = BrireBexView.GetByLoginIdAndCmpId(account.AccountId, cmpId);
            if (login != null)
            {
                // The row's company is compared to cmpId once more, so a row belonging to another
                // company counts as no login.
                if (login.agc_cmp_id == cmpId)
                {
                    adminId = login.agc_id;
                    return true;
                }
            }
            // adminId is 0 on every negative answer, so 0 means no brirebex login was found.
            adminId = 0;
            return false;
        }
        public static bool IsGrower(int accountId, int frmId, out int contactId)
        {
            contactId = FarmContactViewModel.GetFarmContactIdByLoginId(accountId, frmId);
            // A contact id above zero means the account is a farm contact of frmId. Zero or below
            // means it is not, though contactId is still passed back as found.
            if (contactId > 0)
                return true;
            return false;
        }
        /// <summary>
        /// Admin is checked before grower, so an account that is both gets the admin option. If the
        /// account is neither, the result is an empty string. Once any approval exists, both roles
        /// get the unlock option, so a grower also sees unlock after an brirebex approval.
        /// </summary>
        public static string GetDisplayOption(int fieldId, int CropYear, int Accountid, int FarmId, int CmpId, string AccountName)
        {
            var returnstring = string.Empty;
            int ContactId;
            // Both role checks run up front, even though the admin result alone may settle the
            // option.
            var isGrower = IsGrower(Accountid, FarmId, out ContactId);
            int AdminId;
            var isAdmin = IsAdmin(AccountName, CmpId, out AdminId);
            if (isAdmin)
            {
                // HasApproval checks farm-contact status again on its own. For an admin who is not
                // a farm contact, only an brirebex approval switches the label to unlock; a grower
                // approval alone still leaves adminApproval.
                if (HasApproval(fieldId, CropYear, Accountid, FarmId, AccountName))
                {
                    returnstring = CommonExtensions.CoreTranslate("unlockField_crop_zone");
                }
                else
                {
                    returnstring = CommonExtensions.CoreTranslate("adminApproval");
                }
            }
            else if (isGrower)
            {
                if (HasApproval(fieldId, CropYear, Accountid, FarmId, AccountName))
                {
                    returnstring = CommonExtensions.CoreTranslate("unlockField_crop_zone");
                }
                else
                {
                    returnstring = CommonExtensions.CoreTranslate("growerApproval");
                }
            }
            return returnstring;
        }
        /// <summary>
        /// Runs validation afresh for every application on the field in the crop year and collects
        /// those with problems, keyed by application id. Validation uses ViewModelBag.CurrentFarm
        /// and ViewModelBag.CurrentField, so both must already point at the field being audited.
        /// The account settings for ViewModelBag.AccountId decide whether session temperatures are
        /// shown in Celsius or Fahrenheit.
        /// </summary>
        public static List< Dictionary<int, FieldApprovalValidationResult>> FieldAuditValidation(int frmId, int fldId ,int cmpId, int cropYear)
        {
            var accountsettings = new AccountSettingsViewModel();
            accountsettings.GetAllSettings(ViewModelBag.AccountId);
            Dictionary<int, FieldApprovalValidationResult> ApplicationsWithErrors = new Dictionary<int, FieldApprovalValidationResult>();
            Dictionary<int, FieldApprovalValidationResult> SessionsWithErrors = new Dictionary<int, FieldApprovalValidationResult>();
            Dictionary<int, FieldApprovalValidationResult> ScoutingWithErrors = new Dictionary<int, FieldApprovalValidationResult>();
            List<PesticideApplicationViewModel> applications = PesticideApplicationViewModel.GetByFieldIdAndCropYear(fldId, cropYear, false);
            List<Int64> sessionIds = new List<Int64>();

            if (applications != null)
            {
                // Only entries with Type "A" are validated. A null lookup result stays null, and
                // the loop below then walks an empty list instead.
                applications = applications.Where(x => x.Type == "A").Select(x => x).ToList();
            }

            foreach (var a in applications ?? new List<PesticideApplicationViewModel>())
            {
                // The result object is built fresh rather than reusing the validation result.
                // Display values such as rate, product, date, cost and weather are copied for
                // every application. Converted and maximum rates and the result codes are copied
                // only on failure, so a passing application starts with the code list the new
                // object was created with.
                FieldApprovalValidationResult appErrorResult = new FieldApprovalValidationResult();
                FieldApprovalValidationResult appValidationResult = PesticideApplicationViewModel.FieldApprovalValidation(ViewModelBag.CurrentFarm,
                    ViewModelBag.CurrentField, a, cmpId);
                appErrorResult.currentRate = appValidationResult.currentRate;
                appErrorResult.currentRateUnit = appValidationResult.currentRateUnit;
                appErrorResult.productName = appValidationResult.productName;
                appErrorResult.dateTime = appValidationResult.dateTime;
                appErrorResult.currentCost = appValidationResult.currentCost;

                appErrorResult.weatherTemp = appValidationResult.weatherTemp;
                appErrorResult.weatherCondition = appValidationResult.weatherCondition;

                if (!appValidationResult.IsSuccess)
                {                    
                    appErrorResult.convertedRate = appValidationResult.convertedRate;
                    appErrorResult.convertedRateUnit = appValidationResult.convertedRateUnit;
                    appErrorResult.maxRate = appValidationResult.maxRate;
                    appErrorResult.maxRateUnit = appValidationResult.maxRateUnit;
                    // This assigns the same list object, so session codes appended below also land
                    // in appValidationResult.ResultCodes.
                    appErrorResult.ResultCodes = appValidationResult.ResultCodes;
                    // A failing application that has no session records 0 here.
                    sessionIds.Add(a.SessionId.GetValueOrDefault());
                }
               

                if (a.SessionId != null)
                {
                    SessionViewModel session = new SessionViewModel();
                    session.Get(a.SessionId.Value);
                    session.GetCondition();
                    // The session is checked on its duration, growth stage and temperature. Its
                    // failure codes are appended to the application's codes, so one entry can
                    // report both kinds of problem. The session branch skips a session id that is
                    // already recorded.
                    var sessionValidationResult = SessionViewModel.FieldApprovalValidation(session.Duration, session.Condition.GrowthStage, session.Condition.Temperature);
                    if (!sessionValidationResult.IsSuccess)
                    {
                        appErrorResult.ResultCodes.AddRange(sessionValidationResult.ResultCodes);
                        if (!sessionIds.Contains(a.SessionId.GetValueOrDefault()))
                            sessionIds.Add(a.SessionId.GetValueOrDefault());                            
                    }
                    // The session's local end time fills in the date only when validation supplied
                    // none.
                    if (appErrorResult.dateTime == null)
                    {
                        appErrorResult.dateTime = session.EndDateTimeLocal;
                    }
                    // When the session has a temperature, its sky conditions and temperature
                    // replace the weather copied from validation; otherwise the copied values
                    // stay.
                    if (session.Condition.Temperature != null)
                    {
                        appErrorResult.weatherCondition = session.Condition.SkyConditions;

                        // Temperatures are rounded to whole degrees using Math.Round's default
                        // midpoint-to-even rule: 21.6 gives "22°C", and 22.5 also gives "22°C".
                        // The Fahrenheit text converts the value first and puts a space before the
                        // unit.
                        if (accountsettings.TemperatureMetric.GetValueOrDefault())
                        {
                            appErrorResult.weatherTemp = Math.Round(session.Condition.Temperature.GetValueOrDefault(), 0).ToString() + "°C";
                        }
                        else
                        {
                            appErrorResult.weatherTemp = Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(session.Condition.Temperature.GetValueOrDefault().ToString())), 0).ToString() + " °F";
                        }
                    }
                }

                // Only applications with at least one result code are returned. Dictionary.Add
                // throws if the same application id is added twice.
                if (appErrorResult.ResultCodes.Count > 0)
                {
                    ApplicationsWithErrors.Add(a.Id, appErrorResult);
                }

            }
            // The positions are fixed as applications, sessions, then scouting. In this method
            // only the first dictionary receives entries.
            var retList = new List<Dictionary<int, FieldApprovalValidationResult>>()
            {
                ApplicationsWithErrors, SessionsWithErrors, ScoutingWithErrors
            };

            return retList;
        }
        /// <summary>
        /// Rebuilds the error results from stored descriptions instead of validating from scratch.
        /// Each key of fieldApprovalErrors is an application id; that application is loaded, and
        /// its description list is mapped back to result codes. Display values come from a
        /// validation call that is handed those codes. Session data only fills in the date and
        /// weather, and no session check runs here.
        /// </summary>
        public static List<Dictionary<int, FieldApprovalValidationResult>> FieldAuditValidation(int frmId, int fldId, int cmpId, int cropYear, Dictionary<int, List<string>> fieldApprovalErrors)
        {
            var accountsettings = new AccountSettingsViewModel();
            accountsettings.GetAllSettings(ViewModelBag.AccountId);
            Dictionary<int, FieldApprovalValidationResult> ApplicationsWithErrors = new Dictionary<int, FieldApprovalValidationResult>();
            Dictionary<int, FieldApprovalValidationResult> SessionsWithErrors = new Dictionary<int, FieldApprovalValidationResult>();
            Dictionary<int, FieldApprovalValidationResult> ScoutingWithErrors = new Dictionary<int, FieldApprovalValidationResult>();
            List<PesticideApplicationViewModel> applications = new List<PesticideApplicationViewModel>();
            foreach (int applicationId in fieldApprovalErrors.Keys)
            {
                PesticideApplicationViewModel application = new PesticideApplicationViewModel();
                application.Get(applicationId);
                applications.Add(application);
            }

            foreach (var a in applications)
            {
                FieldApprovalValidationResult appErrorResult = new FieldApprovalValidationResult();

                // Each description must match one of the texts below exactly, including case and
                // punctuation, and any other text adds no code. For example, "No rate" and "Rate
                // cannot be 0" yield NoRate and RateEqualsZero. The lookup by a.Id assumes the
                // loaded application carries the id it was loaded with.
                foreach (string errorDescription in fieldApprovalErrors[a.Id])
                {
                    if (errorDescription.Equals("Max rate exceeded"))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.MaxMinRateFailed);
                    }
                    else if (errorDescription.Equals("No rate"))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.NoRate);
                    }
                    else if (errorDescription.Equals("No label data found"))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.NoLabelDataFound);
                    }
                    else if (errorDescription.Equals("Cannot convert"))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.RateCannotConvert);
                    }
                    else if (errorDescription.Equals("Start/End dates must be different."))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.TotalHoursDifferentFailed);
                    }
                    else if (errorDescription.Equals("Start/End dates are required."))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.TotalHoursFailed);
                    }
                    else if (errorDescription.Equals("Batch Number required."))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.NoBatchNumber);
                    }
                    else if (errorDescription.Equals("Target pest required."))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.TargetPestFailed);
                    }
                    else if (errorDescription.Equals("Crop stage required."))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.CropStageFailed);
                    }
                    else if (errorDescription.Equals("Weather data required."))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.WeatherFailed);
                    }
                    else if (errorDescription.Equals("Spray volume required."))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.SprayVolumeFailed);
                    }
                    else if (errorDescription.Equals("Rate cannot be 0"))
                    {
                        appErrorResult.ResultCodes.Add(FieldApprovalValidationResultCode.RateEqualsZero);
                    }
                }

                FieldApprovalValidationResult appValidationResult = PesticideApplicationViewModel.FieldApprovalValidation(ViewModelBag.CurrentFarm,
                    ViewModelBag.CurrentField, a, cmpId, appErrorResult.ResultCodes);
                appErrorResult.currentRate = appValidationResult.currentRate;
                appErrorResult.currentRateUnit = appValidationResult.currentRateUnit;
                appErrorResult.productName = appValidationResult.productName;
                appErrorResult.dateTime = appValidationResult.dateTime;
                appErrorResult.currentCost = appValidationResult.currentCost;

                appErrorResult.weatherTemp = appValidationResult.weatherTemp;
                appErrorResult.weatherCondition = appValidationResult.weatherCondition;

                // The failure branch is decided by appErrorResult, not by the validation result.
                // The extra rate details are therefore copied whenever the rebuilt result reports
                // failure.
                if (!appErrorResult.IsSuccess)
                {
                    appErrorResult.convertedRate = appValidationResult.convertedRate;
                    appErrorResult.convertedRateUnit = appValidationResult.convertedRateUnit;
                    appErrorResult.maxRate = appValidationResult.maxRate;
                    appErrorResult.maxRateUnit = appValidationResult.maxRateUnit;
                }


                // Unlike the first overload, the session here only supplies the fallback date and
                // the weather display.
                if (a.SessionId != null)
                {
                    SessionViewModel session = new SessionViewModel();
                    session.Get(a.SessionId.Value);
                    session.GetCondition();
                    if (appErrorResult.dateTime == null)
                    {
                        appErrorResult.dateTime = session.EndDateTimeLocal;
                    }
                    if (session.Condition.Temperature != null)
                    {
                        appErrorResult.weatherCondition = session.Condition.SkyConditions;

                        if (accountsettings.TemperatureMetric.GetValueOrDefault())
                        {
                            appErrorResult.weatherTemp = Math.Round(session.Condition.Temperature.GetValueOrDefault(), 0).ToString() + "°C";
                        }
                        else
                        {
                            appErrorResult.weatherTemp = Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(session.Condition.Temperature.GetValueOrDefault().ToString())), 0).ToString() + " °F";
                        }
                    }
                }

                // An application that ends up with no codes is left out of the result.
                if (appErrorResult.ResultCodes.Count > 0)
                {
                    ApplicationsWithErrors.Add(a.Id, appErrorResult);
                }

            }
            var retList = new List<Dictionary<int, FieldApprovalValidationResult>>()
            {
                ApplicationsWithErrors, SessionsWithErrors, ScoutingWithErrors
            };

            return retList;
        }
    }
}
