/*
 * Lets the user pick one crop and applies it to a set of fields at once. OnCreateView builds an
 * editable CropSelectorControl with empty starting values. SavePressed loads each field in Ids for
 * the current ViewModelBag.CropYear, copies the control's crop id, crop, description and variety
 * onto it, clears its map colour and saves it. OnSave runs after all the fields are updated, and
 * then the dialog closes. Ids, OnSave and CurrentActivity must be set before the dialog is shown.
 */
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using System;
using System.Collections.Generic;
using Mitevex.Droid.Activities.Field;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Content.PM;
using Android.Content.Res;
using Android.Views.InputMethods;
using Mitevex.Core.DataModel;

namespace Mitevex.Droid.Activities.GenericDialogs
{		
	public class DialogFragmentCropSelector : MitevexDialogFragment
	{
        public Android.App.Activity CurrentActivity;

        public List<int> Ids;
        public Action OnSave;

        private CropSelectorControl cropSelector;
        private Button Button_Save;
        private Button Button_Dismiss;
     
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            Util.ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.addNewCropYear));

            Android.Views.View view = inflater.Inflate(Resource.Layout.Dialog_Crop_Selector, container, true);
            Dialog.Window.SetSoftInputMode(Android.Views.SoftInput.AdjustResize);

            // Starts with crop id 0, blank text values and gray, so nothing is preselected.
            cropSelector = new CropSelectorControl(CurrentActivity, view.FindViewById(Resource.Id.LinearLayout_CropSelections), 0, "", "", "", "", "", Android.Graphics.Color.Gray, Core.AccessType.Edit);

            Button_Dismiss = Util.ActivityHelper.HookUpButton(view, new Action<object, System.EventArgs>(DismissPressed), Resource.Id.Button_Dismiss);
            Button_Save = Util.ActivityHelper.HookUpButton(view, new Action<object, System.EventArgs>(SavePressed), Resource.Id.Button_Save);

            return view;
        }

        void DismissPressed(object sender, System.EventArgs e)
        {
            Dismiss();
        }

        void SavePressed(object sender, System.EventArgs e)
        {
            foreach (int id in Ids)
            {
                FieldDetailViewModel fd = new FieldDetailViewModel();
                fd.Get(id, Core.ViewModel.ViewModelBag.CropYear);
                fd.IntendedCropId = cropSelector.CropId;
                fd.IntendedCrop = cropSelector.Crop;
                fd.CropDesc = cropSelector.Description;
                fd.Variety = cropSelector.Variety;
                // The map colour is cleared on every updated field rather than kept from the
                // field's previous crop.
                fd.MapColor = null;
                fd.Update();
            }

            OnSave();
            Dismiss();
        }
    }
}
