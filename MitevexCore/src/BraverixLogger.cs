using System;

namespace Mitevex.Core
{
    /// <summary>
    /// Holds the logger that the whole app writes through. Until the platform plugs in its own
    /// (the app's file logger), messages go to the console.
    /// </summary>
    public static class BraverixLogger
    {
        private static ILogger defaultLogger = new ConsoleLogger();

        public static ILogger DefaultLogger
        {
            get { return defaultLogger; }
            set { defaultLogger = value ?? new ConsoleLogger(); }
        }

        /// <summary>
        /// Writes each message at or above the set level to the console.
        /// </summary>
        private class ConsoleLogger : ILogger
        {
            private LogLevel level = LogLevel.Debug;

            private void Write(LogLevel messageLevel, string message)
            {
                if (messageLevel >= level && level != LogLevel.None)
                    Console.WriteLine(DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss.fff") + " " + messageLevel + ": " + message);
            }

            public void WriteLine(object o) { Write(LogLevel.Info, o?.ToString()); }

            public void WriteLine(string message) { Write(LogLevel.Info, message); }

            public void Debug(string message) { Write(LogLevel.Debug, message); }

            public void Error(string message) { Write(LogLevel.Error, message); }

            public void Info(string message) { Write(LogLevel.Info, message); }

            public void Verbose(string message) { Write(LogLevel.Verbose, message); }

            public void LogException(Exception ex) { Write(LogLevel.Error, ex?.ToString()); }

            public void SetLogLevel(LogLevel level) { this.level = level; }

            public void ArchiveFolder(string sourceFolderPath) { }

            public void ArchiveFile(string sourceFilePath) { }
        }
    }
}
