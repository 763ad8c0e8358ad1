/*
 * Shows a dialog that lists management zones. Tapping a row passes that zone to
 * AddToExistingAction. Tapping the header opens DialogFragmentNewMgmt with the full list and hands
 * CreateNewAction on to it. Click handlers are attached in OnStart and detached in OnStop, so they
 * are bound only while the dialog is started. The soft keyboard is forced open when the view is
 * created and hidden on every close path through DismissPressed.
 */
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.App;
using Google.Android.Material.Button;
using Square.Picasso;
using System.Collections.Generic;
using System;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Util;
using Mitevex.Droid.Activities.Adaptors;
using Android.Graphics;
using Google.Android.Material.TextField;

using AndroidX.Core.Content;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentMgmtList : MitevexDialogFragment
    {
        /// <summary>
        /// Called with the tapped zone after dismissal has been requested. If it is null, a tap
        /// only closes the dialog.
        /// </summary>
        public Action<ManagementZoneGeoProperties> AddToExistingAction { get; set; }
        /// <summary>
        /// Never invoked here. It is passed on to the new-zone dialog opened from the header.
        /// </summary>
        public Action<ManagementZoneGeoProperties> CreateNewAction { get; set; }


        Button Button_Dismiss;

        InputMethodManager imm;

        ListView lvZones;
        LinearLayout llHeader;

        /// <summary>
        /// The full list goes only to the new-zone dialog.
        /// </summary>
        List<ManagementZoneGeoProperties> _items;
        /// <summary>
        /// Backs the adapter, so list row positions index into this list.
        /// </summary>
        List<ManagementZoneGeoProperties> _itemsToSelect;

        public DialogFragmentMgmtList(List<ManagementZoneGeoProperties> items, List<ManagementZoneGeoProperties> itemsToSelect)
        {
            _items = items;
            _itemsToSelect = itemsToSelect;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.add_to_existing_title));

            Dialog.Window.SetBackgroundDrawableResource(Resource.Drawable.transparent);

            var view = inflater.Inflate(Resource.Layout.fragment_dialog_mgmt_list, container, true);

            Button_Dismiss = ActivityHelper.HookUpButton(view, DismissPressed, Resource.Id.btn_cancel);

            DialogMgmtListAdaptor adapter = new DialogMgmtListAdaptor(Context as Android.App.Activity, _itemsToSelect);

            lvZones = view.FindViewById<ListView>(Resource.Id.lvZones);
            llHeader = view.FindViewById<LinearLayout>(Resource.Id.llHeader);
            view.FindViewById<ImageView>(Resource.Id.imgClose).SetImageDrawable(
                BitmapUtils.GetActionBarImage(Context, '\ue710'.ToString(), Resource.Dimension.actionbar_icon_size, null, new Android.Graphics.Color(ContextCompat.GetColor(Context, Resource.Color.alert_red)), 125)
            );
            lvZones.Adapter = adapter;

            //open soft keyboard without need to select text box on screen
            imm = (InputMethodManager)Context.GetSystemService(Android.Content.Context.InputMethodService);
            // Forced open here and hidden in DismissPressed through the same imm field. The field
            // is set before OnStart attaches any handler that reaches DismissPressed.
            imm.ToggleSoftInput(ShowFlags.Forced, 0);

            return view;
        }

        public override void OnStart()
        {
            base.OnStart();

            // Paired with the removals in OnStop, so repeated start and stop cycles never attach a
            // handler twice.
            llHeader.Click += CreateNewClick;

            lvZones.ItemClick += ItemClicked;
        }

        public override void OnStop()
        {
            base.OnStop();

            llHeader.Click -= CreateNewClick;

            lvZones.ItemClick -= ItemClicked;
        }


        void CreateNewClick(object sender, EventArgs e)
        {
            DialogFragmentNewMgmt frag = new DialogFragmentNewMgmt(_items);
            frag.CreateNewAction = CreateNewAction;

            // The new-zone dialog is shown before this one dismisses itself. Both callbacks travel
            // with it through the property set just above.
            frag.Show(Activity.FragmentManager, "dialog");

            DismissPressed(sender, e);

        }

        void ItemClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Dismissal is requested before the callback runs.
            DismissPressed(sender, e);

            if (AddToExistingAction != null)
            {
                //we want to add to the items that are viewable
                AddToExistingAction.Invoke(_itemsToSelect[e.Position]);
            }
        }


        void DismissPressed(object sender, EventArgs e)
        {
            // Hides the keyboard opened in OnCreateView before the dialog closes. This relies on
            // View still being available.
            imm.HideSoftInputFromWindow(View.WindowToken, 0);
            Dismiss();
        }
    }

}
