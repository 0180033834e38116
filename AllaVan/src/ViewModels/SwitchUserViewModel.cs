/*
 * Checks a typed user name and password against the users in the local database. On a match it
 * sends two WeakReferenceMessenger messages: one with the new user and one asking for the
 * switch-user page to close. A failed match shows a long toast and sends nothing, and errors are
 * logged.
 */
using System;
using System.Linq;
using System.Windows.Input;
using AllaVan.Classes;
using AllaVan.Helpers;
using AllaVan.Messenger;
using AllaVan.Resources;
using CommunityToolkit.Mvvm.Messaging;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// Logs in another local user; the pages hear of it through the messenger.
    /// </summary>
    public class SwitchUserViewModel : BaseViewModel
    {
        private string _username;
        private string _password;

        public ICommand LoginCommand { get; protected set; }

        public string Username
        {
            get => _username;
            set
            {
                _username = value;
                OnPropertyChanged(nameof(Username));
            }
        }

        public string Password
        {
            get => _password;
            set
            {
                _password = value;
                OnPropertyChanged(nameof(Password));
            }
        }

        public SwitchUserViewModel()
        {
            LoginCommand = new Command(Login);
        }

        private async void Login()
        {
            try
            {
                // The user name is trimmed on both sides and compared ignoring case with ordinal
                // rules, while the password must match exactly; the first matching user wins.
                var user = (await App.Database.GetLocalUsersAsync()).FirstOrDefault(x => string.Equals(x.Username?.Trim(), Username?.Trim(), StringComparison.OrdinalIgnoreCase) && x.Password == Password);
                if (user == null)
                {
                    AlriRiaUtilities.GetLongToast(AppResources.LoginFailedText, true)?.Show();
                    return;
                }
                // The user change goes out before the close request, so listeners update before
                // the page goes.
                WeakReferenceMessenger.Default.Send(new LoggedInUserChangedMessage(user));
                WeakReferenceMessenger.Default.Send(new CloseSwitchUserPageMessage(true));
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error switching user.", ex);
            }
        }
    }
}
