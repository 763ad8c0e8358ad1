// Stand-in for the app-facing members of Java.IO.File of Mono.Android (stubs/Android), beside the
// binding layer's part: the file system calls over System.IO.
using System.IO;
using System.Linq;

namespace Java.IO
{
    public partial class File
    {
        public const string Separator = "/";
        public const char SeparatorChar = '/';
        public File(string parent, string child) : this(System.IO.Path.Combine(parent ?? "", child)) { }
        public File(File parent, string child) : this(System.IO.Path.Combine(parent?.Path ?? "", child)) { }
        public string Name => System.IO.Path.GetFileName(Path.TrimEnd('/'));
        public string Parent => System.IO.Path.GetDirectoryName(AbsolutePath.TrimEnd('/'));
        public File ParentFile => Parent == null ? null : new File(Parent);
        /// <summary>
        /// Returns the absolute path as is, unlike Java, whose getCanonicalPath also resolves "."
        /// and ".." segments and symbolic links.
        /// </summary>
        public string CanonicalPath => AbsolutePath;
        public File AbsoluteFile => new File(AbsolutePath);
        public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);
        public bool IsFile => System.IO.File.Exists(Path);
        public bool IsDirectory => Directory.Exists(Path);
        public long Length() => System.IO.File.Exists(Path) ? new FileInfo(Path).Length : 0;
        public long LastModified() => Exists() ? new System.DateTimeOffset(System.IO.File.GetLastWriteTimeUtc(Path)).ToUnixTimeMilliseconds() : 0;
        /// <summary>
        /// CanRead and CanWrite only test existence, unlike Java, which checks the access
        /// permissions of the file.
        /// </summary>
        public bool CanRead() => Exists();
        public bool CanWrite() => Exists();
        /// <summary>
        /// Missing parent directories are created too, unlike Java's mkdir, which returns false
        /// when the parent is missing.
        /// </summary>
        public bool Mkdir() { if (Exists()) return false; Directory.CreateDirectory(Path); return true; }
        public bool Mkdirs() { if (Exists()) return false; Directory.CreateDirectory(Path); return true; }
        public bool CreateNewFile() { if (Exists()) return false; System.IO.File.WriteAllBytes(Path, new byte[0]); return true; }
        public bool Delete()
        {
            if (System.IO.File.Exists(Path)) { System.IO.File.Delete(Path); return true; }
            if (Directory.Exists(Path) && !Directory.EnumerateFileSystemEntries(Path).Any()) { Directory.Delete(Path); return true; }
            return false;
        }
        public bool RenameTo(File dest)
        {
            if (System.IO.File.Exists(Path)) { System.IO.File.Move(Path, dest.Path, true); return true; }
            if (Directory.Exists(Path)) { Directory.Move(Path, dest.Path); return true; }
            return false;
        }
        public string[] List() => Directory.Exists(Path) ? Directory.GetFileSystemEntries(Path).Select(System.IO.Path.GetFileName).ToArray() : null;
        public File[] ListFiles() => Directory.Exists(Path) ? Directory.GetFileSystemEntries(Path).Select(p => new File(p)).ToArray() : null;
        public Android.Net.Uri ToURI() => Android.Net.Uri.FromFile(this);
    }
}
