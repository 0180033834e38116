// Stand-in for ZXing.Net.Mobile's camera scanner (ZXing.Mobile): the scanned code's text is typed on the console.
using System.Text;
using System.Threading.Tasks;
using Android.App;
using ZXing;

namespace ZXing.Mobile
{
    public partial class MobileBarcodeScanningOptions { }

    public partial class MobileBarcodeScanner
    {
        public static void Initialize(Application app) { }

        public string TopText { get; set; }
        public string BottomText { get; set; }

        // An empty answer is the user backing out of the scanner.
        public Task<Result> Scan(MobileBarcodeScanningOptions options)
        {
            var text = AndroidHost.Ask($"{TopText} (scan: type the code's text, empty to cancel): ");
            return Task.FromResult(string.IsNullOrEmpty(text) ? null : new Result(text, Encoding.UTF8.GetBytes(text), null, BarcodeFormat.QR_CODE));
        }
    }
}
