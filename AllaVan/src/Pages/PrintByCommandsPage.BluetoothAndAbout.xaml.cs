/*
 * Fills the settings view model with the phone's paired Bluetooth devices and opens an about page
 * whose help videos match the UI language. LoadBluetoothDevices reports through its bool result
 * whether real devices were listed. The about button filters the shared HelpVideos by the
 * two-letter UI language, falls back to English, and pairs the result with the support contacts in
 * a new view model shown modally.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AllaVan.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Plugin.LatestVersion;
using Xamarin.Forms.PlatformConfiguration;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using static Android.Graphics.ColorSpace;
using AllaVan.Classes;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Android.Views;
using Android.Text.Method;
using AllaVan.Models;
using System.Data;
using System.Globalization;
using Newtonsoft.Json;

namespace AllaVan.Pages
{
    public partial class PrintByCommandsPage : ContentPage
    {
        /// <summary>
        /// Rebuilds the printer list from scratch each call. When no paired printer can be listed,
        /// it holds a single placeholder entry with a null MacAddress instead of being empty, and
        /// the result is false.
        /// </summary>
        private async Task<bool> LoadBluetoothDevices()
        {
            // A fresh collection is assigned on each call, so entries from an earlier call never
            // remain alongside the new ones.
            _settingsViewModel.BluetoothDevices = new BluetoothDevices()
            {
                Devices = new ObservableCollection<BluetoothDevice>()
            };

            // The null-conditional chain gives null when there is no default adapter or no bonded
            // set, which leads to the placeholder branch.
            var bondedDevices = Android.Bluetooth.BluetoothAdapter
                .DefaultAdapter?.BondedDevices?.ToList();

            if (bondedDevices == null)
            {
                _settingsViewModel.BluetoothDevices.Devices.Add(new BluetoothDevice()
                {
                    Name = "No bluetooth devices found",
                    MacAddress = null
                });

                return false;
            }

            // A disabled adapter hides even a non-empty bonded list. An enabled adapter with no
            // paired devices leaves Devices empty and still returns true.
            if(Android.Bluetooth.BluetoothAdapter.DefaultAdapter.IsEnabled)
            {
                foreach(var device in bondedDevices)
                {
                    _settingsViewModel.BluetoothDevices.Devices.Add(new BluetoothDevice()
                    {
                        Name = device.Name,
                        MacAddress = device.Address
                    });
                }
            } 
            else
            {
                _settingsViewModel.BluetoothDevices.Devices.Add(new BluetoothDevice()
                {
                    Name = "Bluetooth is not enabled",
                    MacAddress = null
                });

                return false;
            }

            return true;
        }

        private async void AboutAlriRiaButton_Clicked(object sender, EventArgs e)
        {
            await CrossLatestVersion.Current.IsUsingLatestVersion();

            // For example, a German UI culture gives "de", which is matched case-insensitively
            // against each video's Language.
            var languageCode = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

            var helpVideos = _settingsViewModel.HelpVideos?
                .Where(x => x.Language.Equals(languageCode, StringComparison.OrdinalIgnoreCase))
                .ToList();

            // For example, a "fr" UI with only "en" and "de" videos shows the English ones. If
            // HelpVideos is null, both lookups stay null.
            if (helpVideos == null || helpVideos.Count == 0)
            {
                helpVideos = _settingsViewModel.HelpVideos?
                    .Where(x => x.Language.Equals("en", StringComparison.OrdinalIgnoreCase))
                    .ToList();
            }

            // With no videos at all the list is empty.
            var aboutViewModel = new AboutViewModel()
            {
                HelpVideos = new ObservableCollection<HelpVideo>(helpVideos ?? new List<HelpVideo>()),
                SupportEmail = _settingsViewModel.SupportEmail,
                SupportTelNo = _settingsViewModel.SupportTelNo
            };

            // A new page and view model are built on every click and kept in _aboutPage.
            _aboutPage = new AboutPage()
            {
                BindingContext = aboutViewModel
            };

            // The page is pushed modally with animation.
            await Navigation.PushModalAsync(_aboutPage, true);
        }
    }
}
