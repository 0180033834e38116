// Stand-in for the Godex printer SDK (Com.Godex.Godex): a connected, ready printer that writes what it is sent to the printer output file.
using Android.Content;
using Android.Graphics;
using PrinterSdks;

namespace Com.Godex
{
    public static partial class Godex
    {
        public static void GetMainContext(Context context) { }

        public static bool Openport(string address, int type)
        {
            PrinterOutput.Write("Godex", $"Openport {(type == 2 ? "Bluetooth " + address : "USB")}");
            return true;
        }

        public static bool Setup(string labelLength, string darkness, string speed, string mode, string gap, string top)
        {
            PrinterOutput.Write("Godex", $"Setup {labelLength} {darkness} {speed} {mode} {gap} {top}");
            return true;
        }

        public static bool SendCommand(string command)
        {
            PrinterOutput.Write("Godex", command);
            return true;
        }

        public static bool PutImage(int x, int y, Bitmap bitmap)
        {
            PrinterOutput.Write("Godex", $"PutImage {x} {y} {bitmap.Width}x{bitmap.Height}");
            return true;
        }

        // "00" is the Godex status code for a ready printer.
        public static string CheckStatus() => "00";

        public static bool Close()
        {
            PrinterOutput.Write("Godex", "Close");
            return true;
        }
    }
}
