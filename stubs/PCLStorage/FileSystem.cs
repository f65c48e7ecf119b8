// Stand-in for the PCLStorage package (not served by any registry here): a working replacement
// with only the members the app calls. Folders live under the machine's local application data
// folder.
using System;
using System.IO;
using System.Threading.Tasks;

namespace PCLStorage
{
    /// <summary>
    /// What to do when a folder or file being created already exists.
    /// </summary>
    public enum CreationCollisionOption
    {
        GenerateUniqueName,
        ReplaceExisting,
        FailIfExists,
        OpenIfExists
    }

    /// <summary>
    /// The file system of the machine.
    /// </summary>
    public class FileSystem
    {
        /// <summary>
        /// The file system in use.
        /// </summary>
        public static FileSystem Current { get; } = new FileSystem();

        /// <summary>
        /// The app's local storage folder.
        /// </summary>
        public FileSystemFolder LocalStorage
        {
            get { return new FileSystemFolder(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create)); }
        }
    }

    /// <summary>
    /// A folder on the file system.
    /// </summary>
    public class FileSystemFolder
    {
        public FileSystemFolder(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public Task<FileSystemFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option)
        {
            string path = System.IO.Path.Combine(Path, desiredName);
            if (Directory.Exists(path) && option == CreationCollisionOption.FailIfExists)
            {
                throw new IOException("Folder already exists: " + path);
            }
            if (Directory.Exists(path) && option == CreationCollisionOption.ReplaceExisting)
            {
                Directory.Delete(path, true);
            }
            Directory.CreateDirectory(path);
            return Task.FromResult(new FileSystemFolder(path));
        }

        public Task<FileSystemFile> CreateFileAsync(string desiredName, CreationCollisionOption option)
        {
            string path = System.IO.Path.Combine(Path, desiredName);
            if (File.Exists(path) && option == CreationCollisionOption.FailIfExists)
            {
                throw new IOException("File already exists: " + path);
            }
            if (!File.Exists(path) || option == CreationCollisionOption.ReplaceExisting)
            {
                File.WriteAllText(path, string.Empty);
            }
            return Task.FromResult(new FileSystemFile(path));
        }
    }

    /// <summary>
    /// A file on the file system.
    /// </summary>
    public class FileSystemFile
    {
        public FileSystemFile(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public Task<string> ReadAllTextAsync()
        {
            return Task.FromResult(File.ReadAllText(Path));
        }

        public Task WriteAllTextAsync(string contents)
        {
            File.WriteAllText(Path, contents);
            return Task.CompletedTask;
        }
    }
}
