/*
 * Hosts the farm-note list. On a landscape tablet it also hosts a note detail pane; in every other
 * case a list tap opens CRMNotesDetailsActivity instead. The detail fragment sits in
 * frag_crm_detail_tablet under the tag CRMNotesDetailFragment, with its child pane under
 * DetailsCommentsFragment. Both tags are removed on each new tablet selection, in
 * RemoveDetailsFragment, and on stop in portrait. Back presses and comment-save checks are
 * forwarded to the current detail fragment, which calls refreshList after status changes or
 * deletes.
 */
using System;

using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.Fragment.App;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;
using Fragment = AndroidX.Fragment.App.Fragment;

using Mitevex.Core.ViewModel;
using static Mitevex.Droid.Util.ActivityHelper;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;
using Android.Runtime;
using Android.Views;

namespace Mitevex.Droid.Activities.CRMNotes
{
    /// <summary>
    /// Up navigation targets FarmMasterActivity; the keyboard starts hidden and the window pans
    /// rather than resizes when it opens.
    /// </summary>
    [Activity(
        Label = "@string/notes",
        ParentActivity = typeof(FarmMasterActivity),
        WindowSoftInputMode = Android.Views.SoftInput.AdjustPan | Android.Views.SoftInput.StateHidden
    )]
    public class CRMNotesMainActivity : MitevexFragmentActivity, CRMNotesListFragment.ListFragmentItemClickListener, CRMNotesDetailFragment.ListFragmentRefresh
    {

        /// <summary>
        /// Keys for Intent extras and Bundle arguments that this class, the detail fragment and the
        /// note editor share.
        /// </summary>
        public static string CRM_EDIT_PREVIOUS_ACTIVITY = "crm_edit_previous_activity";
        public static string CRM_SELECTED_FARM = "crm_selected_farm";
        public static string CRM_DETAILS_HAS_OPTIONS_MENU = "crm_details_options_menu";

        bool isFarmSelected;
        /// <summary>
        /// Set on each landscape-tablet selection and recovered by tag in OnCreate; it stays null
        /// in other modes.
        /// </summary>
        CRMNotesDetailFragment DetailsFragment;

        #region OptionMenu

        /// <summary>
        /// Up is routed through OnBackPressed so that the detail fragment can check unsaved
        /// comments first.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if(item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Only the landscape tablet layout holds the list fragment in frag_grower_crm, so in other
        /// modes this does nothing.
        /// </summary>
        public void refreshList()
        {
            if (isTabletLandscapeMode(this))
            {
                CRMNotesListFragment listFragment = (CRMNotesListFragment)SupportFragmentManager.FindFragmentById(Resource.Id.frag_grower_crm);
                listFragment.GetRefreshableData();
            }
        }
        #endregion

