/*
 * Static activity helpers, shared across screens. Logout runs through StopCurrentAccountTasks,
 * which stops file sync and then awaits GrowerNotificationUnRegistration; that call clears
 * notifications, fetches an access token and deletes this device's push registration. The rest are
 * standalone helpers for browsers, intents, colors, font-glyph drawables, decimal input, view
 * state, storage paths, list positions, preferences, keyboard focus, thumbnails, localized
 * strings, toast layouts and dialogs. Shared state is the static CurrentTheme and LegacyPath
 * fields and the global ViewModelBag values (account key, farm id, current field, current session
 * task). Many helpers read ViewModelBag, so it must already be filled when they are called.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Android.Content;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.Text;
using Android.Views;
using Java.Lang;
using Braverix.CoreUi;
using Environment = Android.OS.Environment;
using Android.Views.InputMethods;
using System.Threading.Tasks;
using Mitevex.Sync;
using Mitevex.Sync.Models;
using AndroidX.Core.Content;
using Mitevex.Core.DataModel;

namespace Mitevex.Droid.Util
{
    public static partial class ActivityHelper
    {
        /// <summary>
        /// Global theme, read by UpdateArrowColor to pick the arrow color. It is set from
        /// GetDefaultTheme once, when the class is initialized.
        /// </summary>
        public static Theme CurrentTheme = GetDefaultTheme();
        public static int DisabledAlphaValue = 100;

        /// <summary>
        /// External storage root, captured once when the class is initialized. GetRootDirectory
        /// returns it only if the write probe in isExternalStorageWritable succeeds under this
        /// path.
        /// </summary>
        public static string LegacyPath = Environment.ExternalStorageDirectory.ToString();

        /// <summary>
        /// All notifications are cancelled first. If the server confirms a valid access claim for
        /// the account token and farm, and a push token is stored on this device, that device
        /// registration is deleted. Failures are logged and never rethrown, so logout callers can
        /// keep going.
        /// </summary>
        public static async Task GrowerNotificationUnRegistration(Activity activity, string adsToken, int farmId)
        {
            NotificationManager notificationManager =
            (NotificationManager)activity.GetSystemService(Context.NotificationService);
            // Runs before the try block, so notifications are cleared even when token lookup or
            // deletion later fails.
            notificationManager.CancelAll();   

            try
            {
                // Private preference file that holds the stored push token under the
                // "firebaseToken" key.
                ISharedPreferences preference = Application.Context.GetSharedPreferences(
                    "FirebaseService", FileCreationMode.Private);

                // Built by plain concatenation, so PhoneDatabaseDir must already end with a
                // separator for the path to join correctly.
                var dataDirectory = ViewModelBag.PhoneDatabaseDir + "Data/" + ViewModelBag.AccountAccessName;
                var cfDataSyncher = new CFDataSynchronizer(Database.Instance, dataDirectory, 
                    SysAppSettings.GetSettings().DataCenterUrl,SysAppSettings.GetSettings().CFSyncUrl, "AgriData/Exchange/ConnectedFarm/Mobile", "AgriDataMobile");
                var accountInfo = await cfDataSyncher.GetConnectedFarmAccessToken(adsToken, farmId);

                // All three checks must pass. A null result, a failed lookup or an invalid claim
                // each skips deletion, and nothing is logged in those cases.
                if (accountInfo != null && accountInfo.IsSuccess && cfDataSyncher.IsValidToken(accountInfo.Value.AccessClaim))
                {
                    BraverixLogger.DefaultLogger.Info("CF token is correct ");

                    string firebaseToken = preference.GetString("firebaseToken", string.Empty);

                    // An empty token means this device has nothing registered, so no delete
                    // request is sent.
                    if (!string.IsNullOrEmpty(firebaseToken))
                    {
                        var cfAccoutKey = accountInfo.Value.AccessClaim;
                        var deviceType = "Android";
                        var applicationName = "BrimetoAg";
                        var result = await cfDataSyncher.DeleteRegistrationByAccount(cfAccoutKey, firebaseToken, deviceType, applicationName);

                        // Only an Error result code is logged, at info level. Any other code
                        // passes silently.
                        if(result.ResultCode == SyncResultCode.Error)
                        {
                            BraverixLogger.DefaultLogger.Info("GrowerNotificationUnRegistration Failed");
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Only the message is logged. Execution falls through to the cache cleanup below.
                BraverixLogger.DefaultLogger.Error("GrowerNotificationUnRegistration exception: " + ex.Message);
            }

            // Outside the try block, so the localization cache is cleared whether unregistration
            // succeeded, was skipped or threw.
            CustomizedLocalizationMananger.Instance.CleanCache();
        }

        /// <summary>
        /// Asks the package manager whether any activity can handle a VIEW intent for a fixed https
        /// address. True means at least one browser-like handler exists.
        /// </summary>
        public static bool isBrowserInstalled(Context context)
        {
            Android.Net.Uri uri =
                Android.Net.Uri.Parse("https://stackoverflow.com");
            Intent it = new Intent(Intent.ActionView, uri);
            return it.ResolveActivity(context.PackageManager) != null;
        }

        public static bool StartBrowserAfterUrlValidation(Activity context, string url)
        {
            // With no handler, shows a toast and returns false, so the caller knows nothing was
            // opened.
            if(!isBrowserInstalled(context))
            {
                Toast.MakeText(context, context.GetString(Resource.String.BrowserNotAvailable), ToastLength.Short).Show();
                return false;
            }

            // This parse result is replaced below when the URL lacks a scheme.
            Android.Net.Uri uri =
                      Android.Net.Uri.Parse(url);

            if (!url.StartsWith("http://") && !url.StartsWith("https://"))
            {
                uri =
                        Android.Net.Uri.Parse("http://" + url);
            }

            Intent intent = new Intent(Intent.ActionView, uri);
            context.StartActivity(intent);

            return true;
        }

        /// <summary>
        /// Copies seven fixed string extras from a bundle into the intent, one key at a time. A key
        /// missing from the bundle is copied as a null extra.
        /// </summary>
        public static void CopyIntent(Android.OS.Bundle sourceIntent, Intent destinationIntent)
        {
            destinationIntent.PutExtra("createdUtc", sourceIntent.GetString("createdUtc"));
            destinationIntent.PutExtra("message", sourceIntent.GetString("message"));
            destinationIntent.PutExtra("title", sourceIntent.GetString("title"));
            destinationIntent.PutExtra("url", sourceIntent.GetString("url"));
            destinationIntent.PutExtra("accountId", sourceIntent.GetString("accountId"));
            destinationIntent.PutExtra("farmId", sourceIntent.GetString("farmId"));
            destinationIntent.PutExtra("id", sourceIntent.GetString("id"));
        }

        /// <summary>
        /// Returns null unless the application has both a rate and units. Otherwise the rate is
        /// converted to decimal through its string form and combined with the display area, the
        /// global area unit and the optional spray volume. Only the Amount of that total is
        /// returned.
        /// </summary>
        public static decimal? CalculateTotalMaterial(PesticideApplicationViewModel pestApp, decimal? sprayVolume, string sprayVolumeUnit)
        {
            if (pestApp.Rate.HasValue && !string.IsNullOrEmpty(pestApp.Units))
            {
                return ProductRate.TotalFromRateAndArea(pestApp.Rate.Value.ToString().ToDecimal(), pestApp.Units, pestApp.DisplayArea, ViewModelBag.GetAreaUnit(), sprayVolume: sprayVolume, sprayVolumeUnit: sprayVolumeUnit).Amount;
            }
            return null;

        }

        /// <summary>
        /// Expects text like "#RRGGBB": the first character is skipped and the next six are parsed
        /// as hex. For "#1A2B3C", color is 0x1A2B3C, giving red 0x1A=26, green 0x2B=43 and blue
        /// 0x3C=60. Null or empty input returns white.
        /// </summary>
        public static Color CalculatePathColor(string original)
        {
            if (!string.IsNullOrEmpty(original))
            {
                uint color = uint.Parse(original.Substring(1, 6), System.Globalization.NumberStyles.HexNumber);

                // Each channel is masked out of the 24-bit value and shifted down to 0–255. Red
                // shifts 16 bits, green 8, and blue needs no shift.
                var redValue = ((int)(color & 0x00FF0000) >> 16);
                var greenValue = (int)(color & 0x0000FF00) >> 8;
                var blueValue = (int)color & 0x000000FF;

                return Color.Rgb(redValue, greenValue, blueValue);
            }
            return Color.White;
        }

        /// <summary>
        /// Draws a single font glyph onto a transparent 90dp square bitmap, with the glyph at 40dp,
        /// and sets it on the button. The color defaults to the Mitevex primary color.
        /// </summary>
        public static void UpdateArrowColor(Activity activity, ImageButton ibArrow)
        {
            var fileName = '\ue913'.ToString();
            var typeface = Typeface.CreateFromAsset(activity.Assets, "fonts/" + TabsFontIcons.FontFileName);
            var imageHeight = AndroidUtility.ConvertDpToPixels(activity.Resources, 90);
            var fileSize = AndroidUtility.ConvertDpToPixels(activity.Resources, 40);
            var photoColorId = new Android.Graphics.Color(ContextCompat.GetColor(activity, Resource.Color.PrimaryColorMitevex));

            // Under MitevexTheme the generic PrimaryColor resource replaces the default chosen
            // above.
            if (ActivityHelper.CurrentTheme.Equals(Theme.MitevexTheme))
            {                
                photoColorId = new Android.Graphics.Color(ContextCompat.GetColor(activity, Resource.Color.PrimaryColor));
            }

            ibArrow.SetImageDrawable(BitmapUtils.GetDrawable(new string[] { fileName }, activity, imageHeight,
                imageHeight, new int[] { fileSize }, typeface, new int[] { 2 }, null,
                Android.Graphics.Color.Transparent, photoColorId));
        }

        /// <summary>
        /// Adapts the Java time-set callback to a .NET EventHandler. Before raising it, the hour
        /// and minute are re-read from the picker's text fields.
        /// </summary>
        public class TimeSetListener : Java.Lang.Object, TimePickerDialog.IOnTimeSetListener
        {
            private readonly EventHandler<TimePickerDialog.TimeSetEventArgs> _onTimeSet;

            public TimeSetListener(EventHandler<TimePickerDialog.TimeSetEventArgs> onTimeSet)
            {
                _onTimeSet = onTimeSet;
            }

            public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
            {
                // Taken from the reported hour before it is overwritten below. The typed hour is a
                // 12-hour value, and this flag is the only record of AM or PM.
                bool ampm = hourOfDay >= 12; // 0 - AM, 1 - PM
                List<EditText> lst = GetAllEditTexts(view);
                // Only when exactly three EditTexts are found are the first two read as hour and
                // minute text. Otherwise the reported values pass through unchanged.
                if (lst.Count == 3)
                {
                    // Non-numeric text here makes Convert.ToInt32 throw a FormatException.
                    var hour = Convert.ToInt32(lst[0].Text);
                    var minut = Convert.ToInt32(lst[1].Text);
                    hourOfDay = hour;
                    minute = minut;

                    // Converts back to 24-hour time. A reported 15 with typed "3" gives 15, and a
                    // reported 2 with typed "12" gives 0.
                    if (ampm && hourOfDay < 12)
                    {
                        hourOfDay = hourOfDay + 12;
                    }
                    if (!ampm && hourOfDay == 12)
                    {
                        hourOfDay = hourOfDay - 12;
                    }
                }
                // The picker is passed as sender. A null handler is skipped.
                _onTimeSet?.Invoke(view, new TimePickerDialog.TimeSetEventArgs(hourOfDay, minute));
            }
        }

        /// <summary>
        /// Truncates the input at the first character that would exceed either limit, keeping the
        /// prefix built so far. The separator is the first character of the current culture's
        /// decimal separator. Any other character counts as a digit, so a sign uses one of the
        /// integer places. With limits 3 and 2, "1234.5" gives "123", "12.345" gives "12.34" and
        /// ".5" gives "0.5". The input must be non-empty, because its first character is read.
        /// </summary>
        public static string LimitDecimal(string str1, int MAX_BEFORE_POINT, int MAX_DECIMAL)
        {
            char[] Str = str1.ToCharArray();

            char decimal_point = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];

            if (Str[0] == decimal_point)
            {
                // Add a 0 before decimal point
                str1 = "0" + str1;
                // The array is rebuilt so the loop sees the added zero, which counts toward
                // MAX_BEFORE_POINT.
                Str = str1.ToCharArray();
            }

            int length = Str.Length;

            string ans = "";

            bool dotMet = false;

            int i;
            int previousDigits = 0;
            int afterDecimalPointDigits = 0;

            for (i = 0; i < length; i++)
            {
                char currentChar = Str[i];

                // If the current character is not decimal point and
                // decimal point has been not met so far
                if (currentChar != decimal_point && !dotMet)
                {
                    previousDigits++;
                    // If the number of digits before decimal point
                    // exceeds the maximum, return ans as it is
                    if (previousDigits > MAX_BEFORE_POINT)
                    {
                        // Everything from the offending character onward is dropped, including any
                        // separator that follows.
                        return ans;
                    }
                }

                // Set dotMet to 'true' if current character is 
                // decimal point
                else if (currentChar == decimal_point)
                {
                    dotMet = true;
                }
                else
                {
                    afterDecimalPointDigits++;
                    // If the number of digits after decimal point
                    // exceeds the maximum, return ans as it is
                    if (afterDecimalPointDigits > MAX_DECIMAL)
                    {
                        return ans;
                    }
                }

                // Append current character to the final result i.e. ans
                ans += currentChar;
            }

            return ans;
        }

        /// <summary>
        /// Depth-first recursion sets Enabled on the view and on every descendant at any depth.
        /// Leaf views stop the recursion.
        /// </summary>
        public static void SetViewAndChildrenEnabled(View view, bool enabled)
        {
            view.Enabled = enabled;
            if (view is ViewGroup)
            {
                ViewGroup viewGroup = (ViewGroup)view;
                for (var i = 0; i < viewGroup.ChildCount; i++)
                {
                    SetViewAndChildrenEnabled(viewGroup.GetChildAt(i), enabled);
                }
            }
        }

        /// <summary>
        /// Returns the legacy external root when a test write there succeeds. Otherwise returns the
        /// app-specific external files directory.
        /// </summary>
        public static string GetRootDirectory(Context context)
        {
            if (isExternalStorageWritable())
            {
                return LegacyPath;
            }
            else 
            {
                return context.GetExternalFilesDir(null).AbsolutePath;
			}            
        }
        /// <summary>
        /// The write probe runs on every call. Its result is stored in the global PhoneRootDir.
        /// </summary>
        public static void SetPhoneRootDir(Context context)
        {
            ViewModelBag.PhoneRootDir = GetRootDirectory(context);
        }

        /// <summary>
        /// Probes writability by creating and deleting a Test directory and a test file under
        /// LegacyPath. IOException and UnauthorizedAccessException return false; any other
        /// exception propagates to the caller.
        /// </summary>
        public static bool isExternalStorageWritable()
        {
            try
            {
                string path = LegacyPath + "/Test";
                var direct = new DirectoryInfo(path);
                direct.Create();
                var filenew = new System.IO.FileInfo(path + "Test.txt");
                filenew.Create();
                filenew.Delete();
                direct.Delete();
                return true;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }

        }

        /// <summary>
        /// Maps a fixed set of scanner status codes to names. Any other code returns null.
        /// </summary>
        public static string GetScannerStatus(int status)
        {
            string statusString = null;
            switch (status)
            {
                case 4098:
                    statusString = "QrOpenSuccess";
                    break;
                case 4107:
                    statusString = "QrCloseSuccess";
                    break;
                case 4099:
                    statusString = "QrOpenFailed";
                    break;
                case 4097:
                    statusString = "QrQuit";
                    break;
                case 4100:
                    statusString = "QrNotOpened";
                    break;
                case 4103:
                    statusString = "QrDeviceClose";
                    break;
            }
            return statusString;
        }

        /// <summary>
        /// Converts a group and child position into a row index counted from the first visible row.
        /// It assumes every earlier group is expanded, since all their children are counted.
        /// Example: earlier groups with 3 and 2 children, group 2, child 1, first visible row 0
        /// gives 3+2+2+1+1=9. The +1 steps past the group header row.
        /// </summary>
        public static int getSelectedChildPositionForFields(ExpandableListView listview, BaseExpandableListAdapter adapter, int groupPosition, int childPosition)
        {
            int position = 0;
            for (int i = 0; i < groupPosition; i++)
            {
                position += adapter.GetChildrenCount(i);
            }
            // Adds one header row per earlier group plus this group's header, then subtracts the
            // scroll offset. Rows above the first visible row give a negative result.
            position += groupPosition + childPosition + 1 - listview.FirstVisiblePosition;

            return position;
        }

        /// <summary>
        /// Same count as the child version, but lands on the group header row itself. Groups with 3
        /// and 2 children before group 2 and first visible row 0 give 3+2+2=7.
        /// </summary>
        public static int getSelectedGroupPositionForFields(ExpandableListView listview, BaseExpandableListAdapter Adapter, int groupPosition)
        {
            int position = 0;
            for (int i = 0; i < groupPosition; i++)
            {
                position += Adapter.GetChildrenCount(i);
            }
            position += groupPosition - listview.FirstVisiblePosition;

            return position;
        }

        /// <summary>
        /// Without an alert the activity finishes at once. Otherwise it finishes only through the
        /// dialog's confirm action, and when no text is passed the work-sessions-in-progress
        /// message is used.
        /// </summary>
        public static void FinishCurrentActivity(Activity activity, bool isAlertToBeShown, string dialogString = null)
        {
            if (isAlertToBeShown != true)
            {
                activity.Finish();
            }
            else
                ShowAlertDialog(activity, () => { activity.Finish(); }, null, (dialogString != null) ? dialogString : activity.GetString(Resource.String.Message_WorkSessionsInProgress));
        }

        /// <summary>
        /// Wipes the three per-farm filter preference files.
        /// </summary>
        public static void ClearFarmSpecificPrefs()
        {
            ClearBinPreferences();
            ClearContractPreferences();
            ClearCFFPreferences();
        }

        /// <summary>
        /// Clear followed by Commit removes every key in the file synchronously. The other two
        /// clear methods follow the same pattern.
        /// </summary>
        public static void ClearBinPreferences()
        {
            ISharedPreferences BinDetailsPref = Application.Context.GetSharedPreferences("BinDetailsFilter", FileCreationMode.Private);
            ISharedPreferencesEditor editor = BinDetailsPref.Edit();
            editor.Clear();
            editor.Commit();
        }

        public static void ClearContractPreferences()
        {
            ISharedPreferences contractDetailsPref = Application.Context.GetSharedPreferences("ContractDetailsFilter", FileCreationMode.Private);
            ISharedPreferencesEditor editor = contractDetailsPref.Edit();
            editor.Clear();
            editor.Commit();
        }

        public static void ClearCFFPreferences()
        {
            ISharedPreferences CFFDetailsPref = Application.Context.GetSharedPreferences("CFFFilterSetting", FileCreationMode.Private);
            ISharedPreferencesEditor editor = CFFDetailsPref.Edit();
            editor.Clear();
            editor.Commit();
        }

        /// <summary>
        /// Treats a gap of more than 100dp between the root view's bottom and the visible window
        /// frame as an open soft keyboard. In that case the field requests focus; otherwise its
        /// focus is cleared.
        /// </summary>
        public static void UpdateEditTextFocus(EditText etEditText)
        {
            // This is the threshold that will determine if the soft keyboard is open
            int HEIGHT_THRESHOLD = 100;

            // Create a rect of the screen size
            Rect rect = new Rect();
            etEditText.RootView.GetWindowVisibleDisplayFrame(rect);
            DisplayMetrics metrics = etEditText.RootView.Resources.DisplayMetrics;

            // Calculate the estimated height of the soft keyboard. If it's greater than the previously set
            // threshold, then we know that the soft keyboard is open.
            int heightDiff = (etEditText.RootView.Bottom - rect.Bottom);

            if (etEditText != null)
            {
                // The threshold is scaled to pixels. At density 2.0 it is 200px, so a 600px gap
                // requests focus and a 150px gap clears it.
                if (heightDiff <= (HEIGHT_THRESHOLD * metrics.Density))
                {
                    etEditText.ClearFocus();
                }
                else
                {
                    etEditText.RequestFocus();
                }
            }
        }

        /// <summary>
        /// Order matters: file sync is stopped and awaited before unregistration, then the optional
        /// boot service stop, the farm's background sync stop and any screen timer stop follow. The
        /// account key and farm id are read from ViewModelBag at call time, so they must still name
        /// the account being stopped.
        /// </summary>
        public static async Task StopCurrentAccountTasks(Activity activity, bool stopBootLoader = false)
        {
            await Mitevex.Sync.FileSynchronizer.StopSync();
            await GrowerNotificationUnRegistration(activity, 
                ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);

            if (stopBootLoader)
            {
                // The boot service is stopped only when the caller asks, since stopBootLoader
                // defaults to false.
                activity.StopService(new Intent(activity, typeof(Droid.AutoSync.BootLoadService)));
            }

            // The farm id is read again after the awaits above, so it must not have changed in the
            // meantime.
            RealTimeDataSynchronizer.Instance.StopBackgroundSyncForFarm(ViewModelBag.FarmMasterId);

            // Stopping the timer for employee screen,if it is active.
            if (activity is Activities.EmployeeScreenActivity)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.Info("Stopping Employee screen timer since account has been logged out.");
                (activity as Activities.EmployeeScreenActivity).StopTimer();
            }
            else if (activity is Activities.FarmMasterActivity)
            {
                Mitevex.Core.BraverixLogger.DefaultLogger.Info("Stopping FarmMaster screen timer since account has been logged out.");
                (activity as Activities.FarmMasterActivity).StopTimer();
            }
        }

        /// <summary>
        /// Async void extension: callers cannot await it or catch its exceptions, and the image is
        /// set once the thumbnail task finishes. With no bitmap, a crop year selects a fixed
        /// material drawable; without one, a grey 30dp material-group glyph is used.
        /// </summary>
        public static async void SetFieldThumbnail(this ImageView iv, int fieldId, string thumbnailPath, int? cropYear = null)
        {
            Bitmap bitMap = await ThumbnailUtils.CreateBoundaryThumbnail(ViewModelBag.FarmMasterId, fieldId, thumbnailPath, cropYear);
            if (bitMap == null)
            {
                if(cropYear.HasValue)
                {
                    iv.SetImageResource(Resource.Drawable.ic_material_other);
                }
                else
                {
                    var imageDrawable = ActivityHelper.GetImageDrawable(iv.Context, TabsFontIconSymbols.materialgroup, 30, new Android.Graphics.Color(ContextCompat.GetColor(iv.Context, Resource.Color.Grey)));

                    iv.SetImageDrawable(imageDrawable);
                }
            }
            else
            {
                iv.SetImageBitmap(bitMap);
            }
        }
        /// <summary>
        /// Fills the format resource with a singular crop word. With no current field the vineyard
        /// word is used and always lowercased. Otherwise IsVineCrop picks vineyard or field, and
        /// isLower decides the casing.
        /// </summary>
        public static string GetPermanentCropString(int id, Activity context, bool isLower = true)
        {
            if(ViewModelBag.CurrentField == null)
            {
                return string.Format(context.GetString(id), context.GetString(Resource.String.Crop_FieldVineyard).ToLower());
            }

            return string.Format(context.GetString(id),
                              (ViewModelBag.CurrentField.IsVineCrop) ? (isLower) ? context.GetString(Resource.String.Crop_FieldVineyard).ToLower() : context.GetString(Resource.String.Crop_FieldVineyard)
                                                                                : (isLower) ? context.GetString(Resource.String.Crop_Field).ToLower() : context.GetString(Resource.String.Crop_Field));
        }
        /// <summary>
        /// Plural form of the above. The chosen word is always lowercased, and with no current
        /// field the vineyard plural is used.
        /// </summary>
        public static string GetPermanentCropPluralString(int id, Activity context)
        {
            if (ViewModelBag.CurrentField == null)
            {
                return string.Format(context.GetString(id), context.GetString(Resource.String.Crop_FieldVineyardPlural).ToLower());
            }

            return string.Format(context.GetString(id),
                              (ViewModelBag.CurrentField.IsVineCrop) ? context.GetString(Resource.String.Crop_FieldVineyardPlural).ToLower() : context.GetString(Resource.String.Crop_FieldPlural).ToLower());
        }

        /// <summary>
        /// Inflates the shared toast layout, hides the outer icon frame and draws a white 25dp
        /// glyph. The message is chosen by CFF type, with Name filled in; any type other than
        /// Fields, Clients or Farms leaves the text null.
        /// </summary>
        public static Android.Views.View GetCustomToastLayout(Activity activity, string Name, CFFType cffType)
        {
            Android.Views.View layout = activity.LayoutInflater.Inflate(Resource.Layout.trackable_file_toast, null);
            layout.FindViewById(Resource.Id.flOuterFileIcon).Visibility = ViewStates.Gone;
            ImageView ivImage = layout.FindViewById<ImageView>(Resource.Id.ivFileImage);
            Typeface typeface = Typeface.CreateFromAsset(activity.Assets, "fonts/" + TabsFontIcons.FontFileName);
            var fileName = '\ue9b0'.ToString();
            var imageSize = AndroidUtility.ConvertDpToPixels(activity.Resources, 25);
            var fileSize = AndroidUtility.ConvertDpToPixels(activity.Resources, 25);
            var fontColorWhite = new Android.Graphics.Color(ContextCompat.GetColor(activity, Resource.Color.WhiteColor));
            ivImage.SetImageDrawable(BitmapUtils.GetDrawable(new string[] { fileName }, activity, imageSize,
              imageSize, new int[] { fileSize }, typeface, new int[] { 4 }, null,
                           Android.Graphics.Color.Transparent, fontColorWhite));
            string toastMessage = null;
                         
            if (cffType == CFFType.Fields)
            {
                toastMessage = string.Format(activity.GetString(Resource.String.Server_Synchronize_FieldMergeToast), Name);
            }
            else if (cffType == CFFType.Clients)
            {
                toastMessage = string.Format(activity.GetString(Resource.String.Server_Synchronize_ClientsToast), Name);
            }
            else if (cffType == CFFType.Farms)
            {
                toastMessage = string.Format(activity.GetString(Resource.String.Server_Synchronize_FarmToast), Name);
            }
            TextView toast = layout.FindViewById<TextView>(Resource.Id.tv_Tag);
            toast.Text = toastMessage;  
            return layout;
        }

        /// <summary>
        /// Uses the same toast layout but hides the ll_Parent section. It fills the separate client
        /// and farm rows, each with the same white glyph and its own formatted message.
        /// </summary>
        public static Android.Views.View GetCustomMultiToastLayout(Activity activity, string clientName, string farmName)
        {
            Android.Views.View layout = activity.LayoutInflater.Inflate(Resource.Layout.trackable_file_toast, null);
            layout.FindViewById(Resource.Id.ll_Parent).Visibility = ViewStates.Gone;
            Typeface typeface = Typeface.CreateFromAsset(activity.Assets, "fonts/" + TabsFontIcons.FontFileName);
            var fileName = '\ue9b0'.ToString();
            var imageSize = AndroidUtility.ConvertDpToPixels(activity.Resources, 25);
            var fileSize = AndroidUtility.ConvertDpToPixels(activity.Resources, 25);
            var fontColorWhite = new Android.Graphics.Color(ContextCompat.GetColor(activity, Resource.Color.WhiteColor));
            ImageView ivClientFileImage = layout.FindViewById<ImageView>(Resource.Id.ivClientFileImage);
            ImageView ivFarmFileImage = layout.FindViewById<ImageView>(Resource.Id.ivFarmFileImage);
            ivClientFileImage.SetImageDrawable(BitmapUtils.GetDrawable(new string[] { fileName }, activity, imageSize,
              imageSize, new int[] { fileSize }, typeface, new int[] { 4 }, null,
                           Android.Graphics.Color.Transparent, fontColorWhite));

            ivFarmFileImage.SetImageDrawable(BitmapUtils.GetDrawable(new string[] { fileName }, activity, imageSize,
              imageSize, new int[] { fileSize }, typeface, new int[] { 4 }, null,
                           Android.Graphics.Color.Transparent, fontColorWhite));
            TextView tvFarmTitle = layout.FindViewById<TextView>(Resource.Id.tvFarmTitle);
            TextView tvClientTitle = layout.FindViewById<TextView>(Resource.Id.tvClientTitle);
            tvFarmTitle.Text = string.Format(activity.GetString(Resource.String.Server_Synchronize_FarmToast), farmName );
            tvClientTitle.Text = string.Format(activity.GetString(Resource.String.Server_Synchronize_ClientsToast), clientName);
            return layout;
        }

        /// <summary>
        /// The enum value is cast to a char to select the glyph. The given dp size sets both the
        /// square bitmap and the glyph size.
        /// </summary>
        public static Android.Graphics.Drawables.Drawable GetImageDrawable(Android.Content.Context activity, TabsFontIconSymbols symbolName, int size, Android.Graphics.Color imageColor)
        {
            var typeface = Typeface.CreateFromAsset(activity.Assets, "fonts/" + TabsFontIcons.FontFileName);
            var fileName = ((char)symbolName).ToString();

            var imageSize = AndroidUtility.ConvertDpToPixels(activity.Resources, size);
            var fileSize = AndroidUtility.ConvertDpToPixels(activity.Resources, size);

            return BitmapUtils.GetDrawable(new string[] { fileName }, activity, imageSize,
                imageSize, new int[] { fileSize }, typeface, new int[] { 4 }, null,
                Android.Graphics.Color.Transparent, imageColor);
        }
        /// <summary>
        /// Finds the session material by id in the current session task; a missing task, list or
        /// match gives null. The display object computes its values from it. The display's quantity
        /// is replaced by the session material's own total only when the display quantity is empty
        /// and a material was found.
        /// </summary>
        public static void FillMaterialDisplayValues(IMaterialDisplay materialDisplay, long? sessionMaterialId, out string QuantityUsed, out string CostPerUnit, out string Rate)
        {
            SessionMaterialViewModel sessionMaterial = ViewModelBag.CurrentSessionTask?.SessionMaterials?.FirstOrDefault(x => x.ID == sessionMaterialId);
            materialDisplay.CalculateQuantityUsed(sessionMaterial);
            QuantityUsed = materialDisplay.MD_TotalQuantity;
            CostPerUnit = materialDisplay.MD_Cost;
            Rate = materialDisplay.MD_Rate;
            if (string.IsNullOrEmpty(QuantityUsed))
            {
                if(sessionMaterial != null)
                {
                    QuantityUsed = sessionMaterial.MD_TotalQuantity;
                }
            }
        }

        /// <summary>
        /// The activity must implement CFFSaveDialogFragment.onButtonClickListner, or the cast
        /// below throws InvalidCastException. Button labels default to Yes and No, and DialogId is
        /// passed to the fragment.
        /// </summary>
        public static void ShowCustomDialog(this Activity activity, string title, string description, int DialogId, string PositiveText = null, string NegativeText = null)
        {
            CFFSaveDialogFragment dialogFragment = CFFSaveDialogFragment.NewInstance(title, description, (PositiveText == null) ? activity.GetString(Resource.String.Strings_Yes) : PositiveText,
                (NegativeText == null) ? activity.GetString(Resource.String.Strings_No) : NegativeText, DialogId);
            dialogFragment.mOnButtonClickListner = (CFFSaveDialogFragment.onButtonClickListner)activity;
            dialogFragment.Show(activity.FragmentManager, "dialog");
        }
    }
}
