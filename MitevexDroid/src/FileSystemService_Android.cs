/*
 * Provides file storage in the app's personal folder, plus two soil sampling pieces: a list
 * adapter for sampling depth rows and a base activity for grid settings screens. Every file
 * operation resolves its name through CreatePathToFile, so all reads and writes share one folder.
 * The adapter forwards a tap on a row's remove icon to RemoveClick, together with that row's
 * position. The activity builds settingViewModel in SetViewModel. When the user leaves through
 * Home or Back, it loads a fresh reference copy from the same source and calls Update only if a
 * property-by-property comparison finds a difference.
 */
using System.IO;
using Xamarin.Forms;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Bluetooth;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Locations;
using Android.Widget;
using NetTopologySuite.Geometries;
using Xamarin.Forms.Platform.Android;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Sync;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.View;
using Mitevex.Droid;
using Mitevex.Droid.Util;
using static Mitevex.Core.BraverixLogger;
using System.IO.Compression;

[assembly: Xamarin.Forms.Dependency(typeof(Mitevex.Droid.FileSystemService_Android))]
namespace Mitevex.Droid
{
    public class FileSystemService_Android : IFileSystemService
    {
        public async Task SaveTextAsync(string filename, string text)
        {
            string path = CreatePathToFile(filename);
            // File.CreateText overwrites an existing file, so each save replaces the whole text.
            using (StreamWriter sw = File.CreateText(path))
            {
                await sw.WriteAsync(text);
            }
        }

        public async Task<string> LoadTextAsync(string filename)
        {
            string path = CreatePathToFile(filename);
            // File.OpenText throws FileNotFoundException when the file is missing. FileExists can
            // be checked first.
            using (StreamReader sr = File.OpenText(path))
            {
                return await sr.ReadToEndAsync();
            }
        }

        public  bool FileExists(string filename)
        {
            string path = CreatePathToFile(filename);
            return File.Exists(path);
        }

        public  string CreatePathToFile(string filename)
        {
            // On Android, SpecialFolder.Personal resolves to the app's private files directory.
            var documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // Path.Combine returns the second argument unchanged when it is an absolute path. For
            // example, "/tmp/a.txt" ignores the personal folder.
            return System.IO.Path.Combine(documents, filename);
        }

        public  string ReadAllText(string filename)
        {
            string path = CreatePathToFile(filename);
            using (StreamReader sr = File.OpenText(path))
            {
                return sr.ReadToEnd();
            }
        }
        /// <summary>
        /// The body has no await, so the write is complete before the returned task finishes.
        /// ".png" is appended to the name, so "ab12" becomes "&lt;personal folder&gt;/ab12.png". An
        /// existing file with that name is overwritten.
        /// </summary>
        public async Task<string> StoreImage(string hashedImageName, byte[] imageBuffer)
        {
            string filename = CreatePathToFile(hashedImageName + ".png");
            File.WriteAllBytes(filename, imageBuffer);

            return filename;
        }        
    }

    // Extracted file relivant to Soil Sampling
    public class SamplingDepthAdapter : BaseAdapter<string>
    {
        /// <summary>
        /// This is the caller's list itself, not a copy. Removing an entry from it changes Count
        /// and the rows shown.
        /// </summary>
        List<string> items;
        Activity context;

        /// <summary>
        /// The owner must set this before any remove icon is tapped. It receives the tapped
        /// ImageView, the event args and the row position.
        /// </summary>
        public Action<object, EventArgs, int> RemoveClick;

        public SamplingDepthAdapter(Activity context, int layoutId, List<string> items) : base()
        {
            this.context = context;
            this.items = items;
        }
        public override int Count
        {
            get { return items.Count; }
        }

