/*
 * Runs the two-tab screen for creating or editing one bin application: a summary tab and a
 * materials tab. Each tab has its own controller, and both controllers are given the same
 * FarmBinApplicationDetailViewModel instance. FindViews either loads the existing application or
 * sets up a new one, then builds the controllers and opens on the summary tab. Bind has both
 * controllers bind their views and then updates the materials count badge. A save needs at least
 * one material and a selected bin. Without potato storage module access, the menu actions are
 * disabled and back just closes the screen.
 */
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;

using Mitevex.Droid.Validation;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using System.Collections.Generic;
using AndroidX.Core.Content;
using Android.Graphics;


namespace Mitevex.Droid.Activities.Bin
{
    /// <summary>
    /// With orientation and screen size in ConfigurationChanges, Android does not recreate the
    /// activity on rotation. Fields such as currentTabIndex and the unsaved binApplication
    /// therefore keep their values.
    /// </summary>
    [Activity(Label = "@string/storageApplication", ParentActivity = typeof(BinListActivity), WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class BinApplicationDetailsActivity : MitevexActivity
    {
        /// <summary>
        /// Each controller owns one tab's panel, and both receive the same binApplication reference
        /// in FindViews.
        /// </summary>
        private BinApplicationSummaryController storageSummaryControl;
        private BinApplicationMaterialController storageMaterialControl;

        //Custom tabs
        private LinearLayout llSummary;
        private LinearLayout llMaterials;
        private ImageView ivSummary;
        private ImageView ivMaterials;
        private TextView txtMaterialsCount;

        private FarmBinDetailViewModel currentBin;
        private FarmBinApplicationDetailViewModel binApplication;
        /// <summary>
        /// This is 0 while the summary tab is shown and 1 while the materials tab is shown. The
        /// delete menu item uses it to pick which controller's RemoveItems to call.
        /// </summary>
        private int currentTabIndex;
        /// <summary>
        /// This is set once in FindViews. When false, OnCreateOptionsMenu disables save and delete,
        /// and OnBackPressed finishes without any save prompt.
        /// </summary>
        private bool isPotatoStorageAccess;

        public BinApplicationDetailsActivity()
        {
            Threadit = false;
        }

        public BinApplicationDetailsActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.Bin_App_Main_Custom);
            // Access is checked against the farm master and the current farm's company id. A null
            // CmpId is passed as 0.
            isPotatoStorageAccess = isPotatoStorageAccess = ModuleAccessView.CheckAccess("MDL-POTATO-STORAGE", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());

            llSummary = FindViewById<LinearLayout>(Resource.Id.binMenu_pnlSummary);
            llMaterials = FindViewById<LinearLayout>(Resource.Id.binMenu_pnlMaterials);

            txtMaterialsCount = FindViewById<TextView>(Resource.Id.binMenu_lblMaterialsCount);

            ivSummary = FindViewById<ImageView>(Resource.Id.binMenu_ivSummary);
            ivMaterials = FindViewById<ImageView>(Resource.Id.binMenu_ivMaterials);

            // A nonzero FarmBinApplicationId in ViewModelBag means an existing record is loaded.
            // Zero means a new application is created.
            binApplication = new FarmBinApplicationDetailViewModel();
            if (ViewModelBag.FarmBinApplicationId != 0)
            {
                binApplication.Get(ViewModelBag.FarmBinApplicationId);
            }
            else
            {
                // A new application is tied to the selected bin and crop year, starts at lot "1",
                // and is stamped with the current local time. Its Id stays 0, and OnBackPressed
                // relies on that to detect an unsaved record.
                binApplication.FarmBinId = ViewModelBag.FarmBinId;
                binApplication.CropYear = ViewModelBag.CropYear;
                binApplication.LotNumber = "1";
                binApplication.StartDateTime = DateTime.Now;
            }

            // The controllers are created only after binApplication is loaded or seeded, because
            // both take it in their constructors.
            storageSummaryControl = new BinApplicationSummaryController(this, view.FindViewById(Resource.Id.binApp_pnlSummary), isPotatoStorageAccess, binApplication);
            storageMaterialControl = new BinApplicationMaterialController(this, view.FindViewById(Resource.Id.binApp_pnlMaterials), isPotatoStorageAccess, binApplication);


            // The tab icons use the primary text colour under the Mitevex theme and AgDarkGreen
            // under any other theme. Both are drawn at size 125.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                var textColor = new Color(ContextCompat.GetColor(this, Resource.Color.MitevexTheme_PrimaryText));

                ivSummary.SetImageDrawable(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Calendar.ToString(),
                                                                         Resource.Color.MitevexTheme_PrimaryText, null,
                                                                         textColor, 125));
                ivMaterials.SetImageDrawable(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.BaseCrop.ToString(),
                                                                         Resource.Color.MitevexTheme_PrimaryText, null,
                                                                         textColor, 125));
            }
            else
            {
                var textColor = new Color(ContextCompat.GetColor(this, Resource.Color.AgDarkGreen));

                ivSummary.SetImageDrawable(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Calendar.ToString(),
                                                                         Resource.Color.AgDarkGreen, null,
                                                                         textColor, 125));
                ivMaterials.SetImageDrawable(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.BaseCrop.ToString(),
                                                                         Resource.Color.AgDarkGreen, null,
                                                                         textColor, 125));
            }

            // Calling SummaryClicked here runs after the controllers exist, because it toggles
            // their visibility. It makes the screen open on the summary tab with currentTabIndex 0
            // before any click handler is attached.
            SummaryClicked();
            llSummary.Click += (s, e) =>
            {
                SummaryClicked();
            };

            llMaterials.Click += (s, e) =>
            {
                MaterialClicked();
            };
        }

        public override void GetData()
        {
            
        }

        public override void GetRefreshableData()
        {

        }

        public override void Refresh()
        {

        }

        /// <summary>
        /// The order matters here: UpdateMaterialsCount reads applicationProducts from the
        /// materials controller, so it runs after that controller has bound.
        /// </summary>
        public override void Bind()
        {
            storageSummaryControl.BindData();
            storageMaterialControl.BindData();

            UpdateMaterialsCount();
        }

        /// <summary>
        /// The badge shows the number of products held by the materials controller, for example "3"
        /// for three products, and "0" when there are none.
        /// </summary>
        void UpdateMaterialsCount()
        {
            if (this.storageMaterialControl.applicationProducts.Count() > 0)
            {
                txtMaterialsCount.Text = this.storageMaterialControl.applicationProducts.Count().ToString();
            }
            else
            {
                txtMaterialsCount.Text = "0";
            }
            

        }

        /// <summary>
        /// Rebinding just repeats the full Bind, so both tabs and the badge are refreshed.
        /// </summary>
        public override void ReBind()
        {
            Bind();
        }

        /// <summary>
        /// There are three outcomes. Without access, the screen finishes. For a new application (Id
        /// 0), a dialog asks what to do: Cancel sits on the positive button and does nothing, Save
        /// runs SaveIntoDb, and Discard removes the materials added in this session before
        /// finishing. For an existing application, the screen finishes if no bin is chosen and
        /// saves otherwise.
        /// </summary>
        public override void OnBackPressed()
        {
            if (!isPotatoStorageAccess)
            {
                this.Finish();
            }
            else
            {
                if (binApplication.Id == 0)
                {
                    var dlgAlert = (new AlertDialog.Builder(this));

                    dlgAlert.SetMessage(GetString(Resource.String.askForSave));
                    dlgAlert.SetPositiveButton(GetString(Resource.String.Cancel), (a, b) => { });
                    dlgAlert.SetNegativeButton(GetString(Resource.String.Save), (a, b) => {   SaveIntoDb(); });
                    dlgAlert.SetNeutralButton(GetString(Resource.String.Discard), (a, b) => { this.storageMaterialControl.RemoveAddedMaterials();Finish(); });
                    ActivityHelper.SetFont(dlgAlert.Show());
                }
                else
                {
                    if (!storageSummaryControl.IsBinAdded())
                        this.Finish();
                    else
                        SaveIntoDb();
                }
            }
        }

        /// <summary>
        /// Item 0 is save and item 1 is delete. Delete starts hidden and is only shown later
        /// through ShowOrHideDelete. The menu is stored in a field so that method can reach it.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.BinApps_Menu_Edit, menu);
            this.menu = menu;
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Trash));
            menu.GetItem(1).SetVisible(false);
            if (!isPotatoStorageAccess)
            {
                // Besides being disabled, both icons are dimmed to alpha 100 so they look inactive
                // without access.
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.binApps_menu_save:
                    SaveIntoDb();
                    return true;
                // Delete acts only on the tab that is currently visible. Only the materials path
                // refreshes the count badge, since removing materials changes it.
                case Resource.Id.binApps_menu_delete:
                    if (currentTabIndex == 0)
                    {
                        this.storageSummaryControl.RemoveItems();

                    }
                    else
                    {
                        this.storageMaterialControl.RemoveItems();
                        UpdateMaterialsCount();
                    }
                    return true;
                // The up arrow goes through the same save or discard logic as the hardware back
                // button.
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Materials are checked first, then the bin, and each failure shows its own toast. The
        /// activity finishes only after the summary controller has saved with the material list, so
        /// a failed check leaves the user on the screen.
        /// </summary>
        void SaveIntoDb()
        {
            if(this.storageMaterialControl.IsMaterialAdded())
            {
                if(this.storageSummaryControl.IsBinAdded())
                {
                    //save into db all materials
                    this.storageSummaryControl.SaveIntoDb(this.storageMaterialControl.applicationProducts);
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(this, Resource.String.errRequiredBin, ToastLength.Short).Show();
                }
            }
            else
            {
                Toast.MakeText(this, Resource.String.noMaterialAddedYet, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Request code 0 carries a time picked in another screen. It is passed to the summary
        /// controller only when the result is OK and data is present.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            switch (requestCode)
            {
                case 0:
                    if (data != null && resultCode == Result.Ok)
                    {
                        this.storageSummaryControl.UpdateTime(data);
                    }
                    break;
            }
        }

        #region Custom tab

        /// <summary>
        /// Marks the summary tab background as selected, sets the title, shows only the summary
        /// panel, and records tab index 0 for the delete action.
        /// </summary>
        void SummaryClicked()
        {
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                llSummary.SetBackgroundResource(Resource.Drawable.nc_tab_middle_selected_mitevex);
                llMaterials.SetBackgroundResource(Resource.Drawable.nc_tab_middle_unselected_mitevex);
            }
            else
            {
                llSummary.SetBackgroundResource(Resource.Drawable.nc_tab_middle_selected_cs);
                llMaterials.SetBackgroundResource(Resource.Drawable.nc_tab_middle_unselected_cs);
            }

            this.Title = GetString(Resource.String.summary);
            this.storageSummaryControl.SetVisibility(true);
            this.storageMaterialControl.SetVisibility(false);

            currentTabIndex = 0;
        }

        /// <summary>
        /// This mirrors SummaryClicked for the materials tab and records tab index 1.
        /// </summary>
        void MaterialClicked()
        {
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                llSummary.SetBackgroundResource(Resource.Drawable.nc_tab_middle_unselected_mitevex);
                llMaterials.SetBackgroundResource(Resource.Drawable.nc_tab_middle_selected_mitevex);
            }
            else
            {
                llSummary.SetBackgroundResource(Resource.Drawable.nc_tab_middle_unselected_cs);
                llMaterials.SetBackgroundResource(Resource.Drawable.nc_tab_middle_selected_cs);
            }

            this.Title = GetString(Resource.String.binMaterialAdded);
            this.storageSummaryControl.SetVisibility(false);
            this.storageMaterialControl.SetVisibility(true);

            currentTabIndex = 1;
        }
        #endregion

        /// <summary>
        /// Called with the desired delete visibility. It does nothing until OnCreateOptionsMenu has
        /// stored the menu, so calls made before the menu exists are ignored.
        /// </summary>
        public void ShowOrHideDelete(bool isShow)
        {
            if (this.menu != null)
            {
                this.menu.FindItem(Resource.Id.binApps_menu_delete).SetVisible(isShow);
            }
        }
    }
}
