/*
 * Runs a modal page for ordering regular items, with a basket list and ship-to addresses, bound to
 * a view model built from the shared settings. The constructor sets the templates, subscribes to
 * two messenger messages (edit an item, scroll to an item) and picks a logo. The button handlers
 * push further modal pages or pop this one.
 */
using CommunityToolkit.Mvvm.Messaging;
using AllaVan.Classes;
using AllaVan.Messenger;
using AllaVan.ViewModels;
using System;
using System.IO;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class OrderRegularItemsPage : ContentPage
{
    SettingsViewModel _settings;
    public OrderRegularItemsPage(SettingsViewModel settings)
    {
        InitializeComponent();
        _settings = settings;

        BindingContext = new OrderRegularItemsViewModel(settings);
        BasketListView.ItemTemplate = new DataTemplate(LoadDataTemplate);
        BindableLayout.SetItemTemplate(ShipToAddressesLayout, CreateShipToTemplate());

        // These subscriptions stay in place until the back button calls UnregisterAll, so messages
        // sent while the page is open reach these handlers.
        WeakReferenceMessenger.Default.Register<EditRegularItemMessage>(this,
            (r, m) =>
            {
                ShowEditRegularItemPage(m.Value);
            });

        WeakReferenceMessenger.Default.Register<SetRegularItemsScrollPositionMessage>(this,
            (r, m) =>
            {
                SetRegularItemsScrollPosition(m.Value);
            });

        // A logo.png saved under the local application data folder takes priority; without it, the
        // embedded resource logo is shown.
        var logoForPrinting = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "logo", "logo.png");
        if (File.Exists(logoForPrinting))
            logoImage.Source = ImageSource.FromFile(logoForPrinting);
        else
            logoImage.Source = ImageSource.FromResource("AllaVan.logo.logo.png", (Assembly)null);
    }

    private async void BackImageButton_Clicked(object sender, EventArgs e)
    {
        // Unregistering before the pop removes the messenger handlers tied to this page.
        WeakReferenceMessenger.Default.UnregisterAll(this);
        await Application.Current.MainPage.Navigation.PopModalAsync();
    }

    private async void ShowEditRegularItemPage(RegularItem item)
    {
        EditRegularItemViewModel vm = new()
        {
            RegularItem = item
        };
        EditRegularItemPage p = new()
        {
            BindingContext = vm
        };
        await Navigation.PushModalAsync(p);
    }

    private void ItemCategoryLabel_Tapped(object sender, EventArgs e)
    {
        // Tapping the label only moves focus to the picker, which lets the label open the category
        // choice.
        ItemCategoryPicker.Focus();
    }

    private void SetRegularItemsScrollPosition(RegularItem regularItem)
    {
        try
        {
            RegularItemsListView.ScrollTo(regularItem, ScrollToPosition.Start, animated: false);
        }
        catch { }

    }

    private async void ViewPreviousOrdersButton_Clicked(object sender, EventArgs e)
    {
        var vm = new ViewPreviousOrdersViewModel(_settings);
        // The same settings object goes to both the page and its view model.
        ViewPreviousOrdersPage p = new(_settings)
        {
            BindingContext = vm
        };

        await Navigation.PushModalAsync(p);
    }
}
