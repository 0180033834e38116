// Stand-in for Xamarin.Forms' FormsAppCompatActivity: it sets the application (whose main page the console screen shows) and starts it; and the host's launch.
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        bool started;

        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected void LoadApplication(Xamarin.Forms.Application application) => Xamarin.Forms.Application.SetCurrentApplication(application);

        protected override void OnResume()
        {
            base.OnResume();
            if (started) Xamarin.Forms.Application.Current?.SendResume();
            else Xamarin.Forms.Application.Current?.SendStart();
            started = true;
        }
    }

    public static class ConsoleHost
    {
        // What Android does when the launcher icon is tapped, then the console screen until the input ends or `quit`.
        public static void Launch<TActivity>() where TActivity : Activity, new()
        {
            MainLoop.Instance.Run(() => AndroidHost.Launch(new TActivity()));
            new ConsoleScreen().Run();
        }
    }
}
