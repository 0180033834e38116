// Stand-in for Xamarin.Forms' Android platform start-up: Forms.Init sets Xamarin.Forms going headless, on a main loop, with alerts answered on the console.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        static bool initialized;

        public static void Init(Context activity, Bundle bundle)
        {
            MainLoop.Instance.Thread = Thread.CurrentThread;
            if (initialized) return;
            initialized = true;
            Device.PlatformServices = new HeadlessPlatformServices();
            // The idiom is fixed at Tablet here, whereas Xamarin.Forms on Android chooses it from
            // the device, giving Phone on small screens.
            Device.SetIdiom(TargetIdiom.Tablet);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Forms), Page.AlertSignalName, (page, a) => OnMainThread(() =>
            {
                var answer = AndroidHost.Ask($"[Alert] {a.Title}\n{a.Message}\n{(a.Accept == null ? "" : $"[{a.Accept}] ")}[{a.Cancel}] (yes/no or the button text) > ")?.Trim();
                a.SetResult(answer != null && a.Accept != null && (Same(answer, "yes") || Same(answer, "y") || Same(answer, a.Accept)));
            }));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(typeof(Forms), Page.ActionSheetSignalName, (page, a) => OnMainThread(() =>
            {
                var options = new[] { a.Destruction }.Concat(a.Buttons ?? Enumerable.Empty<string>()).Append(a.Cancel).Where(o => o != null).ToList();
                var answer = AndroidHost.Ask($"[Action sheet] {a.Title}\n  {string.Join("\n  ", options)}\n(the chosen text) > ")?.Trim();
                a.SetResult(options.FirstOrDefault(o => Same(o, answer)) ?? a.Cancel);
            }));
            MessagingCenter.Subscribe<Page, PromptArguments>(typeof(Forms), Page.PromptSignalName, (page, a) => OnMainThread(() =>
                a.SetResult(AndroidHost.Ask($"[Prompt] {a.Title}\n{a.Message}\n(text, end of input for {a.Cancel}) > "))));
        }

        static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        static void OnMainThread(Action action) => MainLoop.Instance.Post(_ => action(), null);
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    // The UI thread's looper: work posted here runs on the thread that pumps it.
    public sealed class MainLoop : SynchronizationContext
    {
        public static readonly MainLoop Instance = new MainLoop();
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        int running;

        public Thread Thread { get; internal set; }

        public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));
        public override void OperationStarted() => Interlocked.Increment(ref running);
        public override void OperationCompleted() => Interlocked.Decrement(ref running);
        public override SynchronizationContext CreateCopy() => this;

        // Runs the action on this thread as the UI thread, then the work it posts, until the queue stays empty
        // and no async void handler is still running (waiting 10 s at most for those).
        public void Run(Action action = null)
        {
            var previous = Current;
            SetSynchronizationContext(this);
            Thread = Thread.CurrentThread;
            try
            {
                action?.Invoke();
                var limit = DateTime.UtcNow.AddSeconds(10);
                while (true)
                {
                    if (queue.TryTake(out var work, 50)) work();
                    else if (Volatile.Read(ref running) == 0 || DateTime.UtcNow > limit) break;
                }
            }
            finally { SetSynchronizationContext(previous); }
        }
    }

    class HeadlessPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => Thread.CurrentThread != MainLoop.Instance.Thread;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;
        public void BeginInvokeOnMainThread(Action action) => MainLoop.Instance.Post(_ => action(), null);
        public Ticker CreateTicker() => new HeadlessTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));
        public string GetMD5Hash(string input) => GetHash(input);
        public Color GetNamedColor(string name) => Color.Default;
        /// <summary>
        /// Isolated storage is unavailable here and the call throws, whereas Xamarin.Forms on
        /// Android returns the application's isolated store.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        /// <summary>
        /// The link is only printed, whereas Xamarin.Forms on Android starts an activity to open
        /// it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("[Open] " + uri);
        public void QuitApplication() => System.Environment.Exit(0);
        /// <summary>
        /// Every view measures as zero here, whereas Xamarin.Forms on Android measures the view's
        /// native control under the given constraints.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Medium => 17, NamedSize.Large => 22, NamedSize.Body => 16,
            NamedSize.Caption => 12, NamedSize.Header => 96, NamedSize.Subtitle => 16, NamedSize.Title => 24, _ => 14
        };

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await new HttpClient().GetAsync(uri, cancellationToken);
            return await response.Content.ReadAsStreamAsync();
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback) => Task.Run(async () =>
        {
            var again = true;
            while (again)
            {
                await Task.Delay(interval);
                var result = new TaskCompletionSource<bool>();
                MainLoop.Instance.Post(_ => result.SetResult(callback()), null);
                again = await result.Task;
            }
        });
    }

    // No frames to tick: animations jump to their end.
    class HeadlessTicker : Ticker
    {
        public override bool SystemEnabled => false;
        protected override void EnableTimer() { }
        protected override void DisableTimer() { }
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
