/*
 * Login page view model with two flows, chosen by FirstLogin once the settings have loaded. First
 * setup needs a connection, exchanges the branch identifier and passcode for an API token, then
 * needs the server's device check to pass. Standard login matches a stored local user; online it
 * runs the device check with the saved branch and token, and offline it requires a valid offline
 * licence. Each failure invokes its Action and stops; success invokes LoginSuccesfulAlert, and
 * UpdateLicenseAsync is called with true after a passed device check or false after an offline
 * login.
 */
using AllaVan.Classes;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Models;
using AllaVan.Models.HouseCalls;
using AllaVan.Resources;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        public Action DeviceNotOnlineAlert;
        public Action DisplayInvalidLoginAlert;
        public Action LoginSuccesfulAlert;
        public Action OfflineLicenceExpiredAlert;
        public Action DeviceNotValidatedAlert;
        public Action SettingsLoadedAction;
        public Action BranchIdScannedAction;

        private string _branchIdentifier;
        private string _passCode;
        private string _username;
        private string _password;
        private bool? _firstLogin;
        private bool _loginEnabled = true;
        private bool _scion = true;
        private bool _godex;

        public ICommand LoginCommand { get; private set; }
        public ICommand ScanBranchIdCommand { get; private set; }

        public SettingsViewModel SettingsViewModel { get; private set; }
        public User LoggedInUser { get; private set; }
        public string ApiToken { get; set; }
        public string InvalidLoginReason { get; private set; }

        public string BranchIdentifier { get { return _branchIdentifier; } set { _branchIdentifier = value; OnPropertyChanged(); } }
        public string PassCode { get { return _passCode; } set { _passCode = value; OnPropertyChanged(); } }
        public string Username { get { return _username; } set { _username = value; OnPropertyChanged(); } }
        public string Password { get { return _password; } set { _password = value; OnPropertyChanged(); } }
        public bool LoginEnabled { get { return _loginEnabled; } set { _loginEnabled = value; OnPropertyChanged(); } }
        public bool Scion { get { return _scion; } set { _scion = value; OnPropertyChanged(); } }
        public bool Godex { get { return _godex; } set { _godex = value; OnPropertyChanged(); } }

        /// <summary>
        /// Null until the settings are loaded; true while the branch is not set up yet.
        /// </summary>
        public bool? FirstLogin { get { return _firstLogin; } set { _firstLogin = value; OnPropertyChanged(); OnPropertyChanged(nameof(StandardLogin)); } }
        /// <summary>
        /// False while settings are still loading (null) as well as during first setup.
        /// </summary>
        public bool StandardLogin => FirstLogin == false;

        public LoginViewModel()
        {
            SettingsViewModel = new SettingsViewModel(App.Database);
            LoginCommand = new Command(Login);
            ScanBranchIdCommand = new Command(ScanBranchId);
            // Not awaited, so the constructor returns before the settings arrive;
            // SettingsLoadedAction signals when they have.
            LoadSettings();
        }

        private async void LoadSettings()
        {
            try
            {
                await SettingsViewModel.LoadSettingsAsync();
                SettingsLoadedAction?.Invoke();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error loading settings.", ex);
            }
        }

        private async void Login()
        {
            // Re-enabled in finally, so the button comes back after success, failure or an
            // exception.
            LoginEnabled = false;
            try
            {
                // While FirstLogin is still null, neither flow runs and the button is simply
                // re-enabled.
                if (FirstLogin == true) await FirstSetupAsync();
                else if (FirstLogin == false) await StandardLoginAsync();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error logging in.", ex);
            }
            finally
            {
                LoginEnabled = true;
            }
        }

        /// <summary>
        /// The branch identifier and passcode give the API token; the device check then decides.
        /// </summary>
        private async Task FirstSetupAsync()
        {
            if (!AlriRiaUtilities.CheckInternetAvailable())
            {
                DeviceNotOnlineAlert?.Invoke();
                return;
            }
            if (string.IsNullOrWhiteSpace(BranchIdentifier) || string.IsNullOrWhiteSpace(PassCode))
            {
                InvalidLogin(AppResources.MissingDataText);
                return;
            }
            BridalixTokenResponse tokenResponse = await ApiHandler.GetApiTokenAsync(BranchIdentifier.Trim(), PassCode.Trim());
            if (!tokenResponse.Success)
            {
                // The server's FailText is shown when given, otherwise a generic failure text.
                InvalidLogin(tokenResponse.FailText ?? AppResources.LoginFailedText);
                return;
            }
            // Kept on this view model; the settings' ApiToken used by standard login is not
            // changed here.
            ApiToken = tokenResponse.Token;
            // There is no user yet, so the licence update receives a null username.
            if (!await DeviceValidatedAsync(BranchIdentifier.Trim(), ApiToken, null))
                return;
            // The Godex toggle reaches the settings only after the device check passes;
            // LoggedInUser stays unset in this flow.
            SettingsViewModel.GodexSelected = Godex;
            LoginSuccesfulAlert?.Invoke();
        }

        /// <summary>
        /// A local user; online the device check decides, offline the offline licence.
        /// </summary>
        private async Task StandardLoginAsync()
        {
            if (string.IsNullOrWhiteSpace(Password))
            {
                InvalidLogin(AppResources.PasswordMissingText);
                return;
            }
            // Both names are trimmed and compared ignoring case, so " Alice " finds "alice"; if
            // several users match, the first wins.
            User user = (await App.Database.GetLocalUsersAsync()).FirstOrDefault(x => string.Equals(x.Username?.Trim(), Username?.Trim(), StringComparison.OrdinalIgnoreCase));
            // The password must match exactly, case and spaces included: "abc" matches neither
            // "ABC" nor "abc ".
            if (user == null || !user.Password.Equals(Password))
            {
                InvalidLogin(AppResources.PasswordIncorrectText);
                return;
            }
            if (AlriRiaUtilities.CheckInternetAvailable())
            {
                if (!await DeviceValidatedAsync(SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken, user.Username))
                    return;
            }
            else if (!await App.Database.IsOfflineLicenseValidAsync())
            {
                OfflineLicenceExpiredAlert?.Invoke();
                return;
            }
            else
            {
                // An offline login passes the username with false, where a passed device check
                // passes true.
                await App.Database.UpdateLicenseAsync(user.Username, false);
            }
            // Set only after every check passes, so a failed attempt leaves the previous user in
            // place.
            LoggedInUser = user;
            LoginSuccesfulAlert?.Invoke();
        }

        private async Task<bool> DeviceValidatedAsync(string branchIdentifier, string apiToken, string username)
        {
            DeviceCheck deviceCheck = await ApiHandler.DeviceChecked(branchIdentifier, apiToken);
            // A null result and Checked false both count as not validated.
            if (deviceCheck?.Checked != true)
            {
                DeviceNotValidatedAlert?.Invoke();
                return false;
            }
            await App.Database.UpdateLicenseAsync(username, true);
            return true;
        }

        private void InvalidLogin(string reason)
        {
            // Stored before the alert so its handler can read the reason.
            InvalidLoginReason = reason;
            DisplayInvalidLoginAlert?.Invoke();
        }

        private async void ScanBranchId()
        {
            try
            {
                string code = await DependencyService.Get<IQrScanningService>().ScanAsync();
                // A null or blank scan leaves BranchIdentifier unchanged and raises no callback.
                if (string.IsNullOrWhiteSpace(code))
                    return;
                BranchIdentifier = code.Trim();
                BranchIdScannedAction?.Invoke();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error scanning the branch identifier.", ex);
            }
        }
    }
}
