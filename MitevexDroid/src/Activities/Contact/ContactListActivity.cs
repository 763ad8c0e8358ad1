/*
 * Lists the current farm's contacts and lets the user open a contact's details, call or text a
 * contact, or open the operator sign-in dialog. Bind reads the "ContactFilterPref" preferences
 * that ContactFilterActivity writes. It loads contacts with or without inactive ones, keeps all,
 * non-operators or operators, sorts them and gives them to ContactListAdaptor. VerifyAccessType
 * sets the Contacts access level, which makes the layout read-only when it is not ReadWrite, and
 * two time-tracker levels that the adaptor receives. The filter menu item opens
 * ContactFilterActivity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using static Android.Widget.AdapterView;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Square.Picasso;
using Mitevex.Droid.Activities.Adaptors;
using System.Collections.Generic;
using System.Linq;
using View = Android.Views.View;
using Android.Graphics;
using Mitevex.Droid.Util;
using AndroidX.AppCompat.Content.Res;
using AndroidX.Core.Content;
using Mitevex.Core.DataModel;
using Android.Content.PM;
using AndroidX.SwipeRefreshLayout.Widget;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Contact
{
    [Activity(Label = "@string/farmContact", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class ContactListActivity : MitevexSyncActivity
    {
        private ListView listView;
        private TextView txtContactName;
        private TextView txtContactNum;
        private TextView txtStatus;
        /// <summary>
        /// Rebuilt on each Bind from the stored filter; never null after Bind because a null query
        /// result becomes an empty list.
        /// </summary>
        private List<FarmContactListViewModel> contacts;
        private ContactListAdaptor adaptor;

        private LinearLayout llText;
        private LinearLayout llOperatorDisplaySignIn;
        private ImageView ivOperatorDisplaySignIn;

        private AuthorizationManager authorizationManager;
        /// <summary>
        /// Time-tracker access levels filled in by VerifyAccessType and handed to the adaptor; they
        /// are not used elsewhere in this class.
        /// </summary>
        private AccessType accessTypeForTimeTracker;
        private AccessType accessTypeForTimeTrackerAdmin;

        /// <summary>
        /// Gates item clicks in listView_ItemClick; the shown code sets it to true on every bind
        /// and every dispatched touch.
        /// </summary>
        private bool listviewItemClick = true;

        /// <summary>
        /// Opened in GetData and read in Bind, so Bind needs GetData to have run first.
        /// </summary>
        private ISharedPreferences contactFilterPref;

        public ContactListActivity() : base()
        {
            Threadit = true;
        }

        public ContactListActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_contact_list);

            // Runs before the list is hooked up so the access fields exist when Bind creates the
            // adaptor; it may also mark the layout read-only.
            VerifyAccessType();

            listView = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.lvContactList);
            
            llText = FindViewById<LinearLayout>(Resource.Id.llText);
            llOperatorDisplaySignIn = FindViewById<LinearLayout>(Resource.Id.llOperatorDisplaySignIn);
            txtContactName = FindViewById<TextView>(Resource.Id.txtContactName);
            txtContactNum = FindViewById<TextView>(Resource.Id.txtContactNum);
            txtStatus = FindViewById<TextView>(Resource.Id.txtStatus);
            
            ivOperatorDisplaySignIn = FindViewById<ImageView>(Resource.Id.ivOperatorDisplaySignIn);
            
            llOperatorDisplaySignIn.Click += llOperatorDisplaySignIn_Click;

            // Pulling down the list raises SwipeRefreshLayout_Refresh; the spinner cycles through
            // red, green and blue.
            swipeLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefreshContainerView);
            swipeLayout.SetColorSchemeColors(Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue);
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;
        }

        public override void GetData()
        {
            contactFilterPref = Application.Context.GetSharedPreferences("ContactFilterPref", FileCreationMode.Private);
        }

        

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            var showInActive = contactFilterPref.GetBoolean("ShowInActive", false);
            var contactFilter = contactFilterPref.GetString("ContactFilter", "All");

            // The "ShowInActive" choice goes into the query itself, while the operator filter
            // below works on the returned list.
            contacts = FarmContact.GetFarmContactListViewModel(ViewModelBag.FarmMasterId, showInActive);

            if (contacts == null)
                contacts = new List<FarmContactListViewModel>();

            // "Contacts" keeps entries whose fcn_is_operator is false and "EquipmentOperators"
            // keeps those where it is true. For example, 5 contacts with 2 operators give 3 and 2
            // entries. "All" or any other value keeps all 5.
            switch (contactFilter)
            {
                case "All":
                    break;
                case "Contacts":
                    contacts = contacts.Where(x => x.fcn_is_operator == false).ToList();
                    break;
                case "EquipmentOperators":
                    contacts = contacts.Where(x => x.fcn_is_operator == true).ToList();
                    break;
                default:
                    break;
            }

            if (contacts != null)
            {
                // Sorting by "fcn_fname" is done only when at least one contact remains.
                if (contacts.Count > 0)
                {
                    contacts = contacts.OrderBy("fcn_fname").ToList();
                }
            }

            // The adaptor gets an array snapshot of the filtered list plus the message and call
            // callbacks and both time-tracker access levels.
            adaptor = new ContactListAdaptor(this, contacts.ToArray(), this.Resources, MessageIconClicked, CallIconClicked, accessTypeForTimeTracker, accessTypeForTimeTrackerAdmin);

            listviewItemClick = true;
            listView.Adapter = adaptor;

            // The sign-in icon is drawn from a font glyph at an outer size of 125 pixels. It uses
            // the themed icon colour under the Mitevex theme and white otherwise.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                Color themedSearchIconColor = new Color(ContextCompat.GetColor(this, Resource.Color.themed_icon_text));
                ivOperatorDisplaySignIn.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\ue981'.ToString(), Resource.Color.themed_icon_text, backgroundColor: null, imageColor: new Color(ContextCompat.GetColor(this, Resource.Color.themed_icon_text)), valueInPixels_Outter: 125));
            }
            else
            {
                Color white = new Color(ContextCompat.GetColor(this, Resource.Color.white));
                ivOperatorDisplaySignIn.SetImageDrawable(BitmapUtils.GetActionBarImage(this, '\ue981'.ToString(), Resource.Color.white, backgroundColor: null, imageColor: white, valueInPixels_Outter: 125));
            }

            // Shows the loggedIn text when the current farm's OperatorLogin flag is set, and the
            // logout text otherwise.
            if (ViewModelBag.CurrentFarm.OperatorLogin)
            {
                txtStatus.Text = GetString(Resource.String.loggedIn);
            }
            else
            {
                txtStatus.Text = GetString(Resource.String.logout);
            }

            // The sign-in panel is removed from the layout, not just hidden, when operator sign-in
            // access is off.
            if (AccessCheckHelper.OperatorSignInAccessEnabled)
            {
                llOperatorDisplaySignIn.Visibility = ViewStates.Visible;
            }
            else
            {
                llOperatorDisplaySignIn.Visibility = ViewStates.Gone;
            }
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        private void llOperatorDisplaySignIn_Click(object sender, EventArgs e)
        {
            // The dialog receives the Contacts access level that VerifyAccessType last computed.
            ActivityHelper.SpawnDialogFragmentOperatorDisplaySignIn(this, GetString(Resource.String.contactKeyNumber), accessType);
        }

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            // Re-arms item clicks before every touch reaches the views, so a tap that lands on a
            // list row is handled by listView_ItemClick.
            listviewItemClick = true;
            return base.DispatchTouchEvent(ev);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            //the Inflate method magically places the menu actions into the action bar if it's available
            MenuInflater.Inflate(Resource.Menu.menu_contact_list_filter, menu);

            menu.FindItem(Resource.Id.menu_filter).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Scissors));
            menu.FindItem(Resource.Id.menu_save).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));

            menu.FindItem(Resource.Id.menu_cancel).SetVisible(false);
            menu.FindItem(Resource.Id.search).SetVisible(false);

            // Access is checked again here, so the menu reflects the current Contacts access.
            VerifyAccessType();
            if (accessType != AccessType.ReadWrite)
            {
                // The save icon is dimmed to alpha 100 of 255 without ReadWrite access. Either way
                // the item is hidden right after.
                menu.FindItem(Resource.Id.menu_save).Icon.SetAlpha(100);
            }
            else
            {
                menu.FindItem(Resource.Id.menu_save).Icon.SetAlpha(255);
            }
            menu.FindItem(Resource.Id.menu_save).SetVisible(false);

            this.menu = menu;
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Save is consumed here without any further action.
                case Resource.Id.menu_save:
                    return true;
                case Android.Resource.Id.Home:
                    // Home closes this screen directly instead of going through OnBackPressed.
                    Finish();
                    return true;
                case Resource.Id.menu_filter:
                    StartActivity(new Intent(this, typeof(ContactFilterActivity)));
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Finish();
        }

        public void MessageIconClicked(ImageView sender, string number)
        {
            // Number handling is left to the base class permission check; the tapped ImageView is
            // not consulted.
            CheckSmsPermission(number);
        }

        public void CallIconClicked(ImageView sender, string number)
        {
            CheckCallPermission(number);
        }

        private void listView_ItemClick(object sender, ListView.ItemClickEventArgs e)
        {
            if (listviewItemClick)
            {
                Intent contactDetailIntent = new Intent(this, typeof(ContactDetailActivity));
                // e.Id is the adaptor's long item id; Convert.ToInt32 throws OverflowException if
                // it lies outside the int range.
                contactDetailIntent.PutExtra("Id", Convert.ToInt32(e.Id));
                StartActivity(contactDetailIntent);
            }
        }

        public override void VerifyAccessType()
        {
            // All three checks use the same account, crop year and farm. A null company id on the
            // current farm is passed as 0 by GetValueOrDefault.
            authorizationManager = new AuthorizationManager();

            accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Contacts, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

            accessTypeForTimeTracker = authorizationManager.CheckAccountAndResourceAccess(AccessResources.TimeTracker, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

            accessTypeForTimeTrackerAdmin = authorizationManager.CheckAccountAndResourceAccess(AccessResources.TimeTrackerAdmin, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

            // Anything below ReadWrite on Contacts, whether read-only or no access, makes
            // contactsDetailLayout read-only.
            if (accessType != AccessType.ReadWrite)
                ActivityHelper.SetViewForReadOnly(FindViewById<RelativeLayout>(Resource.Id.contactsDetailLayout));
        }
    }
}
