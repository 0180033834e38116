namespace AllaVan.Droid
{
    // The host's part: what Android does when the launcher icon is tapped (create the MainLauncher activity, OnCreate, OnResume), then the screen.
    public static class Launcher
    {
        static void Main() => Xamarin.Forms.Platform.Android.ConsoleHost.Launch<MainActivity>();
    }
}
