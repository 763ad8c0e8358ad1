/*
 * Shows the photos attached to the current field report in a pager, with the selected photo's
 * comment beneath it and a delete button. OnCreateView inflates the layout and then runs Init,
 * GetRefreshableData and Bind in that order. Init checks access, finds and measures the views,
 * wires the delete button and sets the title and options row for the orientation. Bind wires the
 * comment editor and builds the pager adapter at the measured size. ViewModelBag.FarmFileIndex
 * holds the selected photo index and is shared with the activity; page swipes, deletes and binding
 * all update it. The options menu depends on orientation and is rebuilt on configuration changes
 * from the menu and inflater saved when the menu was first created.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

using AndroidX.Core.Content;
using AndroidX.ViewPager.Widget;
using AndroidX.Fragment.App;

using Orientation = Android.Content.Res.Orientation;
namespace Mitevex.Droid.Activities.Field {

    [Activity(Label = "@string/imageViewerTitle", ParentActivity = typeof(FieldReportActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldPhotosFragment : Fragment {

        /// <summary>
        /// Photos for the current report, loaded by report id with the key "FIELD_SCOUTER".
        /// Positions in this list match pager pages and ViewModelBag.FarmFileIndex.
        /// </summary>
        List<FarmFile> farmFiles;

        private RelativeLayout rlImageArea;
        private TextView txtCommentsValue;
        private ViewPager vp;
        private FieldImagePagerAdaptor pagerAdaptor;
        private ImageButton ibDel;
        private LinearLayout llOptions;

        AuthorizationManager authorizationManager;
        AccessType accessType;

        View view;

        /// <summary>
        /// Both are saved in OnCreateOptionsMenu and reused by OnConfigurationChanged to re-inflate
        /// the menu directly for the new orientation.
        /// </summary>
        private IMenu menu;
        MenuInflater inflater;

        #region Constructors

        public FieldPhotosFragment() { }
        public FieldPhotosFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        #endregion

        /// <summary>
        /// Expects view to be inflated already. VerifyAccessType runs first because accessType
        /// decides below whether the delete button gets a handler.
        /// </summary>
        public void Init() {
            VerifyAccessType();

            txtCommentsValue = view.FindViewById<TextView>(Resource.Id.txtCommentsValue);
            llOptions = view.FindViewById<LinearLayout>(Resource.Id.llOptions);

            vp = view.FindViewById<ViewPager>(Resource.Id.viewPager);
            vp.PageSelected += vp_PageSelected;

            rlImageArea = view.FindViewById<RelativeLayout>(Resource.Id.rlImageArea);
            var metrics = this.Activity.Resources.DisplayMetrics;
            // Measuring with AtMost the screen size makes MeasuredWidth and MeasuredHeight
            // available before layout. Bind and DeletePhoto pass them to the pager adapter as the
            // image size.
            rlImageArea.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(metrics.WidthPixels, MeasureSpecMode.AtMost), Android.Views.View.MeasureSpec.MakeMeasureSpec(metrics.HeightPixels, MeasureSpecMode.AtMost));

            ibDel = view.FindViewById<ImageButton>(Resource.Id.ibDel);
            // The delete icon is tinted with the medium contrast colour only when the Mitevex
            // theme is not active.
            if (!Braverix.CoreUi.AppTheme.Instance.IsMitevexTheme) {
                var filter = new Android.Graphics.Color(ContextCompat.GetColor(this.Activity, Resource.Color.mediumcontrast));
                ibDel.SetColorFilter(filter, Android.Graphics.PorterDuff.Mode.SrcAtop);
            }

            // Only ReadWrite access wires the delete handler. Any other access type leaves the
            // button disabled.
            if (accessType == AccessType.ReadWrite) {
                ActivityHelper.HookUpImageButton(view, del_Pressed, Resource.Id.ibDel);
            }
            else {
                ibDel.Enabled = false;
            }

            farmFiles = FarmFile.GetByReportId(ViewModelBag.FieldReportId, "FIELD_SCOUTER");

            // In portrait the options row is hidden and in landscape it is shown. Any other
            // orientation leaves both the title and the row unchanged.
            if (this.Activity.Resources.Configuration.Orientation == Orientation.Portrait) {
                ((FieldReportActivity)this.Activity).Title = GetString(Resource.String.fieldPhotos);
                llOptions.Visibility = ViewStates.Gone;
            }
            else if (this.Activity.Resources.Configuration.Orientation == Orientation.Landscape) {
                ((FieldReportActivity)this.Activity).Title = this.Context.GetString(Resource.String.phototTitle);
                llOptions.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Runs the same query as Init, so the list is loaded fresh just before Bind uses it.
        /// </summary>
        private void GetRefreshableData() {
            farmFiles = FarmFile.GetByReportId(ViewModelBag.FieldReportId, "FIELD_SCOUTER");
        }

        private void Bind() {
            // Tapping the comments icon opens a text-entry modal prefilled with the current
            // photo's description. The modal's result goes to CommentsFilled, and accessType is
            // passed along to it.
            ActivityHelper.HookUpView(view, () => {
                ActivityHelper.SpawnTextEntryModalFieldScoutPhoto(this.Activity, CommentsFilled, GetString(Resource.String.comment), farmFiles[ViewModelBag.FarmFileIndex].fil_description, accessType);
            }, Resource.Id.imgComments);

            // BindFarmFileArea clamps the stored index before the adapter is built, so
            // SetCurrentItem below gets an in-range position.
            if (farmFiles != null) {
                BindFarmFileArea(ViewModelBag.FarmFileIndex);
            }

            if (farmFiles != null) {
                pagerAdaptor = new FieldImagePagerAdaptor(this.Activity, vp, ViewModelBag.FieldDetailId, farmFiles.ToArray());
                pagerAdaptor.Height = rlImageArea.MeasuredHeight;
                pagerAdaptor.Width = rlImageArea.MeasuredWidth;
                vp.Adapter = pagerAdaptor;
                // Passing false jumps straight to the stored photo without a scroll animation.
                vp.SetCurrentItem(ViewModelBag.FarmFileIndex, false);
            }
        }

        private void ReBind() {
            Bind();
        }

        private void Refresh() { }
        private void Save() { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {

            // Setting this makes the framework call OnCreateOptionsMenu for this fragment.
            HasOptionsMenu = true;

            // When the fragment is being restored from saved state, it builds no view of its own.
            // It marks photos as no longer shown and asks the activity to build fragment 0
            // instead.
            if (savedInstanceState != null) {
                ((FieldReportActivity)Activity).photosFragment = false;
                ((FieldReportActivity)Activity).GenerateFragments(0);
                return base.OnCreateView(inflater, container, savedInstanceState);
            }

            // Use this to return your custom view for this Fragment
            view = inflater.Inflate(Resource.Layout.FieldPhotosFragment, container, false);
            Init();
            GetRefreshableData();
            Refresh();
            Bind();
            return view;
        }

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
        }

        public override void OnStart() {
            base.OnStart();
        }

        public override void OnResume() {
            base.OnResume();
        }

        public override void OnPause() {
            base.OnPause();
        }

        /// <summary>
        /// Unsubscribes the page handler and detaches the adapter, so the pager no longer holds
        /// either, and then disposes the adapter.
        /// </summary>
        public override void OnDestroy() {
            base.OnDestroy();
            if (vp != null) {
                vp.PageSelected -= vp_PageSelected;
                vp.Adapter = null;
            }
            if(pagerAdaptor != null) {
                pagerAdaptor.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds the title, options row and menu in the same way as Init and
        /// OnCreateOptionsMenu. The orientation is read from Activity.Resources.Configuration
        /// rather than from newConfig.
        /// </summary>
        public override void OnConfigurationChanged(Configuration newConfig) {
            base.OnConfigurationChanged(newConfig);

            if(menu != null) {
                menu.Clear();
            }
            

            if (Activity.Resources.Configuration.Orientation == Orientation.Portrait) {
                ((FieldReportActivity)Activity).Title = GetString(Resource.String.fieldPhotos);
                llOptions.Visibility = ViewStates.Gone;

                inflater.Inflate(Resource.Menu.FieldReportLandscapeMenu, menu);
                // In portrait, the first item of FieldReportLandscapeMenu is hidden.
                menu.GetItem(0).SetVisible(false);
            }
            else if (Activity.Resources.Configuration.Orientation == Orientation.Landscape) {
                ((FieldReportActivity)Activity).Title = this.Context.GetString(Resource.String.phototTitle);
                llOptions.Visibility = ViewStates.Visible;

                inflater.Inflate(Resource.Menu.WorkMenuLandscape, menu);

                // In landscape, the first three items of WorkMenuLandscape are disabled and their
                // icons dimmed to alpha 100 of 255. The chat bot option is also removed.
                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);
                menu.RemoveItem(Resource.Id.ChatBotWorkOption);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item) {
            switch (item.ItemId) {
                // The Up button returns to the activity's fragment 0 instead of using the default
                // navigation.
                case Android.Resource.Id.Home:
                    ((FieldReportActivity)Activity).photosFragment = false;
                    ((FieldReportActivity)Activity).GenerateFragments(0);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }



        /// <summary>
        /// Clearing first stops items from an earlier inflation from being duplicated.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) {
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            this.inflater = inflater;

            if (Activity.Resources.Configuration.Orientation == Orientation.Portrait) {
                inflater.Inflate(Resource.Menu.FieldReportLandscapeMenu, menu);
                menu.GetItem(0).SetVisible(false);
            }
            else if (Activity.Resources.Configuration.Orientation == Orientation.Landscape) {
                inflater.Inflate(Resource.Menu.WorkMenuLandscape, menu);

                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);
                menu.RemoveItem(Resource.Id.ChatBotWorkOption);
            }
        }

        #region Events

        /// <summary>
        /// A swipe stores the new position as the shared index and shows that photo's description.
        /// </summary>
        void vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e) {
            ViewModelBag.FarmFileIndex = e.Position;
            txtCommentsValue.Text = farmFiles[e.Position].fil_description;
        }

        /// <summary>
        /// Pops the top back-stack entry and then requests a garbage collection.
        /// </summary>
        public void OnBackPressed() {
            this.Activity.SupportFragmentManager.PopBackStack();
            System.GC.Collect();
        }

        #endregion

        #region UI Functions

        /// <summary>
        /// Falls back to 0 when the stored index is past the end of the list. For example, with 2
        /// photos and a stored index of 2, photo 0 is shown and 0 is stored.
        /// </summary>
        private void BindFarmFileArea(int index) {

            if (ViewModelBag.FarmFileIndex >= farmFiles.Count)
                index = 0;

            ViewModelBag.FarmFileIndex = index;

            txtCommentsValue.Text = farmFiles[index].fil_description;
        }
        #endregion

        #region Delete Button

        /// <summary>
        /// Deletes the photo now shown, then rebuilds the field map's cluster items when its
        /// cluster manager exists.
        /// </summary>
        void del_Pressed(object sender, EventArgs e) {
            DeletePhoto(ViewModelBag.FarmFileIndex);
            if (((FieldReportActivity)Activity).fieldMap.clusterManager != null)
                ((FieldReportActivity)Activity).fieldMap.AddClusterItems();
        }

        void DeletePhoto(int index) {

            // An index outside the list does nothing.
            if (index < farmFiles.Count) {
                // The analytics event is logged before deletion, while fil_id is still reachable.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutPhotoDelete(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, farmFiles[index].fil_id));

                // Deletion order is the stored file, then the database record, then the list
                // entry.
                MobileFileManager.DeleteFarmFile(farmFiles[index].fil_filename);
                farmFiles[index].Delete();
                farmFiles.RemoveAt(index);

                // Steps back one photo: deleting index 2 of 3 leaves 2 photos and selects index 1.
                // At index 0 the selection stays 0, showing the photo that moved into that slot.
                if (ViewModelBag.FarmFileIndex > 0)
                    ViewModelBag.FarmFileIndex--;
                else
                    ViewModelBag.FarmFileIndex = 0;

                // If photos remain, a new adapter is built over the shortened list. If none
                // remain, the activity's fieldPhotos is cleared and the activity returns to
                // fragment 0.
                if (farmFiles != null && farmFiles.Count > 0) {
                    pagerAdaptor = new FieldImagePagerAdaptor(this.Activity, vp, ViewModelBag.FieldDetailId, farmFiles.ToArray());
                    pagerAdaptor.Height = rlImageArea.MeasuredHeight;
                    pagerAdaptor.Width = rlImageArea.MeasuredWidth;
                    // The pager's adapter is set to null before the new one is attached, so the
                    // old adapter is detached first.
                    vp.Adapter = null;
                    vp.Adapter = pagerAdaptor;
                    vp.SetCurrentItem(ViewModelBag.FarmFileIndex, false);

                    if (ViewModelBag.FarmFileIndex < farmFiles.Count) {
                        txtCommentsValue.Text = farmFiles[ViewModelBag.FarmFileIndex].fil_description;
                    }
                }
                else {

                    ((FieldReportActivity)Activity).fieldPhotos = null;
                    ((FieldReportActivity)Activity).photosFragment = false;
                    ((FieldReportActivity)Activity).GenerateFragments(0);
                }
            }
        }

        /// <summary>
        /// Shows the edited comment, stores it on the current photo and persists it with Update.
        /// </summary>
        private void CommentsFilled(string value) {
            txtCommentsValue.Text = value;
            farmFiles[ViewModelBag.FarmFileIndex].fil_description = value;
            farmFiles[ViewModelBag.FarmFileIndex].Update();
        }

        #endregion


        //Camera

        private bool IsThereAnAppToTakePictures() {
            Intent intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
            IList<ResolveInfo> availableActivities =
                this.Activity.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            return availableActivities != null && availableActivities.Count > 0;
        }

        /// <summary>
        /// Checks field access for the current account, crop year, farm, company and field. It
        /// searches view, so it must run after inflation, and any result other than ReadWrite makes
        /// the llOptionTools area read-only.
        /// </summary>
        private void VerifyAccessType() {
            authorizationManager = new AuthorizationManager();
            accessType = authorizationManager.CheckAccountAndResourceAccess(
                (int)ResourceType.Fields,
                ViewModelBag.AccountAccessName,
                ViewModelBag.CropYear,
                ViewModelBag.FarmMasterId,
                ViewModelBag.CurrentFarm.CmpId ?? 0,
                ViewModelBag.FieldDetailId);
            if (accessType != AccessType.ReadWrite)
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llOptionTools));
        }
    }
}
