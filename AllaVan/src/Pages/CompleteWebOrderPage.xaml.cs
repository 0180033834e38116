/*
 * Lets the user complete or cancel the web order selected in the shared view model, each only
 * after a Yes/No confirmation, and then dismisses this modal page. Completion is also refused
 * until the customer-happy checkbox is ticked. Every prompt reads the order reference from
 * SelectedWebOrder, so it must be set before any button is pressed.
 */
using AllaVan.Resources;
using AllaVan.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompleteWebOrderPage : ContentPage
    {
        /// <summary>
        /// Supplied by the caller; its selected order and commands drive every action on this page.
        /// </summary>
        AlriRiaViewModel _alriRiaViewModel;
        /// <summary>
        /// Constructs new instance of CompleteWebOrderPage.
        /// </summary>
        public CompleteWebOrderPage(AlriRiaViewModel model)
        {
            InitializeComponent();
            _alriRiaViewModel = model;
        }

        /// <summary>
        /// Pops the top modal page from the application's main page navigation, which is expected
        /// to be this one.
        /// </summary>
        private async Task ClosePage()
        {
            await App.Current.MainPage.Navigation.PopModalAsync();
        }

        private async void CompleteOrderButton_Clicked(object sender, EventArgs e)
        {
            //Confirm that the customer is happy
            if (!CustomerHappyCheckBox.IsChecked)
            {
                await DisplayAlert($"{AppResources.CompleteOrderText} {_alriRiaViewModel.SelectedWebOrder.OrderReference}", $"{AppResources.CheckCustomerHappyText}", $"{AppResources.OkText}");
                return; // Stop and return
            }
                
            // Runs the command only when the user picks Yes; No leaves the page open and the order
            // untouched.
            if(await DisplayAlert($"{AppResources.CompleteOrderText}", $"{string.Format(AppResources.CompleteOrderConfirmationText, _alriRiaViewModel.SelectedWebOrder.OrderReference)}", $"{AppResources.YesText}", $"{AppResources.NoText}") == true)
            {
                _alriRiaViewModel.CompleteWebOrderCommand.Execute(null);
                await ClosePage();
            }
        }
        /// <summary>
        /// Only dismisses the page; no view model command is run.
        /// </summary>
        private async void ReprintPlatesButton_Clicked(object sender, EventArgs e)
        {
            await ClosePage();
        }

        private async void CancelOrderButton_Clicked(object sender, EventArgs e)
        {
            if (await DisplayAlert($"{AppResources.CancelOrderText}", $"{string.Format(AppResources.CancelOrderConfirmationText, _alriRiaViewModel.SelectedWebOrder.OrderReference)}", $"{AppResources.YesText}", $"{AppResources.NoText}") == true)
            {
                _alriRiaViewModel.CancelWebOrderCommand.Execute(null);
                await ClosePage();
            }
        }
    }
}
