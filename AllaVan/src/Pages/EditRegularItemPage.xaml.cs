/*
 * Loads four flag images from embedded resources and listens on the default weak-reference
 * messenger for a CloseEditRegularItemPageMessage. The page closes when that message arrives or
 * when the cancel button is clicked. Both paths unregister the page from the messenger first, then
 * pop the top modal page.
 */
using CommunityToolkit.Mvvm.Messaging;
using AllaVan.Messenger;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EditRegularItemPage : ContentPage
{
    public EditRegularItemPage()
	{
		InitializeComponent();

        UnionJackFlag.Source = ImageSource.FromResource("AllaVan.Resources.Flags.GB.UJC.png");
        EnglandFlag.Source = ImageSource.FromResource("AllaVan.Resources.Flags.GB.ENGC.png");
        WalesFlag.Source = ImageSource.FromResource("AllaVan.Resources.Flags.GB.CYMC.png");
        ScotlandFlag.Source = ImageSource.FromResource("AllaVan.Resources.Flags.GB.SCOC.png");

        // The handler ignores the recipient and the message, so any message of this type closes
        // the page.
        WeakReferenceMessenger.Default.Register<CloseEditRegularItemPageMessage>(this, (r, m) =>
        {
            ClosePage();
        });
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Mid-grey at 30% opacity, set again on every appearance.
        BackgroundColor = new Color(0.5, 0.5, 0.5, 0.3);
    }

    private void SelectArtworkButton_Clicked(object sender, System.EventArgs e)
    {
        ArtworkPicker.Focus();
    }

    private async void CancelButton_Clicked(object sender, System.EventArgs e)
    {
        WeakReferenceMessenger.Default.UnregisterAll(this);

        await Application.Current.MainPage.Navigation.PopModalAsync();
    }

    private async void ClosePage()
    {
        WeakReferenceMessenger.Default.UnregisterAll(this);

        await Application.Current.MainPage.Navigation.PopModalAsync();
    }
}
