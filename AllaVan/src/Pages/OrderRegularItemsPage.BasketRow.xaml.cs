/*
 * Builds one basket row as a ViewCell holding a six-column grid of five labels and a remove
 * button. The labels bind to properties of the row's item, while the button's command comes from
 * the enclosing view model and receives that item as its parameter.
 */
using AllaVan.Resources;
using AllaVan.ViewModels;
using Xamarin.Forms;

namespace AllaVan.Pages
{
    public partial class OrderRegularItemsPage : ContentPage
    {
        /// <summary>
        /// Each call builds a fresh cell, so rows never share labels or buttons.
        /// </summary>
        private object LoadDataTemplate() {
            // Each label binds its Text to the given property path on the row's binding context.
            Label CreateLabel(string path) {
                var label = new Label {
                    FontFamily = "rubik",
                    FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Small"),
                    Margin = new Thickness(5, 0, 0, 0),
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start")
                };
                label.SetBinding(Label.TextProperty, path);
                return label;
            }

            // Star columns share what remains after the fixed 50-unit quantity column: at a width
            // of 450, 400 is split into eight shares, giving the description 200 and the other
            // star columns 50 each.
            var grid = new Grid {
                ColumnDefinitions = {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(50) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };

            // Every child goes in row 0, and its column index matches the definitions above.
            grid.Children.Add(CreateLabel("ItemNumber"), 0, 0);
            grid.Children.Add(CreateLabel("BasketDescription"), 1, 0);
            grid.Children.Add(CreateLabel("UnitPriceDisplay"), 2, 0);
            grid.Children.Add(CreateLabel("OrderQuantity"), 3, 0);
            grid.Children.Add(CreateLabel("ItemTotalDisplay"), 4, 0);

            var removeButton = new Button {
                Text = AppResources.RemoveText,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0),
                FontFamily = "rubik",
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button)),
                HeightRequest = 40
            };
            // The row's binding context is the item, so the command is taken from the nearest
            // ancestor binding context of type OrderRegularItemsViewModel.
            removeButton.SetBinding(Button.CommandProperty, new Binding(
                "RemoveFromBasketCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(OrderRegularItemsViewModel))));
            // The "." path passes the row's item itself to the command.
            removeButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
            grid.Children.Add(removeButton, 5, 0);

            // This height matches the button's 40-unit height request.
            return new ViewCell {
                Height = 40,
                View = grid
            };
        }
    }
}
