/*
 * Collects a code, name and fill colour for a management zone, either creating a new one or
 * editing currentProperty, and hands the result to CreateNewAction. OnCreateView builds the view
 * with a default cyan colour stripped of its alpha and forces the soft keyboard open. Bind then
 * overwrites the fields and colour from currentProperty when one was given. While the fragment is
 * started, the colour row opens a ColorSelector whose callback updates _currentColor and the
 * swatch. SavePressed validates both fields and checks the code against _items before invoking the
 * callback and dismissing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentNewMgmt : MitevexDialogFragment
    {
        Button Button_Dismiss;
        Button Button_Save;
        EditText etZoneId;
        EditText etZoneName;
        RelativeLayout rlChangeColor;
        View colorView;
        InputMethodManager imm;
        string _currentColor;
        /// <summary>
        /// Existing zones used for the duplicate-code check; every ZoneCode in it must be non-null
        /// because each is lowered during the check.
        /// </summary>
        List<ManagementZoneGeoProperties> _items;
        /// <summary>
        /// When false the zone id field is disabled, so the code cannot be edited; the one-argument
        /// constructor leaves it true.
        /// </summary>
        readonly bool _isLocal = true;
        /// <summary>
        /// Null means create mode; otherwise its values prefill the form and its own code may be
        /// kept on save.
        /// </summary>
        ManagementZoneGeoProperties currentProperty;
        
        /// <summary>
        /// Delegate to provide event callback on management zone item saved.
        /// </summary>
        public Action<ManagementZoneGeoProperties> CreateNewAction { get; set; }
        
        public DialogFragmentNewMgmt(List<ManagementZoneGeoProperties> items)
        {
            _items = items;
        }

        public DialogFragmentNewMgmt(List<ManagementZoneGeoProperties> items, ManagementZoneGeoProperties currentProperty, bool isLocal = true)
        {
            _items = items;
            this.currentProperty = currentProperty;
            _isLocal = isLocal;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            // The title follows the mode: create text when there is no currentProperty, update
            // text otherwise.
            ActivityHelper.setTitle(Dialog.Window, GetString(currentProperty == null ? Resource.String.Create_new_management : Resource.String.label_update));
            Dialog.Window.SetBackgroundDrawableResource(Resource.Drawable.rounded_rect_bg);

            // Holds the colour string later given to Color.ParseColor; it starts from the cyan
            // resource with the alpha removed by the helper.
            _currentColor = UtilHelper.RemoveColorAlphaComponent(GetString(Resource.Color.cyan));
            View view = inflater.Inflate(Resource.Layout.DialogFragmentNewMgmtZone, container, true);
            Button_Dismiss = ActivityHelper.HookUpButton(view, DismissPressed, Resource.Id.buttonDismiss);
            Button_Save = ActivityHelper.HookUpButton(view, SavePressed, Resource.Id.buttonSave);
            etZoneId = ActivityHelper.FindEditText(view, Resource.Id.etZoneId);
            etZoneId.Enabled = _isLocal;
            etZoneName = ActivityHelper.FindEditText(view, Resource.Id.etZoneName);
            rlChangeColor = view.FindViewById<RelativeLayout>(Resource.Id.rlChangeColorV2);
            colorView = view.FindViewById<View>(Resource.Id.colorView);
            colorView.SetBackgroundColor(Color.ParseColor(_currentColor));
            imm = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
            // Forces the keyboard open on show; SavePressed (after validation) and DismissPressed
            // hide it again.
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
            Bind();
            return view;
        }

        /// <summary>
        /// ZoneFill must be a string Color.ParseColor accepts, such as "#RRGGBB", otherwise the
        /// swatch update throws.
        /// </summary>
        private void Bind()
        {
            if (currentProperty != null)
            {
                etZoneId.Text = currentProperty.ZoneCode;
                etZoneName.Text = currentProperty.ZoneName;
                _currentColor = currentProperty.ZoneFill;
                colorView.SetBackgroundColor(Color.ParseColor(currentProperty.ZoneFill));
            }
        }

        /// <summary>
        /// The click handler is attached in OnStart and removed in OnStop, so repeated start/stop
        /// cycles never stack it.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            rlChangeColor.Click += ChangeColorClick;
        }

        public override void OnStop()
        {
            base.OnStop();
            rlChangeColor.Click -= ChangeColorClick;
        }

        /// <summary>
        /// A new selector is created per click; its callback reads ColorString only when a colour
        /// is chosen, so assigning it after Show still works.
        /// </summary>
        private void ChangeColorClick(object sender, EventArgs e)
        {
            var ColorPicker = new ColorSelector(ColorSelectorSource.General);
            ColorPicker.Show(Activity.FragmentManager, "dialog");
			ColorPicker.ColorSelected = () =>
			{
				_currentColor = ColorPicker.ColorString;
				colorView.SetBackgroundColor(Color.ParseColor(ColorPicker.ColorString));
			};
        }

        private void SavePressed(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(etZoneId.Text))
            {
                etZoneId.Error = GetString(Resource.String.warning_zoneid_required);
                Toast.MakeText(Context, Resource.String.warning_zoneid_required, ToastLength.Short).Show();
                return;
            }

            if (string.IsNullOrWhiteSpace(etZoneName.Text))
            {
                etZoneName.Error = GetString(Resource.String.warning_zonename_required);
                Toast.MakeText(Context, Resource.String.warning_zonename_required, ToastLength.Short).Show();
                return;
            }
            // The keyboard is hidden only once both fields pass; a failed check leaves it and the
            // dialog open.
            imm.HideSoftInputFromWindow(View.WindowToken, HideSoftInputFlags.None);

            // A new object is always built from trimmed text; currentProperty itself is not
            // modified here.
            var item = new ManagementZoneGeoProperties
            {
                ZoneCode = etZoneId.Text.Trim(),
                ZoneName = etZoneName.Text.Trim(),
                ZoneFill = _currentColor
            };

            // Saving is accepted when the code is unchanged while editing, or when no other item
            // shares it ignoring case. For example, "A1" clashes with an existing "a1". The
            // ownership test and the uniqueness test both compare the trimmed code.
            if ((currentProperty != null && currentProperty.ZoneCode == item.ZoneCode) || _items.All(x => x.ZoneCode.ToLower() != item.ZoneCode.ToLower()))
            {
                // The callback is optional; the dialog closes whether or not one is set.
                CreateNewAction?.Invoke(item);
                Dismiss();
            }
            else
            {
                // On a clash the dialog stays open with the error on the code field so the user
                // can change it.
                etZoneId.Error = GetString(Resource.String.warning_zone_code_exist);
                Toast.MakeText(Context, Resource.String.warning_zone_code_exist, ToastLength.Short).Show();
            }
        }

        private void DismissPressed(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(View.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }
    }
}
