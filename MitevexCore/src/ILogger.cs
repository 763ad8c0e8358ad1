/*
 * Logging contract with a call per level, exception logging, a settable LogLevel, and archiving of
 * a log folder or file.
 */
using System;

namespace Mitevex.Core
{
    public interface ILogger
    {
        void WriteLine(object o);

        void WriteLine(string message);

        void Debug(string message);

        void Error(string message);

        void Info(string message);

        void Verbose(string message);

        void LogException(Exception ex);

        void SetLogLevel(LogLevel level);

        void ArchiveFolder(string sourceFolderPath);

        void ArchiveFile(string sourceFilePath);
    }

    public enum LogLevel
    {
        /// <summary>
        /// Implicit values in declared order: Debug 0, Verbose 1, Info 2, Error 3, None 4.
        /// </summary>
        Debug, Verbose, Info, Error, None
    }

}
