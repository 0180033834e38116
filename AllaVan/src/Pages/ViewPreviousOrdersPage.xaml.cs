/*
 * Shows a modal list of previous orders that reacts to messenger events rather than direct calls.
 * A view-order message opens a modal items page for the given order reference. A close message or
 * the back button closes this page.
 */
using CommunityToolkit.Mvvm.Messaging;
using System;
using AllaVan.Messenger;
using AllaVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewPreviousOrdersPage : ContentPage
    {
        SettingsViewModel _settings;
        public ViewPreviousOrdersPage(SettingsViewModel settings)
        {
            InitializeComponent();

            _settings = settings;

            // Both handlers are registered once in the constructor and stay active until ClosePage
            // unregisters them.
            WeakReferenceMessenger.Default.Register<ViewPreviousOrderItemsMessage>(this, (r, m) =>
            {
                ViewPreviousOrderItems(m.Value);
            });
            WeakReferenceMessenger.Default.Register<CloseViewPreviousOrdersPageMessage>(this, (r, m) =>
            {
                ClosePage();
            });
        }
        #region User Actions

        void BackImageButton_Clicked(object sender, EventArgs e)
        {
            ClosePage();
        }

        #endregion

        async void ClosePage()
        {
            // Unregistering before the pop keeps later messages from acting on a page that has
            // already closed.
            WeakReferenceMessenger.Default.UnregisterAll(this);

            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        async void ViewPreviousOrderItems(string orderReference)
        {
            // Each message creates a new view model and page, sharing only the settings object
            // passed to this page.
            var nextViewModel = new ViewPreviousOrderItemsViewModel(_settings, orderReference);

            var page = new ViewPreviousOrderItemsPage
            {
                BindingContext = nextViewModel
            };

            await Navigation.PushModalAsync(page);
        }
    }
}
