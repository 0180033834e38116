/*
 * Checks a password change against the user's stored password, saves it to the local database and,
 * when online, uploads the updated user to the server. The view binds the three password fields
 * and sets the outcome callbacks. SavePasswordCommand runs the checks in a fixed order and stops
 * at the first failure, firing its callback. If an exception is thrown, it is only logged and no
 * callback runs.
 */
using AllaVan.Classes;
using AllaVan.Helpers;
using AllaVan.Models;
using System;
using Xamarin.Forms;
#nullable disable

namespace AllaVan.ViewModels
{
    public class ChangePasswordViewModel : BaseViewModel
    {
        //Actions
        public Action CurrentPasswordMissingAction;

        public Action CurrentPasswordIncorrectAction;

        public Action NewPasswordMissingAction;

        public Action NewPasswordNotMatchedAction;

        public Action PasswordSavedAction;

        public Action PasswordNotSavedAction;

        /// <summary>
        /// Supplies the branch identifier and API token that the upload needs.
        /// </summary>
        private SettingsViewModel _settingsViewModel;

        public System.Windows.Input.ICommand SavePasswordCommand { get; protected set; }

        public User User { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public string NewPasswordConfirmed { get; set; }

        public ChangePasswordViewModel(User user, SettingsViewModel settingsViewModel)
        {
            User = user;
            _settingsViewModel = settingsViewModel;
            SavePasswordCommand = new Command(SavePassword);
        }

        private async void SavePassword()
        {
            try
            {
                // The checks run in order: current password given, current password correct, both
                // new fields given, new fields equal.
                if (string.IsNullOrWhiteSpace(OldPassword))
                {
                    CurrentPasswordMissingAction.Invoke();
                    return;
                }
                // Equals here is an ordinal, case-sensitive comparison, so "Secret" does not match
                // "secret".
                if (!User.Password.Equals(OldPassword))
                {
                    CurrentPasswordIncorrectAction.Invoke();
                    return;
                }
                if (string.IsNullOrWhiteSpace(NewPassword) || string.IsNullOrWhiteSpace(NewPasswordConfirmed))
                {
                    NewPasswordMissingAction.Invoke();
                    return;
                }
                if (!NewPassword.Equals(NewPasswordConfirmed))
                {
                    NewPasswordNotMatchedAction.Invoke();
                    return;
                }
                // The in-memory user takes the new password before the save, so it stays changed
                // even when PasswordNotSavedAction fires.
                User.Password = NewPassword;
                if (await App.Database.SaveUserChangesAsync(User))
                {
                    // The upload runs only when a connection is found, and its result is not
                    // checked. PasswordSavedAction fires whether or not anything was uploaded.
                    if (AlriRiaUtilities.CheckInternetAvailable())
                    {
                        await ApiHandler.UploadLocalUser(User, _settingsViewModel.BranchIdentifier, _settingsViewModel.ApiToken);
                    }
                    PasswordSavedAction.Invoke();
                    return;
                }
                PasswordNotSavedAction.Invoke();
            }
            catch (Exception ex)
            {
                // Any exception ends here, including one from a callback the view never set, so
                // the user only sees a log entry.
                new NLogHelper().Error("Error saving password.", ex);
            }
        }
    }
}
