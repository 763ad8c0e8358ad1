/*
 * Shows the detail screen for one CRM note and provides a divider decoration for recycler lists.
 * On creation, the activity copies two boolean flags from its launching intent into a new detail
 * fragment and puts that fragment in the layout's fragment container. Back presses from the
 * hardware key or the toolbar home button go to that fragment first. On stop, any fragment tagged
 * for detail comments is removed. The decoration draws the theme's list divider under each visible
 * row, and it can run an extra drawing action beneath the rows.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Content.PM;
using AndroidX.RecyclerView.Widget;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using Mitevex.Core.ViewModel;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;

namespace Mitevex.Droid.Activities.CRMNotes
{
    [Activity(Label = "@string/crmnote", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        WindowSoftInputMode = SoftInput.AdjustResize, ParentActivity = typeof(CRMNotesMainActivity))]
    public class CRMNotesDetailsActivity : MitevexFragmentActivity
    {
        private CRMNotesDetailFragment detailsFragment;

        public override void OnBackPressed()
        {
            onBackPressed();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                onBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Both the hardware back key and the toolbar home button call this. The fragment's
        /// OnBackPressed returns true when it has handled the press itself, and only a false result
        /// finishes the activity. When detailsFragment is null, the press does nothing.
        /// </summary>
        private void onBackPressed()
        {
            if (detailsFragment != null && !detailsFragment.OnBackPressed())
                this.Finish();
        }

        protected override void OnStop()
        {
            var transaction = SupportFragmentManager.BeginTransaction();
            var detailsFrag = SupportFragmentManager.FindFragmentByTag("DetailsCommentsFragment");
            if (detailsFrag != null)
                transaction.Remove(detailsFrag);
            // CommitAllowingStateLoss is needed because OnStop can run after the activity state
            // has been saved, and at that point a plain Commit throws IllegalStateException. The
            // cost is that this removal is not recorded in the saved state.
            transaction.CommitAllowingStateLoss();
            base.OnStop();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.single_fragment);
            FragmentTransaction fragmentTransaction = SupportFragmentManager.BeginTransaction();
            detailsFragment = new CRMNotesDetailFragment();

            var detailFragArgs = new Bundle();
            detailFragArgs.PutBoolean(CRMNotesMainActivity.CRM_SELECTED_FARM,
                Intent.GetBooleanExtra(CRMNotesMainActivity.CRM_SELECTED_FARM, false)); //default value
            detailFragArgs.PutBoolean(CRMNotesMainActivity.CRM_DETAILS_HAS_OPTIONS_MENU,
                Intent.GetBooleanExtra(CRMNotesMainActivity.CRM_DETAILS_HAS_OPTIONS_MENU, false));
            // Arguments must be set before the transaction below attaches the fragment.
            detailsFragment.Arguments = detailFragArgs;
            fragmentTransaction.Replace(Resource.Id.fragmentContent, detailsFragment, "CRMNotesDetailFragment");
            fragmentTransaction.Commit();
        }
    }

    public class SimpleItemDecoration : RecyclerView.ItemDecoration
    {
        Action<Android.Graphics.Canvas> OnDrawAction;
        readonly int[] attributes = new[] { Android.Resource.Attribute.ListDivider };
        Android.Graphics.Drawables.Drawable divider;

        public SimpleItemDecoration(Android.Content.Context context, Action<Android.Graphics.Canvas> OnDrawAction = null)
        {
            // Reads the theme's android:listDivider drawable. Android requires a styled attribute
            // array to be recycled once read, which is done immediately after.
            var a = context.ObtainStyledAttributes(attributes);
            divider = a.GetDrawable(0);
            a.Recycle();

            this.OnDrawAction = OnDrawAction;
        }

        public override void OnDraw(Android.Graphics.Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            if (OnDrawAction != null)
            {
                OnDrawAction(c);
            }
        }

        public override void OnDrawOver(Android.Graphics.Canvas cValue, RecyclerView parent, RecyclerView.State state)
        {
            int left = parent.PaddingLeft;
            int right = parent.Width - parent.PaddingRight;

            for (int i = 0; i < parent.ChildCount; i++)
            {
                var child = parent.GetChildAt(i);
                var paramsVoid = (RecyclerView.LayoutParams)child.LayoutParameters;

                // The divider starts just below the row's bottom margin. For example, a row ending
                // at 200 px with an 8 px bottom margin and a 2 px tall divider gets bounds from
                // 208 to 210, spanning the padded width.
                int top = child.Bottom + paramsVoid.BottomMargin;
                int bottom = top + divider.IntrinsicHeight;

                divider.SetBounds(left, top, right, bottom);
                divider.Draw(cValue);
            }
        }
    }
}
