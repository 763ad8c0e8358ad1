/*
 * Shows a save/discard dialog and reports which button was pressed, along with an integer id, to a
 * listener. Two factories fill the Arguments bundle: NewSaveInstance takes fixed strings from
 * resources, and NewInstance takes caller texts plus an id. OnCreateDialog wraps the view from
 * CreateSaveDialog in an AlertDialog. CreateSaveDialog copies the texts onto the widgets, restores
 * DialogId and routes both buttons to OnClick, which calls the listener and then dismisses. The id
 * lets one listener tell apart several dialogs it opened.
 */
using Mitevex.Core;
using Mitevex.Droid.Util;
using Android.App;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using Firebase.Analytics;

namespace Mitevex.Droid.Activities.GenericDialogs
{

    public class CFFSaveDialogFragment : MitevexDialogFragment, View.IOnClickListener
    {
        /// <summary>
        /// Must be set before either button is tapped, because OnClick calls it directly with no
        /// null check.
        /// </summary>
        public onButtonClickListner mOnButtonClickListner;
        private Bundle mArgument;
        private static string KEY_DIALOG_TITLE = "dialogTitle";
        private static string KEY_DIALOG_DESCRIPTION = "dialogDescription";
        private static string KEY_BUTTON_SAVE = "buttonSaveText";
        private static string KEY_BUTTON_CANCEL = "buttonCancelText";
        private static string DIALOG_ID = "DialogId";
        private int DialogId;
        public interface onButtonClickListner
        {
            void OnSaveClicked(int DialogId);

            void onDiscardClicked(int DialogId);
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btnDialogCancel:
                    // The text button counts as a discard. The image close button, by contrast,
                    // closes without calling either listener method.
                    mOnButtonClickListner.onDiscardClicked(DialogId);
                    Dismiss();
                    break;


                case Resource.Id.btnDialogSave:
                    mOnButtonClickListner.OnSaveClicked(DialogId);
                    Dismiss();
                    break;
            }
        }

        /// <summary>
        /// No id is stored by this factory, so DialogId reads back as 0, the Bundle default for a
        /// missing int key.
        /// </summary>
        public static CFFSaveDialogFragment NewSaveInstance(Android.Content.Context activity)
        {
            var frag = new CFFSaveDialogFragment();
            var bundle = new Bundle();
            bundle.PutString(KEY_DIALOG_TITLE, activity.GetString(Resource.String.cant_filter_title));
            bundle.PutString(KEY_DIALOG_DESCRIPTION, activity.GetString(Resource.String.cf_dialog_desc));
            bundle.PutString(KEY_BUTTON_SAVE, activity.GetString(Resource.String.buttonSaveText));
            bundle.PutString(KEY_BUTTON_CANCEL, activity.GetString(Resource.String.buttonCancelText));
            frag.Arguments = bundle;
            return frag;
        }

        public static CFFSaveDialogFragment NewInstance(string dialogTitle,string dialogDescription,
                                                                string saveText, string cancelText,int DialogId)
        {
            var frag = new CFFSaveDialogFragment();
            var bundle = new Bundle();
            bundle.PutString(KEY_DIALOG_TITLE, dialogTitle);
            bundle.PutString(KEY_DIALOG_DESCRIPTION, dialogDescription);
            bundle.PutString(KEY_BUTTON_SAVE, saveText);
            bundle.PutString(KEY_BUTTON_CANCEL, cancelText);
            // Read back into DialogId in CreateSaveDialog and then passed unchanged to whichever
            // listener method fires.
            bundle.PutInt(DIALOG_ID, DialogId);
            frag.Arguments = bundle;
            return frag;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            mArgument = Arguments;
            AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
            builder.SetTitle("");
            var dialog = builder.Create();
            // The dialog's own inflater builds the custom view, which carries its own title, so
            // the builder title stays empty.
            dialog.SetView(CreateSaveDialog(dialog.LayoutInflater));
            return dialog;
        }
        private Android.Views.View CreateSaveDialog(LayoutInflater layoutInflater)
        {
            var theView = layoutInflater.Inflate(Resource.Layout.dialog_cff_save, null);
            var fontName = "OpenSans-Regular.ttf";
            var btnSave = (Button)theView.FindViewById(Resource.Id.btnDialogSave);
            var btnCancel = (Button)theView.FindViewById(Resource.Id.btnDialogCancel);
            var txtDialogTItle = (TextView)theView.FindViewById(Resource.Id.txtDialogTitle);
            var txtDialogdesc = (TextView)theView.FindViewById(Resource.Id.txtDesctext);
           
            
            // Dismisses without notifying the listener, so neither OnSaveClicked nor
            // onDiscardClicked fires on this path.
            var imgCancel = (ImageView)ActivityHelper.HookUpImageButton(theView, (e, s) =>
            {
                Dismiss();
            }, Resource.Id.btn_cancel);
            imgCancel.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ('\uE91B').ToString()));
            txtDialogTItle.Text = mArgument.GetString(KEY_DIALOG_TITLE);
            txtDialogdesc.Text = mArgument.GetString(KEY_DIALOG_DESCRIPTION);
            btnSave.Text = mArgument.GetString(KEY_BUTTON_SAVE);
            btnCancel.Text = mArgument.GetString(KEY_BUTTON_CANCEL);
            DialogId = mArgument.GetInt(DIALOG_ID);
            // A null or empty cancel text hides the discard button. That leaves save and the image
            // close button as the only ways out.
            if (string.IsNullOrEmpty(btnCancel.Text))
            {
                btnCancel.Visibility = ViewStates.Gone;
            }


            ActivityHelper.SetFont(btnSave, fontName);
            ActivityHelper.SetFont(btnCancel, fontName);
            ActivityHelper.SetFont(txtDialogTItle, fontName);
            ActivityHelper.SetFont(txtDialogdesc, fontName);
            btnSave.SetOnClickListener(this);
            btnCancel.SetOnClickListener(this);
            return theView;
        }
    }

}
