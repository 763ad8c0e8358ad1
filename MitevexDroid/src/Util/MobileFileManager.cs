using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Android.Content;
using Android.OS;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// The app's folders and files on the phone. Under the root folder, SeldeTroMobile/ holds the
    /// system database, one database file per account and logs/; Data/&lt;account&gt;/ holds an
    /// account's files (PhoneDataDir), one folder per farm, and under a farm one per report or job
    /// (by its row id), and documents/&lt;farm&gt;/ for the farm's documents.
    /// </summary>
    public static class MobileFileManager
    {
        const string SystemDatabaseFileName = "SeldeTroSystem.db";

        /// <summary>
        /// Sets the root and database folders from the root the platform gives and creates them.
        /// </summary>
        public static void EnsureFolderStructureExists(string rootDirectory)
        {
            ViewModelBag.PhoneRootDir = rootDirectory;
            var databaseDirectory = Path.Combine(rootDirectory, "SeldeTroMobile");
            CheckAndCreateDir(databaseDirectory);
            ViewModelBag.PhoneDatabaseDir = databaseDirectory + "/";
            CheckAndCreateDir(ViewModelBag.PhoneDatabaseDir + "Data");
            CheckAndCreateDir(ViewModelBag.PhoneDatabaseDir + "logs");
        }

        public static bool DirExists(string path)
        {
            return !string.IsNullOrEmpty(path) && Directory.Exists(path);
        }

        public static bool FileExists(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }

        public static void CreateDir(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static void CheckAndCreateDir(string path)
        {
            if (!DirExists(path))
                CreateDir(path);
        }

        /// <summary>
        /// Creates the current farm's contacts folder (PhoneDataDir/farmMasterId/contacts/), where
        /// contact photos are kept, if it does not exist yet.
        /// </summary>
        public static void CreateContactsFolder()
        {
            CheckAndCreateDir(ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/");
        }

        public static void DeleteFile(string path)
        {
            if (FileExists(path))
                File.Delete(path);
        }

        /// <summary>
        /// Deletes a farm file (a photo or document) by its full path.
        /// </summary>
        public static void DeleteFarmFile(string path)
        {
            DeleteFile(path);
        }

        public static void CopyFile(string source, string destination)
        {
            var folder = Path.GetDirectoryName(destination);
            if (!string.IsNullOrEmpty(folder))
                CheckAndCreateDir(folder);
            File.Copy(source, destination, true);
        }

        public static void CopyStream(Stream input, Stream output)
        {
            input.CopyTo(output);
            output.Flush();
        }

        /// <summary>
        /// Zips the files that exist into the archive (replacing an older one), with the
        /// description as the archive's comment; false when nothing could be written.
        /// </summary>
        public static bool Compress(FileInfo[] files, string zipFilePath, string description)
        {
            try
            {
                DeleteFile(zipFilePath);
                // The app's log is held open by its writer (FileLoggerImp opens it unshared): the
                // writer closes it while the files are read, and opens it again at its next line.
                var log = FileLogger.Instance;
                lock (log)
                {
                    log.CloseLog();
                    using (var archive = ZipFile.Open(zipFilePath, ZipArchiveMode.Create))
                    {
                        foreach (var file in files.Where(x => x != null && x.Exists))
                        {
                            // A database file may be open; it is read through a shared stream.
                            var entry = archive.CreateEntry(file.Name, CompressionLevel.Optimal);
                            using (var input = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            using (var output = entry.Open())
                            {
                                input.CopyTo(output);
                            }
                        }
                        if (!string.IsNullOrEmpty(description))
                            archive.Comment = description;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// The farm's folder of documents (documents/&lt;farm&gt;/ under the account's data folder).
        /// </summary>
        public static void CreateFarmFileFolder()
        {
            CheckAndCreateDir(ViewModelBag.PhoneDataDir + "documents/" + ViewModelBag.FarmMasterId + "/");
        }

        /// <summary>
        /// The folder of one report or job (by its row id) under the current farm.
        /// </summary>
        public static void CreateFieldReportDataDir(Guid sysRowId)
        {
            CheckAndCreateDir(ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId + "/" + sysRowId + "/");
        }

        /// <summary>
        /// Removes a report's folder with its photos. The folder sits under the farm by the
        /// report's row id (as CreateFieldReportDataDir makes it), whatever the field.
        /// </summary>
        public static void DeleteReportFolder(int farmId, int fieldId, Guid sysRowId)
        {
            var folder = ViewModelBag.PhoneDataDir + farmId + "/" + sysRowId + "/";
            if (DirExists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>
        /// True when the account database file of that name is in the database folder.
        /// </summary>
        public static bool DataExists(string databaseFileName)
        {
            return FileExists(ViewModelBag.PhoneDatabaseDir + databaseFileName);
        }

        public static bool SystemDatabaseExists()
        {
            return FileExists(ViewModelBag.PhoneDatabaseDir + SystemDatabaseFileName);
        }

        public static void DeleteSystemDatabaseFile()
        {
            DeleteFile(ViewModelBag.PhoneDatabaseDir + SystemDatabaseFileName);
        }

        /// <summary>
        /// Closes and deletes the current account's database file.
        /// </summary>
        public static void DeleteCurrentAccountDatabaseFile()
        {
            if (Mitevex.Core.DataModel.Database.Instance != null)
                Mitevex.Core.DataModel.Database.Instance.CloseConnection();
            DeleteFile(ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName);
        }

        public static void DeleteCurrentAccountDataDir()
        {
            if (DirExists(ViewModelBag.PhoneDataDir))
                Directory.Delete(ViewModelBag.PhoneDataDir, true);
        }

        /// <summary>
        /// For testers: removes every file and folder of the app except the system database and
        /// the logs.
        /// </summary>
        public static void DeleteAllFilesInFolderForTest()
        {
            var root = ViewModelBag.PhoneDatabaseDir;
            if (!DirExists(root))
                return;
            if (Mitevex.Core.DataModel.Database.Instance != null)
                Mitevex.Core.DataModel.Database.Instance.CloseConnection();
            foreach (var file in Directory.GetFiles(root))
            {
                if (Path.GetFileName(file) != SystemDatabaseFileName)
                    File.Delete(file);
            }
            foreach (var folder in Directory.GetDirectories(root))
            {
                if (Path.GetFileName(folder) != "logs")
                    Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Drops the stored accounts whose database file is gone, so that no list offers them.
        /// </summary>
        public static void CleanAvailableAccounts()
        {
            var maps = SysBrireBexDBMap.GetAll();
            if (maps == null)
                return;
            foreach (var map in maps.Where(x => string.IsNullOrEmpty(x.DBName) || !DataExists(x.DBName)))
                map.Delete();
        }

        /// <summary>
        /// Points the app at an account (its access name, "name" or "nameorgN"): the account and
        /// organization, its database file and data folder, and the open company database.
        /// </summary>
        public static void SetCoachData(string accountName)
        {
            ViewModelBag.UpdateAccountDetails(accountName);
            var map = SysBrireBexDBMap.GetByLogin(accountName);
            ViewModelBag.DatabaseFileName = map != null && !string.IsNullOrEmpty(map.DBName) ? map.DBName : accountName + ".db";
            ViewModelBag.PhoneDBFilePath = ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName;
            ViewModelBag.PhoneDataDir = ViewModelBag.PhoneDatabaseDir + "Data/" + accountName + "/";
            CheckAndCreateDir(ViewModelBag.PhoneDataDir);

            var current = Mitevex.Core.DataModel.Database.Instance;
            Mitevex.Core.DataModel.Database.SetInstance(new Database(ViewModelBag.PhoneDBFilePath));
            if (current != null)
                current.Dispose();
        }

        /// <summary>
        /// Sets the account's status from the farms in its database: none, one (which becomes the
        /// current farm) or several.
        /// </summary>
        public static void DetermineAccess()
        {
            var database = Mitevex.Core.DataModel.Database.Instance;
            var farmIds = database != null && database.DoesTableExist("FarmMaster") ? FarmMaster.GetFarmIds() : new List<int>();
            if (farmIds.Count == 1)
            {
                ViewModelBag.AcctStatus = AccountStatus.SingleFarm;
                ViewModelBag.FarmMasterId = farmIds[0];
            }
            else if (farmIds.Count > 1)
            {
                ViewModelBag.AcctStatus = AccountStatus.MultiFarm;
            }
            else
            {
                ViewModelBag.AcctStatus = AccountStatus.NoFarms;
            }
        }

        /// <summary>
        /// Reads the app's name and version and the phone's model and system version into
        /// ViewModelBag, where the log, the settings screen and the user agent take them from.
        /// </summary>
        public static void GetDeviceAndVersionInfo(Context context)
        {
            var info = context.PackageManager.GetPackageInfo(context.PackageName, 0);
            ViewModelBag.AppName = context.GetString(Resource.String.app_name);
            ViewModelBag.AppVersion = info.VersionName;
            ViewModelBag.BuildVersion = info.VersionCode;
            ViewModelBag.DeviceModel = Build.Model;
            ViewModelBag.DeviceVersion = Build.VERSION.Release;
            ViewModelBag.DevicesDetails = new Dictionary<string, string>
            {
                { "Manufacturer", Build.Manufacturer },
                { "Model", Build.Model },
                { "SDK", Build.VERSION.Sdk }
            };
        }

        /// <summary>
        /// Keeps a copy of a photo taken in the app in the phone's camera folder (DCIM/Camera).
        /// </summary>
        public static void SaveToDCIMFolder(Java.IO.File file)
        {
            var cameraFolder = Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).AbsolutePath, "Camera");
            CheckAndCreateDir(cameraFolder);
            File.Copy(file.AbsolutePath, Path.Combine(cameraFolder, Path.GetFileName(file.AbsolutePath)), true);
        }
    }
}
