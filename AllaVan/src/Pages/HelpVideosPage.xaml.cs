/*
 * Shows help videos in a modal page. The back button and AutoClosePage both pop the top modal from
 * the application's main page navigation. Tapping a label runs the binding context's
 * ViewVideoCommand with that label's text.
 */
using AllaVan.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpVideosPage : ContentPage
    {
        private SettingsViewModel _settingsViewModel;
        public HelpVideosPage(SettingsViewModel model)
        {
            InitializeComponent();
            _settingsViewModel = model;
        }

        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }
        public async Task AutoClosePage()
        {
            await Task.Run(() =>
            {
                // The pop is posted to the UI thread, so AutoClosePage can be called from any
                // thread; its task finishes once the pop is queued, not when the page has closed.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The sender must be a Label and its text is the video key. BindingContext must be an
            // AboutViewModel, or the cast throws.
            var label = (Label)sender;
            var videoKey = label.Text;
            ((AboutViewModel)BindingContext).ViewVideoCommand.Execute(videoKey);
        }
    }
}
