/*
 * Turns camera shots, gallery picks and downloaded files into files under the farm's data
 * directory, and records each one as a FarmFile row tied to a farm, field, report, question and
 * type. Images go through BitmapUtils.ShrinkBitmap with 1024 by 768. Camera and gallery images are
 * also rotated by their EXIF orientation, and any EXIF latitude and longitude is stored on the
 * row. The camera path then relaunches the camera, using BitmapUtils.TempFile as shared static
 * state for the next output file. Other helpers delete a report's files, build a thumbnail strip,
 * clone a file into a session folder, and draw font icons.
 */
using Mitevex.Core.DataModel;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Net;
using Android.Provider;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Java.IO;
using Java.Net;
using Square.Picasso;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Braverix.CoreUi;
using Stream = System.IO.Stream;

namespace Mitevex.Droid.Util
{
    class PhotoProcessUtil
    {
        /// <summary>
        /// Request codes of the two ways to add a photo: the camera (the code every camera launch
        /// here uses) and a gallery pick (as MitevexFragmentActivity's).
        /// </summary>
        public const int TAKE_PHOTO_FROM_CAMERA_CODE = 0;
        public const int SELECT_PHOTO_FROM_GALLERY_CODE = 2001;

        /// <summary>
        /// The path is built by plain concatenation. For example, PhoneDataDir "/data/x/" and farm
        /// 7 give "/data/x/7/geo_cache/", so PhoneDataDir needs a trailing separator.
        /// </summary>
        public static string CacheDir
        {
            get
            {
                return string.Format("{0}{1}/geo_cache/", ViewModelBag.PhoneDataDir, ViewModelBag.FarmMasterId);
            }
        }

        /// <summary>
        /// The two public entry points differ only in which component starts the next camera
        /// intent, and so receives its result. Request code 0 equals TAKE_PHOTO_FROM_CAMERA_CODE.
        /// </summary>
        public static FarmFile PhotoTakenFromCameraFromActivity(Activity activity, Java.IO.File tempFile, string currentDirectory, int? fieldId, int reportId, int? questionId, string type)
        {
            return PhotoTakenFromCamera(activity, tempFile, currentDirectory, fieldId, reportId, questionId, type, new Action<Intent> ((Intent intent) => {
                activity.StartActivityForResult(intent, 0);
            }));
        }

        public static FarmFile PhotoTakenFromCameraFromFragment(AndroidX.Fragment.App.Fragment fragment, Java.IO.File tempFile, string currentDirectory, int? fieldId, int reportId, int? questionId, string type)
        {
            return PhotoTakenFromCamera(fragment.Activity, tempFile, currentDirectory, fieldId, reportId, questionId, type, new Action<Intent>((Intent intent) =>
            {
                fragment.StartActivityForResult(intent, 0);
            }));
        }

