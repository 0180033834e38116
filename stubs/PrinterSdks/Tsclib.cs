// Stand-in for the TSC printer library (tsclib.usb, tsclib.bluetooth): a connected, ready printer that writes what it is sent to the printer output file.
#pragma warning disable CS8981
using System.Text;
using Android.Hardware.Usb;
using PrinterSdks;

namespace tsclib
{
    public partial class usb
    {
        public string openport(UsbManager manager, UsbDevice device)
        {
            PrinterOutput.Write("tsclib.usb", $"openport {device.DeviceName} vendor {device.VendorId}");
            return "1";
        }

        public string sendcommand(byte[] command)
        {
            PrinterOutput.Write("tsclib.usb", Encoding.UTF8.GetString(command));
            return "1";
        }
    }

    public partial class bluetooth
    {
        public string openport(string address)
        {
            PrinterOutput.Write("tsclib.bluetooth", "openport " + address);
            return "1";
        }

        // "00" is the TSC status code for a ready printer.
        public string printerstatus() => "00";

        public string sendcommand(byte[] command)
        {
            PrinterOutput.Write("tsclib.bluetooth", Encoding.UTF8.GetString(command));
            return "1";
        }

        public string closeport()
        {
            PrinterOutput.Write("tsclib.bluetooth", "closeport");
            return "1";
        }
    }
}
