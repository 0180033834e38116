/*
 * Builds the data template for one ship-to entry: a two-row grid with a radio button on the left
 * spanning both rows, a bold name on the top right and the address below it. Each control binds to
 * the item's Selected, Name and FullAddress properties. The shared group name ties every entry's
 * radio button into one choice.
 */
using AllaVan.Models;
using AllaVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    public partial class OrderRegularItemsPage : ContentPage
    {
		public OrderRegularItemsPage()
        {
            InitializeComponent();
        }

        private DataTemplate CreateShipToTemplate()
        {
            // The factory lambda runs each time the template is realized, so every entry gets its
            // own grid and controls rather than sharing one instance.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    Margin = new Thickness(5, 5, 20, 0),
                    VerticalOptions = LayoutOptions.Start,
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                // Both columns and rows are Auto, so the grid sizes to its content; long addresses
                // widen the entry instead of wrapping to a fixed width.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var selector = new RadioButton
                {
                    GroupName = "ShipTo",
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Start
                };
                // Relies on the bound item exposing a Selected property; otherwise the button
                // shows unchecked.
                selector.SetBinding(RadioButton.IsCheckedProperty, "Selected");
                Grid.SetColumn(selector, 0);
                Grid.SetRow(selector, 0);
                // Spanning both rows keeps the button beside the name and address together.
                Grid.SetRowSpan(selector, 2);
                grid.Children.Add(selector);

                var nameLabel = new Label
                {
                    Margin = new Thickness(5, 0),
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontAttributes = FontAttributes.Bold
                };
                nameLabel.SetBinding(Label.TextProperty, "Name");
                Grid.SetColumn(nameLabel, 1);
                Grid.SetRow(nameLabel, 0);
                grid.Children.Add(nameLabel);

                var addressLabel = new Label
                {
                    Margin = new Thickness(5, 0),
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                };
                // Row 1 of column 1 places the address directly under the name.
                addressLabel.SetBinding(Label.TextProperty, "FullAddress");
                Grid.SetColumn(addressLabel, 1);
                Grid.SetRow(addressLabel, 1);
                grid.Children.Add(addressLabel);

                return grid;
            });
        }
    }
}
