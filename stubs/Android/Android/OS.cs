// Stand-in for Mono.Android's Android.OS, Android.Net.Uri, Java.IO.File and the Android.Manifest permission names: build version, storage folders, the process.
using System.IO;

namespace Android.OS
{
    public static partial class Build
    {
        public static partial class VERSION
        {
            /// <summary>
            /// This always reports API level 30, whatever the host system is.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
        }
    }

    public enum BuildVersionCodes { R = 30 }

    // External storage is the folder ALLAVAN_STORAGE, else a folder in the temp folder.
    public static partial class Environment
    {
        public const string DirectoryDownloads = "Download";

        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(System.Environment.GetEnvironmentVariable("ALLAVAN_STORAGE") is { Length: > 0 } set ? set : Path.Combine(Path.GetTempPath(), "allavan-storage"));

        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(Path.Combine(ExternalStorageDirectory.AbsolutePath, type));
    }

    public static partial class Process
    {
        public static int MyPid() => System.Environment.ProcessId;

        public static void KillProcess(int pid)
        {
            // Any other pid is ignored, whereas Android tries to kill that process.
            if (pid == MyPid()) System.Environment.Exit(0);
        }
    }
}

namespace Android.Net
{
    public partial class Uri
    {
        internal string FilePath;
    }

    internal sealed class FileUri : Uri { }
}

namespace Java.IO
{
    public partial class File
    {
        readonly string path;
        public File(string pathname) { path = pathname; }
        public string Path => path;
        public string AbsolutePath => System.IO.Path.GetFullPath(path);
    }
}

namespace Android
{
    public static partial class Manifest
    {
        public static partial class Permission
        {
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}
