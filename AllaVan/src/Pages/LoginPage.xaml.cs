/*
 * Runs the login screen: it turns LoginViewModel callbacks into alerts and navigation, and on each
 * appearance decides whether to show the create-user page, auto-login a default user or leave the
 * form for manual login. A successful login goes through LoginSuccessful. On initial setup it
 * saves the branch identifier and API token, then inserts MainPage or PrintByCommandsPage beneath
 * this page and pops itself. SettingsLoaded copies the branch identifier into the view model and
 * sets FirstLogin, which OnAppearing reads to choose its path.
 */
using System;
using System.IO;
using AllaVan.Classes;
using AllaVan.Extensions;
using AllaVan.Models;
using AllaVan.Resources;
using AllaVan.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace AllaVan.Pages
{
    public partial class LoginPage : ContentPage
    {
        private readonly LoginViewModel loginViewModel;

        /// <summary>
        /// When autoLogout is true, OnAppearing shows the auto-logout alert and re-enables login
        /// instead of checking users or auto-logging in.
        /// </summary>
        public LoginPage(bool autoLogout = false)
        {
            loginViewModel = new LoginViewModel();
            BindingContext = loginViewModel;

            loginViewModel.DeviceNotOnlineAlert += () =>
            {
                // The alert task is discarded with _ = so the handler stays a plain synchronous
                // delegate and the alert is not awaited.
                _ = DisplayAlert(AppResources.InternetConnectionText, AppResources.DeviceNotConnectedToInternet, AppResources.OkText);
            };

            loginViewModel.DisplayInvalidLoginAlert += () =>
            {
                _ = DisplayAlert(AppResources.LoginFailedText, loginViewModel.InvalidLoginReason, AppResources.OkText);
            };

            loginViewModel.LoginSuccesfulAlert += () =>
            {
                LoginSuccessful();
            };

            loginViewModel.OfflineLicenceExpiredAlert += () =>
            {
                OfflineLicenceExpired();
            };

            loginViewModel.DeviceNotValidatedAlert += () =>
            {
                DeviceNotValidated();
            };

            loginViewModel.SettingsLoadedAction += () => SettingsLoaded();
            // A scanned branch id reuses the button's click handler, which only moves focus to the
            // passcode entry.
            loginViewModel.BranchIdScannedAction += () => ScanBranchIdButton_Clicked(ScanBranchIdButton, EventArgs.Empty);

            InitializeComponent();

            _autoLogout = autoLogout;

            // A logo file in local application data takes precedence, and the early return skips
            // the embedded resource fallback.
            var logoFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "logo", "logo.png");

            if (File.Exists(logoFileName))
            {
                logoImage.Source = ImageSource.FromFile(logoFileName);
                return;
            }

            logoImage.Source = ImageSource.FromResource("AllaVan.logo.logo.png");
        }

        protected override bool OnBackButtonPressed()
        {
            // The confirmation runs on the main thread after this override has already returned
            // true, which consumes the back press so the page is not popped by it; on platforms
            // other than Android, answering yes does nothing.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var exit = await DisplayAlert("AlriRia™", AppResources.ExitApplicationText, AppResources.YesText, AppResources.NoText);
                if (exit)
                {
                    if (Device.RuntimePlatform?.ToUpper() == "ANDROID")
                    {
                        // Properly close the application
                        Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                    }
                }
            });

            return true;
        }

        /// <summary>
        /// Only the constructor sets this and nothing here clears it, so every appearance of this
        /// page repeats the auto-logout alert.
        /// </summary>
        bool _autoLogout;

        protected override async void OnAppearing()
        {
            if (_autoLogout)
            {
                await DisplayAlert(AppResources.AutoLogoutText, AppResources.AutoLogoutReasonText, AppResources.OkText);
                loginViewModel.LoginEnabled = true;
                return;
            }

            // Skipped when FirstLogin is true or not yet false, leaving the form for manual login.
            if (loginViewModel.FirstLogin == false)
            {
                var users = await App.Database.GetLocalUsersAsync();
                // A null list counts as zero users.
                var usersCount = users?.Count ?? 0;
                if (usersCount == 0)
                {
                    // No users available, this seems to be the first login from this device, show the create user page
                    var page = new CreateUserPage(loginViewModel.SettingsViewModel);
                    await Navigation.PushAsync(page);
                    return;
                }

                // If user is defined as default user, auto login to save time
                var defaultLogin = await App.Database.GetDefaultUserAsync();
                if (defaultLogin != null)
                {
                    // Login is disabled before the command runs with the stored username and
                    // password.
                    loginViewModel.LoginEnabled = false;
                    loginViewModel.Username = defaultLogin.Username;
                    loginViewModel.Password = defaultLogin.Password;
                    loginViewModel.LoginCommand.Execute(null);
                    return;
                }
                return;
            }
        }

        async void OfflineLicenceExpired()
        {
            await DisplayAlert(AppResources.LicenceExpiredText, AppResources.OfflinceLicenceExpired, AppResources.OkText);
        }

        async void DeviceNotValidated()
        {
            await DisplayAlert(AppResources.DeviceNotValidText.ConvertNewLine(), AppResources.DeviceNotValidatedText.ConvertNewLine(), AppResources.OkText);
        }

        async void LoginSuccessful()
        {
            var initialSetup = false;
            // A blank branch identifier marks initial setup: the trimmed entry text and the view
            // model's token are saved, and initialSetup is passed on to the next page.
            if (string.IsNullOrWhiteSpace(loginViewModel.SettingsViewModel.BranchIdentifier))
            {
                loginViewModel.SettingsViewModel.BranchIdentifier = BranchIdentifierEntry.Text.Trim();
                loginViewModel.SettingsViewModel.ApiToken = ((LoginViewModel)BindingContext).ApiToken;
                await App.Database.CreateBridalixUser();
                await loginViewModel.SettingsViewModel.SaveSettingsAsync();
                initialSetup = true;
            }

            if (loginViewModel.SettingsViewModel.GodexSelected)
            {
                Navigation.InsertPageBefore(new MainPage(loginViewModel.SettingsViewModel, loginViewModel.LoggedInUser, initialSetup), this);
            }
            else
            {
                if (!initialSetup)
                {
                    // Templates are refreshed only on later logins, not right after initial setup.
                    await ApiHandler.RefreshAllTemplates(loginViewModel.SettingsViewModel.BranchIdentifier, loginViewModel.SettingsViewModel.ApiToken);
                }

                Navigation.InsertPageBefore(new PrintByCommandsPage(loginViewModel.SettingsViewModel, loginViewModel.LoggedInUser, initialSetup), this);
            }

            // Inserting the next page below and then popping leaves that page visible with the
            // login page removed from the back stack.
            await Navigation.PopAsync();
        }

        void SettingsLoaded()
        {
            var model = (LoginViewModel)BindingContext;
            model.BranchIdentifier = model.SettingsViewModel.BranchIdentifier;
            // FirstLogin is only derived when it is not already true: a blank identifier gives
            // true, while an identifier such as "B12" gives false.
            if (model.FirstLogin != true)
            {
                if (string.IsNullOrWhiteSpace(model.SettingsViewModel.BranchIdentifier))
                {
                    model.FirstLogin = true;
                }
                else
                {
                    model.FirstLogin = false;
                }
            }
        }

        void ScanBranchIdButton_Clicked(object sender, EventArgs e)
        {
            PasscodeEntry.Focus();
        }
    }
}
