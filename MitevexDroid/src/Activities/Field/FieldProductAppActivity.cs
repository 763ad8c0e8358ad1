/*
 * Hosts one of two fragments in the fragmentProductApp container, choosing between them with the
 * productApp and pesticideList flags. OnCreate sets the flags when state is being restored, then
 * Init inflates the layout and Refresh calls GenerateFragments to show or reuse the chosen
 * fragment. Back press and the Home button walk the same flags: from the product view they
 * delegate to that fragment and clear productApp, and from the pesticide list they return to the
 * product view. The flags and GenerateFragments are public, so other code can switch views by
 * setting a flag and calling GenerateFragments.
 */
namespace Mitevex.Droid.Activities.Field
{
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Graphics;
	using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;

    using Core;
    using Resource = Mitevex.Droid.Resource;
    using Droid.Controls;
    using Util;
	using Mitevex.Droid.Activities;
	using AndroidX.Fragment.App;

    using System;
    using Android.Views.InputMethods;
    using Mitevex.Core.ViewModel;

    [Activity(Label = "@string/productApp",
                ParentActivity = typeof(FieldDetailsActivity),
                WindowSoftInputMode = SoftInput.StateHidden,
                ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldProductAppActivity : MitevexFragmentActivity
    {
        /// <summary>
        /// Set by GenerateFragments, from the fragment already registered under the tag or a new
        /// one; back handling calls into whichever is current.
        /// </summary>
        FieldProductAppFragment fieldProduct;
        FieldProductAppPesticideFragment fieldPesticide;

        public string pageSource;
        /// <summary>
        /// At most one of these flags is expected to be true; when both are false,
        /// GenerateFragments falls back to the product view and back handling finishes the
        /// activity.
        /// </summary>
        public bool productApp;
        public bool pesticideList;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // On restore, the activity always returns to the product view, whatever was showing
            // before.
            if (savedInstanceState != null)
            {
                this.pesticideList = false;
                this.productApp = true;
                this.pageSource = "CropProtection";
            }

            base.OnCreate(savedInstanceState);
            Init();
            Bind();
            Refresh();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        public override void OnBackPressed()
        {
            // Each press steps back one level: the product view's fragment handles the press and
            // productApp is cleared; the pesticide list hands back to the product view; with
            // neither flag set, the activity closes.
            if (productApp)
            {
                fieldProduct.OnBackPressed();
                productApp = false;
            }
            else if (pesticideList)
            {
                fieldPesticide.OnBackPressed();
                pesticideList = false;
                productApp = true;
            }
            else
            {
                this.Finish();
            }
        }

        #region menu events and helpers

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Mirrors OnBackPressed, except that with neither flag set the base class
                    // handles Home instead of Finish being called.
                    if (productApp)
                    {
                        fieldProduct.OnBackPressed();
                        productApp = false;
                    }
                    else if (pesticideList)
                    {
                        fieldPesticide.OnBackPressed();
                        pesticideList = false;
                        productApp = true;
                    }
                    else
                    {
                        return base.OnOptionsItemSelected(item);
                    }
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        #endregion

        #region utility methods

        private void Init()
        {
            // Assigns the inherited view field from the inflated fieldProductApp layout.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.fieldProductApp);
        }

        private void Bind()
        {
        }

        private void Refresh()
        {
            GenerateFragments();
        }

        /// <summary>
        /// Both fragments share the tag "productApp", so the lookup finds whichever was added last;
        /// if it is the other type, the as cast gives null and a new fragment replaces it.
        /// </summary>
        public void GenerateFragments()
        {
            AndroidX.Fragment.App.FragmentTransaction ft = SupportFragmentManager.BeginTransaction();

            if (productApp)
            {
                fieldProduct = SupportFragmentManager.FindFragmentByTag("productApp") as FieldProductAppFragment;
                if (fieldProduct == null)
                {
                    fieldProduct = new FieldProductAppFragment("CropProtection");
                    ft.Replace(Resource.Id.fragmentProductApp, fieldProduct, "productApp");
                    // Adding to the back stack lets the fragment's OnBackPressed remove it again
                    // by popping the stack.
                    ft.AddToBackStack(null);
                }
                else
                {
                    // A fragment that already exists, such as one restored by the fragment
                    // manager, is kept and only its pageSource is reset.
                    fieldProduct.pageSource = "CropProtection";
                }
            }
            else if (pesticideList)
            {
                fieldPesticide = SupportFragmentManager.FindFragmentByTag("productApp") as FieldProductAppPesticideFragment;
                if (fieldPesticide == null)
                {
                    fieldPesticide = new FieldProductAppPesticideFragment("CropProtection");
                    ft.Replace(Resource.Id.fragmentProductApp, fieldPesticide, "productApp");
                    ft.AddToBackStack(null);
                }
                else
                {
                    fieldPesticide.pageSource = "CropProtection";
                }
            }
            else
            {
                // Marking productApp here keeps back handling in step with the fragment that is
                // shown.
                this.productApp = true;
                fieldProduct = SupportFragmentManager.FindFragmentByTag("productApp") as FieldProductAppFragment;
                if (fieldProduct == null)
                {
                    fieldProduct = new FieldProductAppFragment("CropProtection");
                    ft.Replace(Resource.Id.fragmentProductApp, fieldProduct, "productApp");
                    ft.AddToBackStack(null);
                }
                else
                {
                    fieldProduct.pageSource = "CropProtection";
                }
            }

            // Committed in every branch, even when the transaction is empty because an existing
            // fragment was reused.
            ft.Commit();
        }

        #endregion
    }
}
