/*
 * Shows one field for the selected crop year, with its map above a grid of tiles. GetData makes
 * sure ViewModelBag.CurrentField matches FieldDetailId and CropYear, then loads the tiles the farm
 * allows for that field. Bind fills the title, the name and crop texts, and the tile labels. A tap
 * on a tile opens the matching list or task screen, or the soil sampling setup. The map can fill
 * the screen by hiding the action bar and the tiles, and the back key first undoes that before
 * leaving. Data is loaded again whenever the screen restarts, so edits made in child screens show
 * up on return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field.SoilSampling;
using Mitevex.Droid.Activities.PlantSurvey;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// One field (crop zone) of one crop year: its map (FieldMapFragment) above its tiles
    /// (TileResource.FieldDetailsTiles, gated by SysAppTile.GetFieldDetailTilesByFarmId), each
    /// opening the field's records of that kind. The field is ViewModelBag.CurrentField (or
    /// FieldDetailId and CropYear). "isMapEnlarged" opens with the map filling the screen.
    /// </summary>
    [Activity(Label = "@string/fieldDetailsTitle", ParentActivity = typeof(FieldListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, HardwareAccelerated = true)]
    public class FieldDetailsActivity : MitevexMapActivity
    {
        public const string IsMapEnlargedExtra = "isMapEnlarged";

        /// <summary>
        /// Looked up by fragment id after the layout is set. It may be null, so every use of it is
        /// null-conditional or checked first.
        /// </summary>
        private FieldMapFragment fieldMap;
        private GridView gvTiles;
        private TextView tvFieldName;
        private TextView tvFieldCrop;
        /// <summary>
        /// Kept in the same order as the grid's labels, so a grid position is also an index into
        /// this list.
        /// </summary>
        private List<SysAppTile> tiles = new List<SysAppTile>();
        /// <summary>
        /// Read by OnBackPressed to decide whether back shrinks the map or leaves the screen.
        /// </summary>
        private bool isMapEnlarged;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Init runs before the layout is inflated and before any view is looked up.
            Init();

            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldDetails);
            fieldMap = SupportFragmentManager.FindFragmentById(Resource.Id.mapFragment) as FieldMapFragment;
            // The map's panel (field name, distance, the shown layer) is part of this screen.
            fieldMap?.InitiateDragView(view);
            gvTiles = FindViewById<GridView>(Resource.Id.gvFieldDetailsTiles);
            gvTiles.ItemClick += Tile_ItemClick;
            tvFieldName = FindViewById<TextView>(Resource.Id.tvFieldDetailsName);
            tvFieldCrop = FindViewById<TextView>(Resource.Id.tvFieldDetailsCrop);

            // The order matters: data first, then the views are filled, then the starting map size
            // is applied. A missing extra means the map starts at its normal size.
            GetData();
            Bind();
            ShowEnlargedMapView(Intent.GetBooleanExtra(IsMapEnlargedExtra, false));
        }

        private void GetData()
        {
            // Reloads only when the cached field is missing or belongs to a different id or crop
            // year. For example, a cached field with id 12 for crop year 2023 is reused only while
            // FieldDetailId is 12 and CropYear is 2023.
            if (ViewModelBag.CurrentField == null || ViewModelBag.CurrentField.Id != ViewModelBag.FieldDetailId || ViewModelBag.CurrentField.CropYear != ViewModelBag.CropYear)
            {
                ViewModelBag.CurrentField = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            }
            fieldDetails = ViewModelBag.CurrentField;

            var farm = ViewModelBag.GetCurrentFarm();
            // With no field there are no tiles, so the grid stays empty and no tile can be tapped.
            // A farm without a CmpId is passed as 0.
            tiles = fieldDetails == null ? new List<SysAppTile>() :
                SysAppTile.GetFieldDetailTilesByFarmId(ViewModelBag.FarmMasterId, fieldDetails.Id, farm.CmpId ?? 0, ViewModelBag.CropYear, ViewModelBag.AccountAccessName);
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        private void Bind()
        {
            // With no field, the views keep whatever the layout gives them.
            if (fieldDetails == null)
            {
                return;
            }
            Title = fieldDetails.Name;
            tvFieldName.Text = fieldDetails.Name;
            FindViewById<TextView>(Resource.Id.txtFieldName).Text = fieldDetails.Name;   // the map panel's name, set once by FieldMapFragment
            // For example, crop year 2024 with no crop description shows "2024 " with a trailing
            // space.
            tvFieldCrop.Text = ViewModelBag.CropYear + " " + (fieldDetails.CropDescription ?? string.Empty);
            // Each tile becomes a plain text row holding its label, in the same order as tiles.
            gvTiles.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, tiles.Select(x => GetString(LabelOf(x.TileResourceId))).ToList());
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            // Reloads the field and tiles, because a screen opened from here may have changed
            // them.
            GetRefreshableData();
            Bind();
        }

        /// <summary>
        /// False while the map fills the screen (the action bar is hidden then).
        /// </summary>
        public bool IsActionBarDisplayed()
        {
            // True only while an action bar exists and is showing.
            return ActionBar != null && ActionBar.IsShowing;
        }

        /// <summary>
        /// Lets the map fill the screen (the action bar and the tiles hidden) or gives the tiles
        /// their place back.
        /// </summary>
        public void ShowEnlargedMapView(bool enlarge)
        {
            // Set first so that OnBackPressed sees the new state.
            isMapEnlarged = enlarge;
            if (enlarge)
            {
                ActionBar?.Hide();
                gvTiles.Visibility = ViewStates.Gone;
                tvFieldName.Visibility = ViewStates.Gone;
                tvFieldCrop.Visibility = ViewStates.Gone;
            }
            else
            {
                ActionBar?.Show();
                gvTiles.Visibility = ViewStates.Visible;
                tvFieldName.Visibility = ViewStates.Visible;
                tvFieldCrop.Visibility = ViewStates.Visible;
            }
        }

        private void Tile_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position indexes tiles directly, because the adapter was built from tiles in the
            // same order.
            OpenTile(tiles[e.Position].TileResourceId);
        }

        /// <summary>
        /// Opens the field's records of one tile.
        /// </summary>
        private void OpenTile(int tileResourceId)
        {
            BraverixLogger.DefaultLogger.Info("Field tile " + tileResourceId + " tapped.");
            Intent intent = null;
            // Fertility, crop protection and harvest all open FieldTaskActivity. The
            // "ParentActivity" extra tells it which kind of job to run.
            switch (tileResourceId)
            {
                case TileResource.Seeding:
                    intent = new Intent(this, typeof(FieldSeedAppListActivity));
                    break;
                case TileResource.Fertility:
                    intent = new Intent(this, typeof(FieldTaskActivity));
                    intent.PutExtra("ParentActivity", Constants.FertilizerState);
                    break;
                case TileResource.CropProtection:
                    // A crop protection application is a job of the field (FieldProductAppActivity's fragments need a session too).
                    intent = new Intent(this, typeof(FieldTaskActivity));
                    intent.PutExtra("ParentActivity", Constants.ProductAppState);
                    break;
                case TileResource.FieldScout:
                    intent = new Intent(this, typeof(FieldReportListActivity));
                    break;
                case TileResource.Irrigation:
                    intent = new Intent(this, typeof(FieldIrrigationListActivity));
                    break;
                case TileResource.Harvest:
                    intent = new Intent(this, typeof(FieldTaskActivity));
                    intent.PutExtra("ParentActivity", Constants.HarvestState);
                    break;
                case TileResource.OtherExpense:
                    intent = new Intent(this, typeof(FieldOtherExpensesListActivity));
                    break;
                case TileResource.SoilSampling:
                    // A new sampling job is named, typed and saved first; the setup screen works on ViewModelBag.CurrentSoilSamplingJob.
                    ActivityHelper.SpawnAddSoilSamplingName(this, GetString(Resource.String.tile_soil_sampling), (sender, e, name, jobType) =>
                    {
                        // Runs only when the dialog reports a name and job type. The job is
                        // inserted before the grid screen opens, so that screen finds it already
                        // saved.
                        ViewModelBag.CurrentSoilSamplingJob = new SoilSamplingJobViewModel(fieldDetails.Id) { JobName = name, JobType = jobType };
                        ViewModelBag.CurrentSoilSamplingJob.InsertModel();
                        StartActivity(new Intent(this, typeof(SoilSamplingGridActivity)));
                    }, new AuthorizationManager().CheckAccountAndResourceAccess(AccessResources.SoilSampling, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId ?? 0, fieldDetails.Id));
                    // Returns because the dialog, not an intent, carries this tile forward.
                    return;
                case TileResource.PermanentCropSurvey:
                    intent = new Intent(this, typeof(VineDataActivity));
                    break;
            }
            // Reached by any tile id the switch does not handle.
            if (intent == null)
            {
                // Premium weather has no screen of its own in the app.
                Toast.MakeText(this, GetString(Resource.String.farmMasterTileNotAvailable), ToastLength.Short).Show();
                return;
            }
            StartActivity(intent);
        }

        /// <summary>
        /// Maps a tile id to its label string. Any id not listed, including the permanent crop
        /// survey tile, gets the permanent crop survey label.
        /// </summary>
        private static int LabelOf(int tileResourceId)
        {
            switch (tileResourceId)
            {
                case TileResource.Seeding: return Resource.String.tile_seeding;
                case TileResource.Fertility: return Resource.String.tile_fertility;
                case TileResource.CropProtection: return Resource.String.tile_crop_protection;
                case TileResource.FieldScout: return Resource.String.tile_field_scout;
                case TileResource.Irrigation: return Resource.String.tile_irrigation;
                case TileResource.Harvest: return Resource.String.tile_harvest;
                case TileResource.OtherExpense: return Resource.String.tile_other_expense;
                case TileResource.PremiumWeather: return Resource.String.tile_premium_weather;
                case TileResource.SoilSampling: return Resource.String.tile_soil_sampling;
                default: return Resource.String.tile_permanent_crop_survey;
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.field_details_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            // The crop zone's edit and information screens work on the open one (FieldDetailId and CropYear).
            if (item.ItemId == Resource.Id.menu_field_details_edit || item.ItemId == Resource.Id.menu_field_details_information)
            {
                // No extras are added. The target screen uses the same selection this screen was
                // opened with.
                StartActivity(new Intent(this, item.ItemId == Resource.Id.menu_field_details_edit ? typeof(FieldEditActivity) : typeof(FieldInformationActivity)));
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Every key except Back goes to the map fragment, which decides whether it was
            // handled. Back takes the normal path into OnBackPressed.
            if (fieldMap != null && keyCode != Keycode.Back)
            {
                return fieldMap.OnKeyDown(keyCode, e);
            }
            return base.OnKeyDown(keyCode, e);
        }

        public override void OnBackPressed()
        {
            // Back first shrinks an enlarged map.
            if (isMapEnlarged)
            {
                ShowEnlargedMapView(false);
                return;
            }
            // When the map is at normal size, back lets the map fragment react, marks the result
            // as Ok for the caller, and then leaves.
            fieldMap?.OnBackPressed();
            SetResult(Result.Ok);
            base.OnBackPressed();
        }

        public override void AllowPermission(string permissions)
        {
            // Passes the permission grant on to the map fragment, which is the part of this screen
            // that asked for it.
            fieldMap?.onAllowPermission(permissions);
        }
    }
}
