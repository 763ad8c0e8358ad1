// Stand-in for SQLite.Net-PCL's platform abstraction (SQLite.Net.Interop) and its SQLCipher Android platform.
using System;
using SQLite.Net.Interop;

namespace SQLite.Net.Interop
{
    /// <summary>What a connection needs from the platform it runs on.</summary>
    public interface ISQLitePlatform
    {
        /// <summary>The key of an encrypted database file; empty for a plain file.</summary>
        string Password { get; }
    }
}

namespace SQLite.Net.Cipher
{
    /// <summary>
    /// Applies a platform's key to a newly opened connection. An empty key means a plain database
    /// file; no cipher library is served here, so a non-empty key is refused rather than ignored.
    /// </summary>
    public static class SQLiteCipher
    {
        public static void ApplyKey(SQLiteConnection connection, string password)
        {
            if (string.IsNullOrEmpty(password))
                return;
            throw new NotSupportedException("No SQLCipher library is available: only an empty password (a plain database file) can be opened.");
        }
    }
}

namespace SQLite.Net.Platform.SQLCipher.XamarinAndroid
{
    /// <summary>The SQLCipher platform of the Android app, with the database key it opens files with.</summary>
    public class SQLitePlatformAndroid : ISQLitePlatform
    {
        public SQLitePlatformAndroid(string password)
        {
            Password = password ?? string.Empty;
        }

        public string Password { get; private set; }
    }
}
