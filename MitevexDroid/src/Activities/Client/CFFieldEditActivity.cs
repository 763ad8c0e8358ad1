/*
 * Hosts a fragment in a container layout and hands navigation and permission events to it. Both
 * the action bar's Home button and the hardware back key go to the fragment's own back handling,
 * and a granted fine-location permission is passed on to the fragment as well.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using Android.OS;
using Android.Content.Res;
using Mitevex.Core.Util;
using Java.IO;
using Java.Net;

using Xamarin.Forms.Platform.Android;
using Android.Graphics.Drawables;
using Android.Gms.Maps;
using Mitevex.Droid.Activities;
using Android.Gms.Maps.Model;
using Android.Views.InputMethods;
using Android.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Sync;
using Mitevex.AutoSync;
using Android.Views.Animations;
using System;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Client
{
    [Activity(Label = "@string/action_edit", ParentActivity = typeof(ClientListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class CFFieldEditActivity : MitevexMapActivity
    {
        /// <summary>
        /// Looked up in OnCreate. Every other member here delegates to it.
        /// </summary>
        CFFieldEditFragment fragment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_container);

            // Runs after the helper has been given the container layout. The as-cast leaves the
            // field null if the container holds some other fragment type.
            fragment = SupportFragmentManager.FindFragmentById(Resource.Id.container) as CFFieldEditFragment;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Home in the action bar goes to the fragment's back handling, so it acts like the
                // hardware back key. Returning true marks the item as handled.
                case Android.Resource.Id.Home:
                    fragment.OnBackPressed();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // The base back behaviour is never called, so the fragment alone decides whether and
            // how to leave.
            fragment.OnBackPressed();
        }

        public override void AllowPermission(string permissions)
        {        
            // Only the fine-location grant is forwarded, and only once a fragment has been found.
            // Any other permission string is ignored.
            if (permissions.Equals(Android.Manifest.Permission.AccessFineLocation) && fragment != null)
            {
                fragment.onAllowPermission(permissions);
            }
        }
    }
}
