using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using Mitevex.Core;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// The app's logger: each message at or above the level goes to the log file
    /// (logs/Agrilog.txt, through FileLogger) and to the platform log.
    /// </summary>
    public class BraverixLoggerImp : ILogger
    {
        const string Tag = "SeldetroMobile";

        static LogLevel level = LogLevel.Info;

        /// <summary>
        /// Makes this the logger the whole app writes through.
        /// </summary>
        public static void SetupDefaultLogger()
        {
            UpdateLogLevel();
            BraverixLogger.DefaultLogger = new BraverixLoggerImp();
        }

        /// <summary>
        /// Debug messages are kept while a debugger is attached; otherwise from Info up.
        /// </summary>
        public static void UpdateLogLevel()
        {
            level = Debugger.IsAttached ? LogLevel.Debug : LogLevel.Info;
        }

        void Write(LogLevel messageLevel, string message)
        {
            if (level == LogLevel.None || messageLevel < level)
                return;
            switch (messageLevel)
            {
                case LogLevel.Error:
                    Android.Util.Log.Error(Tag, message ?? string.Empty);
                    break;
                case LogLevel.Debug:
                case LogLevel.Verbose:
                    Android.Util.Log.Debug(Tag, message ?? string.Empty);
                    break;
                default:
                    Android.Util.Log.Info(Tag, message ?? string.Empty);
                    break;
            }
            FileLogger.Instance.LogAndFlush(messageLevel + ": " + message);
        }

        public void WriteLine(object o) { Write(LogLevel.Info, o?.ToString()); }

        public void WriteLine(string message) { Write(LogLevel.Info, message); }

        public void Debug(string message) { Write(LogLevel.Debug, message); }

        public void Error(string message) { Write(LogLevel.Error, message); }

        public void Info(string message) { Write(LogLevel.Info, message); }

        public void Verbose(string message) { Write(LogLevel.Verbose, message); }

        public void LogException(Exception ex)
        {
            if (ex == null || level == LogLevel.None)
                return;
            Android.Util.Log.Error(Tag, ex.ToString());
            FileLogger.Instance.LogAndFlush(ex);
        }

        public void SetLogLevel(LogLevel logLevel) { level = logLevel; }

        /// <summary>
        /// Zips the folder into FOLDER.zip beside it, replacing an older archive.
        /// </summary>
        public void ArchiveFolder(string sourceFolderPath)
        {
            var zipPath = sourceFolderPath.TrimEnd('/', '\\') + ".zip";
            if (File.Exists(zipPath))
                File.Delete(zipPath);
            ZipFile.CreateFromDirectory(sourceFolderPath, zipPath);
        }

        /// <summary>
        /// Zips the file into FILE.zip beside it, replacing an older archive.
        /// </summary>
        public void ArchiveFile(string sourceFilePath)
        {
            var zipPath = sourceFilePath + ".zip";
            if (File.Exists(zipPath))
                File.Delete(zipPath);
            using (var archive = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(sourceFilePath, Path.GetFileName(sourceFilePath));
            }
        }
    }
}
