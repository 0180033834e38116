/*
 * Shows a ZXing camera scanner with prompt text and returns the decoded text of the scanned code,
 * or null when no code is read.
 */
using System.Threading.Tasks;
using ZXing.Mobile;
using AllaVan.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(AllaVan.Classes.QrScanningService))]
namespace AllaVan.Classes
{
    public class QrScanningService: IQrScanningService
    {
        public async Task<string> ScanAsync()
        {
            var optionsDefault = new MobileBarcodeScanningOptions();
            var optionsCustom = new MobileBarcodeScanningOptions();
            var scanner = new MobileBarcodeScanner();

            scanner.TopText = "Scan the QR Code";
            scanner.BottomText = "Please Wait";
            var scanResult = await scanner.Scan(optionsCustom);

            // The scan result is null when nothing was read, so the null-conditional returns null
            // instead of throwing.
            return scanResult?.Text;
        }
    }
}
