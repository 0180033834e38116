using Android.Widget;
using SkiaSharp;
using Xamarin.Essentials;

namespace AllaVan.Classes
{
    public static class AlriRiaUtilities
    {
        public static bool CheckInternetAvailable() => Connectivity.NetworkAccess == NetworkAccess.Internet;

        public static Toast GetToast(string message) => Toast.MakeText(Android.App.Application.Context, message, ToastLength.Short);

        /// <summary>
        /// An error toast is shown the same way; the flag only marks what the caller reports.
        /// </summary>
        public static Toast GetLongToast(string message, bool isError = false) => Toast.MakeText(Android.App.Application.Context, message, ToastLength.Long);

        /// <summary>
        /// True for a template element or command that is the BS mark, e.g. "BSMARK" or "BS Mark".
        /// </summary>
        public static bool IsImageBSMark(string name) => name?.Replace(" ", "").ToUpper().Contains("BSMARK") ?? false;

        /// <summary>
        /// The flag asset for a web order's flag, e.g. "ENG" or "England" gives "eng.png".
        /// </summary>
        public static string GetFlagForWebOrder(string flag) => flag?.Trim().ToUpper() switch
        {
            "GB" or "UK" or "UNION" or "GREAT BRITAIN" => "gb.png",
            "ENG" or "ENGLAND" => "eng.png",
            "SCO" or "SCOTLAND" => "sco.png",
            "CYM" or "WALES" => "cym.png",
            _ => "_default.png"
        };

        public static SKImage LoadArtwork(string path) => SKImage.FromEncodedData(path);
    }
}
