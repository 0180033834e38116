/*
 * Modal page that pops itself off the navigation stack either when its back image button is
 * clicked or when a CloseViewPreviousOrdersPageMessage arrives through the default weak-reference
 * messenger.
 */
using CommunityToolkit.Mvvm.Messaging;
using AllaVan.Messenger;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewPreviousOrderItemsPage : ContentPage
    {

        public ViewPreviousOrderItemsPage()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<CloseViewPreviousOrdersPageMessage>(this, (r, m) =>
            {
                ClosePage();
            });
        }

        private void BackImageButton_Clicked(object sender, EventArgs e)
        {
            ClosePage();
        }

        private async void ClosePage()
        {
            // Unregisters before popping, so later close messages no longer reach this page and
            // cannot start a second pop.
            WeakReferenceMessenger.Default.UnregisterAll(this);
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }
    }
}
