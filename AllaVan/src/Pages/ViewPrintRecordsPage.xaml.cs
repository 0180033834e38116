/*
 * Binds the page to the given view model and closes it as a modal page, either from the back
 * button or through AutoClosePage.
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
    public partial class ViewPrintRecordsPage : ContentPage
    {
        ViewPrintRecordsViewModel _viewPrintRecordsViewModel;
        public ViewPrintRecordsPage(ViewPrintRecordsViewModel model)
        {
            InitializeComponent();
            _viewPrintRecordsViewModel = model;
            BindingContext = _viewPrintRecordsViewModel;
        }

        public async Task AutoClosePage()
        {
            // The returned task completes once the pop is queued on the main thread, not once the
            // page has actually closed.
            await Task.Run(() => {
                Device.BeginInvokeOnMainThread(async () => {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            // Pops whichever modal page is on top of the main page's navigation stack.
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }
    }
}
