/*
 * Runs a photo screen that opens one camera, shows its preview, and saves the shot as an image for
 * the current field report. OnCreate reads the display rotation, loads the report and picks the
 * camera index. The surface callbacks then open the camera when the preview surface appears and
 * release it when it goes away. A button click takes a picture. OnPictureTaken writes the JPEG to
 * a temporary file, shrinks it to 1024x768, records a FarmFile row with the current latitude and
 * longitude, saves the image with its EXIF data into the report's folder, deletes the temporary
 * file and closes the activity.
 */
using System;
using System.Linq;
using System.Runtime;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Hardware;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using System.IO;
using Mitevex.Core.DataModel;
using Android.Locations;
using Java.IO;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities
{
	[Activity(Label = "@string/takePhoto", ConfigurationChanges=ConfigChanges.Orientation | ConfigChanges.ScreenSize, ParentActivity=typeof(Field.FieldReportActivity))]
	public class CustomCameraActivity : Activity, Android.Hardware.Camera.IPictureCallback, Android.Hardware.Camera.IPreviewCallback, Android.Hardware.Camera.IShutterCallback, ISurfaceHolderCallback
	{
		private Android.Hardware.Camera camera;
		private Android.Hardware.Camera.Parameters camParams;
		private FieldReportViewModel frp;
		private SurfaceView svSurface;
		private Button btnTakePhoto;
		private SurfaceOrientation rotation;
		/// <summary>
		/// Compared with the integer value of CameraInfo.Facing in getCameraIndexFromFacing;
		/// REAR_CAMERA keeps its default of 0.
		/// </summary>
		public int FRONT_CAMERA = 1;
		public int REAR_CAMERA;
		private SoundPool sounds;
		private int shutterSound;
		private int qrScanSound;
		private int cameraNumber;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			Mitevex.Droid.Util.ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.customCamera);

			// Read here so that SurfaceCreated, which runs later, can set the preview and picture
			// rotation.
			rotation = WindowManager.DefaultDisplay.Rotation;

			frp = new FieldReportViewModel();
			// The loaded report supplies Sys_Row_Id, which names the folder where OnPictureTaken
			// saves the image.
			frp.Get(ViewModelBag.FieldReportId);

			svSurface = FindViewById<SurfaceView>(Resource.Id.svSurface);
			ISurfaceHolder holder = svSurface.Holder;
			holder.AddCallback(this);
			holder.SetType(SurfaceType.PushBuffers);

			btnTakePhoto = FindViewById<Button>(Resource.Id.btnTakePhoto);

			// The pool plays at most one stream at a time; Load returns the sound ids that Play
			// uses later.
			sounds = new SoundPool(1, Android.Media.Stream.Notification, 0);
			shutterSound = sounds.Load("/system/media/audio/ui/camera_click.ogg", 0);
			qrScanSound = sounds.Load("/system/media/audio/ui/VideoRecord.ogg", 0);

			// The index is fixed once here and used by SurfaceCreated each time it opens the
			// camera.
			cameraNumber = getCameraIndexFromFacing (FRONT_CAMERA);

			btnTakePhoto.Click += (sender, e) => 
			{
				// The camera is null before the surface exists, after it is destroyed, or if
				// opening it failed, so clicks do nothing then.
				if (camera != null) 
				{
					// This activity is passed as the shutter, raw and JPEG callback, so
					// OnPictureTaken can run twice per shot; its null check skips a call that
					// carries no data.
					camera.TakePicture(this, this, this);
				}
			};
		}

		/// <summary>
		/// Returns the first camera index whose facing equals cameraFacing. For example, with
		/// camera 0 facing 0 and camera 1 facing 1, a request for 1 returns 1. A camera whose info
		/// throws is logged and skipped. The method returns 0 when nothing matches or the device
		/// reports no cameras.
		/// </summary>
		private int getCameraIndexFromFacing (int cameraFacing)
		{
			Android.Hardware.Camera.CameraInfo camInfo = new Android.Hardware.Camera.CameraInfo();

			int NumberOfCameras = Android.Hardware.Camera.NumberOfCameras;
			for (int CameraNumber = 0; CameraNumber < NumberOfCameras; CameraNumber++) 
			{
				try 
				{
					Android.Hardware.Camera.GetCameraInfo(CameraNumber, camInfo);
					if ((int)camInfo.Facing == cameraFacing) 
					{
						return CameraNumber;
					}
				}
				catch (Java.Lang.RuntimeException ex) 
				{
					Mitevex.Core.BraverixLogger.DefaultLogger.LogException (ex);
				}
			}

			return 0;
		}

		void Android.Hardware.Camera.IPictureCallback.OnPictureTaken(byte[] data, Android.Hardware.Camera camera)
		{
			if (data != null)
			{
				try
				{
					// The temporary file sits in the farm's geo_cache folder and gets a new GUID
					// as its name, so repeated shots do not overwrite each other.
					BitmapUtils.TempFile = new Java.IO.File(ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/geo_cache/", String.Format("{0}.jpg", Guid.NewGuid()));	

					// The raw bytes must be on disk first, because ShrinkBitmap and CopyExifInfo
					// both read from this path.
					Java.IO.FileOutputStream uriStream = new FileOutputStream(BitmapUtils.TempFile.AbsolutePath);
					uriStream.Write(data);
					uriStream.Close();

					// 4:3 (1024x768)
					Bitmap shrunkenBitmap = BitmapUtils.ShrinkBitmap(BitmapUtils.TempFile.AbsolutePath, 1024, 768);

					Android.Net.Uri uri = Android.Net.Uri.FromFile(BitmapUtils.TempFile);

					// The final path is the farm folder, then the report's Sys_Row_Id, then the
					// same GUID file name as the temporary file.
					string filename = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/" + frp.Sys_Row_Id.ToString() + "/" +  BitmapUtils.TempFile.Name;

					FarmFile.InsertForReport(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, ViewModelBag.FieldReportId, filename, ViewModelBag.Latitude.ToString(), ViewModelBag.Longitude.ToString());	
	
					BitmapUtils.SaveBitmap(shrunkenBitmap, filename);

					// EXIF is read from the temporary JPEG, so this step must run before the
					// delete below.
					BitmapUtils.CopyExifInfo(BitmapUtils.TempFile.AbsolutePath, filename);
	
					MobileFileManager.DeleteFile(BitmapUtils.TempFile.AbsolutePath);

					// The activity closes only after a full save; on a file or IO exception it
					// logs the error and stays open.
					Finish ();
				}
				catch (Java.IO.FileNotFoundException ex2)
				{
					Mitevex.Core.BraverixLogger.DefaultLogger.Debug("OnPictureTaken file exception " + ex2.Message);
				}
				catch (Java.IO.IOException ex3)
				{
					Mitevex.Core.BraverixLogger.DefaultLogger.Debug("OnPictureTaken IO exception " + ex3.Message);
				}
			}
		}

		/// <summary>
		/// The manifest handles orientation and screen size changes here instead of recreating the
		/// activity, so the rotation is re-applied to the open camera. The mapping is Rotation0 to
		/// 90, Rotation180 to 270, Rotation270 to 180 and Rotation90 to 0.
		/// </summary>
		public override void OnConfigurationChanged(Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);

			rotation = WindowManager.DefaultDisplay.Rotation;
			// A rotation before the camera is opened is only stored; SurfaceCreated applies it
			// later.
			if (camera == null || camParams == null)
			{
				return;
			}
			if (rotation == SurfaceOrientation.Rotation0)
			{
				camera.SetDisplayOrientation(90);
				camParams.SetRotation(90);
			}
			else if (rotation == SurfaceOrientation.Rotation180)
			{
				camera.SetDisplayOrientation(270);
				camParams.SetRotation(270);
			}
			else if (rotation == SurfaceOrientation.Rotation270)
			{
				camera.SetDisplayOrientation(180);
				camParams.SetRotation(180);
			}
			else if (rotation == SurfaceOrientation.Rotation90)
			{
				camera.SetDisplayOrientation(0);
				camParams.SetRotation(0);
			}

			// SetRotation only changes the local parameter object; pushing it to the camera makes
			// it apply to later pictures.
			camera.SetParameters(camParams);		
		}
	
		void Android.Hardware.Camera.IPreviewCallback.OnPreviewFrame(byte[] b, Android.Hardware.Camera c)
		{		
		}
	
		void Android.Hardware.Camera.IShutterCallback.OnShutter()
		{
			// Plays the loaded click at full left and right volume, priority 0, no loop and normal
			// rate.
			sounds.Play(shutterSound, 1, 1, 0, 0, 1);
		}

		public void SurfaceCreated (ISurfaceHolder holder)
		{
			try 
			{
				//camera/preview
				camera = Android.Hardware.Camera.Open(cameraNumber);
				camParams = camera.GetParameters();	

				// Takes the first supported size narrower than 1400 pixels, or index 0 if none is.
				// For example, widths 4000, 1920, 1280 and 640 give index 2 (1280).
				int pictureSizeIndex = 0;
				for (int i = 0; i < camParams.SupportedPictureSizes.Count(); i++)
				{
					if (camParams.SupportedPictureSizes[i].Width < 1400)
					{
						pictureSizeIndex = i;				
						break;
					}
				}
				

				camParams.SetPictureSize(camParams.SupportedPictureSizes[pictureSizeIndex].Width, camParams.SupportedPictureSizes[pictureSizeIndex].Height);

				if (rotation == SurfaceOrientation.Rotation0)
				{
					camera.SetDisplayOrientation(90);
					camParams.SetRotation(90);
				}
				else if (rotation == SurfaceOrientation.Rotation180)
				{
					camera.SetDisplayOrientation(270);
					camParams.SetRotation(270);
				}
				else if (rotation == SurfaceOrientation.Rotation270)
				{
					camera.SetDisplayOrientation(180);
					camParams.SetRotation(180);
				}
				else if (rotation == SurfaceOrientation.Rotation90)
				{
					camera.SetDisplayOrientation(0);
					camParams.SetRotation(0);
				}

				// The picture size and rotation only take effect once the parameters are set on
				// the camera.
				camera.SetParameters(camParams);

				camera.SetPreviewCallback(this);
				camera.Lock();
				camera.SetPreviewDisplay(holder);
				camera.StartPreview();	
			}
			catch (Exception e)
			{
				// A failure leaves the camera null or unconfigured and is only logged, so the
				// take-photo button stays inactive.
				Mitevex.Core.BraverixLogger.DefaultLogger.LogException(e);
			}
		}

		/// <summary>
		/// Nulling the field makes the click handler and OnConfigurationChanged skip the camera
		/// until SurfaceCreated opens it again.
		/// </summary>
		public void SurfaceDestroyed (ISurfaceHolder holder)
		{		
			if (camera != null) 
			{
				camera.Unlock();
				camera.StopPreview();
				camera.Release();
				camera = null;
			}
		}
	
		public void SurfaceChanged (ISurfaceHolder holder, Android.Graphics.Format f, int i, int j)
		{
		}

	}
}
