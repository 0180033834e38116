/*
 * Edits one RegularItem in place: the bound properties read and write the item's own fields, and
 * the add command checks the item before sending it to the basket and closing the page through the
 * messenger.
 */
using AllaVan.Classes;
using AllaVan.Messenger;
using AllaVan.Resources;
using CommunityToolkit.Mvvm.Messaging;
using System.Windows.Input;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// Quantity, flag variant and artwork of one regular item before it goes into the basket.
    /// </summary>
    public class EditRegularItemViewModel : BaseViewModel
    {
        private RegularItem _regularItem;
        private string _addItemError;

        public EditRegularItemViewModel()
        {
            AddToBasketCommand = new Command(AddToBasket);
        }

        public ICommand AddToBasketCommand { get; private set; }

        public RegularItem RegularItem
        {
            get => _regularItem;
            // An empty property name tells bindings that every property changed, so the
            // description, visibilities, quantity and variant ticks are all read again from the
            // new item.
            set { _regularItem = value; OnPropertyChanged(string.Empty); }
        }

        public string ItemDescription => _regularItem?.WebDescription;
        public bool SelectFlagVisibility => _regularItem?.Flag ?? false;
        public bool SelectArtworkVisibility => _regularItem?.RequiresArtwork ?? false;

        /// <summary>
        /// Unlike the visibility properties these read _regularItem without a null check, so
        /// RegularItem must be set before they are bound.
        /// </summary>
        public int Quantity
        {
            get => _regularItem.OrderQuantity;
            set { _regularItem.OrderQuantity = value; OnPropertyChanged(); }
        }

        public string AddItemError
        {
            get => _addItemError;
            set { _addItemError = value; OnPropertyChanged(); }
        }

        // The four variants are one choice: ticking one clears the others.
        public bool GbChecked { get => _regularItem.GreatBritainChecked; set => SetVariant(value, () => _regularItem.GreatBritainChecked = value); }
        public bool EnglandChecked { get => _regularItem.EnglandChecked; set => SetVariant(value, () => _regularItem.EnglandChecked = value); }
        public bool WalesChecked { get => _regularItem.WalesChecked; set => SetVariant(value, () => _regularItem.WalesChecked = value); }
        public bool ScotlandChecked { get => _regularItem.ScotlandChecked; set => SetVariant(value, () => _regularItem.ScotlandChecked = value); }

        private void SetVariant(bool value, System.Action set)
        {
            // Only a tick clears the others; unticking clears just that one, so ticking Wales
            // while England is on leaves only Wales, and none ticked is possible.
            if (value)
                _regularItem.GreatBritainChecked = _regularItem.EnglandChecked = _regularItem.WalesChecked = _regularItem.ScotlandChecked = false;
            set();
            OnPropertyChanged(nameof(GbChecked));
            OnPropertyChanged(nameof(EnglandChecked));
            OnPropertyChanged(nameof(WalesChecked));
            OnPropertyChanged(nameof(ScotlandChecked));
        }

        private void AddToBasket()
        {
            var item = _regularItem;
            // Checks run in order and the first failure sets the message: with minimum 10 and pack
            // 5, quantity 5 fails the minimum, 12 fails since 12 % 5 = 2, and 15 passes; a
            // PackSize of 0 or below skips the pack check and its division.
            if (item.OrderQuantity < item.MinimumOrderQuantity)
                AddItemError = $"Product {item.ItemNumber} has a minimum order of {item.MinimumOrderQuantity} items.";
            else if (item.PackSize > 0 && item.OrderQuantity % item.PackSize != 0)
                AddItemError = $"Product {item.ItemNumber} is only available in multiples of {item.PackSize}.";
            else if (item.Flag && !(item.GreatBritainChecked || item.EnglandChecked || item.WalesChecked || item.ScotlandChecked))
                AddItemError = AppResources.SelectFlagText;
            else if (item.RequiresArtwork && item.SelectedArtwork == null)
                AddItemError = AppResources.SelectArtworkText;
            else
            {
                // The error is cleared before sending; the basket message goes first, then the
                // close message.
                AddItemError = null;
                WeakReferenceMessenger.Default.Send(new AddEditedRegularItemToBasketMessage(item));
                WeakReferenceMessenger.Default.Send(new CloseEditRegularItemPageMessage(true));
            }
        }
    }
}
