// Stand-in for Mono.Android's Android.Content: the one application context of this device, intents, broadcast receivers and the content resolver.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content.PM;
using Android.Content.Res;
using Android.Hardware.Usb;

namespace Android.Content
{
    public partial class Context
    {
        public const string UsbService = "usb";
        static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();

        public AssetManager Assets => AssetManager.Instance;
        public Resources Resources => Resources.Instance;
        public ContentResolver ContentResolver => ContentResolver.Instance;
        public PackageManager PackageManager => PackageManager.Instance;
        public string PackageName => Assembly.GetEntryAssembly()?.GetName().Name;

        public Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Android", "data", PackageName ?? "app", "files", type ?? "");
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        public Java.Lang.Object GetSystemService(string name) => name == UsbService ? UsbManager.Instance : null;

        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers) receivers.Add((receiver, filter, this));
            return null;
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            // Unregistering a receiver that was never registered does nothing here, whereas
            // Android throws IllegalArgumentException.
            lock (receivers) receivers.RemoveAll(r => r.Receiver == receiver);
        }

        internal static void SendBroadcast(Intent intent)
        {
            List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> hearing;
            lock (receivers) hearing = receivers.Where(r => r.Filter.Actions.Contains(intent.Action)).ToList();
            // Matching receivers run synchronously on the sending thread, in registration order;
            // Android delivers broadcasts asynchronously on the main thread.
            foreach (var r in hearing) r.Receiver.OnReceive(r.Context, intent);
        }
    }

    public partial class ContextWrapper
    {
        /// <summary>
        /// This always gives the single application context, not the context the wrapper was built
        /// around as in Android.
        /// </summary>
        public Context BaseContext => Android.App.Application.Context;
    }

    public partial class Intent : Java.Lang.Object
    {
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        internal Intent Target;
        internal string Type;

        public Intent() { }
        public Intent(string action) { Action = action; }

        public string Action { get; private set; }
        public Android.Net.Uri Data { get; internal set; }

        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetAction(string action) { Action = action; return this; }
        /// <summary>
        /// The title is dropped; Android stores the target and the title as extras of the chooser
        /// intent.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title) => new Intent("android.intent.action.CHOOSER") { Target = target };
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        internal readonly string[] Actions;
        public IntentFilter(string action) { Actions = new[] { action }; }
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public BroadcastReceiver() { }
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Permission { get; set; }
    }

    public partial class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
        public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(uri.FilePath);
    }
}

namespace Android.Content.Res
{
    // The APK's assets are the folder AllaVan.Android/Assets.
    public partial class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();
        readonly string root = FindRoot();

        static string FindRoot()
        {
            var set = System.Environment.GetEnvironmentVariable("ALLAVAN_ASSETS");
            if (!string.IsNullOrEmpty(set)) return set;
            var beside = Path.Combine(AppContext.BaseDirectory, "Assets");
            if (Directory.Exists(beside)) return beside;
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                var found = Path.Combine(dir.FullName, "AllaVan.Android", "Assets");
                if (Directory.Exists(found)) return found;
            }
            return beside;
        }

        public Stream Open(string fileName) => File.OpenRead(Path.Combine(root, fileName));

        public string[] List(string path)
        {
            var dir = Path.Combine(root, path);
            return Directory.Exists(dir) ? Directory.GetFileSystemEntries(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray() : new string[0];
        }
    }

    public partial class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }

    public enum ScreenOrientation { SensorLandscape = 6 }

    public enum Permission { Denied = -1, Granted = 0 }

    [Flags]
    public enum PackageInfoFlags { }

    public partial class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();
        /// <summary>
        /// The package name and flags are ignored, and the version comes from the entry assembly;
        /// Android throws NameNotFoundException for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo { VersionName = Assembly.GetEntryAssembly()?.GetName().Version?.ToString() };
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string VersionName;
    }
}
