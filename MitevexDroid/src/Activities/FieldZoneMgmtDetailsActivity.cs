/*
 * Shows the management zones of one zone set for the current field and crop year, and lets the
 * user rename the set, edit single zones, delete selected zones or the whole set, and save.
 * GetData loads a FieldManagementZoneViewModel by the "Id" extra and wraps each polygon feature in
 * a MgmtZoneDetailedGeoProperties for the list. Bind hands that list to a ZoneDetailsAdapter,
 * whose selection callback shows or hides the trash button. Renames, zone edits and deletions set
 * _isDirty, which makes Back and Home offer a save prompt. Every exit goes through Close, which
 * returns an id under ZONE_ID with Result.Ok.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;

using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.Field.Dialogs;
using Mitevex.Droid.DependencyServices;
using Mitevex.Droid.Util;
using Newtonsoft.Json.Linq;
using Braverix.CoreUi;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Activity = Android.App.Activity;
using AlertDialog = Android.App.AlertDialog;
using SoftInput = Android.Views.SoftInput;
using View = Android.Views.View;
using Button = Android.Widget.Button;
using OvalShape = Android.Graphics.Drawables.Shapes.OvalShape;
using RelativeLayout = Android.Widget.RelativeLayout;
using ShapeDrawable = Android.Graphics.Drawables.ShapeDrawable;
using TextView = Android.Widget.TextView;
using NetTopologySuite.Features;

namespace Mitevex.Droid.Activities
{
    [Activity(Label = "@string/managementZone", WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, HardwareAccelerated = true)]
    public class FieldZoneMgmtDetailsActivity : MitevexActivity
    {
        /// <summary>
        /// Id of the zone set from the "Id" extra; it is written to the saved bundle and read back
        /// on restore.
        /// </summary>
        private int _id;
        private TextView tvFieldZoneName;
        private ListView lvZones;
        private ImageButton ibDeleteSelected;
        private ZoneDetailsAdapter _adapter;
        /// <summary>
        /// One entry per polygon feature, built in GetData in feature order, so at load entry i
        /// wraps feature i's attributes.
        /// </summary>
        private List<MgmtZoneDetailedGeoProperties> _items;
        private FieldManagementZoneViewModel _viewModel;
        private string _name = string.Empty;
        /// <summary>
        /// Set by a rename, a zone edit or a deletion; Save writes only when it is set, and Back or
        /// Home prompt only when it is set.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// Key of the int extra that Close puts in the result intent.
        /// </summary>
        public const string ZONE_ID = "ZoneId";
        /// <summary>
        /// Set once any zone is removed; saving an already stored set then asks for a name and
        /// writes through InsertUpdateOrDelete instead of UpdateMgmtZoneDetails.
        /// </summary>
        private bool _zonesWereDeleted;


        /// <summary>
        /// Inflates the layout through the shared helper, caches the views used later, and sets the
        /// label text and trash icon.
        /// </summary>
        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ViewFieldZoneManagementDetails);                        
            tvFieldZoneName = view.FindViewById<TextView>(Resource.Id.tvFieldZoneName);
            ibDeleteSelected = view.FindViewById<ImageButton>(Resource.Id.ibDeleteSelected);
            var labelTextView = view.FindViewById<TextView>(Resource.Id.labelTextView);
            labelTextView.Text = FieldTranslationHelper.TranslateFieldString("fieldZoneName", this);

            // Sets your trash icon from the custom font style of buttons
            var iconSize = AndroidUtility.ConvertDpToPixels(Resources, 30);
            // The trash icon is drawn from a font glyph, so size and colour come from the
            // parameters below rather than from an image resource.
            var font = Typeface.CreateFromAsset(Assets, $"fonts/{TabsFontIcons.FontFileName}");

            // The single glyph is drawn into a square drawable whose sides and text size all use
            // the same 30 dp pixel value, in the saskred colour on a transparent background.
            var deleteIcon = BitmapUtils.GetDrawable(new[] { ((char)TabsFontIconSymbols.mostrecentdelete).ToString() },
                this, iconSize, iconSize, new[] { iconSize }, font, new[] { 2 },
                color: null, backgroundColor: Color.Transparent,
                imageColor: new Color(ContextCompat.GetColor(this, Resource.Color.saskred)));
            ibDeleteSelected.SetImageDrawable(deleteIcon);

            lvZones = view.FindViewById<ListView>(Resource.Id.lvZones);
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Handlers are attached in OnStart and removed in OnStop so that repeated start and
            // stop cycles never subscribe the same handler twice.
            lvZones.ItemClick += ZonesOnItemClick;
            ibDeleteSelected.Click += IbDeleteSelectedOnClick;
        }

        protected override void OnStop()
        {
            base.OnStop();
            lvZones.ItemClick -= ZonesOnItemClick;
            ibDeleteSelected.Click -= IbDeleteSelectedOnClick;
        }

        public override void GetData()
        {
            // A missing "Id" extra gives 0, and the view model is then loaded for the current
            // field and crop year.
            _id = Intent.GetIntExtra("Id", 0);
            _viewModel = FieldManagementZoneViewModel.GetFeaturesByFieldId(
                            ViewModelBag.FieldDetailId, ViewModelBag.CropYear, _id);
            // The wrappers are built from each feature's Attributes, and EditZone later finds the
            // matching feature again by zone code.
            _items = _viewModel.ZonePolygonList.Features
                    .Select(x => new MgmtZoneDetailedGeoProperties(x.Attributes)).ToList();
                    
            _name = _viewModel.Name;
            // This runs before Bind, so it needs ibDeleteSelected to be found first; a full reload
            // clears any selection and hides the delete button.
            SelectedChanged();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Only the id survives recreation; unsaved edits and deletions in _items are not kept.
            outState.PutInt(nameof(_id), _id);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            _id = savedInstanceState.GetInt(nameof(_id));
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            // The adapter calls back whenever an item's selection changes, so the trash button
            // follows the selection.
            _adapter = new ZoneDetailsAdapter(_items, this, () => SelectedChanged());
            lvZones.Adapter = _adapter;
            tvFieldZoneName.Text = _name;
        }

        /// <summary>
        /// The button shows if at least one item is selected; an empty list or no selection hides
        /// it.
        /// </summary>
        private void SelectedChanged()
        {
            ibDeleteSelected.Visibility = _items.Any(x => x.Selected) ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// All three action icons are drawn from font symbols; the menu needs _viewModel, so
        /// GetData must have run before the menu is built.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.FieldManagemenetZoneDetailsMenu, menu);
            menu.FindItem(Resource.Id.actionDelete).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.CancelButton));
            menu.FindItem(Resource.Id.actionSave).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Check));
            //Edit
            menu.FindItem(Resource.Id.actionEdit).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Edit2));
            // The whole-set delete action is hidden once a zone id exists, so only new, unsaved
            // zone sets can be discarded in one step.
            if (_viewModel.ZoneId != null)
            {
                menu.FindItem(Resource.Id.actionDelete).SetVisible(false);
            }

            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// With unsaved changes the user chooses between saving and leaving; otherwise Close
        /// reports the id at once.
        /// </summary>
        public override void OnBackPressed()
        {
            if (_isDirty)
                ShowCloseConfirmationDialog();
            else
                Close();
        }

        /// <summary>
        /// Home acts like Back, Delete discards the whole set after a confirmation, and Edit opens
        /// the name dialog. True is returned for every item, so ids not listed here are consumed
        /// too.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    if (_isDirty)
                        ShowCloseConfirmationDialog();
                    else
                    {
                        Close();
                    } break;
                case Resource.Id.actionDelete:
                    ShowDeleteConfirmationDialog(Delete); break;
                case Resource.Id.actionSave:
                    Save(); break;
                case Resource.Id.actionEdit:
                    // The name dialog opens in edit mode, prefilled with the current name; its
                    // callback only changes the name in memory until Save.
                    ActivityHelper.SpawnAddPathName(this, GetString(Resource.String.zoneNameHintText), UpdateZoneName, AccessType.Edit, _viewModel.Name, true, "ManagementZone"); break;
            }

            return true;
        }

        /// <summary>
        /// Callback from the rename dialog: it stores the new name on the view model and in the
        /// header, and marks the screen dirty.
        /// </summary>
        private void UpdateZoneName(object sender, System.EventArgs e, string zoneName, string typeName)
        {
            _isDirty = true;
            _viewModel.Name = zoneName;
            tvFieldZoneName.Text = zoneName;
        }

        /// <summary>
        /// Callback from the name dialog opened by SaveManagementZone: it writes the set with the
        /// chosen name and closes without checking _isDirty.
        /// </summary>
        private void CreateNewZone(object sender, System.EventArgs e, string zoneName, string typeName)
        {
            _viewModel.Name = zoneName;
            _viewModel.InsertUpdateOrDelete();
            Close();
        }

        /// <summary>
        /// Opens the zone dialog for one list entry. isLocal is true only for an unsaved set and a
        /// zone other than "0"; for example ZoneId null and code "3" gives true, while code "0" or
        /// any saved set gives false.
        /// </summary>
        private void EditZone(ManagementZoneGeoProperties zone)
        {
            // The dialog gets every list entry as ManagementZoneGeoProperties, together with the
            // zone being edited.
            var dialog = new DialogFragmentNewMgmt(
                _items
                    .Cast<ManagementZoneGeoProperties>()
                    .ToList(),
                    zone, isLocal: _viewModel.ZoneId == null && zone.ZoneCode != "0")
            {
                CreateNewAction = properties =>
                {
                    _isDirty = true;
                    // The feature is matched by its old code before zone.ZoneCode is overwritten
                    // below; First throws if no feature has that code.
                    var feature = _viewModel.ZonePolygonList.Features.First(x =>
                        ManagementZoneGeoPropertiesExtension.ZoneCode(x.Attributes) == zone.ZoneCode);
                    // The changed values go into the model's feature first, then they are copied
                    // onto the list entry so the row shows the same code, name and fill.
                    properties.SetChangedValuesInAttributes(feature.Attributes);
                    zone.ZoneCode = properties.ZoneCode;
                    zone.ZoneName = properties.ZoneName;
                    zone.ZoneFill = properties.ZoneFill;
                    // Redraws the rows so the edited zone shows its new values.
                    _adapter.NotifyDataSetChanged();
                }
            };
            dialog.Show(FragmentManager, "dialog");
        }

        private void ZonesOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The clicked row's position is used directly as an index into _items.
            EditZone(_items[e.Position]);
        }

        private void IbDeleteSelectedOnClick(object sender, EventArgs e)
        {
            // The work runs only on the positive button of the confirmation, so the selection is
            // read when the user confirms.
            ShowDeleteConfirmationDialog(async () =>
            {
                var deletingItems = _adapter.Items.Where(x => x.Selected).ToList();
                // Zone "0" needs a second confirmation; dismissing or cancelling it keeps zone "0"
                // and deletes only the other selected zones.
                if (deletingItems.FirstOrDefault(z => z.ZoneCode == "0") != null)
                {
                    var dialogService = new DialogService();
                    var result = await dialogService.ShowAsync(new DialogViewModel
                    {
                        Title = GetString(Resource.String.warning),
                        Message = GetString(Resource.String.deleteZoneNumberZeroConfirmation),
                        OkButton = GetString(Resource.String.delete),
                        CancelButton = GetString(Resource.String.cancel)
                    });

                    if (result == null || result == false)
                        deletingItems = deletingItems.Where(z => z.ZoneCode != "0").ToList();
                    else
                    {
                        // The zone-zero deletion is tracked with the farm's organisation id, or 0
                        // when it has none, and the field id.
                        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.ZoneZeroDeleted(ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldDetailId));
                    }
                }

                if (deletingItems.Any())
                {
                    // The features are removed from the view model first, then the same zones are
                    // removed from the adapter list, so the list and the model stay in step.
                    _viewModel.DeleteFeatures(deletingItems.Select(x => x.ZoneCode).ToList());
                    foreach (var deletingItem in deletingItems)
                    {
                        _isDirty = true;
                        _zonesWereDeleted = true;
                        _adapter.Items.Remove(deletingItem);
                    }

                    ibDeleteSelected.Visibility = ViewStates.Gone;
                    _adapter.NotifyDataSetChanged();
                }
            });
        }

        private void ShowCloseConfirmationDialog()
        {
            var alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage(Resource.String.unsavedWarning);
            // The positive button saves the changes; the negative button closes without saving.
            alertDialogBuilder.SetPositiveButton(GetString(Resource.String.save), (a, b) => { Save(); });
            alertDialogBuilder.SetNegativeButton(GetString(Resource.String.cancel), (a, b) => { Close(); });
            alertDialogBuilder.Show().SetFont();
        }

        /// <summary>
        /// The message depends on whether the set is already stored (ZoneId set) or not; Cancel
        /// does nothing and Delete runs yesAction.
        /// </summary>
        private void ShowDeleteConfirmationDialog(Action yesAction)
        {
            var message = _viewModel.ZoneId == null ? Resource.String.confirmFieldMgmtZoneDeleteMessage : Resource.String.confirmFieldMgmtZoneDeleteMessageEdit;
            var alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage(message);
            alertDialogBuilder.SetPositiveButton(GetString(Resource.String.delete), (a, b) => { yesAction(); });
            alertDialogBuilder.SetNegativeButton(GetString(Resource.String.cancel), (a, b) => { });
            alertDialogBuilder.Show().SetFont();
        }

        /// <summary>
        /// With no changes there is nothing to write, so the screen just closes and reports its id.
        /// </summary>
        private void Save()
        {
            if (_isDirty)
                SaveManagementZone();
            else
                Close();
        }

        /// <summary>
        /// Chooses how the edited set is written: removed when empty, written under a new name when
        /// an existing set lost zones, otherwise updated in place.
        /// </summary>
        private void SaveManagementZone()
        {

            // When no polygons are left the set is removed and ZoneId is cleared, so Close reports
            // the row id, or 0.
            if (!_viewModel.AnyPolygons)
            {
                _viewModel.InsertUpdateOrDelete();
                _viewModel.ZoneId = null;
                Close();
            }
            else if(_zonesWereDeleted && _viewModel.ZoneId != null)
            {
                // The name dialog's callback, CreateNewZone, does the write and the close, so this
                // method does not close here.
                ActivityHelper.SpawnAddPathName(this, GetString(Resource.String.zoneNameHintText),
                    CreateNewZone, AccessType.Edit, _viewModel.Name, true, "ManagementZone");
            }
            else
            {
                // Covers new sets and stored sets with edits or renames but no deleted zones.
                _viewModel.UpdateMgmtZoneDetails();
                Close();
            }
        }

        /// <summary>
        /// Runs from the whole-set delete confirmation: every polygon is dropped through the view
        /// model, then the screen closes without the dirty check.
        /// </summary>
        private void Delete()
        {
            _viewModel.DeleteAllPolygons();
            Close();
        }

        private void Close()
        {
            var intent = new Intent();
            // The row Id is reported when it is non-zero, otherwise ZoneId; with neither set, the
            // result is 0.
            var id = (_viewModel.Id != 0) ? _viewModel.Id : _viewModel.ZoneId.GetValueOrDefault();
            intent.PutExtra(ZONE_ID, id);
            // The result is Ok on every exit, including a discard from the close prompt; for
            // example Id 0 with ZoneId 12 returns 12.
            SetResult(Result.Ok, intent);
            Finish();
        }
    }
}
