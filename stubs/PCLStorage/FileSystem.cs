// Stand-in for PCLStorage (portable file access): folders and files of the local file system, over System.IO.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PCLStorage
{
    public enum FileAccess
    {
        Read,
        ReadAndWrite
    }

    /// <summary>
    /// PCLStorage's CreationCollisionOption also has GenerateUniqueName and FailIfExists; this stub
    /// offers only ReplaceExisting and OpenIfExists.
    /// </summary>
    public enum CreationCollisionOption
    {
        ReplaceExisting,
        OpenIfExists
    }

    public enum ExistenceCheckResult
    {
        NotFound,
        FileExists,
        FolderExists
    }

    public interface IFileSystem
    {
        /// <summary>The folder at the path, or null when there is none.</summary>
        Task<IFolder> GetFolderFromPathAsync(string path, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>The file at the path, or null when there is none.</summary>
        Task<IFile> GetFileFromPathAsync(string path, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>The app's own storage folder.</summary>
        IFolder LocalStorage { get; }
    }

    public interface IFolder
    {
        string Name { get; }

        string Path { get; }

        Task<ExistenceCheckResult> CheckExistsAsync(string name, CancellationToken cancellationToken = default(CancellationToken));

        Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option, CancellationToken cancellationToken = default(CancellationToken));

        Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option, CancellationToken cancellationToken = default(CancellationToken));

        Task<IFile> GetFileAsync(string name, CancellationToken cancellationToken = default(CancellationToken));

        Task<IList<IFile>> GetFilesAsync(CancellationToken cancellationToken = default(CancellationToken));

        Task DeleteAsync(CancellationToken cancellationToken = default(CancellationToken));
    }

    public interface IFile
    {
        string Name { get; }

        string Path { get; }

        Task<Stream> OpenAsync(FileAccess fileAccess, CancellationToken cancellationToken = default(CancellationToken));

        Task DeleteAsync(CancellationToken cancellationToken = default(CancellationToken));
    }

    /// <summary>The file system of the device.</summary>
    public static class FileSystem
    {
        static readonly IFileSystem _current = new LocalFileSystem();

        public static IFileSystem Current { get { return _current; } }
    }

    class LocalFileSystem : IFileSystem
    {
        public IFolder LocalStorage { get { return new LocalFolder(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)); } }

        /// <summary>
        /// The cancellation token is never checked here or in the other methods of this stub, and
        /// the work runs synchronously before a completed task is returned, whereas PCLStorage
        /// checks the token before doing the work.
        /// </summary>
        public Task<IFolder> GetFolderFromPathAsync(string path, CancellationToken cancellationToken = default(CancellationToken))
        {
            IFolder folder = Directory.Exists(path) ? new LocalFolder(path) : null;
            return Task.FromResult(folder);
        }

        public Task<IFile> GetFileFromPathAsync(string path, CancellationToken cancellationToken = default(CancellationToken))
        {
            IFile file = File.Exists(path) ? new LocalFile(path) : null;
            return Task.FromResult(file);
        }
    }

    /// <summary>A directory; names given to its members may be relative to it or absolute.</summary>
    class LocalFolder : IFolder
    {
        public LocalFolder(string path)
        {
            Path = path;
            Name = System.IO.Path.GetFileName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar));
        }

        public string Name { get; private set; }

        public string Path { get; private set; }

        string Combine(string name)
        {
            return System.IO.Path.Combine(Path, name);
        }

        public Task<ExistenceCheckResult> CheckExistsAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            var path = Combine(name);
            if (File.Exists(path))
                return Task.FromResult(ExistenceCheckResult.FileExists);
            if (Directory.Exists(path))
                return Task.FromResult(ExistenceCheckResult.FolderExists);
            return Task.FromResult(ExistenceCheckResult.NotFound);
        }

        public Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option, CancellationToken cancellationToken = default(CancellationToken))
        {
            var path = Combine(desiredName);
            if (Directory.Exists(path))
            {
                if (option == CreationCollisionOption.ReplaceExisting)
                    Directory.Delete(path, true);
            }
            Directory.CreateDirectory(path);
            return Task.FromResult<IFolder>(new LocalFolder(path));
        }

        public Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option, CancellationToken cancellationToken = default(CancellationToken))
        {
            var path = Combine(desiredName);
            if (File.Exists(path))
            {
                if (option == CreationCollisionOption.ReplaceExisting)
                    File.WriteAllBytes(path, new byte[0]);
            }
            else
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                File.WriteAllBytes(path, new byte[0]);
            }
            return Task.FromResult<IFile>(new LocalFile(path));
        }

        public Task<IFile> GetFileAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            var path = Combine(name);
            if (!File.Exists(path))
                throw new FileNotFoundException("File not found: " + path, path);
            return Task.FromResult<IFile>(new LocalFile(path));
        }

        public Task<IList<IFile>> GetFilesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            IList<IFile> files = Directory.GetFiles(Path).Select(f => (IFile)new LocalFile(f)).ToList();
            return Task.FromResult(files);
        }

        public Task DeleteAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            if (Directory.Exists(Path))
                Directory.Delete(Path, true);
            return Task.CompletedTask;
        }
    }

    class LocalFile : IFile
    {
        public LocalFile(string path)
        {
            Path = path;
            Name = System.IO.Path.GetFileName(path);
        }

        public string Name { get; private set; }

        public string Path { get; private set; }

        public Task<Stream> OpenAsync(FileAccess fileAccess, CancellationToken cancellationToken = default(CancellationToken))
        {
            Stream stream = fileAccess == FileAccess.Read
                ? new FileStream(Path, FileMode.Open, System.IO.FileAccess.Read, FileShare.Read)
                : new FileStream(Path, FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, FileShare.None);
            return Task.FromResult(stream);
        }

        public Task DeleteAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            if (!File.Exists(Path))
                throw new FileNotFoundException("File not found: " + Path, Path);
            File.Delete(Path);
            return Task.CompletedTask;
        }
    }
}
