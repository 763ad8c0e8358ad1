/*
 * Shows a confirm dialog about an item of a given CFFType and reports the user's choice to a
 * listener. NewInstance packs every text, the isRetire flag, the item id and the type into the
 * fragment's Arguments bundle. OnCreateDialog builds an AlertDialog around the view from
 * CreateRetireDialog, which fills the widgets from that bundle and copies the flag and type into
 * fields. The item id is stored on the save button's Tag. OnClick can then hand all three values
 * to mOnSaveClickListener, which the caller must assign before save is tapped.
 */
using Mitevex.Core;
using Mitevex.Droid.Util;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class CFFRetireDialogFragment : MitevexDialogFragment, View.IOnClickListener
    {
        /// <summary>
        /// Receives the save result. OnClick calls it without a null check, so it has to be
        /// assigned before the save button can be pressed.
        /// </summary>
        public onSaveButtonClickListner mOnSaveClickListener;
        private Bundle mArgument;
        /// <summary>
        /// These keys are shared by NewInstance, which writes them, and CreateRetireDialog, which
        /// reads them. Renaming one side only would leave that value at the Bundle default.
        /// </summary>
        private static string KEY_DIALOG_TITLE = "dialogTitle";
        private static string KEY_DIALOG_DESCRIPTION = "dialogDescription";
        private static string KEY_IS_RETIRE = "isRetired";
        private static string KEY_BUTTON_SAVE = "buttonSaveText";
        private static string KEY_BUTTON_CANCEL = "buttonCancelText";
        private static string KEY_ITEM_ID = "selectedItemId";
        private static string KEY_RETIRE_TYPE = "retireType";
        bool isRetire;
        CFFType retireType;

        public interface onSaveButtonClickListner
        {
            void OnSaveClicked(CFFType retireType, bool isRetire, int selectedItemId);
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btnDialogCancel:
                    Dismiss();
                    break;


                case Resource.Id.btnDialogSave:
                    Button btnsave = (Button)v;
                    // retireType and isRetire were restored from Arguments in CreateRetireDialog,
                    // and the id comes back from the Tag set there. This branch therefore relies
                    // on the view having been built first.
                    mOnSaveClickListener.OnSaveClicked(retireType,isRetire, (int)btnsave.Tag);
                    Dismiss();
                    break;


            }
        }

        public static CFFRetireDialogFragment NewInstance(string dialogTitle, string dialogDescription,
                                                                string saveText, string cancelText, bool isRetire, int selectedItemId, CFFType retireType)
        {
            var frag = new CFFRetireDialogFragment();
            var bundle = new Bundle();
            bundle.PutString(KEY_DIALOG_TITLE, dialogTitle);
            bundle.PutString(KEY_DIALOG_DESCRIPTION, dialogDescription);
            bundle.PutString(KEY_BUTTON_SAVE, saveText);
            bundle.PutString(KEY_BUTTON_CANCEL, cancelText);
            bundle.PutInt(KEY_ITEM_ID, selectedItemId);
            bundle.PutBoolean(KEY_IS_RETIRE, isRetire);
            // The enum travels as its int value and is cast back to CFFType in CreateRetireDialog.
            bundle.PutInt(KEY_RETIRE_TYPE, (int)retireType);
            frag.Arguments = bundle;
            return frag;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Arguments are cached in a field so CreateRetireDialog can read them. They exist only
            // if the fragment was made through NewInstance.
            mArgument = Arguments;
            AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
            builder.SetTitle("");
            var dialog = builder.Create();
            // The custom view supplies the title, text and buttons, which is why the builder's own
            // title is left empty.
            dialog.SetView(CreateRetireDialog(dialog.LayoutInflater));
            return dialog;
        }
        private Android.Views.View CreateRetireDialog(LayoutInflater layoutInflater)
        {
            var theView = layoutInflater.Inflate(Resource.Layout.dialog_cff_save, null);
            var fontName = "OpenSans-Regular.ttf";
            var btnSave = (Button)theView.FindViewById(Resource.Id.btnDialogSave);
            var btnCancel = (Button)theView.FindViewById(Resource.Id.btnDialogCancel);
            var txtDialogTItle = (TextView)theView.FindViewById(Resource.Id.txtDialogTitle);
            var txtDialogdesc = (TextView)theView.FindViewById(Resource.Id.txtDesctext);


            // The image close button only dismisses. The listener is not told, so it behaves like
            // the cancel button.
            var imgCancel = (ImageView)ActivityHelper.HookUpImageButton(theView, (e, s) =>
            {
                Dismiss();
            }, Resource.Id.btn_cancel);
            imgCancel.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ('\uE91B').ToString()));
            txtDialogTItle.Text = mArgument.GetString(KEY_DIALOG_TITLE);
            txtDialogdesc.Text = mArgument.GetString(KEY_DIALOG_DESCRIPTION);
            btnSave.Text = mArgument.GetString(KEY_BUTTON_SAVE);
            btnCancel.Text = mArgument.GetString(KEY_BUTTON_CANCEL);
            isRetire = mArgument.GetBoolean(KEY_IS_RETIRE);
            retireType = (CFFType)mArgument.GetInt(KEY_RETIRE_TYPE);
            ActivityHelper.SetFont(btnSave, fontName);
            ActivityHelper.SetFont(btnCancel, fontName);
            ActivityHelper.SetFont(txtDialogTItle, fontName);
            ActivityHelper.SetFont(txtDialogdesc, fontName);
            btnSave.SetOnClickListener(this);
            // Putting the id on the button lets OnClick read it from the clicked view itself.
            btnSave.Tag = mArgument.GetInt(KEY_ITEM_ID);
            btnCancel.SetOnClickListener(this);
            return theView;
        }
    }
}
