/*
 * Lets a new account's user choose a country, time zone, currency symbol and unit of measure,
 * enter an organization name, and send them to the server. FindViews wires the layout and the
 * pickers. GetData loads the option lists off the UI thread and then calls Bind, which fills
 * defaults from the device locale and clock. Each picker callback writes the chosen key into the
 * shared newUser view model and the display text into its TextView. Save reads the organization
 * and unit fields, gets an access token and sends the organization details, closing the screen
 * only on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using Mitevex.Core;
using Mitevex.Droid.Util;
using System.Timers;
using Android.Content.Res;
using Mitevex.Core.DataModel;
using Mitevex.Sync;
using System.Threading.Tasks;
using Mitevex.Core.ViewModel;
using Console = System.Diagnostics.Debug;
using Activity = Android.App.Activity;
using ActionBar = Android.App.ActionBar;
using Java.Util;
using Newtonsoft.Json;

namespace Mitevex.Droid.Activities
{
    [Activity(Label = "My Settings",
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class NewAccountUserSetingsActivity : MitevexSyncActivity
    {
        Button saveBtn;
        /// <summary>
        /// Each dictionary maps a key, which is stored in newUser, to the display text shown in the
        /// picker; a selection is looked up by its text and stored by its key.
        /// </summary>
        Dictionary<string, string> countryDictionary;
        Dictionary<string, string> timeZoneDictionary;
        Dictionary<string, string> currencySymbolDictionary;
        /// <summary>
        /// Unit names are plain strings, stored and shown exactly as picked.
        /// </summary>
        List<string> unitOfMeasureDictionary;
        /// <summary>
        /// Shared state for the whole screen: Bind, every picker callback and Save read and write
        /// it, and GetData replaces it with a new instance.
        /// </summary>
        BrimetoIDSetupViewModel newUser;
        TextView txtCountry, txtOrganization, txtTimeZone, txtCurrencySymbol,txtUnitOfMeasure;

        public override void FindViews()
        {
            try
            {
                view = ActivityHelper.PerformDefaultActivityFunctions(this,
                    Resource.Layout.fragment_new_account_user_settings);

                // Home-as-up is turned off and its indicator cleared, so the actionbar_edit layout
                // can fill the whole bar at full width and height.
                ActionBar actionBar = this.ActionBar;
                actionBar.SetDisplayHomeAsUpEnabled(false);
                actionBar.SetHomeAsUpIndicator((Android.Graphics.Drawables.Drawable)null);

                //custom action bar
                actionBar.SetDisplayShowCustomEnabled(true);
                ActionBarDisplayOptions displayOptions = actionBar.DisplayOptions;
                View actionbbar = ((LayoutInflater)GetSystemService(Android.Content.Context.LayoutInflaterService)).Inflate(Resource.Layout.actionbar_edit, null);
                actionBar.SetCustomView(actionbbar, new ActionBar.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));

                saveBtn = ActivityHelper.HookUpButton(view, Save, Resource.Id.new_user_save_btn);
                txtCountry = ActivityHelper.HookUpTextView(view, CountryTxtItemClick, Resource.Id.txt_country);
                // The null handler means the organization field is typed in rather than picked,
                // and Save reads its text directly.
                txtOrganization = ActivityHelper.HookUpTextView(view, null, Resource.Id.txt_organization);
                txtTimeZone = ActivityHelper.HookUpTextView(view, TxtTimeZoneItemClick, Resource.Id.txt_timeZone);
                txtCurrencySymbol = ActivityHelper.HookUpTextView(view, TxtCurrencySymbolItemClick, Resource.Id.txt_currencySymbol);
                txtUnitOfMeasure = ActivityHelper.HookUpTextView(view, TxtUnitOfMeasureItemClick, Resource.Id.txt_unitOfMeasure);
            }
            catch(Exception ex)
            {
                BraverixLogger.DefaultLogger.Info("NewAccountUserSettingsActivity FindViews()");
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        public override async void GetData()
        {
            // A new view model is created on each load, so earlier picker choices are dropped
            // whenever GetData runs again.
            newUser = new BrimetoIDSetupViewModel();

            pdLoading.Show();

            // The lists load off the UI thread. ContinueWith runs whether the load succeeded or
            // threw, so the loading dialog is always closed; Bind runs only when the lists loaded.
            await Task.Run(async () =>
            {
                try
                {
                    countryDictionary = await newUser.GetCountryList();
                    timeZoneDictionary = newUser.GetTimeZonesList();
                    currencySymbolDictionary = newUser.GetCurrenySymbolList();
                    unitOfMeasureDictionary = newUser.GetUnitOfMeasureList();

                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.Info("NewAccountUserSettingsActivity GetData()");
                    BraverixLogger.DefaultLogger.LogException(ex);
                }

                return;
            }).ContinueWith((task) =>
            {
                RunOnUiThread(() =>
            {
                // Bind needs the time zone and currency lists, so if any checked list failed to
                // load, the general error toast is shown instead of binding.
                if (countryDictionary != null && timeZoneDictionary != null && currencySymbolDictionary != null)
                {
                    Bind();
                }
                else
                {
                    Toast.MakeText(this, GetString(Resource.String.LBL_GENERAL_ERROR), ToastLength.Long).Show();
                }

                if (pdLoading != null && pdLoading.IsShowing)
                {
                    pdLoading.Dismiss();
                }
            });
            });
        }


        public override void GetRefreshableData()
        {
           
        }

        public override void Bind()
        {
            if (newUser.Country == null)
            {
                // For example, a device locale country of "US" becomes "us"; the first country key
                // containing "us" becomes newUser.Country, and its value becomes the label.
                string regionInfo = this.Resources.Configuration.Locale.Country.ToLowerInvariant();
                var country = newUser.CountryList.Where(x => x.Key.ToLowerInvariant().Contains(regionInfo)).FirstOrDefault();
                newUser.Country = country.Key;
                txtCountry.Text = country.Value;
            }
            else
            {
                var country = newUser.CountryList.Where(x => x.Key.ToLowerInvariant().Contains((newUser.Country).ToLowerInvariant())).FirstOrDefault();
                newUser.Country = country.Key;
                txtCountry.Text = country.Value;
            }

            if (newUser.TimeZone == null)
            {
                // Only whole hours are used: +05:30 gives Hours 5 and the text "05", while -03:00
                // gives "-03". The first zone whose display name contains that text is chosen, and
                // First throws if no name contains it.
                string offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).Hours.ToString("00");
                var timeZone = (timeZoneDictionary.Where(x => x.Value.Contains(offset)).Select(x => x)).ToList();
                newUser.TimeZone = timeZone.First().Key;
                txtTimeZone.Text = timeZone.First().Value;
            }else
            {
                // The view model holds the zone's display name (as it does the currency's), so it
                // is matched on the names and replaced by that zone's key, as the picker sets it.
                var timeZone = (timeZoneDictionary.Where(x => x.Value.Contains((newUser.TimeZone)))
                    .Select(x => x)).ToList();
                newUser.TimeZone = timeZone.First().Key;
                txtTimeZone.Text = timeZone.First().Value;

            }

            if (newUser.CurrencySymbol == null)
            {
                // With no currency set, the first entry in the dictionary's enumeration order
                // becomes the default key and label.
                newUser.CurrencySymbol = currencySymbolDictionary.Select(x => x).FirstOrDefault().Key.ToString();
                txtCurrencySymbol.Text = currencySymbolDictionary.Select(x => x).FirstOrDefault().Value.ToString();
            }
            else
            {
                var currencySymbol = currencySymbolDictionary.Where(x => x.Value.Contains(newUser.CurrencySymbol))
                    .Select(x => x).FirstOrDefault();

                newUser.CurrencySymbol = currencySymbol.Key.ToString();
                txtCurrencySymbol.Text = currencySymbol.Value.ToString();
            }

            // Rebinds the three picked labels with the text just set; the unit and organization
            // values come straight from the view model.
            ActivityHelper.BindTextView(txtCountry, txtCountry.Text);
            ActivityHelper.BindTextView(txtCurrencySymbol, txtCurrencySymbol.Text);
            ActivityHelper.BindTextView(txtTimeZone, txtTimeZone.Text);
            ActivityHelper.BindTextView(txtUnitOfMeasure, newUser.UnitsMeasure);
            ActivityHelper.BindTextView(txtOrganization, newUser.OrgName);

        }

        public override void ReBind()
        {

        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// The body is left empty, so the back key does nothing here; within this class, only
        /// Save's success path calls Finish.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        void TxtTimeZoneItemClick()
        {
            // The picker receives display names only, plus the current label to preselect;
            // TimeZoneSelected maps the chosen name back to its key.
            var defaultTimeZone = timeZoneDictionary.Select(x => x.Value).ToArray();
            ActivityHelper.SpawnGenericAutoSettingList(this, GetString(Resource.String.Time_Zone), defaultTimeZone, TimeZoneSelected, txtTimeZone.Text);
        }

        void TxtCurrencySymbolItemClick()
        {
            var currencySymbol = currencySymbolDictionary.Select(x => x.Value).ToArray();
            ActivityHelper.SpawnGenericAutoSettingList(this, GetString(Resource.String.Currency_Symbol), currencySymbol, CurrencySelected, txtCurrencySymbol.Text);
        }

        void TxtUnitOfMeasureItemClick()
        {
            // The unit list is passed as it is, since its entries are both the stored value and
            // the shown text.
            var unitOfMeasure = unitOfMeasureDictionary.ToArray();
            ActivityHelper.SpawnGenericAutoSettingList(this, GetString(Resource.String.Unit_Of_Measure), unitOfMeasure, MeasureUnitSelected, txtUnitOfMeasure.Text);
        }

        void CountryTxtItemClick()
        {
            var country = countryDictionary.Select(x => x.Value).ToArray();
            ActivityHelper.SpawnGenericAutoSettingList(this, GetString(Resource.String.Country), country, CountrySelected, txtCountry.Text);
        }

        void CountrySelected(string sender)
        {
            // Matching is by substring, so the first country whose name contains the chosen text
            // wins, and that entry's key is written to newUser.
            var country = countryDictionary.Where(x => x.Value.Contains(sender)).Select(x => x).FirstOrDefault();
            newUser.Country = country.Key.ToString();
            txtCountry.Text = country.Value.ToString();
        }

        void TimeZoneSelected(string sender)
        {
            var timeZone = timeZoneDictionary.Where(x => x.Value.Contains(sender)).Select(x => x).FirstOrDefault();

            newUser.TimeZone = timeZone.Key.ToString();
            txtTimeZone.Text = timeZone.Value.ToString();
        }

        void MeasureUnitSelected(string sender)
        {
            // The matched unit text itself is stored, not a key; Save later turns it into the
            // UnitMeasureId flag.
            String unitOfMeasure = unitOfMeasureDictionary.Where(x => x.Contains(sender)).Select(x => x).FirstOrDefault().ToString();

            newUser.UnitsMeasure = unitOfMeasure;
            txtUnitOfMeasure.Text = unitOfMeasure;
        }

        void CurrencySelected(string sender)
        {
            // Matching is by substring, like the other pickers: the first currency whose display
            // text contains the choice supplies the key stored for Save.
            var currency = currencySymbolDictionary.Where(x => x.Value.Contains(sender)).Select(x => x).FirstOrDefault();

            newUser.CurrencySymbol = currency.Key.ToString();
            txtCurrencySymbol.Text = currency.Value.ToString();
        }

        async void Save(object sender, EventArgs e)
        {
            pdLoading.Show();
            // This starts as a new result so the check after the task has a value even when the
            // update is skipped or throws.
            SyncResult updated = new SyncResult ();

            await Task.Run(async () =>
            {
                try
                {
                    if (newUser != null )
                    {
                        ViewModelBag.isForceSync = true;
                        newUser.OrgName = txtOrganization.Text;

                        // The unit flag comes from the label text: it is true only when the text
                        // equals the Measurement_1 string, and false for any other text, including
                        // an empty one.
                        if(txtUnitOfMeasure.Text == GetString(Resource.String.Measurement_1))
                        {
                            newUser.UnitMeasureId = true;
                        }else
                        {
                            newUser.UnitMeasureId = false;
                        }

                        // Builds the local database path from the phone data folder, the "Data/"
                        // subfolder and the account access name, without adding a separator.
                        string dbPath = ViewModelBag.PhoneDatabaseDir + @"Data/" + ViewModelBag.AccountAccessName;
                       
                        var cfSync = new CFDataSynchronizer(Database.Instance, dbPath, SysAppSettings.GetSettings().DataCenterUrl, SysAppSettings.GetSettings().CFSyncUrl, "AgriData/Exchange/ConnectedFarm/Mobile", "AgriDataMobile");
                        // An access token is requested first, because UpdateOrgDetails takes the
                        // AccessClaim from this result.
                        var result = await cfSync.GetConnectedFarmAccessToken(ViewModelBag.AccountKey, 0);

                        // The update is skipped when no token result came back, access was
                        // refused, or there is no connection; in those cases updated keeps the
                        // SyncResult made before the task.
                        if (result != null && result.ResultCode != SyncResultCode.NotAuthorized && result.ResultCode != SyncResultCode.NoInternetConnection)
                        {
                            updated = await cfSync.UpdateOrgDetails(newUser.OrgId, newUser.OrgName, newUser.Country, newUser.TimeZone, newUser.UnitMeasureId, newUser.CurrencySymbol, result.Value.AccessClaim);
                        }
                    }  
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.Info("NewAccountUserSettingsActivity UpdateUserInfo failed.");
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
                return;
            });

            // Runs after the background work ends, whether it completed or its exception was
            // caught and logged, so the loading dialog is dismissed either way.
            RunOnUiThread(() =>
            {
                if (pdLoading != null && pdLoading.IsShowing)
                {
                    pdLoading.Dismiss();
                }

                // Only a successful update closes the screen; otherwise the error toast leaves the
                // user on it, with their choices still in newUser, to try Save again.
                if(updated.IsSuccess)
                {
                    Finish();
                }else
                {
                    Toast.MakeText(this, GetString(Resource.String.LBL_GENERAL_ERROR), ToastLength.Long).Show();
                }

            });
        }
    }
}
