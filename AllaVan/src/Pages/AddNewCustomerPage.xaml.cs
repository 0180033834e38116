/*
 * Modal page for entering a new customer: it creates its own AddCustomerViewModel as binding
 * context and handles the view model's three outcome callbacks. It shows an alert for missing data
 * or an error, and closes itself once the customer is added.
 */
using System.Threading.Tasks;
using AllaVan.Resources;
using AllaVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddNewCustomerPage : ContentPage
    {
        AddCustomerViewModel _addCustomerViewModel;
        SettingsViewModel _settingsViewModel;
        public AddNewCustomerPage(SettingsViewModel model)
        {
            InitializeComponent();
            _addCustomerViewModel = new AddCustomerViewModel();
            // Handlers are attached before the binding context is set, so outcomes triggered
            // through bound controls already reach the page.
            _addCustomerViewModel.NewCustomerMissingDataAction += () =>
            {
                NewCustomerMissingData();
            };
            _addCustomerViewModel.NewCustomerAddedAction += () =>
            {
                NewCustomerAdded();
            };
            _addCustomerViewModel.NewCustomerErrorAction += () =>
            {
                NewCustomerError();
            };

            BindingContext = _addCustomerViewModel;

            _settingsViewModel = model;
        }

        /// <summary>
        /// The pop is posted to the main thread on the application's main page; the returned task
        /// completes once it is queued, not when the pop finishes.
        /// </summary>
        public async Task AutoClosePage()
        {
            await Task.Run(() =>
            {
                Device.BeginInvokeOnMainThread( async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        private void CancelButton_Clicked(object sender, System.EventArgs e)
        {
            ClosePage();
        }

        /// <summary>
        /// Being async void, callers such as Cancel and the added callback cannot await the
        /// animated pop.
        /// </summary>
        private async void ClosePage()
        {
            await Navigation.PopModalAsync(true);
        }

        private async void NewCustomerMissingData()
        {
            await DisplayAlert(AppResources.NewCustomerText, AppResources.SupplyIdAndNameOfNewCustomer, AppResources.OkText);
        }
        private void NewCustomerAdded()
        {
            ClosePage();
        }
        private async void NewCustomerError()
        {
            await DisplayAlert(AppResources.NewCustomerText, AppResources.SupplyIdAndNameOfNewCustomer, AppResources.OkText);

        }
    }
}
