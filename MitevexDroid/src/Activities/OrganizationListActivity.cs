using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// Lets a user who belongs to several organizations pick the one to sign in to. The list is
    /// ViewModelBag.Organizations, filled by the sign-in (LoginActivity) or the impersonation
    /// screen; the chosen organization's id goes back as the "SelectedOrgId" extra. Runs during
    /// sign-in, before any account database is open, so it is a plain Activity like LoginActivity.
    /// </summary>
    [Activity(Label = "@string/selectOrganizationBtn", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden)]
    public class OrganizationListActivity : Activity
    {
        public const string SelectedOrgIdExtra = "SelectedOrgId";

        private ListView lvOrganizations;
        private EditText etSearchText;
        private GenericSimpleSingleTextWithSearchAdaptor adaptor;
        private List<Organization> organizations;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetTheme((int)ActivityHelper.CurrentTheme);
            SetContentView(Resource.Layout.OrganizationList);

            organizations = (ViewModelBag.Organizations ?? new List<Organization>()).OrderBy(x => x.name).ToList();

            adaptor = new GenericSimpleSingleTextWithSearchAdaptor(this, organizations.Cast<ISearchable>().ToArray());
            lvOrganizations = FindViewById<ListView>(Resource.Id.lvOrganizations);
            lvOrganizations.Adapter = adaptor;
            lvOrganizations.ItemClick += Organization_ItemClick;

            etSearchText = FindViewById<EditText>(Resource.Id.searchTextInput);
            etSearchText.TextChanged += SearchText_TextChanged;
        }

        private void SearchText_TextChanged(object sender, TextChangedEventArgs e)
        {
            adaptor.FilterText = etSearchText.Text;
            adaptor.Filter.InvokeFilter(etSearchText.Text);
        }

        private void Organization_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The adaptor's item id is the organization's id (ISearchable.Id).
            ReturnOrganization(Convert.ToInt32(e.Id));
        }

        private void ReturnOrganization(int organizationId)
        {
            BraverixLogger.DefaultLogger.Info("Organization " + organizationId + " chosen.");
            var result = new Intent();
            result.PutExtra(SelectedOrgIdExtra, organizationId);
            SetResult(Result.Ok, result);
            Finish();
        }

        public override void OnBackPressed()
        {
            // The sign-in waits for an organization; leaving the list signs in to the primary
            // one (or the first).
            var organization = organizations.FirstOrDefault(x => x.isPrimary) ?? organizations.FirstOrDefault();
            if (organization != null)
            {
                ReturnOrganization(organization.id);
            }
            else
            {
                base.OnBackPressed();
            }
        }
    }
}
