/*
 * Code-behind for a modal printer settings page: it binds a SettingsViewModel, closes itself by
 * popping the app's modal stack, and lets taps on labels open hidden pickers.
 */
using System;
using System.Threading.Tasks;
using AllaVan.Controls;
using AllaVan.Models;
using AllaVan.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrinterSettingsPage : ContentPage
    {
        public PrinterSettingsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the XAML is loaded before the view model
        /// becomes the binding context.
        /// </summary>
        public PrinterSettingsPage(SettingsViewModel model) : this()
        {
            BindingContext = model;
        }

        public async Task AutoClosePage()
        {
            // The pop is queued to the main thread from a worker, so the returned task finishes
            // once the pop is queued, not when the page has closed.
            await Task.Run(() =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        // The pickers are hidden; focusing one opens its selection dialog.
        private void SelectConnection_Clicked(object sender, EventArgs e) => ConnectionPicker.Focus();

        private void MACAddressLabel_Clicked(object sender, EventArgs e) => BluetoothDevicePicker.Focus();

        private void RibbonColourLabel_Clicked(object sender, EventArgs e) => RibbonColourPicker.Focus();

        private void PrintSpeedLabel_Clicked(object sender, EventArgs e) => PrintSpeedPicker.Focus();

        private void PrintDarkness_Clicked(object sender, EventArgs e) => PrintDarknessPicker.Focus();
    }
}
