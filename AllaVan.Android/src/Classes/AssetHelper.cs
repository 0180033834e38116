/*
 * Loads fonts, images, folder listings and XML documents from the Android app's asset folder and
 * hands them back as SkiaSharp typefaces and images, string lists or XDocuments. It is registered
 * as the Xamarin.Forms dependency behind IAssetHelper. The font and image loaders open an asset
 * stream, copy it into a MemoryStream, rewind it and pass it to SkiaSharp. Failures are handled
 * per method: font loaders retry with the default font, image and template loaders swallow the
 * error and return null, and the sizes loader retries with an unlocalised file. The class keeps no
 * state, so the methods are independent and can be called in any order.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Xamarin.Essentials;
using System;
using AllaVan.Interfaces;
using Android.Content.Res;
using Android.Content;
using Java.IO;
using Android.OS;

using SkiaSharp;
using System.IO;
using System.Linq;
using Environment = System.Environment;

[assembly: Xamarin.Forms.Dependency(typeof(AllaVan.Droid.Classes.AssetHelper))]
namespace AllaVan.Droid.Classes
{
    /// <summary>
    /// Holds no fields; every call reopens its asset, so nothing is cached between calls.
    /// </summary>
    public class AssetHelper : IAssetHelper
    {
        /// <summary>
        /// Get Skia Typeface from Jepsoncar font
        /// </summary>
        /// <returns></returns>
        public SKTypeface GetSkiaTypefaceFromAssetFont()
        {
            // There is no try here, so if the asset cannot be opened the exception from
            // Assets.Open reaches the caller.
            using (Stream stream = Android.App.Application.Context.Assets.Open("fonts/jepsoncar.otf"))
            {                
                // The asset is copied into memory and rewound to position 0 before decoding; after
                // CopyTo the position sits at the end, so without the rewind FromStream would
                // start reading at the end of the data.
                MemoryStream mstream = new MemoryStream();
                stream.CopyTo(mstream);
                mstream.Flush();
                mstream.Position = 0;
                return SKTypeface.FromStream(mstream);
            }
        }

        /// <summary>
        /// Gets a font from the assets folder
        /// </summary>        
        /// <param name="fontName">Name of the font</param>
        /// <returns></returns>
        public SKTypeface GetFontFromAsset(string fontName)
        {
            // Any exception while opening or reading the named font goes to the catch, which loads
            // the default font instead; this includes a missing asset and a null fontName, which
            // throws at ToLower.
            try
            {
                // The name is lower-cased to build the path, so "Arial" opens fonts/arial.otf.
                using (Stream stream = Android.App.Application.Context.Assets.Open($"fonts/{fontName.ToLower()}.otf"))
                {                    
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    return SKTypeface.FromStream(mstream);
                }
            }
            catch
            {
                // Default to jepsoncar if the font supplied does not exist
                using (Stream stream = Android.App.Application.Context.Assets.Open($"fonts/jepsoncar.otf"))
                {                    
                    // This fallback sits outside the try, so if the default font cannot be opened
                    // either, that exception reaches the caller.
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    return SKTypeface.FromStream(mstream);
                }
            }
        }

        /// <summary>
        /// Works like GetFontFromAsset but looks in fonts/artwork; a missing artwork font falls
        /// back to the default font in fonts/, not to a file in the artwork folder.
        /// </summary>
        public SKTypeface GetArtworkFontFromAsset(string fontName)
        {
            try
            {
                using (Stream stream = Android.App.Application.Context.Assets.Open($"fonts/artwork/{fontName.ToLower()}.otf"))
                {
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    return SKTypeface.FromStream(mstream);
                }
            }
            catch
            {
                // Default to jepsoncar if the font supplied does not exist
                using (Stream stream = Android.App.Application.Context.Assets.Open($"fonts/jepsoncar.otf"))
                {
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    return SKTypeface.FromStream(mstream);
                }
            }
        }

        /// <summary>
        /// Get AlriRia Mark from asset sub-folder
        /// </summary>
        /// <returns></returns>
        public SKImage GetBSMarkFromAsset()
        {
            // Stays null when the open or the decode throws, because the empty catch swallows the
            // error, so callers must handle a null image.
            SKImage? image = null;

            try
            {
                using (Stream stream = Android.App.Application.Context.Assets.Open($"bsmark/bsmark.png"))
                {                    
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    image = SKImage.FromEncodedData(mstream);
                }
            }
            catch { }

            return image;
        }

        /// <summary>
        /// Get country specific guide
        /// </summary>
        /// <returns>SKImage</returns>
        public SKImage GetGuideFromAsset(string guideName)
        {
            SKImage? image = null;

            try
            {
                // Unlike the font loaders, guideName is used without any case change, so "uk"
                // opens guides/uk.png and "UK" opens guides/UK.png.
                using (Stream stream = Android.App.Application.Context.Assets.Open($"guides/{guideName}.png"))
                {                    
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    image = SKImage.FromEncodedData(mstream);
                }
            }
            catch { }

            return image;
        }

        /// <summary>
        /// For the five recognised country codes, the flag argument is ignored and replaced by that
        /// country's own file in its subfolder. For any other country, including null, the supplied
        /// flag name is used directly under flags/.
        /// </summary>
        public SKImage GetFlagFromAsset(string flag, string country)
        {
            SKImage? image = null;
            string countrypath;
            // The code is upper-cased and trimmed, so " fr " matches FR; a null country skips
            // every case through ?. and takes the default branch.
            switch (country?.ToUpper().Trim())
            {
                case "BE":
                    flag = "be.png";
                    countrypath = "be/";
                    break;
                case "FR":
                    flag = "fr.png";
                    countrypath = "fr/";
                    break;
                case "ES":
                    flag = "es.png";
                    countrypath = "es/";
                    break;
                case "PT":
                    flag = "pt.png";
                    countrypath = "pt/";
                    break;
                case "IE":
                    flag = "ie.png";
                    countrypath = "ie/";
                    break;
                default:
                    countrypath = "";
                    break;
            }

            try
            {
                // Worked paths: country "es" with any flag opens flags/es/es.png, while country
                // "DE" with flag "de.png" opens flags/de.png.
                using (Stream stream = Android.App.Application.Context.Assets.Open($"flags/{countrypath}{flag}"))
                {                    
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    image = SKImage.FromEncodedData(mstream);
                }
            }
            catch { }

            return image;
        }

        /// <summary>
        /// Lists the file names in flags/ or in a country subfolder. Unlike GetFlagFromAsset, the
        /// code is not trimmed here, so " FR" takes the default branch and lists the top-level
        /// folder.
        /// </summary>
        public List<string> GetFlagNames(string country)
        {
            string countrypath;

            switch (country?.ToUpper())
            {
                case "BE":
                    // The leading slash joins directly onto "flags" to give flags/be; the default
                    // empty path lists "flags" itself.
                    countrypath = "/be";
                    break;
                case "FR":
                    countrypath = "/fr";
                    break;
                case "ES":
                    countrypath = "/es";
                    break;
                case "PT":
                    countrypath = "/pt";
                    break;
                case "IE":
                    countrypath = "/ie";
                    break;
                default:
                    countrypath = "";
                    break;
            }

            // There is no try here, so an exception from Assets.List reaches the caller; the
            // returned array becomes a new list.
            return Android.App.Application.Context.Assets.List($"flags{countrypath}").ToList();
        }

        /// <summary>
        /// Always opens the same first French region image, regions/fr/01.png, and returns null if
        /// it cannot be opened or decoded.
        /// </summary>
        public SKImage GetDefaultFrenchRegionFlag()
        {
            SKImage? image = null;

            try
            {
                using (Stream stream = Android.App.Application.Context.Assets.Open($"regions/fr/01.png"))
                {                    
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    image = SKImage.FromEncodedData(mstream);
                }
            }
            catch
            { }

            return image;
        }

        /// <summary>
        /// Get Dash image for Front DP
        /// </summary>
        /// <param name="country">Country of image</param>
        /// <param name="colour">#ffffff or #008000</param>
        /// <returns>SKImage</returns>
        public SKImage GetDashImage(string country, string colour = null)
        {
            SKImage? image = null;
            // Maps the colour to a file-name prefix, ignoring case: "#FFFFFF" gives "white",
            // "#008000" gives "green", and blank or any other value gives no prefix.
            string whitegreen = (string.IsNullOrWhiteSpace(colour)) ? string.Empty :
                colour.Equals("#ffffff", StringComparison.OrdinalIgnoreCase) ? "white" :
                colour.Equals("#008000", StringComparison.OrdinalIgnoreCase) ? "green" : string.Empty;

            try
            {
                // Worked paths: country "FR" with colour "#ffffff" opens images/fr/whitedash.png,
                // and with a null colour it opens images/fr/dash.png. A null country leaves the
                // folder segment empty.
                using (Stream stream = Android.App.Application.Context.Assets.Open($"images/{country?.ToLowerInvariant()}/{whitegreen}dash.png"))
                {                    
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    image = SKImage.FromEncodedData(mstream);
                }
            }
            catch
            {
                // Any failure in the country-specific load falls back to images/dash.png. This
                // open is outside the try, so if it also fails the exception reaches the caller.
                using (Stream stream = Android.App.Application.Context.Assets.Open($"images/dash.png"))
                {                
                    MemoryStream mstream = new MemoryStream();
                    stream.CopyTo(mstream);
                    mstream.Flush();
                    mstream.Position = 0;
                    image = SKImage.FromEncodedData(mstream);                    
                }
            }

            return image;
        }

        /// <summary>
        /// Get Ireland County flag for front of Number plate        
        /// </summary>
        /// <param name="registration">Ireland number plate supplied as LLL-PP</param>
        /// <returns>SKImage</returns>
        public SKImage GetIrelandCountyImage(string registration)
        {
            SKImage? image = null;

            try
            {
                // Get postal code from second item of number plate
                string[] plates = registration.Split('-');
                // Only the second hyphen-separated part is used, and any later parts are ignored.
                // "abc-dn " gives "DN" after trimming and upper-casing, which opens
                // ireland/DN.png. A value with no hyphen opens nothing and returns null, and a
                // null registration throws inside the try, which also yields null.
                if(plates.Length >= 2)
                {
                    // Get Country flag for Front of Plate
                    using (Stream stream = Android.App.Application.Context.Assets.Open($"ireland/{plates[1].ToUpper().Trim()}.png"))
                    {                        
                        MemoryStream mstream = new MemoryStream();
                        stream.CopyTo(mstream);
                        mstream.Flush();
                        mstream.Position = 0;
                        image = SKImage.FromEncodedData(mstream);
                    }
                }                
            }
            catch { }

            return image;
        }

        /// <summary>
        /// Load stockists template from Asstets
        /// </summary>
        /// <returns>XDocument</returns>
        public XDocument GetTemplateFromAsset()
        {
            XDocument xDoc = null;

            try
            {
                // Any failure while opening or parsing the template leaves xDoc null, and that
                // null is returned.
                xDoc = XDocument.Load(Android.App.Application.Context.Assets.Open($"templates/standard.npc"));
            }
            catch(Exception) { }

            return xDoc;
        }

        public XDocument GetArtworkFontListFromAsset()
        {
            XDocument xDoc = null;

            try
            {
                // Returns null on any failure, the same way GetTemplateFromAsset does.
                xDoc = XDocument.Load(Android.App.Application.Context.Assets.Open($"fonts/artwork/artworkfonts.xml"));
            }
            catch (Exception) { }

            return xDoc;
        }

        public XDocument GetArtworkSizesFromAsset()
        {
            XDocument xDoc;

            try
            {
                // Takes the lower-cased two-letter language code of the current culture, so a
                // French culture gives "fr" and the file artworksizesfr.xml.
                var cultureinfo = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                xDoc = XDocument.Load(Android.App.Application.Context.Assets.Open($"fonts/artwork/artworksizes{cultureinfo}.xml"));
            }
            catch (Exception)
            {
                // If there is no language-specific file, or it fails to load, the plain
                // artworksizes.xml is loaded. This call is outside the try, so this method never
                // returns null from a caught error; the exception propagates instead.
                xDoc = XDocument.Load(Android.App.Application.Context.Assets.Open($"fonts/artwork/artworksizes.xml"));
            }

            return xDoc;
        }
    }
}
