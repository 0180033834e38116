using SkiaSharp;
using System.Globalization;
using System.Net.Mail;

namespace AllaVan.Extensions
{
    public static class NumberExtensions
    {
        public static float ConvertMMToPixels(this float mm, float dpi) => mm * dpi / 25.4f;

        public static float ConvertMMToPixels(this int mm, float dpi) => ((float)mm).ConvertMMToPixels(dpi);

        public static float ConvertPixelsToMM(this float pixels, float dpi) => pixels * 25.4f / dpi;

        /// <summary>
        /// E.g. 12.5 in "GBP" gives "£12.50"; an unknown code is written before the amount.
        /// </summary>
        public static string ToCurrency(this double value, string currencyCode)
        {
            string symbol = currencyCode?.Trim().ToUpper() switch { null or "" or "GBP" => "£", "EUR" => "€", "USD" => "$", _ => currencyCode.Trim() + " " };
            return symbol + value.ToString("N2", CultureInfo.InvariantCulture);
        }
    }

    public static class StringExtensions
    {
        public static bool IsValidEmailAddress(this string text) => MailAddress.TryCreate(text?.Trim(), out MailAddress address) && address.Address == text.Trim();

        /// <summary>
        /// Resource texts mark a line break as \n.
        /// </summary>
        public static string ConvertNewLine(this string text) => text?.Replace("\\n", "\n");

        /// <summary>
        /// A template colour: an ARGB integer (one with no alpha is taken as opaque RGB) or #hex.
        /// </summary>
        public static SKColor GetColourFromString(this string text)
        {
            if (int.TryParse(text, out int argb))
                return new SKColor(argb > 0 ? (uint)argb | 0xFF000000 : (uint)argb);
            return SKColor.TryParse(text, out SKColor colour) ? colour : SKColors.White;
        }

        /// <summary>
        /// The meaning of a Godex printer status code.
        /// </summary>
        public static string StatusDescription(this string status) => status?.Trim() switch
        {
            "00" => "Ready",
            "01" or "02" => "Media empty or media jam",
            "03" => "Ribbon empty",
            "04" => "Printhead open",
            "05" => "Rewinder full",
            "06" => "File system full",
            "07" => "Filename not found",
            "08" => "Duplicate name",
            "09" => "Syntax error",
            "10" => "Cutter jam",
            "11" => "Extended memory not found",
            "20" => "Paused",
            "21" => "In setting mode",
            "22" => "In keyboard mode",
            "50" => "Printing",
            "60" => "Data in process",
            _ => $"Unknown status {status}"
        };
    }
}
