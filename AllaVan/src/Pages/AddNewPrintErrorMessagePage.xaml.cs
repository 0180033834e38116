/*
 * Modal page for entering a new print error message, bound to the PrintErrorViewModel it receives.
 * It subscribes to the view model's actions so the view model can raise a missing-data alert or
 * close the page. Both close paths unsubscribe those handlers before popping the modal.
 */
using System;
using AllaVan.Resources;
using AllaVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddNewPrintErrorMessagePage : ContentPage
    {
        PrintErrorViewModel _printErrorViewModel;

        public AddNewPrintErrorMessagePage(PrintErrorViewModel model)
        {
            InitializeComponent();
            _printErrorViewModel = model;
            BindingContext = _printErrorViewModel;
            _printErrorViewModel.MissingDataAction += MissingData;
            _printErrorViewModel.MessageAddedAction += ClosePage;
        }

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            ClosePage();
        }

        async void ClosePage()
        {
            // Detaching first means the view model no longer calls into this page once it is gone.
            _printErrorViewModel.MissingDataAction -= MissingData;
            _printErrorViewModel.MessageAddedAction -= ClosePage;
            await Navigation.PopModalAsync();
        }

        public async System.Threading.Tasks.Task AutoClosePage()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                _printErrorViewModel.MissingDataAction -= MissingData;
                _printErrorViewModel.MessageAddedAction -= ClosePage;
                // Navigation must run on the UI thread, so the pop is posted back from the
                // background task.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        /// <summary>
        /// Fire-and-forget async void, since it is invoked as a plain action.
        /// </summary>
        async void MissingData()
        {
            await DisplayAlert(AppResources.MissingDataText, AppResources.NeedCodeAndDescriptionForNewMessage, AppResources.OkText);
        }
    }
}
