/*
 * Shows seed order names as a single-choice list in which some entries are disabled, and hands the
 * chosen name to the caller on save. The current choice lives in SelectedItem: a preset value is
 * checked on open, and a tap on an enabled row replaces it. A tap on a disabled row moves the
 * check back to the previous choice and shows a toast. Save and Cancel both dismiss first, clear
 * isShowing and then raise their callback; SaveClicked receives SelectedItem, which may still be
 * null. Pausing the fragment dismisses it without either callback.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.Views.InputMethods;
using Android.Runtime;
using Android.OS;

using Android.Graphics;

using Android.Content.PM;
using Android.Content.Res;
using Android.Widget;
using Android.Util;
using Android.Views;
using Android.App;
using Android.Content;
using Mitevex.Droid.Activities.Adaptors;

namespace Mitevex.Droid.Activities.GenericDialogs
{		
	public class DialogFragmentSeedOrder : MitevexDialogFragment
    {
        public Action CancelClicked { get; set; }
        public Action<string> SaveClicked { get; set; }
        public List<string> Items { get; set; }
        public List<string> DisabledItems { get; set; }
        public string Title { get; set; }
        public Color colorId { get; set; }
        public int? ArrayId { get; set; }
        public string SelectedItem { get; set; }

        public Android.Views.View view;
        private ListView lvList;
        private Button cancel;
        private Button save;
        private bool isReadOnly;
        /// <summary>
        /// Cleared here on cancel, save and any dismissal. This class never sets it to true, so the
        /// caller sets it when showing the dialog.
        /// </summary>
        public bool isShowing;

        public DialogFragmentSeedOrder()
        {
        }

        public DialogFragmentSeedOrder(Mitevex.Core.AccessType accessType)
        {
            // Any access type other than Edit makes the button layer read-only; the parameterless
            // constructor leaves it editable.
            if (accessType == Core.AccessType.Edit)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.SingleChoiceDialogListExchange, container, true);
            Dialog.Window.SetTitle(Title);
            Dialog.Window.SetTitleColor(colorId);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            TextView titleView = (TextView)Dialog.FindViewById(Android.Resource.Id.Title);
            titleView.SetSingleLine(true);
            titleView.SetPadding(20, 10, 20, 10);
            titleView.TextSize = 18f;

            ActivityHelper.SetFont(titleView);
            FAService.GetGASInstance().Track_App_Page(Title);

            var adapter = new DialogSeedOrderAdapter(Activity, Items, DisabledItems, 18);

            lvList = ActivityHelper.HookUpListView(view, new Action<object, AdapterView.ItemClickEventArgs>(itemSelected), adapter, Resource.Id.ListView);
            lvList.ChoiceMode = ChoiceMode.Single;

            cancel = ActivityHelper.HookUpButton(view, new Action<object, EventArgs>(Cancel), Resource.Id.Button_Cancel);

            save = ActivityHelper.HookUpButton(view, new Action<object, EventArgs>(Save), Resource.Id.Button_Save);

            if (SelectedItem != null) SetSelectedItem();

            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.LinearLayout_ButtonLayer));
                // Cancel is re-enabled after the layer is made read-only, so the dialog can still
                // be closed.
                cancel.Enabled = true;
            }

            return view;
        }

        private void SetSelectedItem()
        {
            // Stops at the first row equal to SelectedItem, so a repeated name is checked only
            // once.
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i] == SelectedItem)
                {
                    lvList.SetItemChecked(i, true);
                    break;
                }
            }
        }

        void Cancel(object sender, EventArgs e)
        {
            Dismiss();

            isShowing = false;
            
            if (CancelClicked != null)
                CancelClicked();
        }

        void Save(object sender, EventArgs e)
        {
            Dismiss();

            isShowing = false;

            if (SaveClicked != null)
                SaveClicked(SelectedItem);
        }

        public void itemSelected(object obj, AdapterView.ItemClickEventArgs args)
        {
            if (view != null)
            {
                String selItem = Items[args.Position];

                // DisabledItems must be non-null. A disabled name leaves SelectedItem unchanged,
                // and SetSelectedItem moves the check back: tapping disabled "B" while "A" is
                // chosen rechecks "A".
                if (DisabledItems.Contains(selItem))
                {
                    SetSelectedItem();
                    Toast.MakeText(Activity, FieldTranslationHelper.TranslateFieldString("SeedOrderAlreadyUsed", Activity), ToastLength.Short).Show();
                    return;
                }
                else SelectedItem = selItem;
            }
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // Covers dismissals that skip Cancel and Save, such as the one from OnPause.
            isShowing = false;
        }

        public override void OnPause()
        {
            base.OnPause();
            Dismiss();
        }
    }
}
