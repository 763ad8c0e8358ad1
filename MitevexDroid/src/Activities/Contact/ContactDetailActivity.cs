/*
 * Shows one farm contact, loaded by the integer "Id" extra (0 when absent), and turns its phone
 * numbers and e-mail into actions. FindViews wires the click handlers once; they read the contact
 * field at click time, so they act on whatever GetData loaded last. Bind hides every row whose
 * value is empty. The menu's edit item starts the edit screen for the same id with a request code.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Contact
{
    /// <summary>
    /// One farm contact ("Id"): name, relationship, phones and e-mail. A phone calls (the cell
    /// phone can also take a text), the e-mail opens the mail app; the menu edits the contact
    /// (ContactEditActivity).
    /// </summary>
    [Activity(Label = "@string/farmContact", ParentActivity = typeof(ContactListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ContactDetailActivity : MitevexActivity
    {
        /// <summary>
        /// Request code sent with the edit screen so that its result can be matched to this
        /// request.
        /// </summary>
        private const int EditRequestCode = 4001;

        private int contactId;
        private FarmContactViewModel contact;
        private TextView tvName;
        private TextView tvRelationship;
        private TextView tvCellPhone;
        private TextView tvWorkPhone;
        private TextView tvHomePhone;
        private TextView tvEmail;
        private ImageView ivMessage;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ContactDetail);
            tvName = view.FindViewById<TextView>(Resource.Id.tvContactDetailName);
            tvRelationship = view.FindViewById<TextView>(Resource.Id.tvContactDetailRelationship);
            tvCellPhone = view.FindViewById<TextView>(Resource.Id.tvContactDetailCellPhone);
            tvWorkPhone = view.FindViewById<TextView>(Resource.Id.tvContactDetailWorkPhone);
            tvHomePhone = view.FindViewById<TextView>(Resource.Id.tvContactDetailHomePhone);
            tvEmail = view.FindViewById<TextView>(Resource.Id.tvContactDetailEmail);
            ivMessage = view.FindViewById<ImageView>(Resource.Id.ivContactDetailMessage);

            // The null-conditional means a tap before any contact is loaded passes null, which
            // CallNumber ignores.
            tvCellPhone.Click += (sender, e) => CallNumber(contact?.CellPhone);
            tvWorkPhone.Click += (sender, e) => CallNumber(contact?.WorkPhone);
            tvHomePhone.Click += (sender, e) => CallNumber(contact?.HomePhone);
            // The message icon texts the cell phone. Bind hides the icon when there is no cell
            // phone, and this check also covers a tap with no contact loaded.
            ivMessage.Click += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(contact?.CellPhone))
                {
                    CheckSmsPermission(contact.CellPhone);
                }
            };
            tvEmail.Click += (sender, e) => SendEmail();
        }

        public override void GetData()
        {
            contactId = Intent.GetIntExtra("Id", 0);
            contact = FarmContactViewModel.GetById(contactId);
            // The id is also stored in ViewModelBag as the current farm contact.
            ViewModelBag.FarmContactId = contactId;
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            // An unknown or 0 id yields no contact, and the views then stay as the layout left
            // them.
            if (contact == null)
            {
                return;
            }
            Title = contact.DisplayValue1;
            tvName.Text = contact.DisplayValue1;
            Show(tvRelationship, contact.Relationship);
            Show(tvCellPhone, contact.CellPhone);
            Show(tvWorkPhone, contact.WorkPhone);
            Show(tvHomePhone, contact.HomePhone);
            Show(tvEmail, contact.Email);
            ivMessage.Visibility = string.IsNullOrEmpty(contact.CellPhone) ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Sets the text and collapses the view when the value is null or empty, so an absent phone
        /// or e-mail takes up no space.
        /// </summary>
        private static void Show(TextView textView, string value)
        {
            textView.Text = value;
            textView.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        private void CallNumber(string number)
        {
            // Empty numbers are ignored; a call only starts through CheckCallPermission, which
            // receives the number.
            if (!string.IsNullOrEmpty(number))
            {
                CheckCallPermission(number);
            }
        }

        private void SendEmail()
        {
            if (string.IsNullOrEmpty(contact?.Email))
            {
                return;
            }
            // ACTION_SENDTO with a mailto: URI limits the choice to mail apps, and the chooser
            // lets the user pick one each time.
            var email = new Intent(Intent.ActionSendto, Android.Net.Uri.Parse("mailto:" + contact.Email));
            StartActivity(Intent.CreateChooser(email, GetString(Resource.String.contactDetailSendEmail)));
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The menu is kept on the activity so it can be reached after creation.
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.contact_detail_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.menu_contact_detail_edit:
                    var intent = new Intent(this, typeof(ContactEditActivity));
                    intent.PutExtra("Id", contactId);
                    StartActivityForResult(intent, EditRequestCode);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
