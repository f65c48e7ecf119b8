// Stands in for Java.IO.File (Mono.Android).
namespace Java.IO
{
    public class File
    {
        public File(string path)
        {
            Path = path;
        }

        public string Path { get; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        /// <summary>
        /// Unlike Java, this sets nothing and only reports whether the file exists.
        /// </summary>
        public bool SetReadable(bool readable)
        {
            return System.IO.File.Exists(Path);
        }
    }
}
