/*
 * Shows a swipeable pager of photo records (FarmFile) picked by the photo type, reference id and
 * question id passed in the intent, with the current photo's comment shown below it. With write
 * access the user can edit that comment or delete the current photo. ViewModelBag.FarmFileIndex is
 * the shared position that page selection, comment edits, deletes and the initial pager page all
 * read or write. A delete removes the stored file, the record and the list entry, then rebuilds
 * the pager adapter, and closes the screen when no photos are left. Leaving reports Ok only if
 * something was deleted, and screen orientation decides whether the options row shows and which
 * menu is inflated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using AndroidX.ViewPager.Widget;
using AndroidX.Core.Content;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.FarmReport
{
    /// <summary>
    /// Orientation and screen size changes do not recreate the activity, so OnConfigurationChanged
    /// has to toggle the options row and rebuild the menu itself.
    /// </summary>
    [Activity(Label = "@string/imageViewerTitle", ParentActivity = typeof(StorageEvaluationDetailsActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class StorageEvaluationPhotosActivity : MitevexActivity
    {
        /// <summary>
        /// Intent extra keys read in GetData, so callers must put their values under these names.
        /// </summary>
        public const string REFERENCE_ID = "Reference_Id";
        public const string QUESTION_ID = "QuestionId";
        public const string PHOTO_TYPE = "PhotoType";

        /// <summary>
        /// Stays unchanged when FillFarmFiles meets an unknown photo type, and Bind skips the pager
        /// while it is null; list positions match pager positions because the adapter is built from
        /// a copy of this list.
        /// </summary>
        private List<FarmFile> farmFiles;
        private RelativeLayout rlImageArea;
        private TextView txtCommentsValue;
        private FieldImagePagerAdaptor pagerAdaptor;
        private ImageButton ibDel;
        private LinearLayout llOptions;
        private int _questionId;
        private int _referenceId;
        PhotoType _photoType;
        /// <summary>
        /// Set by DeletePhoto and read by OnBackPressed to tell the caller that photos changed.
        /// </summary>
        private bool _anyPhotoDeleted;
        private ViewPager bvr;

        public StorageEvaluationPhotosActivity() : base() { }

        public StorageEvaluationPhotosActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.SEPictureViewerScreen);
            
            txtCommentsValue = view.FindViewById<TextView>(Resource.Id.txtCommentsValue);
            llOptions = view.FindViewById<LinearLayout>(Resource.Id.llOptions);
            bvr = view.FindViewById<ViewPager>(Resource.Id.PictureViewerVPActionBar);
            bvr.PageSelected += new EventHandler<ViewPager.PageSelectedEventArgs>(vp_PageSelected);

            rlImageArea = view.FindViewById<RelativeLayout>(Resource.Id.rlImageArea);
            // Measures with the display size and AtMost so MeasuredHeight and MeasuredWidth have values
            // before layout. Bind passes them to the pager adapter as the image size.
            rlImageArea.Measure(View.MeasureSpec.MakeMeasureSpec(Resources.DisplayMetrics.WidthPixels, MeasureSpecMode.AtMost), View.MeasureSpec.MakeMeasureSpec(Resources.DisplayMetrics.HeightPixels, MeasureSpecMode.AtMost));
            
            ibDel = view.FindViewById<ImageButton>(Resource.Id.ibPictureViewerDelete);

            // Must run before the accessType check below because it sets accessType; it also uses
            // view, so it must follow the view assignment.
            VerifyAccessType();

            if (!AppTheme.Instance.IsMitevexTheme)
            {
                Color colorDel = new Color(ContextCompat.GetColor(this, Resource.Color.thistle_retina));
                ibDel.SetColorFilter(colorDel, PorterDuff.Mode.SrcAtop);
            }

            if (accessType == AccessType.Write)
            {
                ActivityHelper.HookUpImageButton(view,
                                                 del_Pressed,
                                                 Resource.Id.ibPictureViewerDelete);
            }
            else
                ibDel.Enabled = false;  // Read-only

            // The options row shows only in landscape; OnConfigurationChanged applies the same
            // rule after a rotation.
            if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                llOptions.Visibility = ViewStates.Gone;
            }
            else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                llOptions.Visibility = ViewStates.Visible;
            }
        }

        public override void GetData()
        {
            // Missing extras default to 0, so a missing photo type becomes whichever PhotoType has
            // the value 0.
            _referenceId = Intent.GetIntExtra(REFERENCE_ID, 0);
            _questionId = Intent.GetIntExtra(QUESTION_ID, 0);
            _photoType = (PhotoType)Intent.GetIntExtra(PHOTO_TYPE, 0);
            FillFarmFiles();
        }
        public override void GetRefreshableData()
        {
            FillFarmFiles();
        }
        /// <summary>
        /// Front view photos come from the current session task rather than a query.
        /// PrePestExtermination filters by farm, reference and question id, and the bin and field
        /// scouter types filter by farm, reference and a type string.
        /// </summary>
        private void FillFarmFiles()
        {
            switch (_photoType)
            {
                case Mitevex.Core.PhotoType.StorageEvaluationFrontView:
                    farmFiles = ViewModelBag.CurrentSessionTask.GetFarmFiles();
                    break;
                case Mitevex.Core.PhotoType.PrePestExtermination:
                    farmFiles = FarmFile.GetByFarmAndRefAndQuestionId(ViewModelBag.FarmMasterId, _referenceId, _questionId);
                    break;
                case Mitevex.Core.PhotoType.BinTransaction:
                    farmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, _referenceId, "BIN_TRANSACTION");
                    break;
                case Mitevex.Core.PhotoType.FieldScouterWeed:
                    farmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, _referenceId, "FIELD_SCOUTER_WEED");
                    break;
                case Mitevex.Core.PhotoType.FieldScouterInsect:
                    farmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, _referenceId, "FIELD_SCOUTER_INSECT");
                    break;
                case Mitevex.Core.PhotoType.FieldScouterNematode:
                    farmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, _referenceId, "FIELD_SCOUTER_NEMATODE");
                    break;
                case Mitevex.Core.PhotoType.FieldScouterDisease:
                    farmFiles = FarmFile.GetFilesByType(ViewModelBag.FarmMasterId, _referenceId, "FIELD_SCOUTER_DISEASE");
                    break;
                default:
                    break;
            }
        }

        public override void Bind()
        {
            // Opens the comment editor with the current photo's description; CommentsFilled
            // receives the entered text.
            ActivityHelper.HookUpView(view, () => {
                if (farmFiles != null)
                    ActivityHelper.SpawnTextEntryModalFieldScoutPhoto(this, CommentsFilled, GetString(Resource.String.commentsTitle), farmFiles[ViewModelBag.FarmFileIndex].fil_description, accessType);
            }, Resource.Id.btnSaveComments);

            if (farmFiles != null)
            {
                // Clamps a stale shared index before the comment text is shown.
                BindFarmFileArea(ViewModelBag.FarmFileIndex);
            }

            if (farmFiles != null)
            {
                // The adapter gets an array copy of the list, so later removals from farmFiles do
                // not reach it; that is why DeletePhoto builds a new adapter.
                pagerAdaptor = new FieldImagePagerAdaptor(this, bvr, ViewModelBag.FieldDetailId, farmFiles.ToArray());
                pagerAdaptor.Height = rlImageArea.MeasuredHeight;
                pagerAdaptor.Width = rlImageArea.MeasuredWidth;
                bvr.Adapter = pagerAdaptor;
                // Jumps to the saved photo without a scroll animation.
                bvr.SetCurrentItem(ViewModelBag.FarmFileIndex, false);
            }
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }
        
        private void Save()
        {
        }

        /// <summary>
        /// Unsubscribing with a new delegate works because delegates with the same target and
        /// method compare equal. The adapter is detached from the pager before it is disposed.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (bvr != null)
            {
                bvr.PageSelected -= new EventHandler<ViewPager.PageSelectedEventArgs>(vp_PageSelected);
                bvr.Adapter = null;
            }

            pagerAdaptor?.Dispose();
        }

        public override void OnConfigurationChanged(global::Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            // The old items are cleared before reinflating, otherwise items from both menus would
            // stack up after a rotation.
            menu?.Clear();

            if (this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                llOptions.Visibility = ViewStates.Gone;

                if (menu != null)
                {
                    this.MenuInflater.Inflate(Resource.Menu.nav_delete, menu);
                    menu.FindItem(Resource.Id.nav_save).SetVisible(false);
                }
            }
            else if (this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                llOptions.Visibility = ViewStates.Visible;

                // In landscape every item is disabled and dimmed to alpha 100 of 255, and undo is
                // then removed.
                this.MenuInflater.Inflate(Resource.Menu.nav_blank, menu);

                menu.FindItem(Resource.Id.nav_delete).SetEnabled(false);
                menu.FindItem(Resource.Id.nav_save).SetEnabled(false);
                menu.FindItem(Resource.Id.nav_undo).SetEnabled(false);

                menu.FindItem(Resource.Id.nav_delete).Icon.SetAlpha(100);
                menu.FindItem(Resource.Id.nav_save).Icon.SetAlpha(100);
                menu.FindItem(Resource.Id.nav_undo).Icon.SetAlpha(100);

                menu.RemoveItem(Resource.Id.nav_undo);              
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            // Kept so OnConfigurationChanged can rebuild the menu after a rotation.
            this.menu = menu;

            if (this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                this.MenuInflater.Inflate(Resource.Menu.nav_delete, menu);
                menu.FindItem(Resource.Id.nav_save).SetVisible(false);
            }
            else if (this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                this.MenuInflater.Inflate(Resource.Menu.nav_blank, menu);

                menu.FindItem(Resource.Id.nav_delete).SetEnabled(false);
                menu.FindItem(Resource.Id.nav_save).SetEnabled(false);
                menu.FindItem(Resource.Id.nav_undo).SetEnabled(false);

                menu.FindItem(Resource.Id.nav_delete).Icon.SetAlpha(100);
                menu.FindItem(Resource.Id.nav_save).Icon.SetAlpha(100);
                menu.FindItem(Resource.Id.nav_undo).Icon.SetAlpha(100);

                menu.RemoveItem(Resource.Id.nav_undo);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Up navigation goes through OnBackPressed so a deletion still sets the Ok result.
            if (item.ItemId == Android.Resource.Id.Home)
            {           
                OnBackPressed();
                return true;
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Keeps the shared index in step with the pager and shows the newly selected photo's
        /// comment.
        /// </summary>
        void vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {            
            ViewModelBag.FarmFileIndex = e.Position;
            txtCommentsValue.Text = farmFiles[e.Position].fil_description;
        }


        /// <summary>
        /// Tests the shared index rather than the parameter; Bind passes the same value. With 3
        /// photos and a saved index of 5, the index resets to 0 and photo 0's comment is shown.
        /// </summary>
        private void BindFarmFileArea(int index)
        {
            if (ViewModelBag.FarmFileIndex >= farmFiles.Count)
            {
                index = 0;
            }
            ViewModelBag.FarmFileIndex = index;
            txtCommentsValue.Text = farmFiles[index].fil_description;
        }

        private void del_Pressed(object sender, EventArgs e)
        {				
            DeletePhoto(ViewModelBag.FarmFileIndex);
        }

        /// <summary>
        /// Steps go stored file, then record, then list entry; the bounds check skips an index past
        /// the end of the list.
        /// </summary>
        private void DeletePhoto(int index)
        {
            if (index < farmFiles.Count)
            {
                _anyPhotoDeleted = true;
                MobileFileManager.DeleteFile(farmFiles[index].fil_filename);
                farmFiles[index].Delete();
                farmFiles.RemoveAt(index);

                // Always go to previous item
                if (ViewModelBag.FarmFileIndex > 0)
                    ViewModelBag.FarmFileIndex--;
                else
                    ViewModelBag.FarmFileIndex = 0;

                // The old adapter still holds the old array, so a new one is built from the
                // shortened list. Adapter is set to null first so the pager detaches the old
                // adapter before the new one is attached.
                if (farmFiles != null && farmFiles.Count > 0)
                {
                    pagerAdaptor = new FieldImagePagerAdaptor(this, bvr, ViewModelBag.FieldDetailId, farmFiles.ToArray());
                    pagerAdaptor.Height = rlImageArea.MeasuredHeight;
                    pagerAdaptor.Width = rlImageArea.MeasuredWidth;
                    bvr.Adapter = null;
                    bvr.Adapter = pagerAdaptor;
                    bvr.SetCurrentItem(ViewModelBag.FarmFileIndex, false);

                    // Bind item description
                    if (ViewModelBag.FarmFileIndex < farmFiles.Count)
                    {
                        txtCommentsValue.Text = farmFiles[ViewModelBag.FarmFileIndex].fil_description;
                    }
                }
                else
                    OnBackPressed();
            }
        }

        /// <summary>
        /// Does not call the base method; with no deletion the result is left at the Android
        /// default of Canceled.
        /// </summary>
        public override void OnBackPressed()
        {
            if(_anyPhotoDeleted)
            {
                SetResult(Android.App.Result.Ok);
            }
            Finish();
        }

        /// <summary>
        /// Writes to the photo at the shared index as it is when the editor returns, and then
        /// stores the change with Update.
        /// </summary>
        private void CommentsFilled(string value)
        {
            txtCommentsValue.Text = value;
            // Save to FarmFile
            farmFiles[ViewModelBag.FarmFileIndex].fil_description = value;
            farmFiles[ViewModelBag.FarmFileIndex].Update();
        }

        /// <summary>
        /// Checks Fertility access for the account, crop year, farm, field and CmpId (0 when it has
        /// no value). Without write access the comments area is made read-only.
        /// </summary>
        public override void VerifyAccessType()
        {
            AuthorizationManager authorizer = new AuthorizationManager();
            accessType = authorizer.CheckAccountAndResourceAccess(AccessResources.Fertility,
                                         ViewModelBag.AccountAccessName,
                                         ViewModelBag.CropYear,
                                         ViewModelBag.FarmMasterId,
                                         ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                                         ViewModelBag.FieldDetailId);

            if (accessType != AccessType.Write)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llFieldImageLargeCommentsArea));
            }
        }
    }
}
