/*
 * Creates a local user from the entered name and passwords, uploads it when a connection exists,
 * then signals the page.
 */
using AllaVan.Classes;
using AllaVan.Helpers;
using AllaVan.Models;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    public class CreateUserViewModel : BaseViewModel
    {
        public Action<string> NewUserDetailsIncorrectAction;
        public Action NewUserCreatedAction;

        public ICommand CreateNewUserCommand { get; private set; }

        public SettingsViewModel SettingsViewModel { get; set; }
        public string NewUserUsername { get; set; }
        public string NewUserPassword { get; set; }
        public string NewUserPasswordConfirmed { get; set; }

        public CreateUserViewModel()
        {
            CreateNewUserCommand = new Command(CreateNewUser);
        }

        private async void CreateNewUser()
        {
            try
            {
                // The username is trimmed but the passwords are not; a null result means no user
                // was created, and the incorrect-details callback is passed along with the values.
                User newUser = await AlriRiaViewModel.AddLocalUserAsync(NewUserUsername?.Trim(), NewUserPassword, NewUserPasswordConfirmed, NewUserDetailsIncorrectAction);
                if (newUser != null)
                {
                    // Offline the upload is skipped, so the user exists only locally, and the
                    // created callback still runs.
                    if (AlriRiaUtilities.CheckInternetAvailable())
                    {
                        await ApiHandler.UploadLocalUser(newUser, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);
                    }
                    NewUserCreatedAction();
                }
            }
            catch (Exception ex)
            {
                // If the upload throws, the user stays saved locally but NewUserCreatedAction is
                // not called.
                new NLogHelper().Error("Error creating user.", ex);
            }
        }
    }
}