        /// <summary>
        /// The order of steps matters. The full-size temp file is first saved to DCIM and shrunk.
        /// Its EXIF then supplies location and orientation. The small bitmap is rotated, and the
        /// temp file's orientation tag is reset to 1, so the EXIF copied onto the kept file does
        /// not ask for a turn that has already been applied. Any exception is logged and returns
        /// null, and then no new camera launch happens.
        /// </summary>
        private static FarmFile PhotoTakenFromCamera(Activity activity, Java.IO.File tempFile, string currentDirectory, int? fieldId, int reportId, int? questionId, string type, Action<Intent> startNewPhotoAction)
        {
            try
            {
                MobileFileManager.CreateDir(currentDirectory);
                Intent mediaScanIntent = new Intent("android.intent.action.MEDIA_SCANNER_SCAN_FILE");
                MobileFileManager.SaveToDCIMFolder(tempFile);
                // If ShrinkBitmap returns null, the method returns null with no row and no new
                // camera launch.
                Bitmap smallBmp = BitmapUtils.ShrinkBitmap(tempFile.AbsolutePath, 1024, 768);
                
                if(smallBmp!= null)
                {
                    Android.Media.ExifInterface exif = new Android.Media.ExifInterface(tempFile.AbsolutePath);
                    float[] LatLong = new float[2];
                    string lat;
                    string lon;
                    // GetLatLong fills the array as latitude then longitude, and returns false
                    // when the tags are absent. In that case both are stored as empty strings.
                    if (exif.GetLatLong(LatLong))
                    {
                        lat = MitevexConvert.GetCultureInVariantString(LatLong[0].ToString(), true);
                        lon = MitevexConvert.GetCultureInVariantString(LatLong[1].ToString(), true);
                    }
                    else
                    {
                        lat = "";
                        lon = "";
                    }

                    int rotationDegree = RotationDegree(exif);
                    Android.Graphics.Matrix matrix = new Android.Graphics.Matrix();
                    matrix.PostRotate(rotationDegree);
                    // The final true asks for filtering while the bitmap is transformed by the
                    // rotation matrix.
                    smallBmp = Bitmap.CreateBitmap(smallBmp, 0, 0, smallBmp.Width, smallBmp.Height, matrix, true);
                    exif.SetAttribute("Orientation", "1");//Force rotation to zero
                    exif.SaveAttributes();
                        
                    Android.Net.Uri contentUri = Android.Net.Uri.FromFile(tempFile);
                    string fileName = System.IO.Path.GetFileName(tempFile.AbsolutePath);
                    string fullPath = System.IO.Path.Combine(currentDirectory, fileName);
                    // For example, "abc.jpg" gives "jpg". A name without an extension falls back
                    // to "jpg".
                    string extension = System.IO.Path.HasExtension(fullPath) ? System.IO.Path.GetExtension(fullPath).Replace(".", "") : "jpg";
                    // The row records fullPath, which is the temp file's name placed in
                    // currentDirectory. The picture is only written there a few steps below.
                    FarmFile newFile = FarmFile.InsertForReport(ViewModelBag.FarmMasterId, fieldId, reportId, questionId, type, fullPath, extension, lat, lon);
                    mediaScanIntent.SetData(contentUri);
                    // Two scan requests are made: a legacy scan broadcast and a
                    // MediaScannerConnection call, both for the temp path.
                    activity.SendBroadcast(mediaScanIntent);
                    MediaScannerConnection.ScanFile(activity.ApplicationContext, new string[] { tempFile.AbsolutePath }, null, null);
                   
                    BitmapUtils.SaveBitmap(smallBmp, fullPath);
                    // The EXIF copied now carries orientation 1, which was set above, together
                    // with any location tags.
                    BitmapUtils.CopyExifInfo(tempFile.AbsolutePath, fullPath);
                    MobileFileManager.DeleteFile(tempFile.AbsolutePath);
                    GC.Collect();
                    Intent imageIntent = new Intent(MediaStore.ActionImageCapture);
                    // A fresh GUID-named file in CacheDir becomes the next capture target. It is
                    // exposed through the FileProvider authority "<package>.fileprovider" so the
                    // camera app can write to it.
                    BitmapUtils.TempFile = new Java.IO.File(CacheDir,
                          String.Format("{0}.jpg", System.Guid.NewGuid()));
                    imageIntent.PutExtra(MediaStore.ExtraOutput,
                         FileProvider.GetUriForFile(activity, activity.PackageName + ".fileprovider", 
                         BitmapUtils.TempFile));
                    // The caller's action starts the next capture straight away, so each accepted
                    // photo opens another camera session.
                    startNewPhotoAction(imageIntent);
                    return newFile;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// WebClient downloads the whole body synchronously, so this must not run on Android's main
        /// thread. An empty body returns null and creates no row.
        /// </summary>
        public static FarmFile PhotoSelectedFromWeb (string currentDirectory, string originalPath, int? fieldId, int reportId, int? questionId, string type)
        {
            byte[] imageBytes = new System.Net.WebClient().DownloadData(originalPath);
            if (imageBytes.Length == 0)
            {
                return null;
            }
            // currentDirectory is concatenated, not combined, so it needs a trailing separator.
            // The download is written as "{guid}BIGSIZE.jpg", and the shrunk copy that is kept is
            // "{guid}.jpg".
            string fileNameBig = string.Format(currentDirectory + "{0}BIGSIZE.jpg", Guid.NewGuid());
            string fileName = fileNameBig.Replace("BIGSIZE", "");
            System.IO.File.WriteAllBytes(fileNameBig, imageBytes);
            BitmapUtils.TempFile = new Java.IO.File(fileNameBig);
            BitmapUtils.SaveBitmap(
                BitmapUtils.ShrinkBitmap(fileNameBig, 1024, 768),
                fileName
            );
            // EXIF location is read from the downloaded copy.
            Android.Media.ExifInterface exif = new Android.Media.ExifInterface(fileNameBig);
            float[] LatLong = new float[2];
            string lat;
            string lon;
            if (exif.GetLatLong(LatLong))
            {
                lat = MitevexConvert.GetCultureInVariantString(LatLong[0].ToString(), true);
                lon = MitevexConvert.GetCultureInVariantString(LatLong[1].ToString(), true);
            }
            else
            {
                lat = "";
                lon = "";
            }
            // The kept name always ends in ".jpg" here, so the extension is "jpg".
            string extension = System.IO.Path.HasExtension(fileName) ? System.IO.Path.GetExtension(fileName).Replace(".", "") : "jpg";
            FarmFile newfarmFile = FarmFile.InsertForReport(ViewModelBag.FarmMasterId, fieldId, reportId, questionId, type, fileName, extension, lat, lon);
            // EXIF is copied from the full download onto the shrunk copy before the download is
            // deleted. No rotation is applied on this path.
            BitmapUtils.CopyExifInfo(fileNameBig, fileName);
            MobileFileManager.DeleteFile(fileNameBig);
            return newfarmFile;
        }
        /// <summary>
        /// Same flow as PhotoSelectedFromWeb, but keeps the given extension for both temporary and
        /// final names. A document that is no image is stored unchanged, as DocumentSelected does.
        /// </summary>
        public static FarmFile FileSelectedFromWeb(string currentDirectory, string originalPath, int? fieldId, int reportId, int? questionId, string type, string mimeExtension)
        {
            // As in PhotoSelectedFromWeb, an empty body returns null with no row.
            byte[] imageBytes = new System.Net.WebClient().DownloadData(originalPath);
            if (imageBytes.Length == 0)
            {
                return null;
            }
            // A document such as a PDF decodes to no bitmap, so it has nothing to shrink.
            var bounds = new BitmapFactory.Options { InJustDecodeBounds = true };
            // With InJustDecodeBounds set, only the image size is read, not the pixels. OutWidth
            // stays at zero or below when the bytes cannot be decoded as an image.
            BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length, bounds);
            if (bounds.OutWidth <= 0)
            {
                // The bytes already in memory are passed on as a stream, so nothing is downloaded
                // twice. The document is then stored without location.
                return DocumentSelected(currentDirectory, originalPath, new MemoryStream(imageBytes), fieldId, reportId, questionId, type, mimeExtension);
            }
            // For example, mimeExtension "png" gives "{guid}BIGSIZE.png" for the download and
            // "{guid}.png" for the shrunk copy that is kept.
            string fileNameBig = string.Format(currentDirectory + "{0}BIGSIZE.{1}", Guid.NewGuid(), mimeExtension);
            string fileName = fileNameBig.Replace("BIGSIZE", "");
            System.IO.File.WriteAllBytes(fileNameBig, imageBytes);
            BitmapUtils.TempFile = new Java.IO.File(fileNameBig);
            BitmapUtils.SaveBitmap(
                BitmapUtils.ShrinkBitmap(fileNameBig, 1024, 768),
                fileName
            );
            Android.Media.ExifInterface exif = new Android.Media.ExifInterface(fileNameBig);
            float[] LatLong = new float[2];
            string lat;
            string lon;
            if (exif.GetLatLong(LatLong))
            {
                lat = MitevexConvert.GetCultureInVariantString(LatLong[0].ToString(), true);
                lon = MitevexConvert.GetCultureInVariantString(LatLong[1].ToString(), true);
            }
            else
            {
                lat = "";
                lon = "";
            }
            // An empty mimeExtension leaves a trailing dot, which HasExtension does not count, so
            // "jpg" is recorded.
            string extension = System.IO.Path.HasExtension(fileName) ? System.IO.Path.GetExtension(fileName).Replace(".", "") : "jpg";
            FarmFile newfarmFile = FarmFile.InsertForReport(ViewModelBag.FarmMasterId, fieldId, reportId, questionId, type, fileName, extension, lat, lon);
            BitmapUtils.CopyExifInfo(fileNameBig, fileName);
            MobileFileManager.DeleteFile(fileNameBig);
            return newfarmFile;
        }

        /// <summary>
        /// The picked stream is copied to a new GUID-named .jpg in currentDirectory, and that same
        /// file is then overwritten with the shrunk, rotated bitmap. Orientation and location come
        /// from originalPath, the picked file itself, not from the copy.
        /// </summary>
        public static FarmFile PhotoSelectedFromGallery(string currentDirectory, string originalPath, Stream imageStream, int? fieldId, int reportId, int? questionId, string type)
        {                       
            Java.IO.File file = new Java.IO.File(currentDirectory, string.Format(System.Guid.NewGuid().ToString() + ".jpg"));
            // CreateNew throws IOException if the file already exists. The fresh GUID name is what
            // keeps each target new.
            using (var fileStream = new FileStream(file.AbsolutePath, FileMode.CreateNew))
            {
                MobileFileManager.CopyStream(
                    imageStream,
                    fileStream
                );
            }
            Bitmap bitmap4096 = BitmapUtils.ShrinkBitmap(file.AbsolutePath,  1024, 768);
            Android.Media.ExifInterface exif = new Android.Media.ExifInterface(originalPath);
            int rotationDegree = RotationDegree(exif);
            Android.Graphics.Matrix matrix = new Android.Graphics.Matrix();
            matrix.PostRotate(rotationDegree);
            bitmap4096 = Bitmap.CreateBitmap(bitmap4096, 0, 0, bitmap4096.Width, bitmap4096.Height, matrix, true);
            BitmapUtils.SaveBitmap(
                bitmap4096,
                file.AbsolutePath
            );
            
            float[] LatLong = new float[2];
            string lat;
            string lon;
            if (exif.GetLatLong(LatLong))
            {
                lat = MitevexConvert.GetCultureInVariantString(LatLong[0].ToString(), true);
                lon = MitevexConvert.GetCultureInVariantString(LatLong[1].ToString(), true);
            }
            else
            {
                lat = "";
                lon = "";
            }
            string extension = System.IO.Path.HasExtension(file.AbsolutePath) ? System.IO.Path.GetExtension(file.AbsolutePath).Replace(".", "") : "jpg";
            FarmFile newfarmFile = FarmFile.InsertForReport(ViewModelBag.FarmMasterId, fieldId, reportId, questionId, type, file.AbsolutePath, extension, lat, lon);
            // Copying EXIF from the original also brings back its orientation tag. The tag is
            // therefore reset to 1 on the copy afterwards; resetting it earlier would be
            // overwritten by this copy.
            BitmapUtils.CopyExifInfo(originalPath, file.AbsolutePath);

            Android.Media.ExifInterface imgexif = new Android.Media.ExifInterface(file.AbsolutePath);
            imgexif.SetAttribute("Orientation", "1");//reset rotation orientation
            imgexif.SaveAttributes();

            return newfarmFile;
        }
        /// <summary>
        /// The stream is stored unchanged under a GUID name ending in mimeExtension. There is no
        /// shrinking or rotation, and latitude and longitude stay empty. If the name ends up with
        /// no extension, mimeExtension itself is recorded.
        /// </summary>
        public static FarmFile DocumentSelected(string currentDirectory, string originalPath, Stream imageStream, int? fieldId, int reportId, int? questionId, string type, string mimeExtension)
        {
            Java.IO.File file = new Java.IO.File(currentDirectory, string.Format(System.Guid.NewGuid().ToString() + "." + mimeExtension));
            using (var fileStream = new FileStream(file.AbsolutePath, FileMode.CreateNew))
            {
                MobileFileManager.CopyStream(
                    imageStream,
                    fileStream
                );
            }
            
            string lat = "";
            string lon = "";
            
            bool pathHaveExtension = System.IO.Path.HasExtension(file.AbsolutePath);
            string extension = pathHaveExtension? System.IO.Path.GetExtension(file.AbsolutePath).Replace(".", "") : mimeExtension;
            return FarmFile.InsertForReport(ViewModelBag.FarmMasterId, fieldId, reportId, questionId, type, file.AbsolutePath, extension, lat, lon);          
        }

        /// <summary>
        /// Maps the EXIF orientation tag to the clockwise turn that makes the image upright: 3
        /// gives 180, 6 gives 90 and 8 gives 270. Any other value, including a missing tag (read as
        /// 0) and the mirrored orientations, gives 0.
        /// </summary>
        public static int RotationDegree(Android.Media.ExifInterface exif)
        {
            var orientInt = exif.GetAttributeInt("Orientation", 0);
            int rotationDegree = 0;
            switch (orientInt)
            {
                case 3:
                    rotationDegree = 180;
                    break;
                case 6:
                    rotationDegree = 90;
                    break;
                case 8:
                    rotationDegree = 270;
                    break;
            }
            return rotationDegree;
        }

        public static void DeleteReportPhotos(int farmMaster, int reportId, int? questionId)
        {
            // With a questionId, only that question's files are taken. Without one, every file of
            // the report for the farm is taken.
            var photos = questionId != null ? FarmFile.GetByFarmAndRefAndQuestionId(farmMaster, reportId, questionId.Value) : FarmFile.GetByFarmIdAndRefId(farmMaster, reportId);
            foreach (var p in photos)
            {
                // Each file is deleted from disk before its row is deleted.
                MobileFileManager.DeleteFile(p.fil_filename);
                p.Delete();
            }
        }

        /// <summary>
        /// Clears the ReportFormPhotoPreview panel, then adds one center-cropped 60 dp thumbnail
        /// per file, in list order. A null list leaves the panel empty.
        /// </summary>
        public static void LoadImages(Activity activity, View view,  List<FarmFile> farmFiles, Action clickAction)
        {
            LinearLayout panel = view.FindViewById<LinearLayout>(Resource.Id.ReportFormPhotoPreview);
            panel.RemoveAllViews();
            int widthn60 = AndroidUtility.ConvertDpToPixels(activity.Resources, 60);
            if(farmFiles != null)
            {
                int index = 0;
                foreach (FarmFile fily in farmFiles)
                {
                    ImageView img = new ImageView(activity);

                    LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1.0f);
                    lp.SetMargins(0, 0, 15, 0);
                    img.LayoutParameters = lp;
                    string path;
                    // A file that exists locally is loaded from disk. Otherwise the sync server is
                    // asked for a 60 by 60 crop, for example server + "/data/farm_files/" + farm
                    // id + "/" + filename + "?w=60&h=60&mode=crop".
                    bool localFileExists = MobileFileManager.FileExists(fily.fil_filename);
                    if (localFileExists)
                    {
                        path = "file://" + fily.fil_filename;
                    } else
                    {
                        string syncUrl = SysAppSettings.GetSettings().SyncServerUrl;
                        path = string.Format("{0}{1}{2}/{3}{4}", syncUrl, "/data/farm_files/", ViewModelBag.FarmMasterId, fily.fil_filename, "?w=60&h=60&mode=crop");
                    }
                    // A failed load shows a light gray placeholder. The success and error
                    // callbacks do nothing.
                    Picasso.With(activity).Load(path).CenterCrop().Resize(widthn60, widthn60).Error(new Android.Graphics.Drawables.ColorDrawable(Color.LightGray)).Into(img, () => { }, () => { });

                    // The tag keeps the view's position in the list. On a click, it is published
                    // as ViewModelBag.FarmFileIndex before clickAction runs.
                    img.Tag = index;
                    index++;
                    img.Click += delegate (object a, EventArgs b)
                    {
                        ViewModelBag.FarmFileIndex = (int)img.Tag;
                        clickAction();
                    };
                    panel.AddView(img);
                }
            }
        }

        /// <summary>
        /// Creates a new row and file for a session, keeping the source's extension, location and
        /// description. The copy gets a fresh GUID name under PhoneDataDir, farm id and sessionId.
        /// The row is inserted before the file's bytes exist.
        /// </summary>
        public static FarmFile CloneFarmFile (FarmFile farmFile, Guid sessionId, int woId, int? fieldId, bool createThread = false, int? questionId = null, string fileType = "SESSION_PHOTO")
        {
            string pathToImage;
            string fileExtension = System.IO.Path.HasExtension(farmFile.fil_filename) ? System.IO.Path.GetExtension(farmFile.fil_filename).Replace(".", "") : "jpg";
            string fileDest = string.Format("{0}{1}/{2}/", ViewModelBag.PhoneDataDir, ViewModelBag.FarmMasterId, sessionId);
            string fullPath = string.Format("{0}{1}.{2}", fileDest, Guid.NewGuid(), fileExtension);
            var sessionImage = FarmFile.InsertForReport(ViewModelBag.FarmMasterId, fieldId, woId, questionId, fileType, fullPath, fileExtension, farmFile.fil_lat, farmFile.fil_long, farmFile.fil_description);
            if (!MobileFileManager.DirExists(fileDest))
            {
                MobileFileManager.CreateDir(fileDest);
            }
            // A filename that contains PhoneDataDir is treated as local and copied. Any other name
            // is taken as relative to the server's farm_files folder and downloaded.
            if (farmFile.fil_filename.Contains(ViewModelBag.PhoneDataDir))
            {
                MobileFileManager.CopyFile(farmFile.fil_filename, fullPath);
            }
            else
            {
                string remoteUrl = SysAppSettings.GetSettings().SyncServerUrl;
                pathToImage = string.Format("{0}{1}{2}/{3}", remoteUrl, "/data/farm_files/", ViewModelBag.FarmMasterId, farmFile.fil_filename);
                // With createThread, the download runs on the thread pool and the row is returned
                // before the file is written. Otherwise this call blocks until the download
                // finishes.
                if (createThread)
                {
                    Task.Run(() => DownloadAndCopyImage(new Java.Net.URL(pathToImage), fullPath));
                }
                else
                {
                    DownloadAndCopyImage(new Java.Net.URL(pathToImage), fullPath);
                }
            }
            return sessionImage;
        }
        
        /// <summary>
        /// Draws the icon's character from the TabsFontIcons font asset through
        /// BitmapUtils.GetDrawable. It passes 25 dp sizes, Color.Transparent, and the color
        /// resolved from colorId.
        /// </summary>
        public static void SetPhotoIcon (Activity activity, ImageView iv, TabsFontIconSymbols icon, int colorId)
        {
            int pixelDpi = AndroidUtility.ConvertDpToPixels(activity.Resources, 25);
            int pixelSize = AndroidUtility.ConvertDpToPixels(activity.Resources, 25);
            Typeface typeface = Typeface.CreateFromAsset(activity.Assets, "fonts/" + TabsFontIcons.FontFileName);

            iv.SetImageDrawable(
                BitmapUtils.GetDrawable(
                     new string[] { ((char)icon).ToString() },
                     activity,
                     pixelDpi,
                     pixelDpi,
                     new int[] {
                                    pixelSize
                     },
                     typeface,
                     new int[] { 2 },
                     null,
                     Android.Graphics.Color.Transparent,
                     new Color(ContextCompat.GetColor(activity, colorId))                           
                )
           );
        }

        /// <summary>
        /// Reads the whole response into memory, then writes it out; after an IO error, nothing
        /// is written.
        /// </summary>
        private static void DownloadAndCopyImage(URL tileUrl, string fullPath)
        {
            // Only Java IOException is caught, and its stack trace is printed. The input stream is
            // closed in finally either way.
            ByteArrayOutputStream output = new ByteArrayOutputStream();
            BufferedInputStream input = null;
            try
            {
                URLConnection tileConnection = tileUrl.OpenConnection();
                tileConnection.DoOutput = false;
                tileConnection.DoInput = true;
                tileConnection.Connect();
                Java.IO.InputStream stream = tileConnection.Content as InputStream;
                input = new BufferedInputStream(tileConnection.InputStream);
                byte[] buffer = new byte[4096];

                int size;
                // Read returns -1 at the end of the stream, so the loop stops at any value that is
                // not positive.
                while ((size = input.Read(buffer)) > 0)
                {
                    output.Write(buffer, 0, size);
                }
                System.IO.File.WriteAllBytes(fullPath, output.ToByteArray());
            }
            catch (Java.IO.IOException ex)
            {
                ex.PrintStackTrace();
            }
            finally
            {
                if (input != null)
                {
                    input.Close();                    
                }
            }
        }
    }
}
