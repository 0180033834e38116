/*
 * View model for registered customers and their artworks, kept in App.Database. Choosing a
 * customer copies its SID and name into separate edit fields and reloads its artworks; saving
 * writes the trimmed fields back and reloads the list, which reselects the customer by Id.
 * Deleting a customer or an artwork only sets Active to false and saves it. Artwork additions are
 * chained on one task, and each artwork refresh awaits that task first.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AllaVan.Helpers;
using AllaVan.Models;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// The registered customers and their artworks, edited on the CustomerPage.
    /// </summary>
    public class CustomerViewModel : BaseViewModel
    {
        public Action NewCustomerMissingDataAction;
        /// <summary>
        /// Raised by SaveCustomerChanges when the edited SID or name is blank.
        /// </summary>
        public Action ExistingCustomerMissingDataAction;

        private ObservableCollection<CustomerModel> _customers;
        private CustomerModel _selectedCustomer;
        private string _selectedCustomerId;
        private string _selectedCustomerName;
        private ObservableCollection<CustomerArtworkModel> _customerArtworks;
        private CustomerArtworkModel _selectedCustomerArtwork;
        // Artwork additions are saved in the order made; a refresh waits for them.
        private Task _artworkChanges = Task.CompletedTask;

        public ICommand SaveCustomerChangesCommand { get; protected set; }
        public ICommand DeleteCustomerCommand { get; protected set; }
        public ICommand DeleteArtworkCommand { get; protected set; }

        public SettingsViewModel SettingsViewModel { get; set; }

        public ObservableCollection<CustomerModel> Customers
        {
            get => _customers;
            set
            {
                _customers = value;
                OnPropertyChanged(nameof(Customers));
            }
        }

        public CustomerModel SelectedCustomer
        {
            get => _selectedCustomer;
            set
            {
                _selectedCustomer = value;
                // The edit fields are copies: typing changes them, not the customer object, until
                // SaveCustomerChanges writes them back; a null selection clears both.
                SelectedCustomerId = value?.SID;
                SelectedCustomerName = value?.Name;
                OnPropertyChanged(nameof(SelectedCustomer));
                OnPropertyChanged(nameof(CustomerSelected));
                // Async void and not awaited, so the artwork list may change after the setter
                // returns; with no customer it becomes empty.
                RefreshCustomerArtworks();
            }
        }

        public string SelectedCustomerId
        {
            get => _selectedCustomerId;
            set
            {
                _selectedCustomerId = value;
                OnPropertyChanged(nameof(SelectedCustomerId));
            }
        }

        public string SelectedCustomerName
        {
            get => _selectedCustomerName;
            set
            {
                _selectedCustomerName = value;
                OnPropertyChanged(nameof(SelectedCustomerName));
            }
        }

        public bool CustomerSelected => _selectedCustomer != null;

        public ObservableCollection<CustomerArtworkModel> CustomerArtworks
        {
            get => _customerArtworks;
            set
            {
                _customerArtworks = value;
                OnPropertyChanged(nameof(CustomerArtworks));
            }
        }

        public CustomerArtworkModel SelectedCustomerArtwork
        {
            get => _selectedCustomerArtwork;
            set
            {
                _selectedCustomerArtwork = value;
                OnPropertyChanged(nameof(SelectedCustomerArtwork));
            }
        }

        public CustomerViewModel(SettingsViewModel settingsViewModel)
        {
            SettingsViewModel = settingsViewModel;
            SaveCustomerChangesCommand = new Command(SaveCustomerChanges);
            DeleteCustomerCommand = new Command(DeleteCustomer);
            DeleteArtworkCommand = new Command(DeleteArtwork);
        }

        /// <summary>
        /// Reloads the active customers, keeping the selected one selected.
        /// </summary>
        public async Task RefreshCustomers()
        {
            try
            {
                // Taken before Customers is replaced; the match is by Id rather than by reference,
                // and a customer missing from the new list leaves nothing selected.
                Guid? selectedId = _selectedCustomer?.Id;
                Customers = new ObservableCollection<CustomerModel>(await App.Database.GetCustomers());
                SelectedCustomer = Customers.FirstOrDefault(x => x.Id == selectedId);
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error refreshing customers.", ex);
            }
        }

        /// <summary>
        /// Gives the selected customer the artwork (its file name), unless it has it already.
        /// </summary>
        public void AddCustomerArtwork(string artworkName)
        {
            // The customer and the previous task are captured now, so the add targets the customer
            // selected at call time and starts only after earlier adds finish; the task is stored,
            // not awaited, so an error shows up at the next artwork refresh.
            CustomerModel customer = _selectedCustomer;
            Task previous = _artworkChanges;
            _artworkChanges = AddAsync();

            async Task AddAsync()
            {
                await previous;
                // Skips when nothing was selected or that customer already has an active artwork
                // with this name; an inactive one with the same name does not block a new row.
                if (customer == null || (await App.Database.GetAllCustomerArtworksAsync()).Any(x => x.CustomerId == customer.Id && x.Active && x.Artwork == artworkName))
                    return;
                await App.Database.SaveCustomerArtworkAsync(new CustomerArtworkModel { Id = Guid.NewGuid(), CustomerId = customer.Id, Artwork = artworkName, Active = true });
            }
        }

        public async void RefreshCustomerArtworks()
        {
            try
            {
                // A refresh straight after AddCustomerArtwork therefore includes the new artwork;
                // a failed add rethrows here.
                await _artworkChanges;
                Guid? customerId = _selectedCustomer?.Id;
                var artworks = customerId == null ? Enumerable.Empty<CustomerArtworkModel>()
                    : (await App.Database.GetAllCustomerArtworksAsync()).Where(x => x.CustomerId == customerId && x.Active);
                // The current branch identifier (null without settings) is set on each loaded
                // artwork; this method does not save it.
                CustomerArtworks = new ObservableCollection<CustomerArtworkModel>(artworks.Select(x => { x.BranchId = SettingsViewModel?.BranchIdentifier; return x; }));
            }
            catch (Exception ex)
            {
                // A faulted task rethrows each time it is awaited, and every add awaits the one
                // before, so resetting lets adds and refreshes made after this point run again.
                _artworkChanges = Task.CompletedTask;
                new NLogHelper().Error("Error refreshing customer artworks.", ex);
            }
        }

        private async void SaveCustomerChanges()
        {
            if (_selectedCustomer == null)
                return;
            if (string.IsNullOrWhiteSpace(SelectedCustomerId) || string.IsNullOrWhiteSpace(SelectedCustomerName))
            {
                ExistingCustomerMissingDataAction?.Invoke();
                return;
            }
            try
            {
                _selectedCustomer.SID = SelectedCustomerId.Trim();
                _selectedCustomer.Name = SelectedCustomerName.Trim();
                await App.Database.SaveCustomerAsync(_selectedCustomer);
                // Reselecting by Id resets the edit fields to the saved, trimmed values.
                await RefreshCustomers();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error saving customer.", ex);
            }
        }

        /// <summary>
        /// Marks the selected customer inactive, as the server is told.
        /// </summary>
        private async void DeleteCustomer()
        {
            if (_selectedCustomer == null)
                return;
            try
            {
                _selectedCustomer.Active = false;
                await App.Database.SaveCustomerAsync(_selectedCustomer);
                // Cleared before reloading so RefreshCustomers has no Id to reselect; the setter
                // also empties the edit fields and the artwork list.
                SelectedCustomer = null;
                await RefreshCustomers();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error deleting customer.", ex);
            }
        }

        private async void DeleteArtwork()
        {
            if (_selectedCustomerArtwork == null)
                return;
            try
            {
                // The row stays with Active false; the refresh filters it out and the add check
                // ignores it, so the same artwork can be added again.
                _selectedCustomerArtwork.Active = false;
                await App.Database.SaveCustomerArtworkAsync(_selectedCustomerArtwork);
                SelectedCustomerArtwork = null;
                // Not awaited; errors in it are logged inside RefreshCustomerArtworks.
                RefreshCustomerArtworks();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error deleting customer artwork.", ex);
            }
        }
    }
}
