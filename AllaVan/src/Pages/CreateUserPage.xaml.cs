/*
 * Hosts the new-user form by binding the page to a CreateUserViewModel built around the given
 * settings view model. It answers the view model's callbacks with an error alert or by leaving the
 * page; Back and Cancel both ask before ending the app's process on Android.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AllaVan.ViewModels;
using Android.OS;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateUserPage : ContentPage
    {
        public CreateUserPage(SettingsViewModel settingsViewModel)
        {
            InitializeComponent();

            var createUserPageViewModel = new CreateUserViewModel
            {
                SettingsViewModel = settingsViewModel
            };

            // The lambdas route the view model's two callbacks to this page's private handlers.
            createUserPageViewModel.NewUserDetailsIncorrectAction += (message) => NewUserDetailsIncorrect(message);
            createUserPageViewModel.NewUserCreatedAction += () => NewUserCreated();
            
            BindingContext = createUserPageViewModel;
        }

        protected override bool OnBackButtonPressed()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (await DisplayAlert("AlriRia™", AllaVan.Resources.AppResources.ExitApplicationText, AllaVan.Resources.AppResources.YesText, AllaVan.Resources.AppResources.NoText))
                {
                    // On other platforms a Yes answer does nothing; the null-conditional stops a
                    // null platform string from throwing.
                    if (Device.RuntimePlatform?.ToUpper() == "ANDROID")
                    {
                        Process.KillProcess(Process.MyPid());
                    }
                }
            });
            // Returning true always blocks the default back navigation, and the method returns
            // before the user answers the dialog.
            return true;
        }

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
           {
               if (await DisplayAlert("AlriRia™", AllaVan.Resources.AppResources.ExitApplicationText, AllaVan.Resources.AppResources.YesText, AllaVan.Resources.AppResources.NoText))
               {
                   if (Device.RuntimePlatform?.ToUpper() == "ANDROID")
                   {
                       Process.KillProcess(Process.MyPid());
                   }
               }
           });
        }

        private async void NewUserDetailsIncorrect(string message)
        {
            await this.DisplayAlert(AllaVan.Resources.AppResources.NewUserText, message, AllaVan.Resources.AppResources.OkText);
        }

        private async void NewUserCreated()
        {
            // An animated pop returns to the page underneath once the user is created.
            await Navigation.PopAsync(true);
        }
    }
}
