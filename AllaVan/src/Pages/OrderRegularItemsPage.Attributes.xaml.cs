using AllaVan.DependencyServices;
using AllaVan.Helpers;
using AllaVan.Localization;
using AllaVan.Models;
using AllaVan.Services;
using AllaVan.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AllaVan.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
[XamlFilePath("Pages\\OrderRegularItemsPage.xaml")]
public partial class OrderRegularItemsPage : ContentPage
{
}
