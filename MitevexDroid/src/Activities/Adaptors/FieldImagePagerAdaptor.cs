/*
 * Supplies the pages of a ViewPager that shows farm files, one page per entry in the FarmFile
 * array. For each position, InstantiateItem asks MobileFileManager.FileExists about the file name.
 * If the file is there, the page is an ImageView that LoadImage fills from a downsampled bitmap.
 * If not, the page is a WebView whose HTML loads the image from the sync server under
 * /data/farm_files/{FarmMasterId}/{filename}. The farmFiles array and the bitmaps list share
 * indexes, so RemoveItem drops from both before notifying the pager, and GetItemPosition then
 * makes the pager rebuild its pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using AndroidX.ViewPager.Widget;
using Mitevex.Droid.Activities.Field;
using Android.Webkit;
using Java.Lang;
using Square.Picasso;
using System.Threading.Tasks;

namespace Mitevex.Droid.Activities.Adaptors
{
	public class FieldImagePagerAdaptor : PagerAdapter
	{
		Activity activity;
		ViewPager pager;
		/// <summary>
		/// Source of the pages: its indexes are page positions and its length is Count. RemoveItem
		/// replaces the array rather than editing it.
		/// </summary>
		FarmFile[] farmFiles;
		/// <summary>
		/// Holds one slot per file, seeded with null in the constructor so its indexes line up with
		/// farmFiles.
		/// </summary>
		System.Collections.Generic.List<Bitmap> bitmaps;
		public int Height;
		public int Width;
		/// <summary>
		/// Base URL, read once from SysAppSettings at construction. Remote image URLs are this,
		/// then /data/farm_files/, then the farm master id and the file name.
		/// </summary>
		string scouterImageUrl;
        public Guid reportGuid;
		private MemoryLimitedLruCache mMemoryCache;

		public FieldImagePagerAdaptor (Activity context, ViewPager vp, int fieldDetailId, FarmFile[] files)
		{
			activity = context;
			farmFiles = files;
			pager = vp;
			// This sets capacity only; the list stays empty until the loop below adds one null per
			// file.
			bitmaps = new List<Bitmap>(farmFiles.Count());
			scouterImageUrl = SysAppSettings.GetSettings().SyncServerUrl;

			foreach(var f in files)
			{
				bitmaps.Add(null);
			}

            // MaxMemory is in bytes, so dividing by 1024 gives kilobytes. For example, 256 MB
            // gives 262144, and one eighth of that, 32768, is passed to the cache.
            var maxMemory = (int)(Runtime.GetRuntime().MaxMemory() / 1024);

            // Use 1/8th of the available memory for this memory cache.
            var cacheSize = maxMemory / 8;
            mMemoryCache = new MemoryLimitedLruCache(cacheSize);
        }

		public override int Count {
			get {
				// Count() on an array is its length, so after RemoveItem this is the shortened
				// array's size.
				return farmFiles.Count();
			}
		}

		public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
		{ 
			// The local-file check picks the view type: a local file is decoded on the device, and
			// anything else is fetched over HTTP by a WebView page.
			if(MobileFileManager.FileExists(farmFiles[position].fil_filename))
			{
				ImageView im = new ImageView(activity);
				// The view is added to the stored pager, not the container argument. Its
				// LayoutParameters are read straight after, which relies on AddView having
				// assigned default layout params.
				pager.AddView(im);
				im.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
				im.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
				// The file was just found locally, so LoadImage takes its decode branch as long as
				// the file still exists.
				LoadImage(im, position);
				return im;
			}
			else
			{
				WebView wv = new WebView (activity);
				pager.AddView (wv);
				wv.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
				wv.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
				// An initial scale of 100 means 100 percent, so the page opens unzoomed.
				wv.SetInitialScale (100);

				// The URL has the same shape as in LoadImage's remote branch. Both read
				// ViewModelBag.FarmMasterId at call time, so a page built after the id changes
				// points at the new farm folder.
				string imageSrc = scouterImageUrl + "/data/farm_files/" + ViewModelBag.FarmMasterId.ToString() + "/" + farmFiles[position].fil_filename;
				// The CSS and script braces are doubled because string.Format treats single braces
				// as placeholders; {0} is the only placeholder and receives imageSrc. When the
				// image loads, the script picks imgWide for a landscape or square image on a
				// portrait screen and pads it down to centre it vertically. In every other case it
				// picks imgTall.
				string HtmlString = string.Format(@"<html>
                                    <head>
                                        <title></title>
                                        <style>
                                            html, body {{
                                                width: 100%;
                                                height: 100%;
                                                background: white;
                                                margin: 0;
                                                padding: 0;
                                                text-align:center;
                                            }}
 
                                            .imgWide {{
                                                height: auto;
                                                width: 100%;
                                            }}
                                            .imgTall{{
                                                height: 100%;
                                                width: auto;
                                            }}
                                        </style>
                                        <script language=""javascript"">
                                            function setImages() {{
                                                var image = document.getElementById(""ImageView"");
                                                var imageWidth = image.naturalWidth;
                                                var imageHeight = image.naturalHeight;
                                                var screenWidth = screen.width;
                                                var screenHeight = screen.height;
                                                if (screenHeight > screenWidth) {{
                                                    if (imageWidth > imageHeight || imageWidth == imageHeight) {{
                                                        image.className = ""imgWide"";
                                                        var winH = window.innerHeight;
                                                        padding = (winH - image.height) / 2;
                                                        image.style.paddingTop = padding + ""px"";
                                                    }}
                                                    else {{
                                                        image.className = ""imgTall"";
                                                    }}
                                                }}
                                                else {{
                                                    image.className = ""imgTall"";
                                                }}
                                            }}

                                        </script>
                                    </head>
                                    <body>
                                        <img id=""ImageView"" onload=""setImages()"" class=""imgWide"" src= ""{0}"" />

                                        <div id=""label""></div>
                                    </body>
                                    </html>", imageSrc);
				wv.LoadData(HtmlString, "text/html", null);
				wv.Settings.BuiltInZoomControls = true;
				// JavaScript must be on for the image's onload handler, setImages, to run and
				// choose the size class.
				wv.Settings.JavaScriptEnabled = true;
				return wv;
			}
		}

		/// <summary>
		/// Fills the ImageView for position index. A null view is replaced by a new ScaleImageView
		/// added to the pager. A local file is decoded at a size taken from 60 dp. Otherwise a
		/// background task builds the remote URL and Picasso loads it into the view on the UI
		/// thread.
		/// </summary>
		public void LoadImage(ImageView iv, int index)
		{
			// 60 dp converted to pixels for this screen's density; it is passed as both the
			// requested width and the requested height of the sampled decode.
			int px = AndroidUtility.ConvertDpToPixels(this.activity.Resources, 60);

			if(iv == null)
			{
				iv = new ScaleImageView(activity);
				pager.AddView(iv);
				iv.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
				iv.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
			}
			if(MobileFileManager.FileExists(farmFiles[index].fil_filename))
			{
				// If the decode returns null, the view keeps whatever image it already had.
				using (Bitmap b = BitmapUtils.DecodeSampledBitmapFromFile (farmFiles[index].fil_filename, px, px)) {
					if (b != null) {
						iv.SetImageBitmap (b);
					}
				}

            } else {
				// The task only builds the URL; Picasso's Into is called through RunOnUiThread so
				// it runs on the UI thread.
				Task.Factory.StartNew(()=>
					{
						var imagePath = scouterImageUrl + "/data/farm_files/" + ViewModelBag.FarmMasterId.ToString() + "/" + farmFiles[index].fil_filename;
						activity.RunOnUiThread(()=>
							{
								Picasso.With(activity).Load(imagePath).Into(iv);
								});
					});
			}
		}

		/// <summary>
		/// Removes a page view from the container. An ImageView has its image cleared first, and if
		/// its bitmaps slot holds a bitmap not yet recycled, that is logged with the position. Any
		/// exception is logged and not rethrown.
		/// </summary>
		public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
		{
			try
			{
				if(@object is ImageView)
				{
					var iv = (ImageView)@object;
					BitmapDrawable d = (BitmapDrawable)iv.Drawable;
					iv.SetImageBitmap(null);
					iv.DestroyDrawingCache();
					container.RemoveView((View)@object);
				
					// Guards against positions beyond the list once RemoveItem has shortened it.
					if(bitmaps.Count > position)
					{
						var oldBmp = bitmaps[position];
						if(oldBmp != null && !oldBmp.IsRecycled)
						{
							Mitevex.Core.BraverixLogger.DefaultLogger.Debug("Recycling an old bitmap at: " + position);
						}
					}
				}
				else
				{
					container.RemoveView((View)@object);
				}
			}
			catch(System.Exception exc)
			{
				BraverixLogger.DefaultLogger.LogException(exc);
			}
		}

		/// <summary>
		/// Removes the file at position from both farmFiles and bitmaps so their indexes stay
		/// aligned, then notifies the pager. An out-of-range position throws at the first RemoveAt,
		/// before any field changes.
		/// </summary>
		public void RemoveItem(int position)
		{
			var f = farmFiles.ToList();
			f.RemoveAt(position);
			farmFiles = f.ToArray();
			bitmaps.RemoveAt(position);
			NotifyDataSetChanged();
		}

		public override bool IsViewFromObject(View view, Java.Lang.Object @object)
		{
			// Each page object is the view itself, because InstantiateItem returns the view it
			// created.
			return view == @object;
		}

		public override int GetItemPosition(Java.Lang.Object @object)
		{
			// Returning PositionNone for every object tells the pager no page keeps its place, so
			// after NotifyDataSetChanged every page is destroyed and created again.
			return PositionNone;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
