/*
 * Contracts for platform-specific services that shared code fetches through DependencyService, as
 * MainPage does for IUsb and IAssetHelper. They cover fonts, images and XML from app assets,
 * display and device details, storage, image picking, QR scanning, and printing over USB or
 * Bluetooth.
 */
using AllaVan.ViewModels;
using SkiaSharp;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace AllaVan.Interfaces
{
    public interface IAssetHelper
    {
        SKTypeface GetSkiaTypefaceFromAssetFont();
        SKTypeface GetFontFromAsset(string fontName);
        SKTypeface GetArtworkFontFromAsset(string fontName);
        SKImage GetBSMarkFromAsset();
        SKImage GetGuideFromAsset(string guideName);
        SKImage GetFlagFromAsset(string flag, string country);
        List<string> GetFlagNames(string country);
        SKImage GetDefaultFrenchRegionFlag();
        /// <summary>
        /// The colour defaults to null when a caller leaves it out.
        /// </summary>
        SKImage GetDashImage(string country, string colour = null);
        SKImage GetIrelandCountyImage(string registration);
        XDocument GetTemplateFromAsset();
        XDocument GetArtworkFontListFromAsset();
        XDocument GetArtworkSizesFromAsset();
    }

    public interface IDisplayInfo
    {
        int GetDisplayWidth();
        int GetDisplayHeight();
        int GetDisplayDpi();
        string GetMACAddress();
        string GetVersionName();
    }

    public interface IFileSystem
    {
        string GetExternalStorage();
        void LogInfo(string message);
    }

    public interface IImagePickerService
    {
        Task<Stream> GetImageStreamAsync();
    }

    public interface IQrScanningService
    {
        Task<string> ScanAsync();
    }

    public interface IUsb
    {
        List<string> Devices();
        void GodexPrint();
        /// <summary>
        /// MainPage passes the path of a PNG file it has just written, together with the current
        /// settings.
        /// </summary>
        void GodexPrint(string printImage, SettingsViewModel settings);
        string GetPrinterStatus(SettingsViewModel settings);
        bool UsbDeviceConnected();
        bool SOLVOFENPrint(List<string> commands);
        Task<bool> SOLVOFENBluetoothPrint(List<string> commands, string macAddress);
        /// <summary>
        /// A call with just two arguments binds to the overload above, because C# prefers the
        /// overload that needs no default parameter.
        /// </summary>
        Task<bool> SOLVOFENBluetoothPrint(List<string> commands, string macAddress, string printImageFile = null);
    }
}
