/*
 * Shows a branch's customers in a modal page bound to a CustomerViewModel built from the shared
 * settings model. Two buttons push child modal pages: one adds a customer, the other picks
 * artworks for the selected customer. Before each push the page subscribes HandleModalPopping to
 * the application's ModalPopping event, which reads the child's result as it closes and then
 * unsubscribes. The back button uploads suppliers and artworks before popping the page.
 * AutoClosePage closes any open child, then pops this page on the main thread.
 */
using AllaVan.Classes;
using AllaVan.Resources;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomerPage : ContentPage
    {
        /// <summary>
        /// Child pages are kept so HandleModalPopping can tell by reference which one is closing,
        /// and so AutoClosePage can close whichever is still open.
        /// </summary>
        private AddNewCustomerPage _addNewCustomerPage;
        private SelectCustomerArtworkPage _selectCustomerArtworkPage;

        private ViewModels.CustomerViewModel _customerViewModel;
        private ViewModels.SelectArtworkViewModel _selectArtworkViewModel;
        private ViewModels.SettingsViewModel _settingsViewModel;

        public CustomerPage(ViewModels.SettingsViewModel model)
        {
            InitializeComponent();

            _settingsViewModel = model;
            _selectArtworkViewModel = new ViewModels.SelectArtworkViewModel() { SettingsViewModel = _settingsViewModel };
            _customerViewModel = new ViewModels.CustomerViewModel(_settingsViewModel);
            // The view model reports missing customer data through these actions, and the page
            // shows each report as an alert.
            _customerViewModel.NewCustomerMissingDataAction += () => NewCustomerMissingData();
            _customerViewModel.ExistingCustomerMissingDataAction += () => ExistingCustomerMissingData();

            BindingContext = _customerViewModel;
        }

        protected override async void OnAppearing()
        {
            // The customer list is reloaded each time the page appears.
            await _customerViewModel.RefreshCustomers();
        }

        public async Task AutoClosePage()
        {
            // Open children are closed one at a time, each awaited, before this page is popped.
            // The pop is sent back to the main thread because this work runs on a pool thread.
            await Task.Run(async () =>
            {
                _customerViewModel.NewCustomerMissingDataAction -= () => NewCustomerMissingData();
                _customerViewModel.ExistingCustomerMissingDataAction -= () => ExistingCustomerMissingData();

                if (_addNewCustomerPage != null)
                {
                    await _addNewCustomerPage.AutoClosePage();
                    _addNewCustomerPage = null;
                }

                if (_selectCustomerArtworkPage != null)
                {
                    await _selectCustomerArtworkPage.AutoClosePage();
                    _selectCustomerArtworkPage = null;
                }

                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        #region Toolbar

        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            _customerViewModel.NewCustomerMissingDataAction -= () => NewCustomerMissingData();
            _customerViewModel.ExistingCustomerMissingDataAction -= () => ExistingCustomerMissingData();
            // The upload is awaited, so the page stays open until the upload call returns.
            await ApiHandler.UploadSuppliersAndArtworks(_customerViewModel.SettingsViewModel.BranchIdentifier, _customerViewModel.SettingsViewModel.ApiToken);
            await Navigation.PopModalAsync(true);
        }

        #endregion

        #region Customers ListView

        private void CustomersListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
        }

        private async void NewCustomerMissingData()
        {
            await DisplayAlert(AppResources.NewCustomerText, AppResources.SupplyIdAndNameOfNewCustomer, AppResources.OkText);
        }

        private async void ExistingCustomerMissingData()
        {
            await DisplayAlert(AppResources.EditCustomerText, AppResources.SupplyIdAndNameOfCustomer, AppResources.OkText);
        }

        private void SaveCustomerChangesButton_Clicked(object sender, EventArgs e)
        {
        }

        private async void AddNewCustomerButton_Clicked(object sender, EventArgs e)
        {
            _addNewCustomerPage = new AddNewCustomerPage(_settingsViewModel);
            // Subscribed before the push so that this child's closing is seen.
            Application.Current.ModalPopping += HandleModalPopping;
            await Navigation.PushModalAsync(_addNewCustomerPage, true);
        }

        private async void HandleModalPopping(object sender, ModalPoppingEventArgs e)
        {
            // The closing modal is matched against the stored child pages to decide which result
            // to collect.
            if (e.Modal == _addNewCustomerPage)
            {
                await _customerViewModel.RefreshCustomers();
            }
            else if (e.Modal == _selectCustomerArtworkPage)
            {
                // Selections are read from the child page's named grid. Each ArtworkPreview marked
                // Selected adds its name to the customer, and the artwork list is refreshed once
                // afterwards. If no such grid is found, nothing is added.
                if (_selectCustomerArtworkPage.FindByName("SelectArtworkGrid") is Grid artworkGrid)
                {
                    var artworkControls = artworkGrid.Children?.Where(x => x.GetType() == typeof(Controls.ArtworkPreview)).ToList();

                    if (artworkControls != null)
                    {
                        foreach (Controls.ArtworkPreview artwork in artworkControls)
                        {
                            if (artwork.Selected) _customerViewModel.AddCustomerArtwork(artwork.ArtworkName);
                        }

                        _customerViewModel.RefreshCustomerArtworks();
                    }
                }
            }

            // Runs after whichever modal closed, so the handler added for one push is removed at
            // the next pop.
            Application.Current.ModalPopping -= HandleModalPopping;
        }

        private async void AddNewArtworkButton_Clicked(object sender, EventArgs e)
        {
            // Without a selected customer there is nothing to attach artworks to, so the click
            // does nothing.
            if (_customerViewModel.SelectedCustomer == null)
            {
                return;
            }

            // Each opening gets a new view model, so selections from an earlier opening are not
            // reused.
            _selectArtworkViewModel = new ViewModels.SelectArtworkViewModel() { SettingsViewModel = _settingsViewModel };
            _selectCustomerArtworkPage = new SelectCustomerArtworkPage(_selectArtworkViewModel, _settingsViewModel.BranchIdentifier);
            Application.Current.ModalPopping += HandleModalPopping;
            await Navigation.PushModalAsync(_selectCustomerArtworkPage, true);
        }
        #endregion
    }
}
