/*
 * Lets the user pick which farm contacts the contact list shows: all of them, only non-operators
 * or only equipment operators, and whether inactive contacts are included. GetData loads the saved
 * choices from the "ContactFilterPref" shared preferences into the radio buttons and check box.
 * OnBackPressed writes them back under the same "ContactFilter" and "ShowInActive" keys that
 * ContactListActivity reads when it binds its list. The Home button goes through OnBackPressed, so
 * both ways of leaving the screen save the choices.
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
using View = Android.Views.View;
using Android.Graphics;
using Mitevex.Droid.Util;
using AndroidX.AppCompat.Content.Res;
using AndroidX.Core.Content;
using Mitevex.Core.DataModel;
using Android.Content.PM;
using AndroidX.SwipeRefreshLayout.Widget;

namespace Mitevex.Droid.Activities.Contact
{
    [Activity(Label = "@string/filterContacts", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class ContactFilterActivity : MitevexActivity
    {
        private RadioGroup rgContacts;

        private RadioButton rbAll;
        private RadioButton rbContacts;
        private RadioButton rbEquipmentOperators;
        private CheckBox cbOption;

        /// <summary>
        /// Opened in GetData and written in OnBackPressed, so GetData must have run before the user
        /// leaves the screen.
        /// </summary>
        private ISharedPreferences contactFilterPref;

        public ContactFilterActivity() : base()
        {
            Threadit = true;
        }

        public ContactFilterActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_contact_filter);

            rgContacts = view.FindViewById<RadioGroup>(Resource.Id.rbContactGrp);
            rbAll = view.FindViewById<RadioButton>(Resource.Id.rbAll);
            rbContacts = view.FindViewById<RadioButton>(Resource.Id.rbContacts);
            rbEquipmentOperators = view.FindViewById<RadioButton>(Resource.Id.rbEquipmentOperators);
            cbOption = view.FindViewById<CheckBox>(Resource.Id.cbOption);
        }

        public override void GetData()
        {
            contactFilterPref = Application.Context.GetSharedPreferences("ContactFilterPref", FileCreationMode.Private);

            var showInActive = contactFilterPref.GetBoolean("ShowInActive", false);
            // When nothing is stored yet, both keys fall back to showing all contacts without
            // inactive ones.
            var contactFilter = contactFilterPref.GetString("ContactFilter", "All");

            cbOption.Checked = showInActive;

            // Any stored value other than the three known strings selects "All", so an unknown
            // value still leaves one button checked.
            switch (contactFilter)
            {
                case "All":
                    rbAll.Checked = true;
                    break;
                case "Contacts":
                    rbContacts.Checked = true;
                    break;
                case "EquipmentOperators":
                    rbEquipmentOperators.Checked = true;
                    break;
                default:
                    rbAll.Checked = true;
                    break;
            }
        }

        public override void GetRefreshableData()
        {

        }

        public override void Bind()
        {

        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow reuses the back path so the choices are saved either way.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // The views are still readable after the base call, so the current selection can be
            // saved here.
            base.OnBackPressed();

            var loggedInPref = contactFilterPref.Edit();
            loggedInPref.PutBoolean("ShowInActive", cbOption.Checked);
            
            // The radio buttons are tested in this order and the first checked one wins; if none
            // is checked, the stored "ContactFilter" keeps its old value.
            if (rbAll.Checked)
            {
                loggedInPref.PutString("ContactFilter", "All");
            }
            else if (rbContacts.Checked)
            {
                loggedInPref.PutString("ContactFilter", "Contacts");
            }
            else if (rbEquipmentOperators.Checked)
            {
                loggedInPref.PutString("ContactFilter", "EquipmentOperators");
            }

            // Commit writes the edits synchronously, so the list screen sees them when it rebinds.
            loggedInPref.Commit();  

            Finish();
        }
    }
}
