/*
 * Builds the order page from its XAML layout and binds it to a categories view model created for
 * the given classification ID.
 */
using AllaVan.Converters;
using AllaVan.Resources;
using AllaVan.ViewModels;
using Xamarin.Forms;
using CommunityToolkit.Mvvm.Input;
using AllaVan.Controls;

namespace AllaVan.Pages
{
    public partial class OrderRegularItemsPage : ContentPage
    {
        public OrderRegularItemsPage(string orderClassificationID, string orderClassificationDescription)
        {
            InitializeComponent();
            // Child elements created by the XAML inherit this binding context.
            BindingContext = new OrderRegularCategoriesViewModel(orderClassificationID);
        } 
    }
}
