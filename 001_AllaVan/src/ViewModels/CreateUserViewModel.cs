using AllaVan.Classes;
using AllaVan.Helpers;
using AllaVan.Models;
using AllaVan.Resources;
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
                if (string.IsNullOrWhiteSpace(NewUserUsername)) NewUserDetailsIncorrectAction(AppResources.SupplyUsernameOfNewUser);
                else if (string.IsNullOrWhiteSpace(NewUserPassword)) NewUserDetailsIncorrectAction(AppResources.SupplyAndConfirmPasswordForUserText);
                else if (!NewUserPassword.Equals(NewUserPasswordConfirmed, StringComparison.Ordinal)) NewUserDetailsIncorrectAction(AppResources.PasswordsDoNotMatchText);
                else
                {
                    User newUser = new User
                    {
                        Id = Guid.NewGuid(),
                        Username = NewUserUsername.Trim(),
                        Password = NewUserPassword,
                        Created = DateTime.UtcNow,
                        LastEdited = DateTime.UtcNow,
                        Active = true,
                        RoleId = 3,
                        Hidden = false
                    };

                    if (await App.Database.AddNewUserAsync(newUser))
                    {
                        if (AlriRiaUtilities.CheckInternetAvailable())
                        {
                            await ApiHandler.UploadLocalUser(newUser, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);
                        }
                        NewUserCreatedAction();
                    }
                }
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error creating user.", ex);
            }
        }
    }
}
