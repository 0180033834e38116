// Stand-in for AndroidX (Core and AppCompat): permissions are granted; the AppCompat activity and button are the plain ones.
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.App
{
    public partial class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) { }
    }
}

namespace AndroidX.Core.Content
{
    public partial class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) => Permission.Granted;
    }
}

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : Activity { }
}

namespace AndroidX.AppCompat.Widget
{
    public partial class AppCompatButton : Android.Widget.Button
    {
        public AppCompatButton(Context context) : base(context) { }
    }
}
