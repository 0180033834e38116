// Stand-in for Mono.Android's Android.Hardware.Usb and Android.Bluetooth: one USB printer attached (vendor id 6495), no paired Bluetooth devices.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Android.Hardware.Usb
{
    public partial class UsbManager
    {
        internal static readonly UsbManager Instance = new UsbManager();
        static readonly UsbDevice printer = new UsbDevice { VendorId = 6495, ProductId = 1, DeviceName = "/dev/bus/usb/001/002" };
        readonly HashSet<UsbDevice> permitted = new HashSet<UsbDevice>();

        public IDictionary<string, UsbDevice> DeviceList => new Dictionary<string, UsbDevice> { [printer.DeviceName] = printer };

        public bool HasPermission(UsbDevice device)
        {
            lock (permitted) return permitted.Contains(device);
        }

        // The user allows access; the answer is broadcast to the receivers registered for the pending intent's action.
        public void RequestPermission(UsbDevice device, PendingIntent pi)
        {
            lock (permitted) permitted.Add(device);
            // The broadcast intent carries only the action and no device or
            // EXTRA_PERMISSION_GRANTED extra, which Android includes.
            AndroidHost.Later(() => Context.SendBroadcast(new Intent(pi.Intent.Action)));
        }
    }

    public partial class UsbDevice
    {
        public int VendorId { get; internal set; }
        public int ProductId { get; internal set; }
        public string DeviceName { get; internal set; }
    }
}

namespace Android.Bluetooth
{
    public partial class BluetoothAdapter : Java.Lang.Object
    {
        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();
        public ICollection<BluetoothDevice> BondedDevices => new List<BluetoothDevice>();
        public bool IsEnabled => true;
    }

    public partial class BluetoothDevice : Java.Lang.Object
    {
        public string Name { get; }
        public string Address { get; }
    }
}
