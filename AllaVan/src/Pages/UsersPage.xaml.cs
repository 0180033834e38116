/*
 * Runs a modal screen for managing users. It loads active users and roles into a view model and
 * binds the page to it. The view model reports failed validation through action delegates, and the
 * page shows each one as an alert. Deleting a user needs a selected user and a confirmation.
 * Closing uploads the changes, detaches the alert handlers and pops the page.
 */
using AllaVan.Models;
using AllaVan.Resources;
using AllaVan.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UsersPage : ContentPage
    {
        /// <summary>
        /// Every handler reads this instance. The back handler sets it to null, and its own null
        /// checks use that to stop a second close.
        /// </summary>
        UsersViewModel _usersViewModel;
        SwitchUserPage _switchUserPage;
        /// <summary>
        /// The constructor that takes a model never assigns this property, so the handlers use
        /// _usersViewModel instead.
        /// </summary>
        public UsersViewModel UsersViewModel { get; set; }

        /// <summary>
        /// Binds to the public UsersViewModel property, which the page's handlers use too, and
        /// subscribes no alert actions.
        /// </summary>
        public UsersPage()
        {
            InitializeComponent();

            // Both the field and the property point to one instance, so the handlers work on the
            // same data the page binds to.
            _usersViewModel = UsersViewModel = new UsersViewModel();
            UsersViewModel.LoadActiveUsers();
            UsersViewModel.LoadUserRoles();
            BindingContext = UsersViewModel;
        }

        public UsersPage(UsersViewModel model)
        {
            InitializeComponent();

            _usersViewModel = model;
            // The back handler removes each of these subscriptions, so the model no longer calls
            // into this page after it closes.
            _usersViewModel.NewUserMissingUsernameAction += NewUserMissingUsername;
            _usersViewModel.NewUserMissingPasswordAction += NewUserMissingPassword;
            _usersViewModel.NewUserNoPasswordMatchAction += NewUserNoPasswordMatch;
            _usersViewModel.NewUserMissingRoleAction += NewUserMissingRole;
            _usersViewModel.NewUserFailedAction += NewUserFailed;
            _usersViewModel.EditUserNoPasswordMatchAction += EditUserNoPasswordMatch;


            _usersViewModel.LoadActiveUsers();
            _usersViewModel.LoadUserRoles();
            BindingContext = _usersViewModel;
        }

        public async Task AutoClosePage()
        {
            // BeginInvokeOnMainThread only queues the pop, so the returned task can finish before
            // the page is actually gone.
            await Task.Run(() => {
                Device.BeginInvokeOnMainThread(async () => {

                    await App.Current.MainPage.Navigation.PopModalAsync();
                });
            });

        }

        async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            // Changes are uploaded on close, and the page is popped only after the upload
            // finishes. Of two quick taps, only the first to get past its upload closes the page.
            if (_usersViewModel == null)
                return;
            await _usersViewModel.UploadUsers();
            if (_usersViewModel == null)
                return;
            _usersViewModel.NewUserMissingUsernameAction -= NewUserMissingUsername;
            _usersViewModel.NewUserMissingPasswordAction -= NewUserMissingPassword;
            _usersViewModel.NewUserNoPasswordMatchAction -= NewUserNoPasswordMatch;
            _usersViewModel.NewUserMissingRoleAction -= NewUserMissingRole;
            _usersViewModel.NewUserFailedAction -= NewUserFailed;
            _usersViewModel.EditUserNoPasswordMatchAction -= EditUserNoPasswordMatch;

            // Clearing the field makes a later tap return at the first null check instead of
            // uploading again.
            _usersViewModel = null;
            _switchUserPage = null;

            await App.Current.MainPage.Navigation.PopModalAsync();
        }

        void ChangeExistingUserRole(System.Object sender, System.EventArgs e)
        {
            // The picker for an existing user opens only when a user is selected. The new-user
            // picker below always opens.
            if (_usersViewModel.SelectedUser != null)
            ExistingUserRolePicker.Focus();
        }

        void ChangeNewUserRole(System.Object sender, System.EventArgs e)
        {
                NewUserRolePicker.Focus();
        }

        /// <summary>
        /// These alert handlers are async void because the actions return nothing. The view model's
        /// call returns at the first await, without waiting for the alert to close.
        /// </summary>
        private async void NewUserMissingUsername()
        {
            await DisplayAlert(AppResources.NewUserText, AppResources.SupplyUsernameOfNewUser, AppResources.OkText);
        }

        private async void NewUserMissingPassword()
        {
            await DisplayAlert(AppResources.NewUserText, AppResources.SupplyAndConfirmPasswordForUserText, AppResources.OkText);
        }

        private async void NewUserNoPasswordMatch()
        {
            await DisplayAlert(AppResources.NewUserText, AppResources.PasswordsDoNotMatchText, AppResources.OkText);
        }

        private async void NewUserMissingRole()
        {
            await DisplayAlert(AppResources.NewUserText, AppResources.SelectRoleForUserText, AppResources.OkText);
        }

        /// <summary>
        /// The view model supplies the message text, and it is shown unchanged.
        /// </summary>
        private async void NewUserFailed(string message)
        {
            await DisplayAlert(AppResources.NewUserText, message, AppResources.OkText);
        }

        private async void EditUserNoPasswordMatch()
        {
            await DisplayAlert(AppResources.EditUserText, AppResources.PasswordsDoNotMatchText, AppResources.OkText);
        }

        async void DeleteUserButton_Clicked(object sender, System.EventArgs e)
        {
            if (_usersViewModel.SelectedUser == null)
                return;

            // With both accept and cancel buttons, DisplayAlert returns true only for Yes, so the
            // delete runs only after a confirmation.
            if (await DisplayAlert(AppResources.DeleteUserLowercaseText, AppResources.DeleteUsersConfirmationText, AppResources.YesText, AppResources.NoText))
            {
                _usersViewModel.DeleteUserCommand.Execute(null);
            }
        }

        async void SwitchUserButton_Clicked(object sender, System.EventArgs e)
        {
            // Each tap creates and pushes a new page. The field keeps only the latest one until
            // the page closes.
            _switchUserPage = new SwitchUserPage();
            await Navigation.PushModalAsync(_switchUserPage, true);
        }
    }
}
