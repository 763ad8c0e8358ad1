/*
 * Shows the seed, fertilizer, pesticide, tank-mix and water materials of the current session task
 * held in ViewModelBag, and lets the user add, open, select and delete them. OnCreateView inflates
 * the layout once and then runs FindViews, Init, Bind and SetClickListners in that order.
 * FindViews must come first because it sets imageColor and the views that Init tints, and Init
 * must precede Bind because Bind reads the access levels Init computes. Later resumes call
 * RefreshAdaptor, which reloads each list from ViewModelBag and pushes it into the existing
 * adapters. Deletions, tank-mix results from OnActivityResult and work-order prompts write through
 * the view models, then refresh the lists and the host FieldTaskActivity's counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Newtonsoft.Json;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.Field.Dialogs;
using Mitevex.Droid.Util;
using AlertDialog = Android.App.AlertDialog;
using Color = Android.Graphics.Color;
using Braverix.CoreUi;

namespace Mitevex.Droid
{
    public class FieldMaterialsFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Cached root view. OnCreateView inflates and wires it only while it is null, so returning
        /// to this fragment reuses the same views, handlers and adapters instead of building them
        /// again.
        /// </summary>
        View view;
        TextView tvMaterialsValue;
        TextView txtAppType;
        TextView txtSprayVol;
        LinearLayout llChemicals;
        LinearLayout llFertilizer;
        LinearLayout llSeed;
        LinearLayout llTankMix;
        LinearLayout llSeedTankMix;
        LinearLayout llApplicationInfo;
        LinearLayout llDisplayTankMix;
        ListView lvChemicals;
        ListView lvFertlizer;
        ListView lvSeed;
        ListView lvDisplayTankMix;
        ListView lvWater;
        ImageView ivTankMix;
        ImageView ivSeedTankMix;
        ImageView ivAddChemical;
        ImageView ivAddFertilizer;
        ImageView ivAddSeed;
        ImageView ivAddDisplayTankMix;
        ImageView ivAddWater;
        ImageView ivSortChemicals;

        public string currentState;
        IMenu menu;
        /// <summary>
        /// Access levels computed in Init from the authorization check and forced to ReadOnly when
        /// the task or the view is locked. Bind, the refresh methods and DisableAddIconForDisplayWO
        /// read them to choose adapters and icon states.
        /// </summary>
        AccessType accessTypeForSeed;
        AccessType accessTypeForFertilizer;
        AccessType accessTypeForPesticide;
        /// <summary>
        /// Stays false until the first OnResume, so the resume that directly follows the initial
        /// Bind skips the redundant RefreshAdaptor, and every later resume reloads the lists.
        /// </summary>
        bool initialized = false;
        public string pageSource;
        /// <summary>
        /// Labels of the fertilizer "add" choices. add_Click maps the tapped index back to a label
        /// by position, so the order here must match the dialog items. It is filled only when
        /// fertilizer access is ReadWrite, so otherwise the add dialogs show no choices.
        /// </summary>
        List<string> alertDialogList = new List<string>();

        /// <summary>
        /// Set only through the constructor and cleared by UnlockAndReloadView. While true, Init
        /// forces all three access levels to ReadOnly and LoadMenuItems dims and disables the add
        /// and delete menu items.
        /// </summary>
        bool isViewLocked;
        /// <summary>
        /// Set by ReloadView and consumed by the next OnCreateView that finds the view already
        /// built, which then runs UnlockAndReloadView once and clears the flag.
        /// </summary>
        bool shouldViewReload = false;

        public FieldMaterialsFragment()
        {
        }

        /// <summary>
        /// Lets the host open the fragment in a locked, read-only state that lasts until
        /// UnlockAndReloadView is called.
        /// </summary>
        public FieldMaterialsFragment(bool isViewLocked)
        {
            this.isViewLocked = isViewLocked;
        }

        /// <summary>
        /// Builds the view on the first call only. On later calls the cached view is returned, and
        /// it is reloaded only when ReloadView was requested in between, so a plain re-attach keeps
        /// its current list state.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // Without this the fragment is never asked for OnCreateOptionsMenu, and the add and
            // delete menu items that the checkbox handlers toggle would not exist.
            this.HasOptionsMenu = true;
            if (view == null)
            {
                view = inflater.Inflate(Mitevex.Droid.Resource.Layout.FieldMaterialsFragment, container, false);

                FindViews();
                Init();
                Bind();
                SetClickListners();
            }
            else if (shouldViewReload)
            {
                // The reload path skips FindViews and SetClickListners, so the click handlers
                // attached on the first pass are not added a second time.
                UnlockAndReloadView();
                shouldViewReload = false;
            }
            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        public override void OnResume()
        {
            base.OnResume();
            // The first resume follows directly after Bind filled the adapters, so only later
            // resumes reload, for example after returning from a detail activity that changed
            // materials.
            if (initialized)
            {
                RefreshAdaptor();
            }
            initialized = true;
        }

        /// <summary>
        /// Normal (enabled) tint for the icons, taken from the theme colour chosen in FindViews.
        /// Init uses it to restore icons that an earlier call had greyed out.
        /// </summary>
        Color imageColor;

        /// <summary>
        /// Computes the three access levels and sets each icon's tint and enabled state from them.
        /// The steps build on each other: the lock block greys everything, and the per-material
        /// blocks after it re-enable only what their access level allows, so on a locked task every
        /// block leaves its icons disabled.
        /// </summary>
        private void Init()
        {
            // The three authorization calls differ only in their first argument and all use the
            // same account, crop year, farm, company and field detail. A missing company id is
            // passed as the default value of its type.
            accessTypeForSeed = new AuthorizationManager().CheckAccountAndResourceAccess(6,
                                                         ViewModelBag.AccountAccessName,
                                                         ViewModelBag.CropYear,
                                                         ViewModelBag.FarmMasterId,
                                                         ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                                                         ViewModelBag.FieldDetailId);

            accessTypeForFertilizer = new AuthorizationManager().CheckAccountAndResourceAccess(7,
                                                                  ViewModelBag.AccountAccessName,
                                                                  ViewModelBag.CropYear,
                                                                  ViewModelBag.FarmMasterId,
                                                                  ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                                                                  ViewModelBag.FieldDetailId);
            accessTypeForPesticide = new AuthorizationManager().CheckAccountAndResourceAccess(8,
                                                                 ViewModelBag.AccountAccessName,
                                                                 ViewModelBag.CropYear,
                                                                 ViewModelBag.FarmMasterId,
                                                                 ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                                                                 ViewModelBag.FieldDetailId);

            // A locked session task or a locked view overrides whatever the authorization check
            // returned, so the later blocks see ReadOnly for all three materials.
            if ((ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Locked) || isViewLocked)
            {
                accessTypeForSeed = AccessType.ReadOnly;
                accessTypeForFertilizer = AccessType.ReadOnly;
                accessTypeForPesticide = AccessType.ReadOnly;

                ivAddSeed.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                ivAddChemical.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                ivAddFertilizer.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                ivTankMix.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                ivSeedTankMix.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                ivAddWater.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);

                ivAddSeed.Enabled = false;
                ivAddChemical.Enabled = false;
                ivAddFertilizer.Enabled = false;
                ivTankMix.Enabled = false;
                ivSeedTankMix.Enabled = false;
                ivAddWater.Enabled = false;

                llTankMix.Enabled = false;
				llApplicationInfo.Enabled = false;
            }
            else
            {
                // Water has no access level of its own, so its add icon follows only the lock
                // state and is re-enabled here when the task and view are unlocked.
                ivAddWater.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
                ivAddWater.Enabled = true;
            }

			// Both tank-mix icons and the application info row follow pesticide access, not seed
			// or fertilizer access. Any level other than ReadOnly, including Disabled, re-enables
			// them.
			if (accessTypeForPesticide == AccessType.ReadOnly)
			{
				llApplicationInfo.Enabled = false;
				ivAddChemical.Enabled = false;
				ivAddChemical.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
				ivTankMix.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
				ivTankMix.Enabled = false;
				ivSeedTankMix.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
				ivSeedTankMix.Enabled = false;

				llTankMix.Enabled = false;
				llApplicationInfo.Enabled = false;
			}
			else
			{
				llApplicationInfo.Enabled = true;
				ivAddChemical.Enabled = true;
				ivAddChemical.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
				ivTankMix.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
				ivTankMix.Enabled = true;
				ivSeedTankMix.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
				ivSeedTankMix.Enabled = true;

				llTankMix.Enabled = true;
				llApplicationInfo.Enabled = true;
			}

			// Only ReadWrite fills the choice list and enables the icon. ReadOnly greys it, and
			// any other level leaves the icon and list as an earlier call left them.
			if (accessTypeForFertilizer == AccessType.ReadWrite)
            {
                alertDialogList.Clear();
                alertDialogList.Add(GetString(Resource.String.MaterialManual));
                alertDialogList.Add(GetString(Resource.String.MaterialByAnalysis));
                ivAddFertilizer.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
                ivAddFertilizer.Enabled = true;
            }
            else if (accessTypeForFertilizer == AccessType.ReadOnly)
            {
                ivAddFertilizer.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                ivAddFertilizer.Enabled = false;
            }

            // Any seed level other than ReadOnly, including Disabled, enables the seed add icon.
            // DisableAddIconForDisplayWO can still disable it afterwards.
            if (accessTypeForSeed == AccessType.ReadOnly)
            {
                ivAddSeed.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                ivAddSeed.Enabled = false;
            }
            else
            {
                ivAddSeed.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
                ivAddSeed.Enabled = true;
            }

            // Field details are loaded into the host activity only once and kept there for later
            // use.
            if (((FieldTaskActivity)Activity).fieldDetails == null)
            {
                ((FieldTaskActivity)Activity).fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            }
            // Resets the shared flag to allow opening fertilizer detail. Bind and
            // RefreshFertilizerAdaptor may set it back to false through VerifyVRFertilizerAccess,
            // and lvFertlizer_ItemClick reads it.
            ViewModelBag.shouldGoToVRFertilizerDetail = true;
        }

        /// <summary>
        /// Looks up every view and attaches the layout and list click handlers. It runs only once
        /// per cached view, so the handlers attached here are never doubled.
        /// </summary>
        private void FindViews()
        {
            llChemicals = view.FindViewById<LinearLayout>(Resource.Id.llChemicals);
            llFertilizer = view.FindViewById<LinearLayout>(Resource.Id.llFertilizer);
            llSeed = view.FindViewById<LinearLayout>(Resource.Id.llSeed);
            llTankMix = view.FindViewById<LinearLayout>(Resource.Id.llTankMix);
            llSeedTankMix = view.FindViewById<LinearLayout>(Resource.Id.llSeedTankMix);
            llTankMix.Click += llTankMix_Click;
            llSeedTankMix.Click += llSeedTankMix_Click;
            llApplicationInfo = view.FindViewById<LinearLayout>(Resource.Id.llApplicationInfo);
            llApplicationInfo.Click += llApplicationInfo_Click;
            llDisplayTankMix = view.FindViewById<LinearLayout>(Resource.Id.llDisplayTankMix);

            // Each list gets its item-click handler here. The per-row checkbox handlers are passed
            // to the adapters later in Bind.
            lvChemicals = ActivityHelper.HookUpListView(view, lvChemicals_ItemClick, null, Resource.Id.lvChemicals);
            lvFertlizer = ActivityHelper.HookUpListView(view, lvFertlizer_ItemClick, null, Resource.Id.lvFertlizer);
            lvSeed = ActivityHelper.HookUpListView(view, lvSeed_ItemClick, null, Resource.Id.lvSeed);
            lvDisplayTankMix = ActivityHelper.HookUpListView(view, lvDisplayTankMix_ItemClick, null, Resource.Id.lvDisplayTankMix);
            lvWater = ActivityHelper.HookUpListView(view, lvWater_ItemClick, null, Resource.Id.lvWater);

            tvMaterialsValue = view.FindTextView(Resource.Id.tvMaterialsValue);
            txtAppType = view.FindTextView(Resource.Id.txtAppType);
            txtSprayVol = view.FindTextView(Resource.Id.txtSprayVol);
            ivTankMix = view.FindViewById<ImageView>(Resource.Id.ivTankMix);
            ivSeedTankMix = view.FindViewById<ImageView>(Resource.Id.ivSeedTankMix);
            ivAddSeed = view.FindViewById<ImageView>(Resource.Id.ivAddSeed);
            ivAddChemical = view.FindViewById<ImageView>(Resource.Id.ivAddChemical);
            ivSortChemicals = view.FindViewById<ImageView>(Resource.Id.ivSortChemicals);
            ivAddFertilizer = view.FindViewById<ImageView>(Resource.Id.ivAddFertilizer);
            ivAddDisplayTankMix = view.FindViewById<ImageView>(Resource.Id.ivAddDisplayTankMix);
            ivAddWater = view.FindViewById<ImageView>(Resource.Id.ivAddWater);

            //Brimeto Work Order Related
            SetupViewForDisplayWorkOrders();

            // Both branches load the same icons and differ only in the colour resource. The chosen
            // colour is also stored in imageColor, which Init needs for the enabled tint.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                imageColor = new Color(AndroidX.Core.Content.ContextCompat.GetColor(Activity, Resource.Color.mitevex_foreground_color));

                ivTankMix.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Pesticide).ToString(), Resource.Color.mitevex_foreground_color, backgroundColor: null, imageColor: imageColor));
                ivSeedTankMix.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Pesticide).ToString(), Resource.Color.mitevex_foreground_color, backgroundColor: null, imageColor: imageColor));
                ivAddSeed.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.mitevex_foreground_color, backgroundColor: null, imageColor: imageColor));
                ivAddChemical.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.mitevex_foreground_color, backgroundColor: null, imageColor: imageColor));
                ivSortChemicals.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Sort).ToString(), Resource.Color.mitevex_foreground_color, backgroundColor: null, imageColor: imageColor));
                ivAddFertilizer.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.mitevex_foreground_color, backgroundColor: null, imageColor: imageColor));
                ivAddDisplayTankMix.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.mitevex_foreground_color, backgroundColor: null, imageColor: imageColor));
                ivAddWater.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.mitevex_foreground_color, backgroundColor: null, imageColor: imageColor));
            }
            else
            {
                imageColor = new Color(AndroidX.Core.Content.ContextCompat.GetColor(Activity, Resource.Color.braverix_primary_color));

                ivTankMix.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Pesticide).ToString(), Resource.Color.braverix_primary_color, backgroundColor: null, imageColor: imageColor));
                ivSeedTankMix.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Pesticide).ToString(), Resource.Color.braverix_primary_color, backgroundColor: null, imageColor: imageColor));
                ivAddSeed.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.braverix_primary_color, backgroundColor: null, imageColor: imageColor));
                ivAddChemical.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.braverix_primary_color, backgroundColor: null, imageColor: imageColor));
                ivSortChemicals.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Sort).ToString(), Resource.Color.braverix_primary_color, backgroundColor: null, imageColor: imageColor));
                ivAddFertilizer.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.braverix_primary_color, backgroundColor: null, imageColor: imageColor));
                ivAddDisplayTankMix.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.braverix_primary_color, backgroundColor: null, imageColor: imageColor));
                ivAddWater.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.Add).ToString(), Resource.Color.braverix_primary_color, backgroundColor: null, imageColor: imageColor));
            }
        }

        /// <summary>
        /// Creates the five adapters from the current session task, sizes the lists, and fills the
        /// application info row. Seed, fertilizer and pesticide lists are bound only when their
        /// access is not Disabled. Tank-mix and water lists are always bound.
        /// </summary>
        private void Bind()
        {
            // Refreshes ViewModelBag.CurrentSessionTask before it is read below.
            ActivityHelper.SetSessionTaskObject();

            if (accessTypeForSeed != AccessType.Disabled)
            {
                // When the host is in the "Seed" state with a seed application id and the session
                // has no seeds yet, the list shows just that single seed loaded by id. Otherwise
                // it shows the session's seeds.
                if (((FieldTaskActivity)Activity).currentState == "Seed" && ViewModelBag.SeedApplicationId != 0 && ViewModelBag.CurrentSessionTask.Seeds.Count == 0)
                {
                    SeedDetailViewModel sd = new SeedDetailViewModel();
                    sd.Get(ViewModelBag.SeedApplicationId);
                    lvSeed.Adapter = new FieldMaterialsSeedAdaptor(Activity, new SeedDetailViewModel[] { sd }, RecievedSeedListItemCheckClick, accessTypeForSeed);
                }
                else
                {
                    lvSeed.Adapter = new FieldMaterialsSeedAdaptor(Activity, (from s in ViewModelBag.CurrentSessionTask.Seeds
                                                                              select s).ToArray(), RecievedSeedListItemCheckClick, accessTypeForSeed);
                }
            }
            // The fertilizer list is bound only when the session has no tank mixes. When it is
            // skipped, lvFertlizer keeps a null adapter until RefreshFertilizerAdaptor creates
            // one.
            if (accessTypeForFertilizer != AccessType.Disabled && ViewModelBag.CurrentSessionTask.TankMixes.Count == 0)
            {
                // The record is loaded even when SoilPlacementActualId is 0, because
                // VerifyVRFertilizerAccess needs it as an argument in both branches below.
                SoilPlacementActualLightViewModel soilPlacementActua = new SoilPlacementActualLightViewModel();
                soilPlacementActua.GetById(ViewModelBag.SoilPlacementActualId);
                if (((FieldTaskActivity)Activity).currentState == "Fertilizer" &&
                (ViewModelBag.SoilPlacementActualId != 0) && ViewModelBag.CurrentSessionTask.Fertilizers.Count == 0)
                {
                    // A record with no zone is shown alone. A zoned record is expanded into every
                    // prescription row for its tank and pass in this session, one row per zone.
                    if (soilPlacementActua.ZonId == null)
                    {
                        lvFertlizer.Adapter = new FieldMaterialsFertilizerAdaptor(Activity, new SoilPlacementActualLightViewModel[] { soilPlacementActua }, RecievedFertilizerListItemCheckClick, accessTypeForFertilizer);
                    }
                    else
                    {
                        var fertilizerList = SoilPlacementActualLightViewModel.GetSoilPlacementPrescription(ViewModelBag.CurrentSessionTask.ID, soilPlacementActua.TankNum, soilPlacementActua.PassNum, null).Where(x => x.SessionId == ViewModelBag.CurrentSessionTask.ID).Select(x => x).ToList();
                        VerifyVRFertilizerAccess(soilPlacementActua, fertilizerList);

                        // Rows are ordered by pass, then tank. For example (pass 2, tank 1), (pass
                        // 1, tank 3), (pass 1, tank 1) become (1,1), (1,3), (2,1).
                        lvFertlizer.Adapter = new FieldMaterialsFertilizerAdaptor(Activity, fertilizerList.OrderBy(x => x.PassNum).ThenBy(x => x.TankNum).ToArray(), RecievedFertilizerListItemCheckClick, accessTypeForFertilizer);
                    }
                }
                else
                {
                    VerifyVRFertilizerAccess(soilPlacementActua, ViewModelBag.CurrentSessionTask.Fertilizers);

                    lvFertlizer.Adapter = new FieldMaterialsFertilizerAdaptor(Activity, ViewModelBag.CurrentSessionTask.Fertilizers.OrderBy(x => x.PassNum).ThenBy(x => x.TankNum).ToArray(), RecievedFertilizerListItemCheckClick, accessTypeForFertilizer);
                }
            }
            if (accessTypeForPesticide != AccessType.Disabled)
            {
                // Ingredients must be attached before ordering, since the adapter receives the
                // ordered list built from these same objects.
                FillPecticideListWithIngredients(ViewModelBag.CurrentSessionTask.Pesticides);
                var pesticideList = SessionMaterialViewModel.OrderPesticideList(ViewModelBag.CurrentSessionTask.Pesticides, ViewModelBag.CurrentSessionTask.SessionMaterials, ViewModelBag.CurrentSessionTask.Pesticides);
                // The last argument lets the adapter open the chemical reorder screen, the same
                // screen that ivSortChemicals opens.
                lvChemicals.Adapter = new FieldMaterialsPesticideAdaptor(Activity, pesticideList.ToArray(), RecievedChemicalListItemCheckClick, accessTypeForPesticide, () =>
                {
                    var intent = new Intent(Activity, typeof(ChemicalMaterialReorderActivity));
                    StartActivity(intent);
                });
            }
            lvDisplayTankMix.Adapter = new FieldMaterialsTankMixAdaptor(Activity, ViewModelBag.CurrentSessionTask.TankMixes.ToArray(), RecievedTankMixListItemCheckClick);

            // Water rows are always editable here, whatever the lock state. Only the water add
            // icon follows the lock.
            lvWater.Adapter = new FieldMaterialsWaterAdaptor(Activity, ViewModelBag.CurrentSessionTask.Water.ToArray(), RecievedWaterListItemCheckClick, AccessType.ReadWrite);

            // Each list is resized to fit all its rows after its adapter is set.
            ActivityHelper.SetListViewHeightBasedOnChildren(lvSeed);
            ActivityHelper.SetListViewHeightBasedOnChildren(lvFertlizer);
            ActivityHelper.SetListViewHeightBasedOnChildren(lvChemicals);
			ActivityHelper.SetListViewHeightBasedOnChildren(lvDisplayTankMix);
            ActivityHelper.SetListViewHeightBasedOnChildren(lvWater);

            // The application info row is shown only when there are pesticides. Without them it is
            // hidden and both texts are reset to their defaults, so a stale value cannot reappear
            // when the row is shown again.
            if (ViewModelBag.CurrentSessionTask.Pesticides.Count > 0)
            {
                llApplicationInfo.Visibility = ViewStates.Visible;

                if (!String.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ProductApp.DisplayApplicationType))
                {
                    ActivityHelper.BindTextView(txtAppType, ViewModelBag.CurrentSessionTask.ProductApp.DisplayApplicationType);
                }
                else
                {
                    ActivityHelper.BindTextView(txtAppType, Activity.GetString(Resource.String.ApplicationInfoDefaultText));
                }
                if (ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume.HasValue)
                {
                    // Shows the volume followed by its units, for example 15 and "L" give "15 L".
                    // When no volume is set, the default text is shown instead.
                    ActivityHelper.BindTextView(txtSprayVol, $"{ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume.GetValueOrDefault()} {ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits}");
                }
                else
                {
                    ActivityHelper.BindTextView(txtSprayVol, Activity.GetString(Resource.String.SprayVolumeDefaultText));
                }
            }
            else
            {
                llApplicationInfo.Visibility = ViewStates.Gone;
                ActivityHelper.BindTextView(txtAppType, Activity.GetString(Resource.String.ApplicationInfoDefaultText));
                ActivityHelper.BindTextView(txtSprayVol, Activity.GetString(Resource.String.SprayVolumeDefaultText));
            }
            // Runs last so that, for IsBrimeto tasks, its add-icon states override the ones Init
            // set.
            DisableAddIconForDisplayWO();
        }

        /// <summary>
        /// Attaches the add, sort, tank-mix and water handlers. It is called only from the first
        /// OnCreateView pass, so each handler is attached once.
        /// </summary>
        private void SetClickListners()
        {
            ivAddSeed.Click += (sender, e) =>
            {
                Intent intent = new Intent(Activity, typeof(FieldMaterialsSeedDetailActivity));
                StartActivity(intent);
            };
            ivAddChemical.Click += (sender, e) =>
            {
                Intent intent = new Intent(Activity, typeof(FieldMaterialsPesticideDetailActivity));
                StartActivity(intent);
            };

            ivSortChemicals.Click += (sender, e) =>
            {
                Intent intent = new Intent(Activity, typeof(ChemicalMaterialReorderActivity));
                StartActivity(intent);
            };

            // Offers the manual and by-analysis choices held in alertDialogList. Picking one runs
            // add_Click, and the positive button only closes the dialog.
            ivAddFertilizer.Click += (sender, e) =>
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                ActivityHelper.SetBuilderItems(alert, alertDialogList.ToArray(), add_Click);
                alert.SetTitle(GetString(Resource.String.AddFertilizerTitle));
                alert.SetPositiveButton(GetString(Resource.String.ApplyMessageTitle), (senderAlert, args) =>
                {
                });
                ActivityHelper.SetFont(alert.Show());

            };

            // The "IsNewTankMix" extra tells TankMixDetailsActivity to open empty rather than load
            // an existing tank mix.
            ivAddDisplayTankMix.Click += (sender, e) =>
            {
                Intent intent = new Intent(Activity, typeof(TankMixDetailsActivity));
                intent.PutExtra("IsNewTankMix", true);
                StartActivity(intent);
            };
            ivAddWater.Click += (sender, e) =>
            {
                Intent intent = new Intent(Activity, typeof(FieldMaterialsWaterDetailActivity));
                StartActivity(intent);
            };
        }

        void ReBind()
        {
        }

        public override void OnPause()
        {
            base.OnPause();
            // Persists ViewModelBag each time the fragment pauses, so edits made here survive the
            // app leaving the screen.
            ViewModelBag.SaveState();
        }

        /// <summary>
        /// Inflates the field menu, where item 0 takes the add icon and item 1 the delete icon.
        /// Both start hidden. The checkbox handler later shows the delete item, and LoadMenuItems
        /// applies the lock state.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            inflater.Inflate(Resource.Menu.FieldMenu, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Add));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Delete));

			menu.GetItem(0).SetVisible(false);
			menu.GetItem(1).SetVisible(false);

			LoadMenuItems();
        }

        /// <summary>
        /// The menu is null until OnCreateOptionsMenu has run, so a call from UnlockAndReloadView
        /// before then does nothing. A locked view or a ViewOnly task dims both icons to alpha 100
        /// of 255 and disables them.
        /// </summary>
        private void LoadMenuItems()
        {
            if (menu != null)
            {
                if (isViewLocked || (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly))
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                    menu.GetItem(1).Icon.SetAlpha(100);
                    menu.GetItem(0).SetEnabled(false);
                    menu.GetItem(1).SetEnabled(false);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255); //reset 
                    menu.GetItem(1).Icon.SetAlpha(255); //reset
                    menu.GetItem(0).SetEnabled(true);
                    menu.GetItem(1).SetEnabled(true);
                }
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // On a ViewOnly task the item is only disabled. Otherwise it opens the same
                // fertilizer choice dialog as the fertilizer add icon, with a different title.
                case Resource.Id.miAdd:
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(Activity);

                        ActivityHelper.SetBuilderItems(alert, alertDialogList.ToArray(), add_Click);
                        alert.SetTitle(GetString(Resource.String.AddMenuTitle));
                        alert.SetPositiveButton(GetString(Resource.String.ApplyMessageTitle), (senderAlert, args) =>
                        {
                        });
                        ActivityHelper.SetFont(alert.Show());
                    }
                    return true;
                case Resource.Id.miDelete:
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else
                    {
                        // Tasks of type "W" go through the work-order prompt, which can spread the
                        // change to other fields. Every other task gets a plain OK/Cancel
                        // confirmation before DeleteSelectedItems runs.
                        if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
                        {
                            //Alert message for work orders
                            AlertForWorkOrders();
                        }
                        else
                        {
                            AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                            builder.SetMessage(Resource.String.DeleteConfirmationMessage);
                            builder.SetPositiveButton(GetString(Resource.String.OkMessageTitle), delegate
                            {
                                DeleteSelectedItems();
                            });
                            builder.SetNegativeButton(GetString(Resource.String.CancelMessageTitle), delegate
                            {
                            });
                            ActivityHelper.SetFont(builder.Show());
                        }
                    }
                    return true;
                // The Home item is reported as handled without further action here.
                case Android.Resource.Id.Home:
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Handles the two tank-mix pickers: 2003 is the request code used by llTankMix_Click and
        /// 2006 the one used by llSeedTankMix_Click. A null data intent is ignored for both.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == 2003 && data != null)
            {
                List<PesticideApplicationViewModel> selectedTankMix = JsonConvert.DeserializeObject<List<PesticideApplicationViewModel>>(data.GetStringExtra("SelectedTankMix"));
                string appType = data.GetStringExtra("ApplicationType");
                string sprayVolumeUnit = data.GetStringExtra("SprayVolumeUnit");
                // A missing extra reads as 0. A zero volume with no unit is treated as "not set"
                // and becomes null, while 0 with a unit such as "gal" stays 0 and shows "0 gal".
                double? sprayVolume = data.GetDoubleExtra("SprayVolume", 0);
                if (sprayVolume == 0 && String.IsNullOrEmpty(sprayVolumeUnit))
                {
                    sprayVolume = null;
                }
                if (!String.IsNullOrEmpty(appType))
                {
                    ActivityHelper.BindTextView(txtAppType, appType);
                }
                else
                {
                    ActivityHelper.BindTextView(txtAppType, Activity.GetString(Resource.String.ApplicationInfoDefaultText));
                }
                // The unit decides the text: when it is present, the volume is never null, because
                // it is set to null only when the unit is empty.
                if (!String.IsNullOrEmpty(sprayVolumeUnit))
                {
                    ActivityHelper.BindTextView(txtSprayVol, sprayVolume.ToString() + " " + sprayVolumeUnit);
                }
                else
                {
                    ActivityHelper.BindTextView(txtSprayVol, Activity.GetString(Resource.String.SprayVolumeDefaultText));
                }

                // The nullable double is carried over as a nullable decimal, so null stays null
                // and for example 12.5 becomes 12.5m.
                TankMixSelected(selectedTankMix, appType, (sprayVolume != null) ? (decimal?)sprayVolume.Value : (decimal?)null, sprayVolumeUnit);
            }
            else if (requestCode == 2006 && data != null)
            {
                // A failure while reading or saving the returned seed tank mix is only written to
                // the console, so the selection is dropped and the list stays as it was.
                try
                {
                    List<SeedDetailLightViewModel> selectedTankMix = JsonConvert.DeserializeObject<List<SeedDetailLightViewModel>>(data.GetStringExtra("SelectedTankMix"));
                    OnSeedTankMixSelected(selectedTankMix);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0}", ex);
                }
            }
        }

		/// <summary>
		/// Clears the lock and re-runs Init and Bind on the existing views, then re-applies the
		/// menu state. Bind replaces the adapters, while FindViews and SetClickListners are not
		/// repeated, so the handlers attached earlier stay single.
		/// </summary>
		public void UnlockAndReloadView()
		{
			this.shouldViewReload = false;
			this.isViewLocked = false;
            Init();
            Bind();
            LoadMenuItems();
		}

		/// <summary>
		/// Defers the reload: it only sets the flag, and the work happens on the next OnCreateView
		/// for the cached view.
		/// </summary>
		public void ReloadView()
		{
			this.shouldViewReload = true;
		}

        /// <summary>
        /// Sets the shared flag that decides whether tapping a fertilizer row opens its detail.
        /// With a soil placement id, a zoned record is allowed only when the list has no more rows
        /// than its field zone has zones, for example 4 rows against 4 zones gives true and 5 gives
        /// false. Without an id, each zoned session fertilizer is checked, and more than one
        /// matching prescription row clears the flag.
        /// </summary>
        private void VerifyVRFertilizerAccess(SoilPlacementActualLightViewModel fertilizer,
                                              List<SoilPlacementActualLightViewModel> fertilizers)
        {
            if (ViewModelBag.SoilPlacementActualId != 0)
            {
                if (fertilizer.ZonId != null)
                {
                    var zonViewModel = new FieldZoneDetail().Get(fertilizer.ZonId.Value) as FieldZoneDetail;
                    var totalZones = FieldZoneDetail.GetByFieldZone((new FieldZone().Get(zonViewModel.zon_fzn_id) as FieldZone).fzn_id).Count();
                    if (fertilizers.Count() <= totalZones)
                    {
                        ViewModelBag.shouldGoToVRFertilizerDetail = true;
                    }
                    else
                    {
                        ViewModelBag.shouldGoToVRFertilizerDetail = false;
                    }
                }
                else
                {
                    ViewModelBag.shouldGoToVRFertilizerDetail = true;
                }
            }
            else
            {
                // Each zoned fertilizer overwrites the flag, so the last zoned fertilizer in the
                // list decides it. Unzoned ones leave it as Init set it.
                if (ViewModelBag.CurrentSessionTask.Fertilizers != null && ViewModelBag.CurrentSessionTask.Fertilizers.Count > 0)
                {
                    foreach (var fert in ViewModelBag.CurrentSessionTask.Fertilizers)
                    {
                        if (fert.ZonId != null)
                        {
                            var fertilizerList = SoilPlacementActualLightViewModel.GetSoilPlacementPrescription(ViewModelBag.CurrentSessionTask.ID, fert.TankNum, fert.PassNum, fert.ZonId).Where(x => x.SessionId == ViewModelBag.CurrentSessionTask.ID).Select(x => x).ToList();
                            if (fertilizerList.Where(x => x.SessionId == ViewModelBag.CurrentSessionTask.ID).Select(x => x).ToList().Count > 1)
                            {
                                ViewModelBag.shouldGoToVRFertilizerDetail = false;
                            }
                            else
                            {
                                ViewModelBag.shouldGoToVRFertilizerDetail = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For IsBrimeto tasks the chemical list and seed detail section are hidden and the
        /// tank-mix list is shown. Other tasks get the reverse. It runs once from FindViews, before
        /// Init and Bind.
        /// </summary>
        void SetupViewForDisplayWorkOrders()
        {
            var seedDetailLayout = view.FindViewById<LinearLayout>(Resource.Id.llSeedDetail);
            var seedDetailDivider = view.FindViewById(Resource.Id.seedDetailDivider);
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto)
            {
                llChemicals.Visibility = ViewStates.Gone;
                llDisplayTankMix.Visibility = ViewStates.Visible;
                seedDetailLayout.Visibility = ViewStates.Gone;
                seedDetailDivider.Visibility = ViewStates.Gone;
            }
            else
            {
                llChemicals.Visibility = ViewStates.Visible;
                llDisplayTankMix.Visibility = ViewStates.Gone;
                seedDetailLayout.Visibility = ViewStates.Visible;
                seedDetailDivider.Visibility = ViewStates.Visible;
            }
        }

		private void llTankMix_Click(object sender, EventArgs e)
		{
                // Opens the pesticide tank-mix picker. Its result returns to OnActivityResult
                // under request code 2003 and ends in TankMixSelected.
                Intent intent = new Intent(Activity, typeof(ProductApplicationTankMixActivity));
                StartActivityForResult(intent, 2003);
        }

        private void llSeedTankMix_Click(object sender, EventArgs e)
        {
            // Opens the seed tank-mix picker. Its result returns under request code 2006 and ends
            // in OnSeedTankMixSelected.
            Intent intent = new Intent(Activity, typeof(SeedApplicationTankMixActivity));
            StartActivityForResult(intent, 2006);
        }

		/// <summary>
		/// Replaces the session's pesticides with the chosen tank mix. It does nothing when the
		/// task has no ProductApp. Otherwise every existing pesticide is deleted first and each
		/// chosen one is inserted as a new row. With an empty selection the old pesticides are
		/// still removed and none are added.
		/// </summary>
		private void TankMixSelected(List<PesticideApplicationViewModel> pesticides, string applicationType, decimal? sprayVolume, string sprayVolumeUnit)
		{
            if (ViewModelBag.CurrentSessionTask.ProductApp != null)
			{
				foreach (PesticideApplicationViewModel pesticideApp in ViewModelBag.CurrentSessionTask.Pesticides)
				{
					pesticideApp.Delete();
				}

				ViewModelBag.CurrentSessionTask.Pesticides.Clear();

				foreach (PesticideApplicationViewModel pesApp in pesticides)
				{
					// Clearing the id makes the following Insert create a new row rather than
					// reuse the id the picker returned.
					pesApp.Id = 0;
                    // An existing product application only receives the new spray settings.
                    // Without a saved one, a new ProductApp is built from the session's field,
                    // dates and area and inserted, and its id is linked to the pesticide.
                    if (ViewModelBag.CurrentSessionTask.ProductApp != null && ViewModelBag.CurrentSessionTask.ProductApp.Id != 0)
					{
						pesApp.PadId = ViewModelBag.CurrentSessionTask.ProductApp.Id;

						ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume = sprayVolume;
						ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits = sprayVolumeUnit;
						ViewModelBag.CurrentSessionTask.ProductApp.DisplayApplicationType = applicationType;
					}
					else
					{
                        //Create New Product App
                        ViewModelBag.CurrentSessionTask.ProductApp = new ProductApplicationDetailViewModel();

                        ViewModelBag.CurrentSessionTask.ProductApp.CropYear = ViewModelBag.CropYear;
                        ViewModelBag.CurrentSessionTask.ProductApp.FldId = ViewModelBag.CurrentField.Id;
                        ViewModelBag.CurrentSessionTask.ProductApp.DatetimeStart = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
                        ViewModelBag.CurrentSessionTask.ProductApp.DatetimeEnd = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
                        ViewModelBag.CurrentSessionTask.ProductApp.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
                        ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume = sprayVolume;
						ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits = sprayVolumeUnit;
						ViewModelBag.CurrentSessionTask.ProductApp.DisplayApplicationType = applicationType;
                        ViewModelBag.CurrentSessionTask.ProductApp.Insert();
                        pesApp.PadId = ViewModelBag.CurrentSessionTask.ProductApp.Id;
					}
					pesApp.FldId = ViewModelBag.FieldDetailId;
					pesApp.CropYear = ViewModelBag.CropYear;
					pesApp.FrmId = ViewModelBag.FarmMasterId;
					pesApp.Type = GetString(Resource.String.Pesticide);
					pesApp.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
                    pesApp.FrpId = ViewModelBag.CurrentSessionTask.ProductApp.FrpId;
                    pesApp.SessionId = ViewModelBag.CurrentSessionTask.ID;
					long? materialId = null;

                    // A session material row is created only when both the product id and the
                    // product are present. Otherwise MaterialId is set to null.
                    if(pesApp.PstId != null && pesApp.Pesticide != null)
                        materialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(pesApp, pesApp.PstId);
					pesApp.MaterialId = materialId;
					// The total is computed from the ProductApp's spray volume and units as they
					// stand after the updates above.
					pesApp.TotalMaterial = ActivityHelper.CalculateTotalMaterial(pesApp, ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume, ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits);
					pesApp.Insert();

					ViewModelBag.CurrentSessionTask.Pesticides.Add(pesApp);
				}

				// After every pesticide is inserted, the session is updated, the host is told a
				// tank mix was added, and the chemical list and host counts are refreshed.
				ViewModelBag.CurrentSessionTask.Update();

				((FieldTaskActivity)Activity).tankmixAdded = true;
				ViewModelBag.CurrentSessionTask.GetSessionMaterials();
				RefreshChemicalAdaptor();

				((FieldTaskActivity)Activity).SetCount();
				((FieldTaskActivity)Activity).SetViewSummaryVisibility();
			}
		}

		/// <summary>
		/// Opens the application info dialog on the task's ProductApp. When the dialog is saved,
		/// both texts are rebound from the ProductApp with the same defaults Bind uses, and the
		/// ProductApp is written back with Update.
		/// </summary>
		private void llApplicationInfo_Click(object sender, EventArgs e)
		{
			DialogFragmentAppInfo dialogFragmentAppInfo = new DialogFragmentAppInfo
			{
                CurrentActivity = Activity,
                productApp = ViewModelBag.CurrentSessionTask.ProductApp
			};
			dialogFragmentAppInfo.DialogSavedAndClosed += delegate
			{
                if (!String.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ProductApp.DisplayApplicationType))
                {
                    ActivityHelper.BindTextView(txtAppType, ViewModelBag.CurrentSessionTask.ProductApp.DisplayApplicationType);
                }
                else
                {
                    ActivityHelper.BindTextView(txtAppType, Activity.GetString(Resource.String.ApplicationInfoDefaultText));
                }
                if (ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume.HasValue)
                {
                    ActivityHelper.BindTextView(txtSprayVol, $"{ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume.GetValueOrDefault()} {ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits}");
                }
                else
                {
                    ActivityHelper.BindTextView(txtSprayVol, Activity.GetString(Resource.String.SprayVolumeDefaultText));
                }
                ViewModelBag.CurrentSessionTask.ProductApp.Update();
			};
            // Shown through the activity's framework FragmentManager under the tag "dialog".
            dialogFragmentAppInfo.Show(Activity.FragmentManager, "dialog");
		}

        /// <summary>
        /// The work order prompt is shown until answered. The flag is cleared at once, so later deletes in
        /// the same run use the plain confirmation.
        /// </summary>
        void AlertForWorkOrders()
        {
            // The three-way prompt appears only when there are work-order field ids and the
            // warning flag is still set. Otherwise the plain delete confirmation is used.
            if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0 && ViewModelBag.WorkOrderApplyToAllWarningMessage)
            {
                ViewModelBag.WorkOrderApplyToAllWarningMessage = false;
                AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                builder.SetMessage(GetString(Resource.String.WODeleteAlertMessage));
                // Negative ("OK") runs SelectYes, neutral ("Apply") runs SelectNo, and positive
                // ("Cancel") runs SelectCancel.
                builder.SetNegativeButton(GetString(Resource.String.OkMessageTitle), SelectYes);
                builder.SetNeutralButton(GetString(Resource.String.ApplyMessageTitle), SelectNo);
                builder.SetPositiveButton(GetString(Resource.String.CancelMessageTitle), SelectCancel);
                ActivityHelper.SetFont(builder.Show());
            }
            else
            {
                // This is the same OK/Cancel confirmation used for non-work-order tasks.
                AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                builder.SetMessage(Resource.String.DeleteConfirmationMessage);
                builder.SetPositiveButton(GetString(Resource.String.OkMessageTitle), delegate
                {
                    DeleteSelectedItems();
                });
                builder.SetNegativeButton(GetString(Resource.String.CancelMessageTitle), delegate
                {
                });
                ActivityHelper.SetFont(builder.Show());
            }
        }

        /// <summary>
        /// Backs the "OK" choice of the work-order prompt. It adds sessions for listed fields that
        /// are not yet in the group, saves the current task, deletes the selected items, and then
        /// copies the current task's materials to the group's planned sessions.
        /// </summary>
        void SelectYes(object sender, EventArgs e)
        {
            for (int i = 1; i < ViewModelBag.workOrderFieldIds.Count; i++)
            {
                // Holds the field ids already in the current work-order group. Each listed field
                // id outside it gets a new session with a leased id and the group id, task type
                // and task name copied from the current task.
                var unProcessed = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();
                foreach (var fldId in ViewModelBag.workOrderFieldIds)
                {
                    if (!unProcessed.Contains(fldId))
                    {
                        var workOrderSession = new SessionViewModel();
                        workOrderSession.LeaseNewId(false);
                        workOrderSession.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
                        workOrderSession.FldId = fldId;
                        workOrderSession.TskType = ViewModelBag.CurrentSessionTask.TskType;
                        workOrderSession.TaskName = ViewModelBag.CurrentSessionTask.TaskName;
                        workOrderSession.Update();
                    }
                }
            }
            ViewModelBag.CurrentSessionTask.Update();
            // Deleting before ApplyToAll makes the copied materials reflect the deletion.
            DeleteSelectedItems();
            ApplyToAll();
        }

        /// <summary>
        /// For every planned session in the current task's group except the current one, replaces
        /// its seed, fertilizer and chemical materials with the current task's. Water and tank-mix
        /// rows are not among the three categories passed here.
        /// </summary>
        void ApplyToAll()
        {
            List<SessionViewModel> workOrderSessions = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == WorkOrderStatus.InPlanned).ToList();
            foreach (SessionViewModel sessionViewModel in workOrderSessions)
            {
                if (sessionViewModel.ID != ViewModelBag.CurrentSessionTask.ID)
                {
                    sessionViewModel.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Seed);
                    sessionViewModel.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Fertilizer);
                    sessionViewModel.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Chemical);
                }
            }
        }

        /// <summary>
        /// Backs the "Apply" choice. It moves the current task into a new group with a fresh Guid,
        /// deletes the selected items, and narrows the work-order field list to the current field,
        /// so other fields are left unchanged.
        /// </summary>
        void SelectNo(object sender, EventArgs e)
        {
            ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
            ViewModelBag.CurrentSessionTask.Update();
            DeleteSelectedItems();
            ViewModelBag.workOrderFieldIds.Clear();
            ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
        }
        /// <summary>
        /// Cancelling restores the flag that AlertForWorkOrders cleared, so the next delete shows
        /// the three-way prompt again.
        /// </summary>
        void SelectCancel(object sender, EventArgs e)
        {
            ViewModelBag.WorkOrderApplyToAllWarningMessage = true;
        }

        /// <summary>
        /// Reloads tank mixes first, because RefreshFertilizerAdaptor skips fertilizers when tank
        /// mixes exist and RefreshTankMixAdaptor does not reload them itself. It then refreshes all
        /// five lists, the host counts and the add icons.
        /// </summary>
        private void RefreshAdaptor()
        {
            ViewModelBag.CurrentSessionTask.GetTankMixes(null);

            RefreshSeedAdaptor();
            RefreshFertilizerAdaptor();
            RefreshChemicalAdaptor();
            RefreshTankMixAdaptor();
            RefreshWaterAdaptor();

            ((FieldTaskActivity)Activity).SetCount();
            DisableAddIconForDisplayWO();
            ((FieldTaskActivity)Activity).SetViewSummaryVisibility();
        }

        /// <summary>
        /// Reloads the seeds and applies the same single-seed rule as Bind. Otherwise it swaps the
        /// new items into the existing adapter and re-measures the list.
        /// </summary>
        private void RefreshSeedAdaptor()
        {
            if (accessTypeForSeed != AccessType.Disabled)
            {
                ViewModelBag.CurrentSessionTask.GetSeeds();
                if (((FieldTaskActivity)Activity).currentState == "Seed" && ViewModelBag.SeedApplicationId != 0 && ViewModelBag.CurrentSessionTask.Seeds.Count == 0)
                {
                    SeedDetailViewModel sd = new SeedDetailViewModel();
                    sd.Get(ViewModelBag.SeedApplicationId);
                    lvSeed.Adapter = new FieldMaterialsSeedAdaptor(Activity, new SeedDetailViewModel[] { sd }, RecievedSeedListItemCheckClick, accessTypeForSeed);
                }
                else
                {
                    ((FieldMaterialsSeedAdaptor)lvSeed.Adapter).items = ViewModelBag.CurrentSessionTask.Seeds.ToArray();
                    ((FieldMaterialsSeedAdaptor)lvSeed.Adapter).NotifyDataSetChanged();
                }
                ActivityHelper.SetListViewHeightBasedOnChildren(lvSeed);
            }
        }

        /// <summary>
        /// Mirrors Bind's fertilizer logic after reloading fertilizers. The adapter can be null
        /// here when Bind skipped the list because tank mixes existed at the time, so one is
        /// created in that case.
        /// </summary>
        private void RefreshFertilizerAdaptor()
        {
            if (accessTypeForFertilizer != AccessType.Disabled && ViewModelBag.CurrentSessionTask.TankMixes.Count == 0)
            {
                ViewModelBag.CurrentSessionTask.GetFertilizers();
                SoilPlacementActualLightViewModel soilPlacementActua = new SoilPlacementActualLightViewModel();
                soilPlacementActua.GetById(ViewModelBag.SoilPlacementActualId);
                if (((FieldTaskActivity)Activity).currentState == "Fertilizer" &&
                (ViewModelBag.SoilPlacementActualId != 0) && ViewModelBag.CurrentSessionTask.Fertilizers.Count == 0)
                {
                    if (soilPlacementActua.ZonId == null)
                    {
                        lvFertlizer.Adapter = new FieldMaterialsFertilizerAdaptor(Activity, new SoilPlacementActualLightViewModel[] { soilPlacementActua }, RecievedFertilizerListItemCheckClick, accessTypeForFertilizer);
                    }
                    else
                    {
                        var fertilizerList = SoilPlacementActualLightViewModel.GetSoilPlacementPrescription(ViewModelBag.CurrentSessionTask.ID, soilPlacementActua.TankNum, soilPlacementActua.PassNum, null).Where(x => x.SessionId == ViewModelBag.CurrentSessionTask.ID).Select(x => x).ToList();
                        VerifyVRFertilizerAccess(soilPlacementActua, fertilizerList);

                        lvFertlizer.Adapter = new FieldMaterialsFertilizerAdaptor(Activity, fertilizerList.OrderBy(x => x.PassNum).ThenBy(x => x.TankNum).ToArray(), RecievedFertilizerListItemCheckClick, accessTypeForFertilizer);
                    }
                }
                else
                {
                    VerifyVRFertilizerAccess(soilPlacementActua, ViewModelBag.CurrentSessionTask.Fertilizers);

                    if (lvFertlizer.Adapter != null)
                    {
                        ((FieldMaterialsFertilizerAdaptor)lvFertlizer.Adapter).items = ViewModelBag.CurrentSessionTask.Fertilizers.OrderBy(x => x.PassNum).ThenBy(x => x.TankNum).ToArray();
                        ((FieldMaterialsFertilizerAdaptor)lvFertlizer.Adapter).RefreshData();
                        ((FieldMaterialsFertilizerAdaptor)lvFertlizer.Adapter).NotifyDataSetChanged();
                    }
                    else
                    {
                        lvFertlizer.Adapter = new FieldMaterialsFertilizerAdaptor(Activity, ViewModelBag.CurrentSessionTask.Fertilizers.OrderBy(x => x.PassNum).ThenBy(x => x.TankNum).ToArray(), RecievedFertilizerListItemCheckClick, accessTypeForFertilizer);
                    }
                }
                ActivityHelper.SetListViewHeightBasedOnChildren(lvFertlizer);
            }
        }

        /// <summary>
        /// Reloads session materials and pesticides, attaches ingredients, orders the list and
        /// pushes it into the adapter. With no pesticides the info row is hidden and both texts are
        /// reset. With pesticides only the row's visibility changes.
        /// </summary>
        private void RefreshChemicalAdaptor()
        {
            if (accessTypeForPesticide != AccessType.Disabled)
            {
                ViewModelBag.CurrentSessionTask.GetSessionMaterials();
                ViewModelBag.CurrentSessionTask.GetPesticides();
                FillPecticideListWithIngredients(ViewModelBag.CurrentSessionTask.Pesticides);
                var pesticideList = SessionMaterialViewModel.OrderPesticideList(ViewModelBag.CurrentSessionTask.Pesticides, ViewModelBag.CurrentSessionTask.SessionMaterials, ViewModelBag.CurrentSessionTask.Pesticides);

                ((FieldMaterialsPesticideAdaptor)lvChemicals.Adapter).items = pesticideList.ToArray();
                ((FieldMaterialsPesticideAdaptor)lvChemicals.Adapter).NotifyDataSetChanged();
                ActivityHelper.SetListViewHeightBasedOnChildren(lvChemicals);
                if (ViewModelBag.CurrentSessionTask.Pesticides.Count > 0)
                {
                    llApplicationInfo.Visibility = ViewStates.Visible;
                }
                else
                {
                    llApplicationInfo.Visibility = ViewStates.Gone;
                    ActivityHelper.BindTextView(txtAppType, Activity.GetString(Resource.String.ApplicationInfoDefaultText));
                    ActivityHelper.BindTextView(txtSprayVol, Activity.GetString(Resource.String.SprayVolumeDefaultText));
                }
            }
        }

        /// <summary>
        /// Shows the tank mixes as already loaded by RefreshAdaptor, without loading them again
        /// here.
        /// </summary>
        private void RefreshTankMixAdaptor()
        {
            ((FieldMaterialsTankMixAdaptor)lvDisplayTankMix.Adapter).items = ViewModelBag.CurrentSessionTask.TankMixes.ToArray();
            ((FieldMaterialsTankMixAdaptor)lvDisplayTankMix.Adapter).NotifyDataSetChanged();
            ActivityHelper.SetListViewHeightBasedOnChildren(lvDisplayTankMix);
        }

        /// <summary>
        /// Unlike the tank-mix refresh, this reloads water from the session before pushing it into
        /// the adapter.
        /// </summary>
        private void RefreshWaterAdaptor()
        {
            ViewModelBag.CurrentSessionTask.GetWater();
            ((FieldMaterialsWaterAdaptor)lvWater.Adapter).items = ViewModelBag.CurrentSessionTask.Water.ToArray();
            ((FieldMaterialsWaterAdaptor)lvWater.Adapter).NotifyDataSetChanged();
            ActivityHelper.SetListViewHeightBasedOnChildren(lvWater);
        }

        /// <summary>
        /// Builds one parameter per pesticide from its product id, DisplayValue1 and rate, fetches
        /// all ingredient models in one call, and attaches to each pesticide the first model with
        /// its product id. A pesticide without a match keeps its previous value.
        /// </summary>
        private void FillPecticideListWithIngredients(List<PesticideApplicationViewModel> pesticidesList)
        {
            List<ProductActiveIngredientsViewModel> ingridients = ProductActiveIngredientsViewModel.GetModelList(pesticidesList.Select(x => new ProductActiveIngredientsParameter { Id = x.Pesticide.Id, Description = x.DisplayValue1, Rate = x.Rate }));

            foreach (var pa in pesticidesList)
            {
                var firstOrDefault = ingridients.FirstOrDefault(x => x.ProductId == pa.Pesticide.Id);
                if (firstOrDefault != null)
                {
                    pa.ProductActiveIngridientsViewModel = firstOrDefault;
                }
            }
        }

        /// <summary>
        /// The tapped index picks a label from alertDialogList, which is compared with the resource
        /// strings. For example index 1 gives the by-analysis label and opens fertilizer detail
        /// with "ByAnalysis" set to true.
        /// </summary>
        void add_Click(object sender, DialogClickEventArgs args)
        {
            string typeOfMaterial = alertDialogList[args.Which];
            if (typeOfMaterial == GetString(Resource.String.MaterialManual))
            {
                Intent intent = new Intent(Activity, typeof(FieldMaterialsFertilizerDetailActivity));
                intent.PutExtra("ByAnalysis", false);

                StartActivity(intent);
            }
            else if (typeOfMaterial == GetString(Resource.String.MaterialByAnalysis))
            {
                Intent intent = new Intent(Activity, typeof(FieldMaterialsFertilizerDetailActivity));
                intent.PutExtra("ByAnalysis", true);
                StartActivity(intent);
            }
        }

        /// <summary>
        /// Each delete method catches and logs its own failures, so one failing material type does
        /// not stop the others. RefreshAdaptor then runs once for all of them.
        /// </summary>
        private void DeleteSelectedItems()
        {
            DeleteSeed();
            DeleteFertilizer();
            DeletePesticide();
            DeleteDisplayTankMix();
            DeleteWater();
            RefreshAdaptor();
        }

        private void lvChemicals_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(FieldMaterialsPesticideDetailActivity));
            // The adapter's row id is passed as the pesticide id, narrowed to int.
            intent.PutExtra("PesticideID", Convert.ToInt32(e.Id));
            StartActivity(intent);
        }
        public void RecievedChemicalListItemCheckClick(CheckBox sender)
        {
            RecievedListItemCheckClick();
        }

        private void lvFertlizer_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The flag set by VerifyVRFertilizerAccess decides the tap: true opens the detail,
            // false shows the variable-rate access message instead.
            if (ViewModelBag.shouldGoToVRFertilizerDetail)
            {
                Intent intent = new Intent(Activity, typeof(FieldMaterialsFertilizerDetailActivity));
                intent.PutExtra("FertilizerID", Convert.ToInt32(e.Id));
                StartActivity(intent);
            }
            else
            {
                ActivityHelper.ShowAlertDialog(Activity, null, null, GetString(Resource.String.VRFertilizerAccessMessage));
            }
        }

        public void RecievedFertilizerListItemCheckClick(CheckBox sender)
        {
            RecievedListItemCheckClick();
        }

        private void lvSeed_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(FieldMaterialsSeedDetailActivity));
            intent.PutExtra("SeedID", Convert.ToInt32(e.Id));
            StartActivity(intent);
        }
        private void lvWater_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(FieldMaterialsWaterDetailActivity));
            intent.PutExtra("WaterId", Convert.ToInt32(e.Id));
            StartActivity(intent);
        }
        public void RecievedSeedListItemCheckClick(CheckBox sender)
        {
            RecievedListItemCheckClick();
        }
        public void RecievedWaterListItemCheckClick(CheckBox sender)
        {
            RecievedListItemCheckClick();
        }

        private void lvDisplayTankMix_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(TankMixDetailsActivity));
            // Unlike the other lists, the row id is passed as a long without conversion.
            intent.PutExtra("SessionTankMixID", e.Id);
            StartActivity(intent);
        }
        public void RecievedTankMixListItemCheckClick(CheckBox sender)
        {
            RecievedListItemCheckClick();
        }
        /// <summary>
        /// Shared by every list's row checkbox. It shows the delete menu item as soon as any
        /// checked box is found among the lists' current child rows and hides it when none is
        /// checked. Before the options menu exists, menu is null, and the resulting exception is
        /// only logged.
        /// </summary>
        private void RecievedListItemCheckClick()
        {
            try
            {

                for (int i = 0; i < lvSeed.ChildCount; i++)
                {
                    var itemCheckBox = lvSeed.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbDelete);
                    var hasCheckedItem = itemCheckBox.Checked;
                    if (hasCheckedItem)
                    {
                        menu.FindItem(Resource.Id.miDelete).SetVisible(true);
                        return;
                    }
                }
                for (int i = 0; i < lvFertlizer.ChildCount; i++)
                {
                    var itemCheckBox = lvFertlizer.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbDelete);
                    var hasCheckedItem = itemCheckBox.Checked;
                    if (hasCheckedItem)
                    {
                        menu.FindItem(Resource.Id.miDelete).SetVisible(true);
                        return;
                    }
                }
                for (int i = 0; i < lvChemicals.ChildCount; i++)
                {
                    var itemCheckBox = lvChemicals.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbDelete);
                    var hasCheckedItem = itemCheckBox.Checked;
                    if (hasCheckedItem)
                    {
                        menu.FindItem(Resource.Id.miDelete).SetVisible(true);
                        return;
                    }
                }
                for (int i = 0; i < lvDisplayTankMix.ChildCount; i++)
                {
                    var itemCheckBox = lvDisplayTankMix.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbDelete);
                    var hasCheckedItem = itemCheckBox.Checked;
                    if (hasCheckedItem)
                    {
                        menu.FindItem(Resource.Id.miDelete).SetVisible(true);
                        return;
                    }
                }
                for (int i = 0; i < lvWater.ChildCount; i++)
                {
                    var itemCheckBox = lvWater.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.cbDelete);
                    var hasCheckedItem = itemCheckBox.Checked;
                    if (hasCheckedItem)
                    {
                        menu.FindItem(Resource.Id.miDelete).SetVisible(true);
                        return;
                    }
                }

                menu.FindItem(Resource.Id.miDelete).SetVisible(false);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info(e.Message);
            }
        }

        private void lvZones_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Deletes every selected pesticide through its view model and clears its selection.
        /// </summary>
        void DeletePesticide()
        {
            try
            {
                List<PesticideApplicationViewModel> pesticideList = ((FieldMaterialsPesticideAdaptor)this.lvChemicals.Adapter).items.ToList();
                var count = pesticideList.Count;
                // Walks backwards over the adapter list and deletes the selected adapter items
                // themselves.
                for (var i = count - 1; i >= 0; i--)
                {
                    if (pesticideList[i].IsSelected)
                    {
                        pesticideList[i].IsSelected = false;
                        pesticideList[i].Delete();
                        // When the pesticide's session is left with no other data and the task
                        // belongs to no work-order group, the now-empty session is deleted as
                        // well.
                        if (pesticideList[i].SessionId.HasValue)
                        {
                            var isMoreDataPresent = SessionViewModel.IsMoreDataPresent(pesticideList[i].SessionId.Value);
                            if (!isMoreDataPresent)
                            {
                                if (!ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                                {
                                    var session = new SessionViewModel();
                                    session.Get(pesticideList[i].SessionId.Value);
                                    session.DeleteSession();
                                }
                            }
                        }

                        // Work-order tasks also remove the matching analytics entry for the
                        // deleted pesticide.
                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                            {
                                WorkOrderAnalytics.DeleteChemicalEntry(pesticideList[i].Id, ViewModelBag.CurrentSessionTask);
                            }
                        }
                    }
                }
                // Menu item 1 is the delete item set up in OnCreateOptionsMenu. It is hidden
                // because the selection has just been cleared.
                menu.GetItem(1).SetVisible(false);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info(e.Message);
            }
        }

        void DeleteFertilizer()
        {
            try
            {
                // Reset first, so the following refresh no longer takes the single soil-placement
                // path in Bind and RefreshFertilizerAdaptor.
                ViewModelBag.SoilPlacementActualId = 0;
                List<SoilPlacementActualLightViewModel> fertilizerList = ((FieldMaterialsFertilizerAdaptor)this.lvFertlizer.Adapter).items.ToList();
                var count = fertilizerList.Count;
                for (var i = count - 1; i >= 0; i--)
                {
                    if (fertilizerList[i].IsSelected)
                    {
                        var fertilizerSelected = fertilizerList[i];
                        // A zoned fertilizer stands for a whole zone set. For every zone detail in
                        // the same field zone, the first prescription row with the same tank,
                        // pass, zone and session is deleted, and its session is removed when it is
                        // left empty.
                        if (fertilizerSelected.ZonId != null)
                        {
                            int fieldZoneId = FieldZoneDetail.GetByIdAndCropYear(fertilizerSelected.ZonId.Value, ViewModelBag.CropYear).zon_fzn_id;
                            var fieldZoneDetailList = FieldZoneDetail.GetByFieldZone(fieldZoneId);
                            foreach (var fiealdZoneDetail in fieldZoneDetailList)
                            {
                                var soilPlacement = SoilPlacementActualViewModel.GetSoilPlacementPrescription(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, fertilizerSelected.TankNum, fertilizerSelected.PassNum, fiealdZoneDetail.zon_id).Where(x => x.SessionId == fertilizerSelected.SessionId).Select(x => x).ToList();
                                if (soilPlacement != null && soilPlacement.Count > 0)
                                {
                                    soilPlacement[0].Delete();
                                    if (soilPlacement[0].SessionId.HasValue)
                                    {
                                        var isMoreDataPresent = SessionViewModel.IsMoreDataPresent(soilPlacement[0].SessionId.Value);
                                        if (!isMoreDataPresent)
                                        {
                                            if (!ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                                            {
                                                var session = new SessionViewModel();
                                                session.Get(soilPlacement[0].SessionId.Value);
                                                session.DeleteSession();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
							// An unzoned fertilizer is deleted by its own id, followed by the same
							// empty-session cleanup as the other material types.
							fertilizerSelected.IsSelected = false;
							fertilizerSelected.Delete(fertilizerSelected.Id);
							if (fertilizerSelected.SessionId.HasValue)
							{
								var isMoreDataPresent = SessionViewModel.IsMoreDataPresent(fertilizerSelected.SessionId.Value);
								if (!isMoreDataPresent)
								{
									if (!ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
									{
										var session = new SessionViewModel();
										session.Get(fertilizerSelected.SessionId.Value);
										session.DeleteSession();
									}
								}
							}
                        }

                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                            {
                                WorkOrderAnalytics.DeleteFertilizerEntry(fertilizerSelected.Id, ViewModelBag.CurrentSessionTask);
                            }
                        }
                    }
                }
                menu.GetItem(1).SetVisible(false);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info(e.Message);
            }
        }

        /// <summary>
        /// Resets the seed application id so the refresh stops showing the single-seed fallback.
        /// </summary>
        void DeleteSeed()
        {
            try
            {
                List<SeedDetailViewModel> seedList = ((FieldMaterialsSeedAdaptor)this.lvSeed.Adapter).items.ToList();
                ViewModelBag.SeedApplicationId = 0;
                var count = seedList.Count;
                for (var i = count - 1; i >= 0; i--)
                {
                    if (seedList[i].IsSelected)
                    {
                        seedList[i].IsSelected = false;
                        // Selection is read from the adapter's items, but the delete acts on the
                        // session's Seeds at the same index, so the two lists are expected to be
                        // in the same order.
                        ViewModelBag.CurrentSessionTask.Seeds[i].Delete();
                        if (ViewModelBag.CurrentSessionTask.Seeds[i].SessionId.HasValue)
                        {
                            var isMoreDataPresent = SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.Seeds[i].SessionId.Value);
                            if (!isMoreDataPresent)
                            {
                                if (!ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                                {
                                    var session = new SessionViewModel();
                                    session.Get(ViewModelBag.CurrentSessionTask.Seeds[i].SessionId.Value);
                                    session.DeleteSession();
                                }
                            }
                        }

                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                            {
                                WorkOrderAnalytics.DeleteSeedEntry(seedList[i].Id, ViewModelBag.CurrentSessionTask);
                            }
                        }
                    }
                }
                menu.GetItem(1).SetVisible(false);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info(e.Message);
            }
        }

        /// <summary>
        /// Water follows the same index pairing between adapter items and session Water as seeds
        /// do. Its session id is used directly without a null check, and no work-order analytics
        /// entry is removed.
        /// </summary>
        void DeleteWater()
        {
            try
            {
                List<SessionMaterialViewModel> waterList = ((FieldMaterialsWaterAdaptor)this.lvWater.Adapter).items.ToList();
                var count = waterList.Count;
                for (var i = count - 1; i >= 0; i--)
                {
                    if (waterList[i].IsSelected)
                    {
                        waterList[i].IsSelected = false;
                        ViewModelBag.CurrentSessionTask.Water[i].Delete();
                        var isMoreDataPresent = SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.Water[i].SessionID);
                        if (!isMoreDataPresent)
                        {
                            if (!ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                            {
                                var session = new SessionViewModel();
                                session.Get(ViewModelBag.CurrentSessionTask.Water[i].SessionID);
                                session.DeleteSession();
                            }
                        }
                    }
                }
                menu.GetItem(1).SetVisible(false);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info(e.Message);
            }
        }

        void DeleteDisplayTankMix()
        {
            try
            {
                List<SessionTankMixViewModel> tankMixList = ((FieldMaterialsTankMixAdaptor)this.lvDisplayTankMix.Adapter).items.ToList();
                var count = tankMixList.Count;
                for (var i = count - 1; i >= 0; i--)
                {
                    if (tankMixList[i].IsSelected)
                    {
                        tankMixList[i].IsSelected = false;
                        // Removing a tank mix first deletes the pesticides and fertilizers
                        // recorded under it for this session, then the tank-mix row at the same
                        // index in the session.
                        foreach (var pesticide in PesticideApplicationViewModel.GetPesticideInTankMix(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, tankMixList[i].CfTankMixId, ViewModelBag.CurrentSessionTask.ID))
                        {
                            pesticide.Delete();
                        }
                        foreach (var fert in SoilPlacementActualViewModel.GetFertilizersInTankMix(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, tankMixList[i].CfTankMixId, ViewModelBag.CurrentSessionTask.ID))
                        {
                            fert.Delete();
                        }
                        ViewModelBag.CurrentSessionTask.TankMixes[i].Delete();

                        if (ViewModelBag.CurrentSessionTask != null)
                        {
                            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                            {
                                WorkOrderAnalytics.DeleteTankMixEntry(tankMixList[i].CfTankMixId, ViewModelBag.CurrentSessionTask);
                            }
                        }
                    }
                }
                // This method hides the delete item by its id, where the other delete methods hide
                // menu item 1.
                menu.FindItem(Resource.Id.miDelete).SetVisible(false);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info(e.Message);
            }
        }

        /// <summary>
        /// Applies only to IsBrimeto tasks. InProgress or OnHold disables the seed, fertilizer and
        /// tank-mix add icons. So does any existing seed, fertilizer or tank mix, which limits such
        /// a task to one material set. Otherwise the icons follow their access levels.
        /// </summary>
        void DisableAddIconForDisplayWO()
        {
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto)
            {
                if (ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.InProgress || ViewModelBag.CurrentSessionTask.StsId == WorkOrderStatus.OnHold)
                {
                    SetImageView(ivAddSeed, false);
                    SetImageView(ivAddFertilizer, false);
                    SetImageView(ivAddDisplayTankMix, false);
                    return;
                }
                if (ViewModelBag.CurrentSessionTask.Seeds.Count > 0 || ViewModelBag.CurrentSessionTask.Fertilizers.Count > 0 || ViewModelBag.CurrentSessionTask.TankMixes.Count > 0)
                {
                    SetImageView(ivAddSeed, false);
                    SetImageView(ivAddFertilizer, false);
                    SetImageView(ivAddDisplayTankMix, false);
                    return;
                }
                else
                {
                    SetImageView(ivAddSeed, true, accessTypeForSeed);
                    SetImageView(ivAddFertilizer, true, accessTypeForFertilizer);
                    SetImageView(ivAddDisplayTankMix, true, AccessType.ReadWrite);
                }
            }
        }

        /// <summary>
        /// An icon is enabled only when asked to be and its access is ReadWrite. For example
        /// SetImageView(ivAddSeed, true, ReadOnly) leaves it disabled at alpha 0.3.
        /// </summary>
        void SetImageView(ImageView imageView, bool enabled, AccessType accessType = AccessType.ReadWrite)
        {
            if (enabled && accessType == AccessType.ReadWrite)
            {
                imageView.Enabled = true;
                imageView.Alpha = 1;
            }
            else
            {
                imageView.Enabled = false;
                imageView.Alpha = 0.3f;
            }
        }

        /// <summary>
        /// Sets the work-order status first. A non-new work order with more than one field shows
        /// the shared work-order prompt with save, apply and refresh callbacks. A new one saves and
        /// applies to all when WorkOrderApplyToAll is true. Every other case simply saves and
        /// refreshes the seeds.
        /// </summary>
        void OnSeedTankMixSelected(List<SeedDetailLightViewModel> seedTankmix)
        {
            ActivityHelper.SetWorkOrderStatus();
            if (ViewModelBag.CurrentSessionTask.TskType == "W" && ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1)
            {
                if (!ViewModelBag.CurrentSessionTask.isNew)
                {
                    //Alert message for work orders
                    ActivityHelper.AlertForWorkOrders(Activity, SeedTankMixSelectYes, ApplyToAll, SelectNo, () => SaveIntoDb(seedTankmix), RefreshAdaptor);
                }
                else
                {
                    //for fresh work order task.
                    if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.WorkOrderApplyToAll.GetValueOrDefault(false))
                    {
                        SaveIntoDb(seedTankmix);
                        // Runs after SaveIntoDb so the copy sent to the group's planned sessions
                        // already contains the new seeds.
                        ApplyToAll();
                        RefreshSeedAdaptor();
                    }
                    else
                    {
                        SaveIntoDb(seedTankmix);
                        RefreshSeedAdaptor();
                    }
                }
            }
            else
            {
                SaveIntoDb(seedTankmix);
                RefreshSeedAdaptor();
            }
        }

        /// <summary>
        /// Callback variant for the seed tank-mix prompt. It detaches the task into a new group and
        /// narrows the field list to the current field, but deletes nothing.
        /// </summary>
        void SelectNo()
        {
            ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
            ViewModelBag.CurrentSessionTask.Update();
            ViewModelBag.workOrderFieldIds.Clear();
            ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
        }

        /// <summary>
        /// Deletes the current seeds, then inserts each chosen seed as a new row tied to this
        /// field, crop year, session and today's date, with its own session material, and appends
        /// it to the session's Seeds.
        /// </summary>
        void SaveIntoDb(List<SeedDetailLightViewModel> seedTankmix)
        {
            DeleteCurrentSeeds();
            foreach (var seedTankMixItem in seedTankmix)
            {
                var seedTankMixitem = new SeedDetailViewModel(seedTankMixItem);

                var fieldsDetailViewModel = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                seedTankMixitem.Id = 0; // otherwise only one seed got updated
                seedTankMixitem.FldId = fieldsDetailViewModel.Id;
                seedTankMixitem.CropYear = fieldsDetailViewModel.CropYear;
                seedTankMixitem.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
                seedTankMixitem.SessionId = ViewModelBag.CurrentSessionTask.ID;
                seedTankMixitem.Date = DateTime.Today;
                // A missing variety id is looked up as the first crop variety whose name equals
                // the seed's variety text. A missing company id is passed as -1.
                if (seedTankMixitem.VarietyId == null)
                {
                    seedTankMixitem.VarietyId = CropVariety.GetAllOnCropSubTypeName(seedTankMixitem.Description, seedTankMixitem.ProductId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId).Select(x => x).Where(x => x.cvr_name == seedTankMixitem.Variety).Select(x => x.cvr_id).FirstOrDefault();
                }

                seedTankMixitem.Type = ViewModelBag.CurrentSessionTask.TskType;
                seedTankMixitem.MaterialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(seedTankMixitem, seedTankMixitem.VarietyId);

                seedTankMixitem.Insert();

                ViewModelBag.CurrentSessionTask.Seeds.Add(seedTankMixitem);
            }
        }

        /// <summary>
        /// Each seed is deleted together with its session material and, for work-order tasks, its
        /// analytics entry.
        /// </summary>
        void DeleteCurrentSeeds()
        {
            foreach (var seed in ViewModelBag.CurrentSessionTask.Seeds)
            {
                seed.Delete();
                DeleteSessionMaterialIfRequired(seed);

                if (ViewModelBag.CurrentSessionTask != null)
                {
                    if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId.HasValue)
                    {
                        WorkOrderAnalytics.DeleteSeedEntry(seed.Id, ViewModelBag.CurrentSessionTask);
                    }
                }

            }
        }

        void DeleteSessionMaterialIfRequired(SeedDetailViewModel seed)
        {
            // Only seeds with a MaterialId have a material row. When Get returns nothing, the
            // delete is skipped.
            if (seed.MaterialId != null)
            {
                var materialViewModel = new SessionMaterial().Get(seed.MaterialId.Value);
                materialViewModel?.Delete();
            }
        }

        /// <summary>
        /// Like SelectYes, but it also numbers the new sessions. With a current Order of 5 and two
        /// new fields whose Order is null, they get 6 and 7. When the current Order is null,
        /// setOrder + 1 stays null, so no order is assigned.
        /// </summary>
        void SeedTankMixSelectYes()
        {
            List<int> unProcessed = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();
            int? setOrder = ViewModelBag.CurrentSessionTask.Order;
            foreach (var fldId in ViewModelBag.workOrderFieldIds)
            {
                if (!unProcessed.Contains(fldId))
                {
                    var workOrderSession = new SessionViewModel();

                    workOrderSession.LeaseNewId(false);
                    workOrderSession.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
                    workOrderSession.FldId = fldId;
                    workOrderSession.TskType = ViewModelBag.CurrentSessionTask.TskType;
                    workOrderSession.TaskName = ViewModelBag.CurrentSessionTask.TaskName;
                    // setOrder advances for every new session, even when one already had an Order
                    // and kept it.
                    workOrderSession.Order = workOrderSession.Order ?? setOrder + 1;
                    setOrder = setOrder + 1;
                    workOrderSession.Update();
                }
            }
        }
    }
}
