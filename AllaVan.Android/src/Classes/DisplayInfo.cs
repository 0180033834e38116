using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Provider;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Droid.Classes;
using System;
using Context = Android.Content.Context;
using D = Android.OS;

[assembly: Xamarin.Forms.Dependency(typeof(AllaVan.Droid.Classes.DisplayInfo))]
namespace AllaVan.Droid.Classes
{
    public class DisplayInfo : IDisplayInfo
    {
        /// <summary>
        /// Get the width of display in pixels
        /// </summary>
        /// <returns>int</returns>
        public int GetDisplayWidth()
        {
            // This canvas is never used, and the width comes only from DisplayMetrics.
            Canvas c = new Canvas(Bitmap.CreateBitmap(100,100,Bitmap.Config.Argb8888));

            // These are physical pixels for the current orientation, so width and height swap when
            // the device rotates.
            return Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels;
        }

        /// <summary>
        /// Get the height of the display in pixels
        /// </summary>
        /// <returns>int</returns>
        public int GetDisplayHeight()
        {
            return Android.App.Application.Context.Resources.DisplayMetrics.HeightPixels;
        }

        /// <summary>
        /// Get the Android Display DPI
        /// </summary>
        /// <returns>int</returns>
        public int GetDisplayDpi()
        {
            // DensityDpi is a density bucket (for example 160 or 480), not the panel's exact DPI.
            return (int)Android.App.Application.Context.Resources.DisplayMetrics.DensityDpi;
        }

        /// <summary>
        /// Get the device ID (this is UNIQUE)
        /// </summary>
        /// <returns>string</returns>
        public string GetMACAddress()
        {
            string id = null;

            NLogHelper errorhelper = new NLogHelper();

            // Try retrieving device ID
            try
            {
                var context = Android.App.Application.Context;
                id = Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
            }
            catch (Exception ex)
            {
                errorhelper.Error("Error printing to Godex printer.", ex);
            }

            return id;
        }

        /// <summary>
        /// Get the running version number
        /// </summary>
        /// <returns>string</returns>
        public string GetVersionName()
        {
            try
            {
                var context = Android.App.Application.Context;
                PackageInfo packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);
                // An empty string means there is no version name, while null means the lookup
                // failed.
                return packageInfo.VersionName ?? "";
            }
            catch
            {
                return null;
            }
        }
    }
}