        public override string this[int position]
        {
            get { return items[position]; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return items[position];
        }

        public override long GetItemId(int position)
        {
            // The position doubles as the id, so ids shift when an earlier item is removed.
            return position;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            string item = items[position];
            if (convertView == null) // no view to re-use, create new
                convertView = context.LayoutInflater.Inflate(Resource.Layout.SamplingDepthCell, null);

            TextView txtView_sampleName = convertView.FindViewById<TextView>(Resource.Id.txt_sampleName);
            ImageView img_remove = convertView.FindViewById<ImageView>(Resource.Id.img_remove);
            txtView_sampleName.Text = item;
            // Recycled views already carry the handler, so it is attached only once per view. The
            // Tag is refreshed on every call, which lets that single handler report whichever row
            // the view now shows.
            if (!img_remove.HasOnClickListeners)
            {
                img_remove.Click += RemoveImgClick;
            }
            img_remove.Tag = position;
            return convertView;
        }

        private void RemoveImgClick(object sender, EventArgs e)
        {
            // Reads back the row position that GetView stored in the Tag.
            RemoveClick(sender, e, (int)((ImageView)sender).Tag);
        }

    }

    [Activity(Label = "SoilSamplingBaseActivity", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class SoilSamplingBaseActivity : Activity
    {
        public GridSettingsViewModel settingViewModel;
        public bool isAppSetting;
        public static string SETTING_KEY = "setting_key";

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // Theme and locale are applied before base.OnCreate, so views created afterwards pick
            // them up.
            this.SetTheme((int)ActivityHelper.CurrentTheme);
            ActionBar.SetIcon(global::Android.Resource.Color.Transparent);
            ActionBar.SetHomeAsUpIndicator(Mitevex.Droid.Util.BitmapUtils.GetHomeAsUPIcon(this));
            ActivityHelper.UpdateLocaleBasedOnLanguage();
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Two objects match when every public property except ExtensionData has the same trimmed
        /// ToString text. A null property counts as an empty string, and a null argument makes the
        /// result false. For example, " A" and "A " match, while 5 and 6 do not.
        /// </summary>
        private bool Compare<T>(T Object1, T object2)
        {
            //Get the type of the object
            Type type = typeof(T);

            //return false if any of the objects is null
            if (Object1 == null || object2 == null)
                return false;

            //Loop through each properties inside class and get values for the property from both the objects and compare
            foreach (System.Reflection.PropertyInfo property in type.GetProperties())
            {

                if (property.Name != "ExtensionData")
                {
                    string Object1Value = string.Empty;
                    string Object2Value = string.Empty;
                    if (type.GetProperty(property.Name).GetValue(Object1, null) != null)
                        Object1Value = type.GetProperty(property.Name).GetValue(Object1, null).ToString();
                    if (type.GetProperty(property.Name).GetValue(object2, null) != null)
                        Object2Value = type.GetProperty(property.Name).GetValue(object2, null).ToString();

                    if (Object1Value.Trim() != Object2Value.Trim())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void updateSettingData()
        {
            // The reference copy comes from the same source SetViewModel used, either app settings
            // or the current job's grid info. Comparing against it reveals edits made since the
            // screen was set up.
            GridSettingsViewModel sv = new GridSettingsViewModel();
            if (isAppSetting)
            {
                sv.Get(1);
            }
            else
            {
                sv.CopyToGridSettings(ViewModelBag.CurrentSoilSamplingJob.JobGridInfo);
                settingViewModel.CopyFromGridSettings(ViewModelBag.CurrentSoilSamplingJob);

            }
            if (!Compare<GridSettingsViewModel>(settingViewModel, sv))
            {
                settingViewModel.Update();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home checks for pending changes and then closes the activity. Returning true stops
            // further menu handling.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                updateSettingData();
                Finish();
                return true;

            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // The settings check runs after the base back handling has been started.
            base.OnBackPressed();
            updateSettingData();
        }

        public void SetViewModel()
        {
            // A new instance is created on each call, so edits from an earlier call are dropped.
            settingViewModel = new GridSettingsViewModel();
            if (!isAppSetting)
            {
                settingViewModel.CopyToGridSettings(ViewModelBag.CurrentSoilSamplingJob.JobGridInfo);
            }
            else
            {
                settingViewModel.Get(1);
            }
        }
    }
    // Extracted file relivant to Soil Sampling
}
