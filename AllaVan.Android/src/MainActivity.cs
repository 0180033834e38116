/*
 * Hosts the Xamarin.Forms app on Android and tracks one USB device whose vendor ID matches either
 * of two fixed values. OnCreate sets up Forms, asks for storage permissions, looks up the device
 * and requests USB access, then builds the receiver, sets the static instances, initialises the
 * barcode scanner and loads the App. The nested receiver updates the shared static device on
 * attach and detach broadcasts and asks for permission again when needed. OnActivityResult
 * completes a caller-supplied TaskCompletionSource with the picked image's stream.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Hardware.Usb;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using AndroidX.Core.App;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZXing.Mobile;
using Android.Views;
using System.Threading.Tasks;
using Android.Content;

namespace AllaVan.Droid
{
    [Activity(Label = "AlriRia™", Icon = "@drawable/icon", Theme = "@style/splashscreen", MainLauncher = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.SensorLandscape, ExcludeFromRecents=true)]

    public class MainActivity : FormsAppCompatActivity
    {

        public static FormsAppCompatActivity Instance { get; private set; } 
        internal static MainActivity MainActivityInstance { get; private set; }
        /// <summary>
        /// The same action string goes into the PendingIntent sent with permission requests and
        /// into the IntentFilter in OnResume, so the two must match.
        /// </summary>
        private static readonly string ACTION_USB_PERMISSION = "com.android.example.USB_PERMISSION";
        /// <summary>
        /// These are static so the nested receiver can read and replace them. The receiver relies
        /// on OnCreate having set _usbManager first.
        /// </summary>
        private static UsbManager _usbManager;
        private static UsbDevice _usbDevice;
        private static PendingIntent _permissionIntent;

        private static UsbDeviceAttachedReceiver _usbReceiver;

        public static UsbManager USBManager
        {
            get { return _usbManager; }
            private set { _usbManager = value; }
        }
        public static UsbDevice USBDevice { get { return _usbDevice; } private set { _usbDevice = value; } }
        public static Android.Content.Res.AssetManager AssetManager { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Window features have to be requested before content is added, so this and the layout
            // resources are set before base.OnCreate and Forms.Init.
            Window.RequestFeature(WindowFeatures.ActionBar);
            FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
            base.OnCreate(savedInstanceState);
            Forms.Init(this, savedInstanceState);
            AssetManager = Assets;
            RequestAppPermissions();
            try
            {
                _usbManager = (UsbManager)GetSystemService("usb");
                // Picks the first attached device with either vendor ID. When there is none,
                // FirstOrDefault yields a default pair whose Value is null.
                _usbDevice = _usbManager.DeviceList.FirstOrDefault(item => item.Value.VendorId == 6495 || item.Value.VendorId == 4611).Value;

                _permissionIntent = PendingIntent.GetBroadcast(this, 0, new Intent(ACTION_USB_PERMISSION), 0);
                _usbManager.RequestPermission(_usbDevice, _permissionIntent);
            }
            catch (Exception) { }
            finally
            {
                // The finally block runs even when the USB lookup throws, so the receiver, static
                // instances, scanner and main theme are set before LoadApplication.
                _usbReceiver = new UsbDeviceAttachedReceiver(this);
                Instance = this;
                MainActivityInstance = this;
                MobileBarcodeScanner.Initialize(Application);
                // Switches from the splash theme named in the Activity attribute to the main
                // theme.
                SetTheme(Resource.Style.MainTheme);
            }
            LoadApplication(new App());
        }

        protected override void OnResume()
        {
            
            base.OnResume();
            // This registration covers only the permission action. Attach and detach broadcasts
            // arrive through the IntentFilter attribute on the receiver class.
            RegisterReceiver(_usbReceiver, new IntentFilter(ACTION_USB_PERMISSION));
        }

        protected override void OnPause()
        {
            // Pairs with the registration in OnResume, so the receiver is registered at most once
            // per resume.
            UnregisterReceiver(_usbReceiver);
            
            base.OnPause();
        }

        [Android.Content.BroadcastReceiver(Enabled = true, Exported = true, Permission = "android.permission.USB_PERMISSION")]
        [UsesLibrary("android.hardware.usb.host", Required = true)]
        [MetaData("android.hardware.usb.action.USB_DEVICE_DETACHED", Resource = "@xml/device_filter")]
        [MetaData("android.hardware.usb.action.USB_DEVICE_ATTACHED", Resource = "@xml/device_filter")]

        [IntentFilter(new string[] { "android.hardware.usb.action.USB_DEVICE_ATTACHED", "android.hardware.usb.action.USB_DEVICE_DETACHED" })]
        public class UsbDeviceAttachedReceiver: Android.Content.BroadcastReceiver
        {
            Activity _mainActivity;
            // Lets Android create the receiver from its manifest declaration. In that case
            // _mainActivity stays null.
            public UsbDeviceAttachedReceiver()
            {
            }

            public UsbDeviceAttachedReceiver(Activity activity)
            {
                _mainActivity = activity;
            }
            public override void OnReceive(Android.Content.Context context, Android.Content.Intent intent)
            {
                try
                {

                    // Scans the device list again rather than reading the device from the intent.
                    // It requests permission only when a matching device exists and lacks it.
                    if (intent.Action == "android.hardware.usb.action.USB_DEVICE_ATTACHED")
                    {
                        _usbDevice = _usbManager.DeviceList.FirstOrDefault(item => item.Value.VendorId == 6495 || item.Value.VendorId == 4611).Value;

                        if (_usbDevice != null && !_usbManager.HasPermission(_usbDevice))
                        {
                            _permissionIntent = PendingIntent.GetBroadcast(context, 0, new Intent(ACTION_USB_PERMISSION), 0);
                            _usbManager.RequestPermission(_usbDevice, _permissionIntent);
                        }
                    }

                    if (intent.Action == "android.hardware.usb.action.USB_DEVICE_DETACHED")
                    {
                        // Clears the shared device for any detach broadcast, whichever device was
                        // removed.
                        _usbDevice = null;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, for example from a missing manager, is shown as a long toast
                    // instead of propagating.
                    Toast.MakeText(context, ex.Message, ToastLength.Long).Show();
                }
            }
        }

        private void RequestAppPermissions()
        {
            if ((int) Android.OS.Build.VERSION.SdkInt < 21) return;
            // Returns early only when both storage permissions are granted. Otherwise both are
            // requested together under request code 245.
            if (HasReadPermissions() && HasWritePermissions()) return;

            var readPermission =  Android.Manifest.Permission.ReadExternalStorage;
            var writePermission = Android.Manifest.Permission.WriteExternalStorage;

            ActivityCompat.RequestPermissions(this, new String[]
            {
                readPermission,
                writePermission,
            }, 245);
        }

        private bool HasReadPermissions()
        {
            var readPermission = AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage);
            return readPermission == Android.Content.PM.Permission.Granted;
        }

        private bool HasWritePermissions()
        {
            var writePermission = AndroidX.Core.Content.ContextCompat.CheckSelfPermission(BaseContext, Android.Manifest.Permission.WriteExternalStorage);
            return writePermission == Android.Content.PM.Permission.Granted;
        }

        /// <summary>
        /// Callers set this before starting a picker with PickImageId, and OnActivityResult
        /// completes it. It must therefore be set and not yet completed when the result arrives.
        /// </summary>
        public TaskCompletionSource<Stream> PickImageTaskCompletionSource { set; get; }
        public static readonly int PickImageId = 1000;
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent intent)
        {
            base.OnActivityResult(requestCode, resultCode, intent);
            if (requestCode == PickImageId)
            {
                // A cancelled pick or a missing intent completes the task with null, so awaiting
                // callers get null instead of waiting forever.
                if ((resultCode == Result.Ok) && (intent != null))
                {
                    Android.Net.Uri uri = intent.Data;
                    // Opens the content URI through the ContentResolver and passes the unread
                    // stream to the awaiting caller.
                    Stream stream = ContentResolver.OpenInputStream(uri);
                    PickImageTaskCompletionSource.SetResult(stream);
                }
                else
                {
                    PickImageTaskCompletionSource.SetResult(null);
                }
            }
        }
    }    
}
