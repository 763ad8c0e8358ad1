// Stand-in for Android.Content.ContentResolver of Mono.Android (stubs/Android): opens file: and
// content: addresses (FileProvider addresses and pictures the host feeds) as streams.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Database;

namespace Android.Content
{
    /// <summary>
    /// Turns each address into a local path, taken from the address's own file, its file: path or
    /// the host's HostContent table. Every stream, query, delete and type lookup is then served
    /// from that file.
    /// </summary>
    public class ContentResolver : Java.Lang.Object
    {
        public const string SchemeContent = "content";
        public const string SchemeFile = "file";

        /// <summary>content: addresses the host hands to the app (a picked picture, a document), by address.</summary>
        public static readonly Dictionary<string, string> HostContent = new Dictionary<string, string>();

        public static string LocalPath(Android.Net.Uri uri)
        {
            if (uri == null) return null;
            if (uri.LocalFile != null) return uri.LocalFile;
            if (uri.Scheme == SchemeFile) return uri.Path;
            lock (HostContent) if (HostContent.TryGetValue(uri.ToString(), out var p)) return p;
            return null;
        }

        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            var p = LocalPath(uri);
            if (p == null || !System.IO.File.Exists(p)) throw new Java.IO.FileNotFoundException("No content provider: " + uri);
            return new FileStream(p, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        public Stream OpenOutputStream(Android.Net.Uri uri)
        {
            var p = LocalPath(uri);
            if (p == null) throw new Java.IO.FileNotFoundException("No content provider: " + uri);
            Directory.CreateDirectory(Path.GetDirectoryName(p));
            return new FileStream(p, FileMode.Create, FileAccess.Write);
        }

        public Android.OS.ParcelFileDescriptor OpenFileDescriptor(Android.Net.Uri uri, string mode) => new Android.OS.ParcelFileDescriptor(LocalPath(uri));

        public string GetType(Android.Net.Uri uri)
        {
            var p = LocalPath(uri) ?? uri.Path ?? "";
            switch (Path.GetExtension(p).ToLowerInvariant())
            {
                case ".jpg": case ".jpeg": return "image/jpeg";
                case ".png": return "image/png";
                case ".pdf": return "application/pdf";
                case ".txt": return "text/plain";
                case ".zip": return "application/zip";
                default: return null;
            }
        }

        /// <summary>A query on a content address answers its display name, size and data path (the columns the app reads).</summary>
        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            // Projection, selection and sort order are ignored here. Every found address answers
            // the same four columns in one row, unlike Android, where the projection picks the
            // columns.
            var p = LocalPath(uri);
            if (p == null) return null;
            var info = new FileInfo(p);
            return new MatrixCursor(new[] { "_display_name", "_size", "_data", "_id" }, new object[] { info.Name, info.Exists ? info.Length : 0L, p, 1L });
        }

        public int Delete(Android.Net.Uri uri, string where, string[] selectionArgs)
        {
            var p = LocalPath(uri);
            if (p == null || !System.IO.File.Exists(p)) return 0;
            System.IO.File.Delete(p);
            return 1;
        }

        public Android.Net.Uri Insert(Android.Net.Uri url, ContentValues values)
        {
            var name = values?.GetAsString("_display_name") ?? Guid.NewGuid().ToString("N");
            var p = Path.Combine(Android.StandIn.Host.DataDir, "external", "DCIM", name);
            Directory.CreateDirectory(Path.GetDirectoryName(p));
            return Android.Net.Uri.FromFile(new Java.IO.File(p));
        }

        public void TakePersistableUriPermission(Android.Net.Uri uri, ActivityFlags modeFlags) { }
        public void NotifyChange(Android.Net.Uri uri, Android.Database.ContentObserver observer) { }
    }
}
