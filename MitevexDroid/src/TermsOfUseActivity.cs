/*
 * Chooses its mode in OnCreate from the extra. Any value other than the name "Workorder",
 * including a missing extra, shows the app's terms from a fixed URL with Accept and Decline.
 * Workorder loads the current farm's company footer as HTML with both buttons hidden. Accept and
 * Decline both go through SaveStatus, which inserts or updates the account's SysTermsOfUse row,
 * logs the answer and closes the screen.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid
{
    /// <summary>
    /// Shows terms in a web view. The "ParentActivity" extra names which (a TermsOfUseType member):
    /// App shows the app's terms of use with Accept and Decline, which record the account's
    /// answer in SysTermsOfUse so the prompt is not shown again; Workorder shows the company's
    /// work-order disclaimer (its recommendation footer), read only.
    /// </summary>
    [Activity(Label = "@string/terms_of_service", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class TermsOfUseActivity : Activity
    {
        /// <summary>
        /// Callers pass the nameof of a TermsOfUseType member as the value.
        /// </summary>
        public const string ParentActivityExtra = "ParentActivity";

        private WebView wvTerms;
        private Button btnAccept;
        private Button btnDecline;
        private bool isAppTerms;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetTheme((int)ActivityHelper.CurrentTheme);
            SetContentView(Resource.Layout.TermsOfUse);
            ActionBar?.SetDisplayHomeAsUpEnabled(true);

            wvTerms = FindViewById<WebView>(Resource.Id.wvTermsOfUse);
            btnAccept = FindViewById<Button>(Resource.Id.btnTermsOfUseAccept);
            btnDecline = FindViewById<Button>(Resource.Id.btnTermsOfUseDecline);
            btnAccept.Text = GetString(Resource.String.termsOfUseAccept);
            btnDecline.Text = GetString(Resource.String.termsOfUseDecline);
            // The handlers are attached in both modes, but the buttons are visible only for the
            // app's terms.
            btnAccept.Click += (sender, e) => SaveStatus(AppTermsOfUseStatus.Approved);
            btnDecline.Click += (sender, e) => SaveStatus(AppTermsOfUseStatus.Declined);

            // Compared against nameof, so a missing or unknown value counts as the app's terms.
            isAppTerms = Intent.GetStringExtra(ParentActivityExtra) != nameof(TermsOfUseType.Workorder);
            // A plain WebViewClient keeps pages that are opened from links inside this web view
            // instead of handing them to another app.
            wvTerms.SetWebViewClient(new WebViewClient());

            if (isAppTerms)
            {
                Title = GetString(Resource.String.terms_of_service);
                wvTerms.LoadUrl(Mitevex.Core.Constants.BRAVERIXTermsPage);
                btnAccept.Visibility = ViewStates.Visible;
                btnDecline.Visibility = ViewStates.Visible;
            }
            else
            {
                Title = GetString(Resource.String.workOrderDisclaimer);
                var company = new CompanyViewModel();
                // A farm with no CmpId is looked up as company 0 through GetValueOrDefault.
                company.Get(ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
                // The footer is loaded as an HTML string; a null footer shows an empty page.
                wvTerms.LoadDataWithBaseURL(null, company.RecommendationFooter ?? string.Empty, "text/html", "utf-8", null);
                btnAccept.Visibility = ViewStates.Gone;
                btnDecline.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Records the account's answer to the app's terms (one SysTermsOfUse row per account).
        /// </summary>
        private void SaveStatus(AppTermsOfUseStatus status)
        {
            var termsOfUse = SysTermsOfUse.Get(ViewModelBag.AccountId);
            // The first answer inserts the row; later answers overwrite its status, so only the
            // latest one is kept.
            if (termsOfUse == null)
            {
                termsOfUse = new SysTermsOfUse { AccountId = ViewModelBag.AccountId, TermsOfUseStatus = (int)status };
                termsOfUse.Insert();
            }
            else
            {
                termsOfUse.TermsOfUseStatus = (int)status;
                termsOfUse.Update();
            }
            BraverixLogger.DefaultLogger.Info("Terms of use " + status + " for account " + ViewModelBag.AccountId);
            // Closes the screen only after the status has been written and logged.
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