        /// <summary>
        /// Portrait tablets and phones both open a separate Activity, while a landscape tablet
        /// rebuilds the detail pane in place.
        /// </summary>
        public void onListFragmentItemClick()
        {
            if (isTablet(this))
            {
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    FragmentTransaction ft = SupportFragmentManager.BeginTransaction();

                    // Removing both tagged fragments in the same transaction drops the old note
                    // and its child pane before the new detail fragment goes in.
                    Fragment fragment = SupportFragmentManager.FindFragmentByTag("CRMNotesDetailFragment");
                    if (fragment != null)
                    {
                        ft.Remove(fragment);
                    }

                    Fragment fragment1 = SupportFragmentManager.FindFragmentByTag("DetailsCommentsFragment");
                    if (fragment1 != null)
                    {
                        ft.Remove(fragment1);
                    }

                    DetailsFragment = new CRMNotesDetailFragment();
                    Bundle args = new Bundle();
                    // Only the selected-farm flag is set, so the fragment's HasOptionsMenu stays
                    // false and it shows its own icon row.
                    args.PutBoolean(CRM_SELECTED_FARM, isFarmSelected);
                    DetailsFragment.Arguments = args;
                    ft.Replace(Resource.Id.frag_crm_detail_tablet, DetailsFragment, "CRMNotesDetailFragment");
                    ft.AddToBackStack(null);
                    ft.Commit();
                }
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    Android.Content.Intent intent = new Android.Content.Intent(this, typeof(CRMNotesDetailsActivity));
                    intent.PutExtra(CRM_SELECTED_FARM, isFarmSelected);
                    // The options-menu flag is set to true for the separate details Activity.
                    intent.PutExtra(CRM_DETAILS_HAS_OPTIONS_MENU, true);
                    this.StartActivity(intent);
                }
            }
            else
            {
                Android.Content.Intent intent = new Android.Content.Intent(this, typeof(CRMNotesDetailsActivity));
                intent.PutExtra(CRM_SELECTED_FARM, isFarmSelected);
                intent.PutExtra(CRM_DETAILS_HAS_OPTIONS_MENU, true);
                this.StartActivity(intent);
            }
        }

        public void RemoveDetailsFragment()
        {
            FragmentTransaction ft = SupportFragmentManager.BeginTransaction();

            Fragment fragment = SupportFragmentManager.FindFragmentByTag("CRMNotesDetailFragment");
            if (fragment != null)
            {
                ft.Remove(fragment);
            }

            Fragment fragment1 = SupportFragmentManager.FindFragmentByTag("DetailsCommentsFragment");
            if (fragment1 != null)
            {
                ft.Remove(fragment1);
            }

            ft.Commit();
        }
        /// <summary>
        /// On a landscape tablet the detail fragment decides first: true keeps the Activity open,
        /// while false, or having no detail fragment, finishes it.
        /// </summary>
        public override void OnBackPressed()
        {
            if (isTabletLandscapeMode(this))
            {

                if(DetailsFragment != null)
                {
                    if (!DetailsFragment.OnBackPressed())
                    {
                        Finish();
                    }
                }
                else
                {
                    Finish();
                }
            }
            else
            {
                Finish();
            }
        }

        /// <summary>
        /// In portrait the detail fragments are removed; CommitAllowingStateLoss avoids the
        /// exception a plain commit can throw once instance state has been saved around OnStop.
        /// </summary>
        protected override void OnStop()
        {
            if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                FragmentTransaction ft = SupportFragmentManager.BeginTransaction();

                Fragment fragment = SupportFragmentManager.FindFragmentByTag("CRMNotesDetailFragment");
                if (fragment != null)
                {
                    ft.Remove(fragment);
                }

                Fragment fragment1 = SupportFragmentManager.FindFragmentByTag("DetailsCommentsFragment");
                if (fragment1 != null)
                {
                    ft.Remove(fragment1);
                }

                ft.CommitAllowingStateLoss();
            }
            base.OnStop();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The theme is applied before SetContentView, so the inflated layout uses it.
            SetTheme((int)CurrentTheme);
            if (isTabletLandscapeMode(this))
            {
                SetContentView(Resource.Layout.CRMNotesMain_Tablet);
            }
            else
            { SetContentView(Resource.Layout.CRMNotesMain); }

            isFarmSelected = Intent.GetBooleanExtra(CRM_SELECTED_FARM, false);
            if (isTabletLandscapeMode(this))
            {
                // After recreation the fragment manager restores the detail fragment, so the
                // reference is found again by its tag.
                DetailsFragment = SupportFragmentManager.FindFragmentByTag("CRMNotesDetailFragment") as CRMNotesDetailFragment;
            }
        }

        /// <summary>
        /// Returns false when there is no detail pane, which lets the caller continue; otherwise it
        /// returns the detail fragment's answer.
        /// </summary>
        public bool CheckEditItemsInComments(Action NextActivity)
        {
            if (DetailsFragment != null)
            {
                return DetailsFragment.CheckForCommentItemChanged(NextActivity);
            }
            return false;
        }

        /// <summary>
        /// Saves a pending comment edit only when a detail pane exists.
        /// </summary>
        public void SaveEditItemsInComments()
        {
            if (DetailsFragment != null)
            {
                DetailsFragment.AutoSaveComments();
            }
        }
    }
}
