/*
 * Shows a modal page bound to its own SwitchUserViewModel, closed by the cancel button or by a
 * CloseSwitchUserPageMessage. Closing unregisters the page from the default messenger, then pops
 * the modal. AutoClosePage instead pops the app's top modal on the main thread.
 */
using CommunityToolkit.Mvvm.Messaging;
using AllaVan.Messenger;
using AllaVan.Resources;
using AllaVan.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwitchUserPage : ContentPage
    {
        private SwitchUserViewModel _switchUserViewModel;

        #region Constructor

        public SwitchUserPage()
        {
            InitializeComponent();

            _switchUserViewModel = new SwitchUserViewModel();

            this.BindingContext = _switchUserViewModel;

            // Any CloseSwitchUserPageMessage sent after construction closes the page; its content
            // is ignored.
            WeakReferenceMessenger.Default.Register<CloseSwitchUserPageMessage>(this, (r, m) =>
            {
                ClosePage();
            });
        }

        #endregion

        #region Event Handlers

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            ClosePage();
        }

        #endregion

        #region Methods

        private async void ClosePage()
        {
            // Unregistering before the pop stops a further close message from reaching this page
            // again.
            WeakReferenceMessenger.Default.UnregisterAll(this);

            await Navigation.PopModalAsync();
        }

        public async Task AutoClosePage()
        {
            await Task.Run(async () =>
            {
                // The returned task finishes once the pop is queued, not when it completes.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                });
            });
        }

        #endregion
    }
}
