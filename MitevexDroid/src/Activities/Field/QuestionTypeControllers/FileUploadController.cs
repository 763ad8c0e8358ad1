/*
 * Manages photo attachments for a field report question. Two buttons start adding a photo, one
 * from the camera and one from the gallery, by handing the question and answer ids to
 * IFileUploaderScreen, which owns the add flow. Files already stored for the question are loaded
 * into the view when the controller is built. The callback given with the images opens a photo
 * activity for this report and question and waits for its result. Dispose undoes Init by detaching
 * the click handlers and hiding both buttons.
 */
using System;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Graphics.Drawable;
using AndroidX.Fragment.App;
using Java.IO;
using Braverix.CoreUi;
using Uri = Android.Net.Uri;
using View = Android.Views.View;
using AndroidX.Core.Content;
using System.Threading;
using Square.Picasso;
using Android.Content.PM;
using Environment = Android.OS.Environment;
using Xamarin.Forms.Internals;

namespace Mitevex.Droid.Activities.Field.QuestionTypeControllers
{
    public class FileUploadController : IDisposable
    {
        private FieldReportQuestionViewModel question;
        private FieldReportQuestionAnswerViewModel answer;
        private readonly IFileUploaderScreen _uploaderScreen;
        private CancellationTokenSource _loadImagesCancellationTokenSource;

        public FileUploadController(Activity activity, View view, AccessType accessType, 
            FieldReportQuestionViewModel question, FieldReportQuestionAnswerViewModel answer, IFileUploaderScreen uploaderScreen)
        {
            this.view = view;
            this.activity = activity;
            this.question = question;
            this.answer = answer;
            this._uploaderScreen = uploaderScreen;

            Init();
            Bind();
        }

        private Activity activity;
        private View view;

        private LinearLayout _llPhotos;
        private ImageButton ibAddPic;
        private ImageButton ibAttachPic;

        private void Init()
        {
            ibAddPic = view.FindViewById<ImageButton>(Resource.Id.ibAddPic);
            // Both buttons get a font-icon image in the primary colour instead of a drawable
            // resource.
            PhotoProcessUtil.SetPhotoIcon(activity, ibAddPic, TabsFontIconSymbols.plus, Resource.Color.primary_color);

            ibAttachPic = view.FindViewById<ImageButton>(Resource.Id.ibAttachPic);
            PhotoProcessUtil.SetPhotoIcon(activity, ibAttachPic, TabsFontIconSymbols.attachment, Resource.Color.primary_color);

            // Both buttons are made visible here because Dispose sets them to Gone.
            ibAddPic.Visibility = ibAttachPic.Visibility = Android.Views.ViewStates.Visible;
            ibAddPic.Click += IbAddPicOnClick;
            ibAttachPic.Click += IbAttachPicOnClick;
        }

        private void IbAddPicOnClick(object sender, EventArgs e)
        {
            StartAddPhoto(AddPhotoType.FromCamera);
        }

        private void IbAttachPicOnClick(object sender, EventArgs e)
        {
            StartAddPhoto(AddPhotoType.FromGallery);
        }

        private void Bind()
        {
            DisplayImages();
        }
        #region Logic functions

        /// <summary>
        /// Requires a non-null answer, because its id is passed to the uploader screen.
        /// </summary>
        public void StartAddPhoto(AddPhotoType photoType)
        {
            _uploaderScreen.OpenFile(question.Id, answer.Id, photoType); 
        }

        private void DisplayImages()
        {
            try
            {
                // Files are looked up by the current farm, the answer's field report and the
                // question, so only this question's photos are shown.
                PhotoProcessUtil.LoadImages(
                    activity, 
                    view, 
                    FarmFile.GetByFarmAndRefAndQuestionId(
                        ViewModelBag.FarmMasterId, answer.FieldReportId,
                        question.Id),
                    () => 
                    {
                        // The callback passed to LoadImages opens the photo screen for this report
                        // and question. It waits for a result under request code 2002.
                        var intent = new Intent(activity, typeof(Activities.FarmReport.StorageEvaluationPhotosActivity));
                        intent.PutExtra("Reference_Id", answer.FieldReportId);
                        intent.PutExtra("QuestionId", question.Id);
                        intent.PutExtra("PhotoType", 2);
                        activity.StartActivityForResult(intent, 2002);
                    });
            }
            catch (Exception exception)
            {
                // Load failures are logged and swallowed, so the question still renders, just
                // without images.
                BraverixLogger.DefaultLogger.LogException(exception);
            }
        }
        
        #endregion

        public void Dispose()
        {
            ibAddPic.Click -= IbAddPicOnClick;
            ibAttachPic.Click -= IbAttachPicOnClick;

            ibAddPic.Visibility = ibAttachPic.Visibility = Android.Views.ViewStates.Gone;
        }

    }
}
