/*
 * Code-behind for a modal page: the back button and AutoClosePage both pop the top modal page, and
 * tapping a label runs the view model's ViewVideoCommand with the label text.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AllaVan.ViewModels;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    
    public partial class AboutPage : ContentPage
    {
        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }
        
        
        public AboutPage()
        {
            InitializeComponent();
        }
        public async Task AutoClosePage()
        {
            await Task.Run(() =>
            {
                // Navigation is queued onto the UI thread; the returned task completes once
                // queued, not after the pop finishes.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        /// <summary>
        /// Throws InvalidCastException unless BindingContext is an AboutViewModel and the sender is
        /// a Label.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ((AboutViewModel)BindingContext).ViewVideoCommand.Execute(((Label)sender).Text);
        }
    }
}
