// Stand-in of Mono.Android's Java.IO.File: a path of this machine's file system.
using System.IO;

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        readonly string path;

        public File(string path) { this.path = path; }

        public File(File dir, string name) : this(System.IO.Path.Combine(dir.path, name)) { }

        /// <summary>
        /// Resolves . and .. segments, which Java's getAbsolutePath keeps.
        /// </summary>
        public string AbsolutePath => System.IO.Path.GetFullPath(path);

        public string Path => path;

        public string Name => System.IO.Path.GetFileName(path);

        public bool Exists() => System.IO.File.Exists(path) || Directory.Exists(path);

        public override string ToString() => path;
    }
}
