/*
 * Screen for managing print error messages, backed by a view model seeded from the shared settings
 * view model and used as the binding context. Leaving via the back button saves changes, uploads
 * recorded errors, then pops this modal. Adding a message pushes a child modal and refreshes the
 * message list on the next modal pop. AutoClosePage closes the child, if one was opened, before
 * closing itself.
 */
using AllaVan.Resources;
using AllaVan.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintErrorManagementPage : ContentPage
    {
        #region setup/teardown

        PrintErrorViewModel _printErrorViewModel;
        AddNewPrintErrorMessagePage _addNewPrintErrorMessagePage;

        public PrintErrorManagementPage(SettingsViewModel settingsViewModel)
        {
            InitializeComponent();
            // The threshold and recording flag are copied from settings when the page is built,
            // and the settings view model is passed along as well.
            _printErrorViewModel = new PrintErrorViewModel()
            {
                PrintErrorThreshold = settingsViewModel.PrintErrorThreshold,
                RecordPrintErrors = settingsViewModel.RecordPrintErrors,
                SettingsViewModel = settingsViewModel
            };
            this.BindingContext = _printErrorViewModel;
        }

        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            // Saving runs before uploading, and both finish before the pop, so an exception from
            // either one keeps this page open.
            await _printErrorViewModel.SaveChanges();
            await _printErrorViewModel.UploadPrintErrorsAsync();
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        private async void MissingData()
        {
            await DisplayAlert(AppResources.MissingDataText, AppResources.NeedCodeAndDescriptionForNewMessage, AppResources.OkText);
        }

        public async Task AutoClosePage()
        {
            await Task.Run(async () =>
            {
                _printErrorViewModel.MissingDataAction -= () => { MissingData(); };

                if (_addNewPrintErrorMessagePage != null)
                {
                    await _addNewPrintErrorMessagePage.AutoClosePage();
                }

                // Navigation has to run on the UI thread, but this lambda runs on a thread-pool
                // thread because of Task.Run.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });

            });
        }
        #endregion

        #region add message  actions

        private async void AddNewErrorMessageButton_Clicked(object sender, EventArgs e)
        {
            _addNewPrintErrorMessagePage = new AddNewPrintErrorMessagePage(_printErrorViewModel);
            // The handler is added for each push and removes itself, so each opened child causes
            // one refresh. It fires on the next pop of any modal, not only the child's.
            Application.Current.ModalPopping += HandleModalPopping;
            await Application.Current.MainPage.Navigation.PushModalAsync(_addNewPrintErrorMessagePage,true);
        }
        private async void HandleModalPopping(object sender,ModalPoppingEventArgs e)
        {
            Application.Current.ModalPopping -= HandleModalPopping;
            await _printErrorViewModel.RefreshPrintErrorMessages();
        }

        #endregion
    }
}
