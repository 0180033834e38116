/*
 * A modal page for changing the user's password. The constructor builds a ChangePasswordViewModel
 * from the given user and settings view model, hooks its outcome actions to alert methods and
 * binds the page to it. The page shows alerts for missing, incorrect or mismatched passwords and
 * for the save result. The Cancel button, a successful save, or an external AutoClosePage call
 * closes it by nulling the view model field and popping the modal.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AllaVan.Resources;
using AllaVan.ViewModels;
using AllaVan.Models;

namespace AllaVan.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ChangePasswordPage : ContentPage
{
    /// <summary>
    /// The bound view model. Both close paths set it to null and check for null before doing
    /// anything.
    /// </summary>
    private ChangePasswordViewModel _changePasswordViewModel;

    public ChangePasswordPage(User user, SettingsViewModel settingsViewModel)
    {
        InitializeComponent();

        _changePasswordViewModel = new ChangePasswordViewModel(user, settingsViewModel);
        // Each view model action maps to one alert method below: the view model reports validation
        // and save outcomes, and the page only shows messages.
        _changePasswordViewModel.CurrentPasswordMissingAction += () => CurrentPasswordMissing();
        _changePasswordViewModel.CurrentPasswordIncorrectAction += () => CurrentPasswordIncorrect();
        _changePasswordViewModel.NewPasswordMissingAction += () => NewPasswordMissing();
        _changePasswordViewModel.NewPasswordNotMatchedAction += () => NewPasswordNotMatched();
        _changePasswordViewModel.PasswordSavedAction += () => PasswordSaved();
        _changePasswordViewModel.PasswordNotSavedAction += () => PasswordNotSaved();
        // XAML bindings resolve against this view model.
        BindingContext = _changePasswordViewModel;
    }

    private void CancelButton_Clicked(object sender, EventArgs e)
    {
        ClosePage();
    }

    /// <summary>
    /// Shared by the Cancel button and PasswordSaved.
    /// </summary>
    private async void ClosePage()
    {
        if (_changePasswordViewModel == null)
            return;

        _changePasswordViewModel.CurrentPasswordMissingAction -= () => CurrentPasswordMissing();
        _changePasswordViewModel.CurrentPasswordIncorrectAction -= () => CurrentPasswordIncorrect();
        _changePasswordViewModel.NewPasswordMissingAction -= () => NewPasswordMissing();
        _changePasswordViewModel.NewPasswordNotMatchedAction -= () => NewPasswordNotMatched();
        _changePasswordViewModel.PasswordSavedAction -= () => PasswordSaved();
        _changePasswordViewModel.PasswordNotSavedAction -= () => PasswordNotSaved();
        // After this the field is null, so a later ClosePage or AutoClosePage call returns early.
        _changePasswordViewModel = null;

        await Navigation.PopModalAsync();
    }

    public async Task AutoClosePage()
    {
        // Task.Run only queues the closing work onto the main thread. BeginInvokeOnMainThread
        // returns at once, so the awaited task finishes when the work is queued, not when the page
        // has popped.
        await Task.Run(() => Device.BeginInvokeOnMainThread(async () =>
        {
            if (_changePasswordViewModel == null)
                return;

            _changePasswordViewModel.CurrentPasswordMissingAction -= () => CurrentPasswordMissing();
            _changePasswordViewModel.CurrentPasswordIncorrectAction -= () => CurrentPasswordIncorrect();
            _changePasswordViewModel.NewPasswordMissingAction -= () => NewPasswordMissing();
            _changePasswordViewModel.NewPasswordNotMatchedAction -= () => NewPasswordNotMatched();
            _changePasswordViewModel.PasswordSavedAction -= () => PasswordSaved();
            _changePasswordViewModel.PasswordNotSavedAction -= () => PasswordNotSaved();
            _changePasswordViewModel = null;

            await Navigation.PopModalAsync(true);
        }));
    }

    /// <summary>
    /// These validation alerts leave the page open so the user can correct the fields.
    /// </summary>
    private async void CurrentPasswordMissing() => await DisplayAlert(AppResources.PasswordMissingText, AppResources.NeedToSpecifyCurrentPasswordText, AppResources.OkText);

    private async void CurrentPasswordIncorrect() => await DisplayAlert(AppResources.PasswordIncorrectText, AppResources.YourCurrentPasswordIncorrectText, AppResources.OkText);

    private async void NewPasswordMissing() => await DisplayAlert(AppResources.PasswordMissingText, AppResources.NeedToSupplyAndConfirmNewPasswordText, AppResources.OkText);

    private async void NewPasswordNotMatched() => await DisplayAlert(AppResources.NewPasswordNoDotsText, AppResources.ConfirmedPasswordNotMatchingText, AppResources.OkText);

    private async void PasswordSaved()
    {
        // The page closes only after the user dismisses this alert, because DisplayAlert's task
        // completes on dismissal.
        await DisplayAlert(AppResources.NewPasswordNoDotsText, AppResources.PasswordSuccessfullyChangedText, AppResources.OkText);
        ClosePage();
    }

    /// <summary>
    /// Unlike a successful save, this failure alert leaves the page open.
    /// </summary>
    private async void PasswordNotSaved() => await DisplayAlert(AppResources.NewPasswordError, AppResources.PasswordNotChangedText, AppResources.OkText);
}
