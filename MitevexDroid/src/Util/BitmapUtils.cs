/*
 * Loads, reshapes and saves bitmaps, and builds the tinted drawables used for icons, map markers
 * and action bars. Remote images arrive in one of three ways: a blocking download, which the
 * nested AsyncTask calls to fill an ImageView; a task-based fetch that keeps a file cache named by
 * a SHA-1 hash of the URL; or a shared Picasso instance that is built on first use. Font-icon
 * glyphs follow one path: the public icon methods load the icon typeface from assets and call
 * GetDrawable, which paints each string onto a fresh bitmap through DoDrawText. Theme checks on
 * ActivityHelper and AppTheme choose the tint colors. The other helpers decode with downsampling,
 * crop to rounded shapes, rotate, save JPEGs and copy EXIF data between files.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Text.Format;
using Android.Util;
using Android.Widget;
using Java.IO;
using Java.Lang;
using Java.Net;
using Java.Security;
using Mitevex.Core;
using AndroidX.Core.Content;
using Org.Apache.Sanselan;
using Org.Apache.Sanselan.Formats.Jpeg;
using Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite;
using System.Net;
using Braverix.CoreUi;
using AndroidX.Core.Widget;
using Android.Net;

namespace Mitevex.Droid.Util
{
    public static partial class BitmapUtils
    {
        /// <summary>
        /// Log tag used by FetchImage when a cache write or an image load fails.
        /// </summary>
        private static string TAG = "BitmapUtils";
        public static Java.IO.File TempFile;

        #region DownloadImageSynchronous
        private static Bitmap result;

        /// <summary>
        /// Downloads the image at the address on the calling thread and decodes it; null when the
        /// download fails or the bytes are not an image.
        /// </summary>
        public static Bitmap DownloadImage(Context context, string url)
        {
            // Only WebException is caught here. A null or malformed url raises
            // ArgumentNullException or UriFormatException from the Uri constructor, and that goes
            // to the caller. The context argument is not read.
            try
            {
                using (var wc = new WebClient())
                {
                    byte[] bytes = wc.DownloadData(new System.Uri(url));
                    // An empty body short-circuits to null. Otherwise BitmapFactory returns null
                    // for bytes it cannot decode, so a non-image response also yields null rather
                    // than an exception.
                    return bytes == null || bytes.Length == 0 ? null : BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
                }
            }
            catch (WebException)
            {
                return null;
            }
        }

        /// <summary>
        /// Passes null decode options, so BitmapFactory decodes at full size with default settings.
        /// </summary>
        public static void FetchImage(Context context, Java.Lang.String url, System.Action<Bitmap> callback)
        {
            FetchImage(context, url, null, null, callback);
        }

        /// <summary>
        /// Loads an image off the calling thread. It uses a file cache keyed by the SHA-1 of the
        /// URL when external storage is mounted, and downloads otherwise. The outcome is passed
        /// through a result variable local to this call, so the callback gets the value this
        /// call's task produced. The cookie parameter is not read.
        /// </summary>
        public static void FetchImage(Context context, Java.Lang.String url, BitmapFactory.Options decodeOptions, Java.Lang.Object cookie, System.Action<Bitmap> callback)
        {

            // Both lambdas capture this local. ContinueWith starts only after the first task has
            // finished, so the callback reads the final value. The continuation is scheduled with
            // TaskScheduler.Current, which outside a task is the thread pool, so the callback
            // should not be assumed to run on the UI thread.
            Bitmap result = null;
            Task.Factory.StartNew(() =>
            {
                // A null or empty url hands null to the callback without hashing or touching the
                // network.
                if (TextUtils.IsEmpty(url))
                {
                    result = null;
                    return;
                }
                Java.IO.File tempFile = null;
                try
                {
                    // SHA-1 gives 20 bytes, which become 40 lowercase hex characters. The cache
                    // file is therefore named bitmap_ followed by 40 hex digits and .tmp, and the
                    // same URL always maps to the same file.
                    MessageDigest digest = MessageDigest.GetInstance("SHA-1");
                    digest.Update(url.GetBytes());
                    string sha1 = BytesToHexString(digest.Digest());

                    // The cache path is built only when the external storage state is exactly
                    // "mounted". Otherwise tempFile stays null and every call downloads with no
                    // cache. An exception while hashing or building the path is swallowed with the
                    // same result.
                    if ("mounted".Equals(Android.OS.Environment.ExternalStorageState))
                    {
                        // The path starts at ActivityHelper.GetRootDirectory and continues through
                        // the package name and a cache folder. Its directories need not exist yet,
                        // because they are created when the file is first written.
                        tempFile = new Java.IO.File(ActivityHelper.GetRootDirectory(Android.App.Application.Context) + Java.IO.File.Separator + "Android " + Java.IO.File.Separator +
                            "data" + Java.IO.File.Separator + context.PackageName + Java.IO.File.Separator + "cache" + Java.IO.File.Separator + "bitmap_" + sha1 + ".tmp");
                    }
                }
                catch (System.Exception)
                {
                }
                // On a cache hit the file is decoded with the caller's options. If that decode
                // returns null, control falls through to a fresh download, and those bytes
                // overwrite the cached file.
                if (tempFile != null && tempFile.Exists())
                {
                    Bitmap bmp = BitmapFactory.DecodeFile(tempFile.ToString(), decodeOptions);
                    if (bmp != null)
                    {
                        result = bmp;
                        return;
                    }
                }
                try
                {
                    // The download blocks this task's thread. Network and URI errors fall to the
                    // outer catch below and give the callback null.
                    WebClient wc = new WebClient();
                    byte[] bytes = wc.DownloadData(new System.Uri(url.ToString()));

                    if (bytes == null)
                    {
                        result = null;
                        return;
                    }

                    // The raw bytes are cached before decoding, so they are stored even if they
                    // later fail to decode. Mkdirs creates the missing parents. CreateNewFile is a
                    // no-op for an existing file, and FileOutputStream then truncates and
                    // overwrites it.
                    if (tempFile != null)
                    {
                        try
                        {
                            tempFile.ParentFile.Mkdirs();
                            tempFile.CreateNewFile();
                            FileOutputStream os = new FileOutputStream(tempFile);
                            os.Write(bytes);
                            os.Close();
                        }
                        catch (Java.IO.FileNotFoundException e)
                        {
                            // A failed cache write is only logged. The in-memory bytes are still
                            // decoded below, so the caller still gets the image.
                            Android.Util.Log.Warn(TAG, "Error writing to bitmap cache: " + tempFile.ToString(), e);
                        }
                        catch (Java.IO.IOException e)
                        {
                            Android.Util.Log.Warn(TAG, "Error writing to bitmap cache: " + tempFile.ToString(), e);
                        }
                    }

                    // Uses the same decode options as the cache path, so a cached image and a
                    // fresh download decode the same way.
                    result = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, decodeOptions);
                }

                catch (System.Exception e)
                {
                    // Any other failure is logged and becomes a null bitmap, so callers see a
                    // single null result for every kind of error.
                    Android.Util.Log.Warn(TAG, "Problem while loading image: " + e.ToString(), e);
                    result = null;
                }
            }).ContinueWith(task =>
            {
                // The continuation runs whether the first task completed or faulted, so the
                // callback is invoked once per call.
                callback(result);
            });
        }
        #endregion
        /*Used by the previous method*/
        private static string BytesToHexString(byte[] bytes)
        {
            // Each byte is masked to 0–255 and written as lowercase hex, padded to two digits. For
            // example 0x0A gives "a", which is padded to "0a", and 0xFF gives "ff". The output is
            // twice as long as the input.
            StringBuffer buf = new StringBuffer();
            for (int i = 0; i < bytes.Length; i++)
            {
                string hex = Integer.ToHexString(255 & bytes[i]);
                if (hex.Length == 1)
                {
                    buf.Append('0');
                }
                buf.Append(hex);
            }
            return buf.ToString();
        }
       
        /// <summary>
        /// Returns a power of two. Nothing changes unless a raw dimension exceeds its request. The
        /// raw size is halved once, then the sample size doubles while both halves still exceed the
        /// request. Example: a 4000×3000 image with a 500×500 request is halved to 2000×1500.
        /// 1500&gt;500 and 2000&gt;500 gives 2; 750&gt;500 and 1000&gt;500 gives 4; 375&gt;500
        /// fails, so the result is 4 and the image decodes at 1000×750.
        /// </summary>
        public static int CalculateInSampleSize(
                    BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            // Raw height and width of image
            float height = options.OutHeight;
            float width = options.OutWidth;
            double inSampleSize = 1D;

            // If only one side is too large, the loop can still return 1. A 600×400 image with a
            // 500×500 request halves to 300×200, and 200>500 fails at once.
            if (height > reqHeight || width > reqWidth)
            {
                // Calculate ratios of height and width to requested height and width
                float heightRatio = height / 2;
                float widthRatio = width / 2;

                // Choose the largest ratio as inSampleSize value, this will guarantee
                // a final image with both dimensions larger than or equal to the
                // requested height and width.
                while (heightRatio / inSampleSize > reqHeight
                        && widthRatio / inSampleSize > reqWidth)
                {
                    inSampleSize *= 2;
                }
            }

            return (int)inSampleSize;
        }

        /// <summary>
        /// Two passes. The bounds-only decode returns no bitmap but fills OutWidth and OutHeight,
        /// which CalculateInSampleSize reads. The using statement accepts that null result. It
        /// disposes only the first decode's value, never the bitmap returned from inside it.
        /// </summary>
        public static Bitmap DecodeSampledBitmapFromResource(Resources res, int resId,
                int reqWidth, int reqHeight)
        {

            // First decode with inJustDecodeBounds=true to check dimensions
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            using (BitmapFactory.DecodeResource(res, resId, options))
            {
                // Calculate inSampleSize
                options.InSampleSize = CalculateInSampleSize(options, reqWidth,
                        reqHeight);

                // Decode bitmap with inSampleSize set
                options.InJustDecodeBounds = false;
                return BitmapFactory.DecodeResource(res, resId, options);
            }
        }
        /// <summary>
        /// If the file is missing or not an image, the bounds pass leaves the out sizes at -1.
        /// CalculateInSampleSize then returns 1 and the second decode returns null.
        /// </summary>
        public static Bitmap DecodeSampledBitmapFromFile(string filename, int reqWidth,
                int reqHeight)
        {

            // First decode with inJustDecodeBounds=true to check dimensions
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            using (BitmapFactory.DecodeFile(filename, options))
            {

                // Calculate inSampleSize
                options.InSampleSize = CalculateInSampleSize(options, reqWidth,
                        reqHeight);

                // Decode bitmap with inSampleSize set
                options.InJustDecodeBounds = false;
                return BitmapFactory.DecodeFile(filename, options);
            }
        }

        public static Bitmap DecodeSampledBitmapFromArray(byte[] data, int offset, int length, int reqWidth,
        int reqHeight)
        {
            // Follows the same bounds-then-decode order as the resource and file versions. The out
            // sizes come from decoding the given slice of the array, from offset for length bytes.
            var options = new BitmapFactory.Options();
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeByteArray(data, offset, length, options);
            options.InBitmap = BitmapFactory.DecodeByteArray(data, offset, length, options);
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);
            options.InJustDecodeBounds = false;
            // The real decode runs with the computed sample size and InJustDecodeBounds turned
            // off.
            return BitmapFactory.DecodeByteArray(data, offset, length, options);
        }



        /// <summary>
        /// Downloads one image on a background thread with DownloadImage, then sets it on the view
        /// on the UI thread; it is started with Execute(url). The view is held through a
        /// WeakReference, so a view destroyed during the download can be collected. The
        /// post-execute step then skips it.
        /// </summary>
        public class ImageDownloaderTask : AsyncTask<string, Java.Lang.Void, Bitmap>
        {
            private Activity context;
            private System.WeakReference bmImage;
            public ImageDownloaderTask(Activity context, ImageView imageView)
            {
                this.context = context;
                this.bmImage = new System.WeakReference(imageView);
            }

            /// <summary>
            /// Overriding this Java.Lang.Object overload takes over the background step, so the
            /// typed RunInBackground below is bypassed.
            /// </summary>
            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] native_parms)
            {
                Bitmap bitmap = null;
                if (!IsCancelled)
                {
                    // The first parameter is converted from the Java object to a string. A null
                    // url returns null, which shows the empty-frame placeholder.
                    string sUrl = (string)native_parms[0];
                    if (sUrl == null)
                        return null;

                    try
                    {
                        bitmap = BitmapUtils.DownloadImage(this.context, sUrl);
                    }
                    catch (Java.IO.IOException e)
                    {
                        bitmap = null;
                    }
                }
                return bitmap;
            }

            protected override void OnPostExecute(Bitmap bitmap)
            {
                // Nothing is drawn after cancellation or once the view has been collected. A null
                // bitmap means the download failed, and the empty-frame resource is shown instead.
                if (!IsCancelled && this.bmImage != null)
                {
                    ImageView imageView = (ImageView)bmImage.Target;
                    if (imageView != null)
                    {
                        if (bitmap != null)
                            imageView.SetImageBitmap(bitmap);
                        else
                        {
                            imageView.SetImageResource(Resource.Drawable.emptyFrame);
                        }
                    }
                }
            }

            /// <summary>
            /// Returns null; the work is done in the DoInBackground override above.
            /// </summary>
            protected override Bitmap RunInBackground(params string[] @params)
            {
                return null;
            }
        }

        /// <summary>
        /// Asks the content resolver for the media Data column of the uri and returns the path from
        /// the first row. A null cursor gives null. GetColumnIndexOrThrow throws if the provider
        /// lacks that column, and the query expects at least one row.
        /// </summary>
        public static string GetPathToImage(Activity act, global::Android.Net.Uri uri) {
            string path = null;
			string[] projection = new string[] {
				MediaStore.Images.Media.InterfaceConsts.Data
			};
            using (var cursor = act.ContentResolver.Query(uri, projection, null, null, null))
            {
                if (cursor != null)
                {
                    int column_index = cursor.GetColumnIndexOrThrow(MediaStore.Images.Media.InterfaceConsts.Data);
                    cursor.MoveToFirst();
                    path = cursor.GetString(column_index);
                }
            }
            return path;
        }

        /// <summary>
        /// Map marker icons that are not survey marks; their ids follow the BenchmarkIcon ids.
        /// </summary>
        public static class MarkerIcon
        {
            /// <summary>
            /// The value must differ from every BenchmarkIcon value cast to int. A clash would make
            /// the switch below fail to compile with a duplicate case label.
            /// </summary>
            public const int BlueBoundaryCross = 100;
        }

        /// <summary>
        /// Maps a stored icon id to a drawable resource id. In the drawable names the Short icon
        /// variants become Bottom and the Tall ones become Top. An id with no case returns 0, which
        /// is not a valid resource id, so callers should test for 0 before using it.
        /// </summary>
        public static int GetMapMarkerResourceId(int BenchmarkIconId) {
		switch (BenchmarkIconId)
		{
			case (int) BenchmarkIcon.RedShortYellowCirlcle:
				return Resource.Drawable.Benchmark_RedBottomCircle;
			case (int) BenchmarkIcon.RedShortYellowRound:
				return Resource.Drawable.Benchmark_RedBottomRound;
			case (int) BenchmarkIcon.RedTallYellowCircle:
				return Resource.Drawable.Benchmark_RedTopCircle;
			case (int) BenchmarkIcon.RedTallYellowRound:
				return Resource.Drawable.Benchmark_RedTopRound;
			case (int) BenchmarkIcon.RedBottomLeftCircle:
				return Resource.Drawable.Benchmark_RedBottomLeftCircle;
			case (int) BenchmarkIcon.RedBottomLeftRound:
				return Resource.Drawable.Benchmark_RedBottomLeftRound;
			case (int) BenchmarkIcon.RedBottomRightCircle:
				return Resource.Drawable.Benchmark_RedBottomRightCircle;
			case (int) BenchmarkIcon.RedBottomRightRound:
				return Resource.Drawable.Benchmark_RedBottomRightRound;
			case (int) BenchmarkIcon.RedBottomCenterCircle:
				return Resource.Drawable.Benchmark_RedBottomCenterCircle;
			case (int) BenchmarkIcon.RedBottomCenterRound:
				return Resource.Drawable.Benchmark_RedBottomCenterRound;
			case (int) BenchmarkIcon.RedTriangleYellowRound:
				return Resource.Drawable.Benchmark_RedTriangleYellowRound;
			case (int) BenchmarkIcon.RedTriangleYellowTriangle:
				return Resource.Drawable.Benchmark_RedTriangleYellowTriangle;
			case (int) BenchmarkIcon.YellowShortRedCirlcle:
				return Resource.Drawable.Benchmark_YellowBottomCircle;
			case (int) BenchmarkIcon.YellowShortRedRound:
				return Resource.Drawable.Benchmark_YellowBottomRound;
			case (int) BenchmarkIcon.YellowTallRedCircle:
				return Resource.Drawable.Benchmark_YellowTopCircle;
			case (int) BenchmarkIcon.YellowTallRedRound:
				return Resource.Drawable.Benchmark_YellowTopRound;
			case (int) BenchmarkIcon.YellowBottomLeftCircle:
				return Resource.Drawable.Benchmark_YellowBottomLeftCircle;
			case (int) BenchmarkIcon.YellowBottomLeftRound:
				return Resource.Drawable.Benchmark_YellowBottomLeftRound;
			case (int) BenchmarkIcon.YellowBottomRightCircle:
				return Resource.Drawable.Benchmark_YellowBottomRightCircle;
			case (int) BenchmarkIcon.YellowBottomRightRound:
				return Resource.Drawable.Benchmark_YellowBottomRightRound;
			case (int) BenchmarkIcon.YellowBottomCenterCircle:
				return Resource.Drawable.Benchmark_YellowBottomCenterCircle;
			case (int) BenchmarkIcon.YellowBottomCenterRound:
				return Resource.Drawable.Benchmark_YellowBottomCenterRound;
			case (int) BenchmarkIcon.YellowTriangleRedRound:
				return Resource.Drawable.Benchmark_YellowTriangleRedRound;
			case (int) BenchmarkIcon.YellowTriangleRedTriangle:
				return Resource.Drawable.Benchmark_YellowTriangleRedTriangle;
			case (int) BenchmarkIcon.CF1:
				return Resource.Drawable.Benchmark_CF_1;
			case (int) BenchmarkIcon.CF2:
				return Resource.Drawable.Benchmark_CF_2;
			case (int) BenchmarkIcon.CF3:
				return Resource.Drawable.Benchmark_CF_3;
			case (int) BenchmarkIcon.CF4:
				return Resource.Drawable.Benchmark_CF_4;
			case (int) BenchmarkIcon.CF5:
				return Resource.Drawable.Benchmark_CF_5;
			case (int) BenchmarkIcon.CF6:
				return Resource.Drawable.Benchmark_CF_6;
			case (int) BenchmarkIcon.CF7:
				return Resource.Drawable.Benchmark_CF_7;
			case (int) BenchmarkIcon.CF8:
				return Resource.Drawable.Benchmark_CF_8;
			case (int) BenchmarkIcon.CF9:
				return Resource.Drawable.Benchmark_CF_9;
			case (int) BenchmarkIcon.CF10:
				return Resource.Drawable.Benchmark_CF_10;
			case (int) BenchmarkIcon.CF11:
				return Resource.Drawable.Benchmark_CF_11;
			case (int) BenchmarkIcon.CF12:
				return Resource.Drawable.Benchmark_CF_12;
			case (int) BenchmarkIcon.CF13:
				return Resource.Drawable.Benchmark_CF_13;
			case (int) BenchmarkIcon.CF14:
				return Resource.Drawable.Benchmark_CF_14;
			case MarkerIcon.BlueBoundaryCross:
				return Resource.Drawable.BlueBoundaryCross;
			default:
				return 0;

		}
	}
        /// <summary>
        /// Picks the larger of the two rounded-up ratios, so the result fits inside the requested
        /// box. Example: 4000×3000 into 800×600 gives ceil(3000/600)=5 and ceil(4000/800)=5, so
        /// InSampleSize is 5. BitmapFactory rounds that down to the power of two 4 and decodes
        /// 1000×750. Ratios of 1 or less keep full size.
        /// </summary>
        public static Bitmap ShrinkBitmap(string file, int width, int height)
        {
            var bmpFactoryOptions = new global::Android.Graphics.BitmapFactory.Options();
            bmpFactoryOptions.InJustDecodeBounds = true;
            Bitmap bmp = BitmapFactory.DecodeFile(file, bmpFactoryOptions);

            int heightRatio = (int)System.Math.Ceiling((double)(bmpFactoryOptions.OutHeight / (float)height));
            int widthRatio = (int)System.Math.Ceiling((double)(bmpFactoryOptions.OutWidth / (float)width));

            if (heightRatio > 1 || widthRatio > 1)
            {
                if (heightRatio > widthRatio)
                {
                    bmpFactoryOptions.InSampleSize = heightRatio;
                }
                else
                {
                    bmpFactoryOptions.InSampleSize = widthRatio;
                }
            }

            bmpFactoryOptions.InJustDecodeBounds = false;
            bmp = BitmapFactory.DecodeFile(file, bmpFactoryOptions);
            return bmp;
        }

        /// <summary>
        /// Makes a copy of the source with rounded corners, the same size as the source. A filled
        /// rounded rectangle is drawn first. Then SrcIn keeps source pixels only where that shape
        /// is opaque, so the fill color is replaced and only its coverage matters. The corner
        /// radius is 40 px for resources and 10 px otherwise. The width and height arguments are
        /// not read. On an exception this logs and returns whatever output exists, possibly null.
        /// </summary>
        public static Bitmap GetReducedCornerBitmap(Bitmap bitmap, int width, int height, bool isResource)
        {
            Bitmap output = null;

            try
            {
                output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
                var rect = new Rect(0, 0, bitmap.Width, bitmap.Height);
                var canvas = new Canvas(output);
                var paint = new Paint();
                var rectf = new RectF(rect);
                paint.AntiAlias = true;
                canvas.DrawARGB(0, 0, 0, 0);
                paint.Color = global::Android.Graphics.Color.ParseColor("#003D69");
                if (isResource)
                {
                    canvas.DrawRoundRect(rectf, 40, 40, paint);
                }
                else
                {
                    canvas.DrawRoundRect(rectf, 10, 10, paint);
                }
                paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
                canvas.DrawBitmap(bitmap, rect, rect, paint);
            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
            return output;
        }

        /// <summary>
        /// Crops the source to a circle in a square whose side is the source width, masking with
        /// SrcIn as in GetReducedCornerBitmap. Scaling is skipped only when the source is exactly
        /// width×width pixels. Example: a 200×100 source scales by 1/0.5 to 400×200. Its top-left
        /// 200×200 region is then drawn into the 200×200 output through the circle mask.
        /// </summary>
        public static Bitmap GetRoundedCornerBitmap(Bitmap bitmap, int width, int height)
        {
            Bitmap sbmp;
            Bitmap output = null;
            float size = bitmap.Width;

            try
            {
                if (bitmap.Width != width || bitmap.Height != width)
                {
                    float smallest = System.Math.Min(bitmap.Width, bitmap.Height);
                    float factor = smallest / bitmap.Width;
                    sbmp = Bitmap.CreateScaledBitmap(bitmap, (int)(bitmap.Width / factor), (int)(bitmap.Height / factor), false);
                }
                else
                {
                    sbmp = bitmap;
                }

                output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Width, Bitmap.Config.Argb8888);
                var canvas = new Canvas(output);
                var rect = new Rect(0, 0, bitmap.Width, bitmap.Width);
                var paint = new Paint();
                var rectf = new RectF(rect);
                paint.AntiAlias = true;
                canvas.DrawARGB(0, 0, 0, 0);
                paint.Color = global::Android.Graphics.Color.ParseColor("#003D69");

                //custom snippet for circle
                canvas.DrawCircle(size / 2 + 0.7f, size / 2 + 0.7f, size / 2 + 0.1f, paint);
                paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
                canvas.DrawBitmap(sbmp, rect, rect, paint);
            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
            return output;
        }

        /// <summary>
        /// FileMode.Create truncates any existing file. The bitmap is written as JPEG at quality
        /// 100. Compress failures are swallowed, while errors opening the stream reach the caller.
        /// </summary>
        public static void SaveBitmap(Bitmap b, string path)
        {
            var fs = new FileStream(path, FileMode.Create);
            try
            {
                b.Compress(Bitmap.CompressFormat.Jpeg, 100, fs);
            }
            catch (System.Exception)
            {
                fs.Close();
            }
            fs.Close();
        }

        /// <summary>
        /// Copies EXIF metadata from the JPEG at oldPath into the JPEG at newPath using Sanselan.
        /// The rewriter reads newFile while producing its output. For that reason the result goes
        /// into a MemoryStream and replaces newPath only after the rewrite has finished. Failures
        /// during the rewrite, including a missing EXIF block in the old file, are logged and leave
        /// newPath unchanged.
        /// </summary>
        public static void CopyExifInfo(string oldPath, string newPath)
        {
            var oldFile = new Java.IO.File(oldPath);
            var gdOldImageMetaData = new JpegImageParser().GetMetadata(oldFile);
            var oldJpegData = gdOldImageMetaData.JavaCast<JpegImageMetadata>();

            var newFile = new Java.IO.File(newPath);
            var gdNewImageMetaData = new JpegImageParser().GetMetadata(newFile);
            var newJpegData = gdNewImageMetaData.JavaCast<JpegImageMetadata>();

            using (var newOS = new MemoryStream())
            {
                var er = new ExifRewriter();
                try
                {
                    er.UpdateExifMetadataLossy(newFile, newOS, oldJpegData.Exif.OutputSet);
                    System.IO.File.WriteAllBytes(newPath, newOS.ToArray());
                }
                catch (System.Exception ex)
                {
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            }

            var gdClonedNewImageMetaData = new JpegImageParser().GetMetadata(newFile);

            var clonedNewJPEG = gdClonedNewImageMetaData.JavaCast<JpegImageMetadata>();
        }
        /// <summary>
        /// Draws the glyph centred by DoDrawText position 4 on a transparent 38×38 dp bitmap, at a
        /// text size of 25 dp in pixels. The glyph color comes from a fixed color resource id.
        /// </summary>
        public static Drawable GetCustomerImageDrawable(Activity act, string resourceName)
        {
            int iH_Outter = AndroidUtility.ConvertDpToPixels(act.Resources, 38);
            int iW_Outter = AndroidUtility.ConvertDpToPixels(act.Resources, 25);
            Typeface myTypeface = Typeface.CreateFromAsset(act.Assets, "fonts/" + TabsFontIcons.FontFileName);
            return BitmapUtils.GetDrawable(new string[] { resourceName }, act, iH_Outter, iH_Outter,
                 new int[] { iW_Outter }, myTypeface, new int[] { 4 }, null, global::Android.Graphics.Color.Transparent, new Color(ContextCompat.GetColor(act, 2131099678)));
        }

        /// <summary>Use this method For getting a Stylized one of symbol from Tab symbols in FontsIcons only.</summary>
        /// 
        /// <summary>Stylization are: Width, Height, Color and Size of symbol</summary>
        /// <param name="act">current activity</param>
        /// <param name="resourceName">we call here one of item from TabsFontIconSymbols constant</param>
        /// <param name="imageSize">we define the size of this symbol. if it is not zero then width and height   
        /// 			 * will be this value</param>
        /// <param name="imageColor">the color of the symbol</param>
        /// <returns>it return the symbol with defined style</returns>
        public static Drawable GetCustomerImageDrawable(Activity act, string resourceName, int imageSize, int imageColor)
        {
            // imageSize in dp sets both the square canvas and the text size. imageColor is a color
            // resource id, not a color value, and is resolved through ContextCompat.GetColor.
            int iH_Outter = AndroidUtility.ConvertDpToPixels(act.Resources, imageSize);
            int iW_Outter = AndroidUtility.ConvertDpToPixels(act.Resources, imageSize);

            Typeface myTypeface = Typeface.CreateFromAsset(act.Assets, "fonts/" + TabsFontIcons.FontFileName);
            return BitmapUtils.GetDrawable(new string[] { resourceName }, act, iH_Outter, iH_Outter,
                 new int[] { iW_Outter }, myTypeface, new int[] { 4 }, null, global::Android.Graphics.Color.Transparent, new Color(ContextCompat.GetColor(act, imageColor)));
        }

        /// <summary>
        /// Use this method For getting a Stylized one of symbol from Tab symbols in FontsIcons only, as a drawbale 
        /// </summary>
        /// <param name="context"> Activity </param>
        /// <param name="resourceName"> we call here one of item from TabsFontIconSymbols constant </param>
        /// <param name="color">Text symbol colorId</param>
        /// <param name="backgroundColor">Text Background color</param>
        /// <param name="imageColor">Image background color</param>
        /// <param name="valueInPixels_Outter">Symbol size without blur</param>
        /// <param name="valueOpacity">Opacity of the drawable, 0 (clear) to 255 (opaque)</param>
        /// <returns> Drawable of TabsFontIconSymbols </returns>
        public static Drawable GetActionBarImage(this Context context, string resourceName, int? color, Color? backgroundColor, Color? imageColor, int valueInPixels_Outter = 125, int valueOpacity = 255)
        {
            // The typeface is loaded from assets on every call. A missing background is treated as
            // transparent, which in GetDrawable also selects the un-shifted centring of position
            // 2.
            var myTypeface = Typeface.CreateFromAsset(context.Assets, "fonts/" + TabsFontIcons.FontFileName);
            if (!backgroundColor.HasValue)
            {
                backgroundColor = Color.Transparent;
            }
            Drawable myDrawable;
            // color is a color resource id. In GetDrawable a non-null imageColor takes precedence
            // over it, so color only matters when imageColor is null.
            if (color.HasValue)
            {
            myDrawable = BitmapUtils.GetDrawable(new string[] { resourceName },
            context, valueInPixels_Outter, valueInPixels_Outter, new int[] { valueInPixels_Outter }, myTypeface, new int[] { 2 }, color.Value, backgroundColor.Value,imageColor);
            }
            else
            {
                myDrawable = BitmapUtils.GetDrawable(new string[] { resourceName },
                context, valueInPixels_Outter, valueInPixels_Outter, new int[] { valueInPixels_Outter }, myTypeface, new int[] { 2 }, null, backgroundColor.Value, imageColor);
            }
            // Alpha is applied only when below full opacity. For example, 128 draws the icon at
            // about half strength.
            if (valueOpacity != 255)
            {
                myDrawable?.SetAlpha(valueOpacity);
            }
            return myDrawable;
        }

        /// <summary>
        /// Use this method For getting a Stylized one of symbol from Tab symbols in FontsIcons only, as a drawbale 
        /// </summary>
        /// <param name="activity"></param>
        /// <param name="resourceName">we call here one of item from TabsFontIconSymbols constant</param>
        /// <param name="color">Text symbol color</param>
        /// <param name="backgroundColor">Text Background color</param>
        /// <returns>Drawable of Symbol</returns>
        public static Drawable GetActionBarImage(this Activity activity, TabsFontIconSymbols resourceName, int? color = null,Color? backgroundColor = null)
        {
            Color? imageColor;
            // imageColor is always set here, so in GetDrawable it decides the glyph color and the
            // color argument has no effect on it. The enum value is treated as a Unicode code
            // point. A value above 0xFFFF becomes a surrogate pair, and an invalid code point
            // throws. The size is 125 px, not dp.
            if (AppTheme.Instance.IsMitevexTheme)
            {
                imageColor = new Color(ContextCompat.GetColor(activity, Resource.Color.mitevex_header));
            }
            else
            {
                imageColor = new Color(ContextCompat.GetColor(activity, Resource.Color.TorreVelOrange));
            }
            return BitmapUtils.GetActionBarImage(activity, char.ConvertFromUtf32((int)resourceName), color,backgroundColor, imageColor, 125);
        }

        /// <summary>
        /// Use this method For getting a Stylized of Home from symbol in Tab symbols FontsIcons, as a drawbale 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="symbolName">we call here one of item from TabsFontIconSymbols constant</param>
        /// <param name="color">Text symbol color</param>
        /// <param name="backgroundColor">Text Background color</param>
        /// <returns>Drawable of Tile Symbol</returns>
        public static Drawable GetTileImage(Context context, TabsFontIconSymbols symbolName, int? color, Color? backgroundColor, Color? imageColor)
        {
            // The tile is a 70 dp square with a 30 dp glyph, placed by DoDrawText position 2.
            var myTypeface = Typeface.CreateFromAsset(context.Assets, "fonts/" + TabsFontIcons.FontFileName);
            var resourceName = char.ConvertFromUtf32((int)symbolName);
            Drawable myDrawable;
            int iH_Outter = AndroidUtility.ConvertDpToPixels(context.Resources, 70);
            int h_inner = AndroidUtility.ConvertDpToPixels(context.Resources, 30);
            if (!backgroundColor.HasValue)
            {
                backgroundColor = Color.Transparent;
            }
            if (color.HasValue)
            {
            myDrawable = BitmapUtils.GetDrawable(new string[] { resourceName },
            context, iH_Outter, iH_Outter, new int[] { h_inner }, myTypeface, new int[] { 2 }, color.Value, backgroundColor.Value, imageColor);
            }
            else
            {
                myDrawable = BitmapUtils.GetDrawable(new string[] { resourceName },
                context, iH_Outter, iH_Outter, new int[] { h_inner }, myTypeface, new int[] { 2 }, null, backgroundColor.Value, imageColor);
            }
            return myDrawable;
        }


        /// <summary>
        /// iFontSize and iPosition are read at each string's index, so both need at least as many
        /// entries as stText. The glyph color is chosen in this order: imageColor if given, else
        /// the color resource id, else the white resource. The bitmap keeps the size passed in, and
        /// the drawable's bounds are set to the possibly enlarged width and height.
        /// </summary>
        public static Drawable GetDrawable(string[] stText, Context context, int iImageWidth, int iImageHeight, int[] iFontSize, Typeface myTypeface, int[] iPosition, int? color, Color backgroundColor, Color? imageColor) {
        
		//declare
		Bitmap myBitmap = Bitmap.CreateBitmap (iImageWidth, iImageHeight, Bitmap.Config.Argb8888);
		Canvas myCanvas = new Canvas (myBitmap);
        int i = 0;
		Rect bounds = new Rect();
		Paint myTextPaint = new Paint ();

		// Measures each string with a paint that does not yet have the typeface or text size, and
		// raises the width or height to the measured bounds.
		foreach (var tempValue in stText) {
			myTextPaint.GetTextBounds(tempValue, 0, tempValue.Length, bounds);
			if (iImageWidth < bounds.Width ()) {
				iImageWidth = bounds.Width ();
			}
			if (iImageHeight < bounds.Height ()) {
				iImageHeight = bounds.Height ();
			}
			i++;
		}
			
		i = 0;
		foreach (var tempValue in stText) {
			myTextPaint.SetTypeface(myTypeface);
                if (imageColor == null)
                {
                    if (color == null)
                    {
                        myTextPaint.Color = new Color(ContextCompat.GetColor(context, Resource.Color.white));
                    }
                    else
                    {
                        myTextPaint.Color = new Color(ContextCompat.GetColor(context, color.Value));
                    }
                }
                else
                {
                    myTextPaint.Color = imageColor.Value;
                }
			myTextPaint.TextSize = iFontSize [i];
			myTextPaint.AntiAlias = true;
			// Fills the whole canvas with the background before each string is drawn.
			myCanvas.DrawColor (backgroundColor);
			// A non-transparent background sets the centre patch flag, which in DoDrawText
			// position 2 shifts the glyph toward the left edge.
			if (backgroundColor == Color.Transparent) {
        						myCanvas = DoDrawText (tempValue, iImageWidth, iImageHeight, myCanvas, iPosition [i], myTextPaint, false);
			}
			else
			{
				myCanvas = DoDrawText (tempValue, iImageWidth, iImageHeight, myCanvas, iPosition [i], myTextPaint, true);
			}
			i++;
		}

		myCanvas.Save ();
		BitmapDrawable myBitmapDrawable = new BitmapDrawable (context.Resources, myBitmap);
		myBitmapDrawable.SetBounds(0, 0, iImageWidth, iImageHeight);
		return myBitmapDrawable;
	}

	/// <summary>
	/// Computes a baseline origin for one string from its measured bounds and draws it onto the
	/// given canvas, returning the same canvas. A position code with no case leaves x and y at 0,
	/// which puts the baseline on the top edge.
	/// </summary>
	public static Canvas DoDrawText(string stText, int iImageWidth, int iImageHeight, Canvas canvas, int iDrawPosition, Paint paint, bool isPatchForCenter) {
		Rect  bounds = new Rect();
		paint.GetTextBounds(stText, 0, stText.Length, bounds);			
		int x = 0;
		int y = 0;
		switch (iDrawPosition)
		{
		//center
		case 0:
				
			// Centres the text horizontally. Because bounds.Bottom is the part below the baseline,
			// subtracting it rests the glyph on the bottom edge.
			x = (iImageWidth - bounds.Width ()) / 2;
			y = iImageHeight - bounds.Bottom;
				
			break;
			//top
		case 1:
				
			// Top-left placement: the baseline drops by the text height so the glyph starts at the
			// top.
			x = 0;
			y = bounds.Height ();
				
			break;
			//bottom
		case 2:
				
			// Centres the glyph box vertically. Example: a 125 px image with bounds top -60 and
			// bottom 10 (height 70) gives y = (125+70)/2 - 10 = 87, so the glyph spans 27 to 97.
			// With the patch flag, x loses 70% of its margin: x = 20 becomes 20 - 14 = 6.
			x = (iImageWidth - bounds.Width ()) / 2;
				if (isPatchForCenter)
				{
				x = x - (int)(x * 0.7);
				}
			if (bounds.Height() >= iImageHeight)
			{
				y = iImageHeight - bounds.Bottom;
			}
			else
			{
				y = (iImageHeight + bounds.Height())/2 - bounds.Bottom;
			}
				
			break;
		case 3:
				
			// Offsets the text by its own width and height.
			x = bounds.Width ();
			y = bounds.Height ();
				
			break;
		case 4:
				
			// These first values are replaced below. The canvas clip bounds and the text's left
			// and bottom offsets give exact centring for any glyph. The text alignment is set to
			// Left on the shared paint and stays that way for later draws.
			x = canvas.Width / 2;
			y = (int) (canvas.Height / 2 - ((paint.Descent() + paint.Ascent()) / 2));
            Rect rect = new Rect();
            canvas.GetClipBounds(rect);
            int cHeight = rect.Height();
            int cWidth = rect.Width();
            paint.TextAlign = Paint.Align.Left;
            paint.GetTextBounds(stText, 0, stText.Length, rect);
            x = (int)(cWidth / 2f - rect.Width() / 2f - rect.Left);
            y = (int)(cHeight / 2f + rect.Height() / 2f - rect.Bottom);
				
			break;

		}
		canvas.DrawText (stText, x, y, paint);
		return canvas;
	}

	public static Drawable GetActionBarIcon(Context context, int height) {
		// The drawable must be a BitmapDrawable, otherwise the cast throws. It is scaled to a 4:1
		// logo strip; for example, a height of 40 gives 80×20 px.
		var bitmap_src = ((BitmapDrawable)ContextCompat.GetDrawable(context, Resource.Drawable.ic_cf_text_logo)).Bitmap;
		Bitmap bitmap_dst = Bitmap.CreateScaledBitmap(bitmap_src, height*2, height/2, false);
		var drawable = new BitmapDrawable(context.Resources, bitmap_dst);

		// Only the CFTheme tints the logo. SrcAtop keeps the logo's transparency and replaces its
		// visible pixels with the theme color.
		if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.CFTheme))
		{
			Color color = new Color(ContextCompat.GetColor(context, Resource.Color.TorreVelOrange));
			drawable.SetColorFilter(color, PorterDuff.Mode.SrcAtop);	
		}

		return drawable;
	}

    /// <summary>
    /// The back arrow is tinted white under the Mitevex theme and orange under any other theme.
    /// </summary>
    public static Drawable GetHomeAsUPIcon(Context context)
    {
        var drawable = ContextCompat.GetDrawable(context, Resource.Drawable.abc_ic_ab_back_mtrl_am_alpha);

        Color color;
        if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
        {
            color = new Color(ContextCompat.GetColor(context, Resource.Color.white));
        }
        else
        {
            color = new Color(ContextCompat.GetColor(context, Resource.Color.TorreVelOrange));
        }
        // SrcAtop keeps the arrow's shape and changes only its color.
        drawable.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
        return drawable;
    }

    /// <summary>
    /// Under the Mitevex theme the menu icon is tinted white, and under any other theme it is
    /// tinted with the TorreVelOrange color.
    /// </summary>
    public static Drawable GetHamburgerIcon(Context context)
    {
        var drawable = ContextCompat.GetDrawable(context, Resource.Drawable.hamburger);

        Color color;
        if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
        {
            color = new Color(ContextCompat.GetColor(context, Resource.Color.white));
        }
        else
        {
            color = new Color(ContextCompat.GetColor(context, Resource.Color.TorreVelOrange));
        }
        drawable.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
        return drawable;
    }

    /// <summary>
    /// Chooses one of four fixed colors from the name's hash, so the same name gives the same color
    /// within a process. Example: a hash of 10 gives 10 % 4 = 2, which selects marron. A null name
    /// throws.
    /// </summary>
    public static Color GenerateRandomColor(Context context, string name)
    {
        int hashCode = System.Math.Abs(name.GetHashCode());
        Color blue = new Color(ContextCompat.GetColor(context, Resource.Color.skyblue));
        Color orange = new Color(ContextCompat.GetColor(context, Resource.Color.orange));
        Color marron = new Color(ContextCompat.GetColor(context, Resource.Color.marron));
        Color green = new Color(ContextCompat.GetColor(context, Resource.Color.BrightGreen));
        Color[] colors = { blue, orange, marron, green };
        int index = hashCode % (colors.Length);

        return colors[index];
    }

    /// <summary>
    /// Does nothing for a null activity or list, or for a resource id of 0 or less. Outside the
    /// Mitevex theme, the indicator is tinted white unless IgnoreTheme is set.
    /// </summary>
    public static void SetExpandableGroupIndicator(this Activity activity, ExpandableListView listView, int resId, bool IgnoreTheme = false)
    {
        if (activity != null && listView != null && resId > 0)
        {
            // The resource is loaded with ContextCompat, and when tinted it uses SrcAtop, so only
            // its color changes.
            var drawable = ContextCompat.GetDrawable(activity, resId);
            if (!AppTheme.Instance.IsMitevexTheme && !IgnoreTheme)
            {
                Color color = new Color(ContextCompat.GetColor(activity, Resource.Color.white));
                drawable.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
            }
            listView.SetGroupIndicator(drawable);
        }
    }

    /// <summary>
    /// Returns a rotated, filtered copy and recycles the source unless the platform returned the
    /// source itself. Callers must not draw or read the
    /// source bitmap after this call.
    /// </summary>
    public static Bitmap RotateBitmap(Bitmap source, float angle)
    {
        // Filtering is on, so angles that are not multiples of 90 are smoothed. A 90° turn swaps
        // the sides, so 400×300 becomes 300×400. Other angles give the enlarged bounding box. The
        // platform can return the source itself, for example at 0°, and the Equals check then
        // keeps it from being recycled.
        Matrix matrix = new Matrix();
        matrix.PostRotate(angle);

        Bitmap outbitmap = Bitmap.CreateBitmap(source, 0, 0, source.Width, source.Height, matrix, true);
        if (!outbitmap.Equals(source))
            source.Recycle();
        // Clears only this method's copy of the reference; the caller's variable still points to
        // the recycled bitmap.
        source = null;

        return outbitmap;
    }

    /// <summary>
    /// Fills a size×size ARGB bitmap with an oval in color, leaving the corners transparent.
    /// borderColor is not read.
    /// </summary>
    public static Bitmap CreateCircleBitmap(Color color, Color borderColor, int size)
    {
        GradientDrawable shape = new GradientDrawable();
        shape.SetShape(ShapeType.Oval);
        shape.SetCornerRadii(new float[8]);
        shape.SetColor(color);
        Canvas canvas = new Canvas();
        Bitmap bitmap = Bitmap.CreateBitmap(size, size, Bitmap.Config.Argb8888);
        canvas.SetBitmap(bitmap);
        shape.SetBounds(0, 0, size, size);
        shape.Draw(canvas);
        return bitmap;
    }
    /// <summary>
    /// Shared by every call. It is built once with the application context, so it does not hold on
    /// to the first caller's activity.
    /// </summary>
    private static Square.Picasso.Picasso picasso;
    public static void DownloadImageUsingPicasso(Activity activity, string url, ImageView icon)
    {
        if (picasso == null)
        {
            picasso = new Square.Picasso.Picasso.Builder(activity.ApplicationContext).
                      Downloader(new CustomDownloader(activity.ApplicationContext)).
                      Build();
        }


        // MemoryPolicy calls add to each other. Together they skip both reading from and writing
        // to Picasso's memory cache, so each load goes through CustomDownloader or its disk layer.
        // A failed load shows the empty-frame resource.
        if (!string.IsNullOrEmpty (url) && icon != null) {
			picasso
			.Load(url)
			.Error (global::Mitevex.Droid.Resource.Drawable.emptyFrame)
			.MemoryPolicy (Square.Picasso.MemoryPolicy.NoCache)
			.MemoryPolicy (Square.Picasso.MemoryPolicy.NoStore)
			.Into (icon);
		} else {
			// A missing url or view loads the empty-frame resource through the same Picasso
			// pipeline instead of a remote image.
			picasso
			.Load (Resource.Drawable.emptyFrame)
			.Error (global::Mitevex.Droid.Resource.Drawable.emptyFrame)
			.MemoryPolicy (Square.Picasso.MemoryPolicy.NoCache)
			.MemoryPolicy (Square.Picasso.MemoryPolicy.NoStore)
			.Into (icon);
		}
    }
}
}
