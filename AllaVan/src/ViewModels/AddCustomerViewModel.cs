/*
 * Checks a new customer's SID and name, saves it as an active customer under a fresh Guid, and
 * reports the outcome through one of three Action callbacks.
 */
using System;
using System.Windows.Input;
using AllaVan.Helpers;
using AllaVan.Models;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// A new registered customer, entered on the AddNewCustomerPage.
    /// </summary>
    public class AddCustomerViewModel : BaseViewModel
    {
        /// <summary>
        /// Set by the page; each is invoked null-safely, so an unset callback is skipped.
        /// </summary>
        public Action NewCustomerMissingDataAction;
        public Action NewCustomerAddedAction;
        public Action NewCustomerErrorAction;

        private string _newSID;
        private string _newName;

        public ICommand AddNewCustomerCommand { get; protected set; }

        public string NewSID
        {
            get => _newSID;
            set
            {
                _newSID = value;
                OnPropertyChanged(nameof(NewSID));
            }
        }

        public string NewName
        {
            get => _newName;
            set
            {
                _newName = value;
                OnPropertyChanged(nameof(NewName));
            }
        }

        public AddCustomerViewModel()
        {
            AddNewCustomerCommand = new Command(AddNewCustomer);
        }

        private async void AddNewCustomer()
        {
            // Whitespace counts as missing: an SID of "  " stops here with nothing saved.
            if (string.IsNullOrWhiteSpace(NewSID) || string.IsNullOrWhiteSpace(NewName))
            {
                NewCustomerMissingDataAction?.Invoke();
                return;
            }
            try
            {
                // Both values are trimmed first, so " A12 " is stored as "A12".
                await App.Database.SaveCustomerAsync(new CustomerModel { Id = Guid.NewGuid(), SID = NewSID.Trim(), Name = NewName.Trim(), Active = true });
                NewCustomerAddedAction?.Invoke();
            }
            catch (Exception ex)
            {
                // The method is async void, so a save error must be caught here; it is logged and
                // the error callback runs instead of the added one.
                new NLogHelper().Error("Error adding customer.", ex);
                NewCustomerErrorAction?.Invoke();
            }
        }
    }
}
