using AllaVan.Controls;
using AllaVan.Localization;
using AllaVan.Models;
using AllaVan.Services.BluetoothService;
using AllaVan.Services.NetworkService;
using AllaVan.Services.PrinterSettingsService;
using AllaVan.View_Models;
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
            // Builds the XAML tree; the named pickers and labels stay null until this runs, and no
            // BindingContext is set here for the bindings.
            InitializeComponent();
        }
    }
}
