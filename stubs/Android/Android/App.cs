// Stand-in for Mono.Android's Android.App: the activity lifecycle, the application context, pending intents and the manifest attributes.
using System;
using System.IO;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public partial class Activity
    {
        public Android.Views.Window Window { get; } = new Android.Views.Window();
        public Application Application => Application.Instance;

        /// <summary>
        /// The theme resource id is ignored here, while Android applies that theme to the activity.
        /// </summary>
        public void SetTheme(int resId) { }

        internal void Launch() { OnCreate(null); OnResume(); }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        // The image picker: the file is named on the console.
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            var target = intent.Target ?? intent;
            // Only a GET_CONTENT intent, whether given directly or wrapped in a chooser, reaches
            // the console; any other intent starts nothing and never produces an OnActivityResult,
            // whereas Android starts the matching activity.
            if (target.Action != Intent.ActionGetContent) return;
            var path = AndroidHost.Ask($"Pick a file ({target.Type}), its path or empty to cancel: ")?.Trim().Trim('"');
            var picked = string.IsNullOrEmpty(path) ? null : new Intent { Data = new Android.Net.FileUri { FilePath = Path.GetFullPath(path) } };
            AndroidHost.Later(() => OnActivityResult(requestCode, picked == null ? Result.Canceled : Result.Ok, picked));
        }
    }

    public partial class Application : ContextWrapper
    {
        internal static readonly Application Instance = new Application();
        public static Context Context => Instance;
    }

    public partial class PendingIntent : Java.Lang.Object
    {
        internal Intent Intent;
        internal Context Context;

        /// <summary>
        /// The requestCode and flags are ignored and a new PendingIntent is made on each call;
        /// Android uses both to decide whether an existing PendingIntent is reused or updated.
        /// </summary>
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent { Context = context, Intent = intent };
    }

    [Flags]
    public enum PendingIntentFlags { }

    public enum Result { Canceled = 0, Ok = -1 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool ExcludeFromRecents { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class UsesLibraryAttribute : Attribute
    {
        public UsesLibraryAttribute(string name) { Name = name; }
        public string Name { get; }
        public bool Required { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { Name = name; }
        public string Name { get; }
        public string Resource { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
    }
}
