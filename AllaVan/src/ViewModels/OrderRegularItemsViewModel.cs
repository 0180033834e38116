/*
 * Drives a three-step ordering screen for regular items. On construction it checks connectivity
 * and the branch account, then downloads items, delivery charges and ship-to addresses, and fills
 * an item list filtered by category. Items reach an observable basket either directly after
 * quantity checks, or by going out for editing and coming back through the messenger; a stored
 * earlier order can also be reloaded into the basket by its reference. NextStep and PreviousStep
 * move between steps by toggling visibility flags, and CalculateOrderTotals works out delivery,
 * VAT and total from the basket and the downloaded charges. PlaceOrder validates the entered
 * details, builds a purchase order from the account, the flagged ship-to address and the basket
 * lines, sends it, and once a reference comes back stores the order locally and shows a summary.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Newtonsoft.Json;
using AllaVan.Classes;
using AllaVan.Extensions;
using AllaVan.Messenger;
using AllaVan.Models;
using AllaVan.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    public class OrderRegularItemsViewModel : ObservableRecipient
    {
        #region Fields

        /// <summary>
        /// Starts true so the busy indicator shows from construction until InitialiseViewModel
        /// finishes.
        /// </summary>
        bool _isBusy = true;
        string _spinnyLabel = AppResources.DownloadingRegularItemsText;
        SettingsViewModel _settingsViewModel;
        bool _canPlaceOrders;
        bool _cantPlaceOrders;
        string _cantPlaceOrdersReason;
        AccountInfo _accountInfo;
        string _deliveryThreshold;
        List<ItemArtwork> _itemArtworks;
        ItemArtwork _selectedItemArtworks;
        List<string> _itemCategories;
        string _selectedItemCategory;
        /// <summary>
        /// Full downloaded item list. RegularItems holds only the subset for the selected category,
        /// and OrderItemsAgain looks items up here.
        /// </summary>
        List<RegularItem> _regularItemsBaseList;
        List<RegularItem> _regularItems;
        RegularItem _selectedRegularItem;
        List<DeliveryCharge> _deliveryCharges;
        /// <summary>
        /// Written only through the field by CalculateOrderTotals, so it raises no change
        /// notification there; null means no delivery charge applies.
        /// </summary>
        DeliveryCharge _selectedDeliveryCharge;
        List<ShipToAddress> _shipToAddresses;
        ShipToAddress _selectedShipToAddresses;
        string _purchaseOrderReference;
        string _confirmationEmailAddress;
        string _errorMessage;
        /// <summary>
        /// Null until the first item is added. The add methods create it through the field and then
        /// raise the Basket change themselves.
        /// </summary>
        ObservableCollection<RegularItem> _basket;
        RegularItem _selectedBasketItem;

        string _basketSummary = AppResources.BasketIsEmptyText;
        bool _previousButtonVisible;
        bool _nextButtonVisible = true;
        bool _placeOrderButtonVisible;
        bool _stepOneVisible;
        bool _stepTwoVisible;
        bool _stepThreeVisible;
        bool _orderSummaryVisible;
        /// <summary>
        /// Numeric results kept from the last CalculateOrderTotals run; PlaceOrder sends
        /// _deliveryCharge as the shipping cost and stores _orderTotal on the local record.
        /// </summary>
        double _orderWeight;
        double _subTotal;
        string _subTotalText;
        double _deliveryCharge;
        string _deliveryChargeText;
        public string _specialDeliveriesText;
        double _vat;
        string _vatText;
        double _orderTotal;
        string _orderTotalText;
        string _deliveryLabel;

        string _orderSummary;
        bool _isNonCvBranch;

        #endregion

        #region Constructors

        /// <summary>
        /// Registers for edited-item and order-again messages before starting the load.
        /// InitialiseViewModel is async void, so the constructor returns while the download is
        /// still running, and IsBusy stays true until it ends.
        /// </summary>
        public OrderRegularItemsViewModel(SettingsViewModel settings)
        {
            IsBusy = true;
            SettingsViewModel = settings;
            // Copied from the settings once, at construction, for binding.
            IsNonCvBranch = settings.IsNonCVBranch;
            // The two basket commands receive the RegularItem passed as the command parameter.
            AddToBasketCommand = new Command<RegularItem>(AddToBasket);
            RemoveFromBasketCommand = new Command<RegularItem>(RemoveFromBasket);
            NextStepCommand = new Command(NextStep);
            PreviousStepCommand = new Command(PreviousStep);
            PlaceOrderCommand = new Command(PlaceOrder);

            // An item that AddToBasket sent out for editing comes back here with its chosen
            // variant or artwork and is added as received.
            WeakReferenceMessenger.Default.Register<AddEditedRegularItemToBasketMessage>(this, (r, m) =>
            {
                AddEditedRegularItemToBasket(m.Value);
            });

            // Carries an order reference; OrderItemsAgain rebuilds the basket from that stored
            // order.
            WeakReferenceMessenger.Default.Register<OrderItemsAgainMessage>(this, (r, m) =>
            {
                OrderItemsAgain(m.Value);
            });

            InitialiseViewModel();
        }

        #endregion

        #region Properties

        #region Commands

        public ICommand AddToBasketCommand { get; private set; }
        public ICommand RemoveFromBasketCommand { get; private set; }
        public ICommand NextStepCommand { get; private set; }
        public ICommand PreviousStepCommand { get; private set; }
        public ICommand PlaceOrderCommand { get; private set; }

        #endregion

        public SettingsViewModel SettingsViewModel
        {
            get => _settingsViewModel;
            set => SetProperty(ref _settingsViewModel, value);
        }

        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        public string SpinnyLabel
        {
            get => _spinnyLabel;
            set => SetProperty(ref _spinnyLabel, value);
        }

        public bool CanPlaceOrders
        {
            get => _canPlaceOrders;
            set => SetProperty(ref _canPlaceOrders, value);
        }

        public bool CantPlaceOrders
        {
            get => _cantPlaceOrders;
            set
            {
                SetProperty(ref _cantPlaceOrders, value);
                // Hides every step and navigation button while ordering is blocked. Setting it
                // back to false restores nothing, so the wanted step must be turned on afterwards,
                // as InitialiseViewModel does with StepOneVisible.
                if (_cantPlaceOrders)
                {
                    StepOneVisible = false;
                    StepTwoVisible = false;
                    StepThreeVisible = false;
                    NextButtonVisible = false;
                    PreviousButtonVisible = false;
                    PlaceOrderButtonVisible = false;
                }
            }
        }

        public string CantPlaceOrdersReason
        {
            get => _cantPlaceOrdersReason;
            set => SetProperty(ref _cantPlaceOrdersReason, value);
        }

        public AccountInfo AccountInfo
        {
            get => _accountInfo;
            set => SetProperty(ref _accountInfo, value);
        }

        public string DeliveryThreshold
        {
            // Only non-CV branches see the free-delivery text; for other branches the getter
            // returns an empty string whatever was stored.
            get => _settingsViewModel.IsNonCVBranch ? _deliveryThreshold : string.Empty;
            set => SetProperty(ref _deliveryThreshold, value);
        }

        public List<ItemArtwork> ItemArtworks
        {
            get => _itemArtworks;
            set => SetProperty(ref _itemArtworks, value);
        }

        public ItemArtwork SelectedItemArtwork
        {
            get => _selectedItemArtworks;
            set => SetProperty(ref _selectedItemArtworks, value);
        }

        public List<string> ItemCategories
        {
            get => _itemCategories;
            set => SetProperty(ref _itemCategories, value);
        }

        public string SelectedItemCategory
        {
            get => _selectedItemCategory;
            set
            {
                SetProperty(ref _selectedItemCategory, value);
                // Reloads RegularItems on every assignment, even when the same category is set
                // again.
                LoadRegularItemsByCategory();
            }
        }

        public List<RegularItem> RegularItemsBaseList
        {
            get => _regularItemsBaseList;
            set => SetProperty(ref _regularItemsBaseList, value);
        }

        public List<RegularItem> RegularItems
        {
            get => _regularItems;
            set => SetProperty(ref _regularItems, value);
        }

        public RegularItem SelectedRegularItem
        {
            get => _selectedRegularItem;
            set => SetProperty(ref _selectedRegularItem, value);
        }

        public List<DeliveryCharge> DeliveryCharges
        {
            get => _deliveryCharges;
            set => SetProperty(ref _deliveryCharges, value);
        }

        public DeliveryCharge SelectedDeliveryCharge
        {
            get => _selectedDeliveryCharge;
            set => SetProperty(ref _selectedDeliveryCharge, value);
        }

        public List<ShipToAddress> ShipToAddresses
        {
            get => _shipToAddresses;
            set => SetProperty(ref _shipToAddresses, value);
        }

        public ShipToAddress SelectedShipToAddress
        {
            get => _selectedShipToAddresses;
            // The chosen address is flagged Selected, and PlaceOrder finds the delivery address by
            // that flag. A flag set on an earlier choice is cleared here.
            set
            {
                if (_selectedShipToAddresses != null)
                {
                    _selectedShipToAddresses.Selected = false;
                }
                SetProperty(ref _selectedShipToAddresses, value);
                _selectedShipToAddresses.Selected = true;
            }
        }

        public string PurchaseOrderReference
        {
            get => _purchaseOrderReference;
            set => SetProperty(ref _purchaseOrderReference, value);
        }

        public string ConfirmationEmailAddress
        {
            get => _confirmationEmailAddress;
            set
            {
                // Blank or whitespace input is stored as null and anything else has its
                // surrounding spaces removed, so PlaceOrder sees either null or a trimmed address.
                if (string.IsNullOrWhiteSpace(value))
                {
                    SetProperty(ref _confirmationEmailAddress, null);
                }
                else
                {
                    SetProperty(ref _confirmationEmailAddress, value.Trim());
                }
            }
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        public ObservableCollection<RegularItem> Basket
        {
            get => _basket;
            set => SetProperty(ref _basket, value);
        }

        public RegularItem SelectedBasketItem
        {
            get => _selectedBasketItem;
            set => SetProperty(ref _selectedBasketItem, value);
        }

        public string BasketSummary
        {
            get => _basketSummary;
            set => SetProperty(ref _basketSummary, value);
        }

        public bool PreviousButtonVisible
        {
            get => _previousButtonVisible;
            set => SetProperty(ref _previousButtonVisible, value);
        }

        public bool NextButtonVisible
        {
            get => _nextButtonVisible;
            set => SetProperty(ref _nextButtonVisible, value);
        }
        public bool PlaceOrderButtonVisible
        {
            get => _placeOrderButtonVisible;
            set => SetProperty(ref _placeOrderButtonVisible, value);
        }

        public bool StepOneVisible
        {
            get => _stepOneVisible;
            set
            {
                // While ordering is blocked, any attempt to show step one stores false instead.
                // This is what lets InitialiseViewModel set it to true on every path.
                if (_cantPlaceOrders)
                {
                    SetProperty(ref _stepOneVisible, false);
                }
                else
                {
                    SetProperty(ref _stepOneVisible, value);
                }

            }
        }

        public bool StepTwoVisible
        {
            get => _stepTwoVisible;
            set => SetProperty(ref _stepTwoVisible, value);
        }

        public bool StepThreeVisible
        {
            get => _stepThreeVisible;
            set => SetProperty(ref _stepThreeVisible, value);
        }

        public bool OrderSummaryVisible
        {
            get => _orderSummaryVisible;
            set => SetProperty(ref _orderSummaryVisible, value);
        }

        public string SubTotalText
        {
            get => _subTotalText;
            set => SetProperty(ref _subTotalText, value);
        }

        public string DeliveryChargeText
        {
            get => _deliveryChargeText;
            set => SetProperty(ref _deliveryChargeText, value);
        }

        public string SpecialDeliveriesText
        {
            get => _specialDeliveriesText;
            set => SetProperty(ref _specialDeliveriesText, value);
        }

        public string VatText
        {
            get => _vatText;
            set => SetProperty(ref _vatText, value);
        }

        public string OrderTotalText
        {
            get => _orderTotalText;
            set => SetProperty(ref _orderTotalText, value);
        }

        public string DeliveryLabel
        {
            get => _deliveryLabel;
            set => SetProperty(ref _deliveryLabel, value);
        }

        public string OrderSummary
        {
            get => _orderSummary;
            set => SetProperty(ref _orderSummary, value);
        }

        public bool IsNonCvBranch
        {
            get => _isNonCvBranch;
            set => SetProperty(ref _isNonCvBranch, value);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decides whether this branch may order and, if so, loads the item data. Every outcome
        /// ends by showing step one, which the StepOneVisible setter suppresses when
        /// CantPlaceOrders is true, and by clearing IsBusy.
        /// </summary>
        async void InitialiseViewModel()
        {
            var isOnline = false;
            AccountInfo accountInfo = null;

            // The connectivity check and account lookup run on a worker task and report back
            // through the captured locals; the account is only requested when the device is
            // online.
            await Task.Run(async () =>
            {
                isOnline = await ApiHandler.ConnectedToInternet();
                if (isOnline)
                {
                    accountInfo = await ApiHandler.GetAccountInfoAsync(_settingsViewModel.BranchIdentifier, _settingsViewModel.ApiToken);
                }
            });

            // The checks run in order: offline, then no account or a pro-forma account, then an
            // account not enabled for ordering. Each sets the blocking flag, a reason text for
            // display, and clears CanPlaceOrders.
            if (!isOnline)
            {
                CantPlaceOrders = true;
                CantPlaceOrdersReason = AppResources.DeviceOfflineText;
                CanPlaceOrders = false;
            }
            else if (accountInfo == null || accountInfo.ProForma)
            {
                CantPlaceOrders = true;
                CantPlaceOrdersReason = "The AlriRia order facility is currently for account holders only and will be available for card payment customers soon. Please visit the dorrarel.com website to place your order. We will contact you when this facility is available. Thank you.";
                CanPlaceOrders = false;
            }
            else if (!accountInfo.CanOrder)
            {
                var cantPlaceOrdersReason = $"AlriRia ordering is not enabled for your branch, please contact support on {AppResources.SupportTelNo} to enable.";
                CantPlaceOrders = true;
                CantPlaceOrdersReason = cantPlaceOrdersReason;
                CanPlaceOrders = false;
            }
            else
            {
                // AccountInfo must be set before RefreshItems, because the refresh reads
                // AccountInfo.Currency for every item and CalculateOrderTotals later reads its
                // threshold.
                AccountInfo = accountInfo;

                if (await RefreshItems())
                {
                    // The threshold is formatted in the account's currency; the DeliveryThreshold
                    // getter hides this text for CV branches.
                    DeliveryThreshold = $"Delivery is free if the order total exceeds {accountInfo.Threshold.ToCurrency(accountInfo.Currency)}";
                    CantPlaceOrders = false;
                    CantPlaceOrdersReason = null;
                    CanPlaceOrders = true;
                }
                else
                {
                    CantPlaceOrders = true;
                    CantPlaceOrdersReason = $"An error occurred refreshing the list of regular items for purchasing. If this problem persists please contact support on {AppResources.SupportTelNo} to enable.";
                    CanPlaceOrders = false;
                }
            }

            // Set on every path, including the blocked ones.
            SpecialDeliveriesText = string.Format(AppResources.SpecialDeliveriesText, AppResources.SupportTelNo);
            StepOneVisible = true;
            IsBusy = false;
        }

        /// <summary>
        /// Downloads items, delivery charges and ship-to addresses, prepares each item, then
        /// publishes the lists. Returns true only when the whole download and preparation finished
        /// without an exception.
        /// </summary>
        async Task<bool> RefreshItems()
        {
            var refreshed = false;
            List<RegularItem> regularItems = new List<RegularItem>();
            List<DeliveryCharge> deliveryCharges = new List<DeliveryCharge>();
            List<ShipToAddress> shipToAddresses = new List<ShipToAddress>();

            try
            {
                // All three downloads and the per-item preparation run on a worker task; the lists
                // are assigned to the bound properties only afterwards, in the finally block.
                await Task.Run(async () =>
                {
                    regularItems = await ApiHandler.RefreshRegularItemsAsync(_settingsViewModel.BranchIdentifier, _settingsViewModel.ApiToken);
                    deliveryCharges = await ApiHandler.GetDeliveryChargesAsync(_settingsViewModel.BranchIdentifier, _settingsViewModel.ApiToken);
                    shipToAddresses = await ApiHandler.GetShipToAddressesAsync(_settingsViewModel.BranchIdentifier, _settingsViewModel.ApiToken);

                    foreach (var item in regularItems)
                    {
                        item.IsNonCvBranch = _settingsViewModel.IsNonCVBranch;
                        item.Currency = AccountInfo.Currency;

                        // Gives each item a usable starting quantity. A zero quantity becomes the
                        // minimum order, else the pack size, else one, and a quantity below the
                        // minimum is raised to it. For example, quantity 0 with minimum 0 and pack
                        // size 6 starts at 6, and quantity 4 with minimum 10 becomes 10.
                        if (item.OrderQuantity == 0)
                        {
                            if (item.MinimumOrderQuantity > 0)
                            {
                                item.OrderQuantity = item.MinimumOrderQuantity;
                            }
                            else if (item.PackSize > 0)
                            {
                                item.OrderQuantity = item.PackSize;
                            }
                            else
                            {
                                item.OrderQuantity = 1;
                            }
                        }
                        else if (item.MinimumOrderQuantity > item.OrderQuantity)
                        {
                            item.OrderQuantity = item.MinimumOrderQuantity;
                        }
						
                        // Falls back to the plain description, so a web description exists for
                        // each item.
                        if (string.IsNullOrWhiteSpace(item.WebDescription))
                        {
                            item.WebDescription = item.Description;
                        }

                        // Flagged items get their variant list fetched and start with the Great
                        // Britain variant checked.
                        if (item.Flag)
                        {
                            item.Variants = await ApiHandler.GetItemVariantsAsync(_settingsViewModel.BranchIdentifier,
                                                                                  _settingsViewModel.ApiToken,
                                                                                  item.ItemNumber);
                            item.GreatBritainChecked = true;
                        }

                        // The artwork list is downloaded again for each item that needs artwork.
                        // Each item keeps only the artworks whose Lipped value matches its own,
                        // while ItemArtworks keeps the last full list.
                        if (item.RequiresArtwork)
                        {
                            var artworks = await ApiHandler.GetItemArtworksAsync(_settingsViewModel.BranchIdentifier, _settingsViewModel.ApiToken);

                            if (item.Lipped)
                            {
                                item.Artworks = artworks.Where(x => x.Lipped).ToList();

                            }
                            else
                            {
                                item.Artworks = artworks.Where(x => x.Lipped == false).ToList();
                            }

                            ItemArtworks = artworks;
                        }
                    }
                });

                refreshed = true;
            }
            catch (Exception)
            {
                // Any failure discards partial results, so the screen gets empty lists rather than
                // half-prepared ones, and the method returns false.
                regularItems = new List<RegularItem>();
                deliveryCharges = new List<DeliveryCharge>();
                shipToAddresses = new List<ShipToAddress>();
            }
            finally
            {
                // Runs on success and failure alike. Assigning SelectedItemCategory triggers
                // LoadRegularItemsByCategory, so the base list must be stored first. The first
                // category that is not blank is chosen; with no items it is null.
                RegularItemsBaseList = regularItems;
                ItemCategories = regularItems?.Select(x => x.ItemCategoryCode).Distinct().ToList();
                SelectedItemCategory = ItemCategories?.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x));
                DeliveryCharges = deliveryCharges;
                ShipToAddresses = shipToAddresses;
            }

            return refreshed;
        }

        /// <summary>
        /// Filters the full list to the selected category, ignoring case, and asks the view to
        /// scroll to the first item of the result.
        /// </summary>
        void LoadRegularItemsByCategory()
        {
            try
            {
                RegularItems = _regularItemsBaseList?.Where(x => x.ItemCategoryCode.Equals(_selectedItemCategory, StringComparison.OrdinalIgnoreCase)).ToList();
                // Null only when the full list is null, in which case that null list is kept.
                if (RegularItems == null)
                {
                    RegularItems = _regularItemsBaseList;
                }

                // If the category has no items, index 0 is out of range, the exception lands in
                // the catch below, and the full list is shown instead.
                WeakReferenceMessenger.Default.Send(new SetRegularItemsScrollPositionMessage(_regularItems?[0]));
            }
            catch
            {
                RegularItems = _regularItemsBaseList;
            }
        }

        /// <summary>
        /// Works out subtotal, weight, delivery charge, VAT and total from the current basket and
        /// the downloaded charges, then formats each amount in the account currency. It needs the
        /// basket, the account and the delivery charges to be loaded.
        /// </summary>
        void CalculateOrderTotals()
        {
            _subTotal = _basket.Sum(x => x.UnitPrice * x.OrderQuantity);
            _orderWeight = _basket.Sum(x => x.Weight * x.OrderQuantity);

            // No delivery is charged on an empty order or on one at or above the account's
            // free-delivery threshold. For example, with a threshold of 150, a subtotal of 150
            // pays no delivery but 149 does.
            if (_subTotal == 0 || _subTotal >= _accountInfo.Threshold)
            {
                _selectedDeliveryCharge = null;
                DeliveryLabel = AppResources.DeliveryText;
            }
            else
            {
                // Below the threshold the band is picked by weight. An order heavier than the
                // heaviest band's weight takes that band; otherwise the non-VAT entry with weight
                // 0 applies. For example, with bands at 0 and 50, an order weighing 60 takes the
                // 50 band and one weighing 30 takes the 0 band.
                var heaviestDeliveryCharge = _deliveryCharges.OrderByDescending(x => x.Weight).FirstOrDefault();
                if (_orderWeight > heaviestDeliveryCharge.Weight)
                {
                    _selectedDeliveryCharge = heaviestDeliveryCharge;
                }
                else
                {
                    _selectedDeliveryCharge = _deliveryCharges.Where(x => !x.Agent.Equals("vat", StringComparison.OrdinalIgnoreCase) && x.Weight == 0).FirstOrDefault();
                }

                DeliveryLabel = $"{AppResources.DeliveryText} ({_selectedDeliveryCharge.Agent})";
            }

            _deliveryCharge = _selectedDeliveryCharge?.Charge ?? 0;

            // The VAT rate is the Charge of the entry whose Agent is "vat", read as a percentage,
            // and 0 when there is none. VAT covers goods and delivery: subtotal 100, delivery 10
            // and a charge of 20 give VAT 22 and a total of 132.
            var vatRate = (_deliveryCharges.Where(x => x.Agent.Equals("vat", StringComparison.OrdinalIgnoreCase)).Select(x => x.Charge).FirstOrDefault()) / 100;
            _vat = (_subTotal + _deliveryCharge) * vatRate;

            _orderTotal = _subTotal + _deliveryCharge + _vat;

            SubTotalText = _subTotal.ToCurrency(AccountInfo.Currency) ?? "";
            DeliveryChargeText = _deliveryCharge.ToCurrency(AccountInfo.Currency) ?? "";
            VatText = _vat.ToCurrency(AccountInfo.Currency) ?? "";
            OrderTotalText = _orderTotal.ToCurrency(AccountInfo.Currency) ?? "";
        }

        /// <summary>
        /// Builds the basket line shown under the item list: the line count with singular or plural
        /// wording, plus the goods value for non-CV branches. That value excludes delivery and VAT.
        /// </summary>
        void RefreshBasketSummary()
        {
            if (_basket == null || _basket.Count == 0)
            {
                BasketSummary = AppResources.BasketIsEmptyText;
            }
            else
            {
                // Sums price times quantity per line, so lines of 3 at 2.50 and 1 at 10 give
                // 17.50.
                var orderTotal = 0.00;
                foreach (var item in _basket)
                {
                    orderTotal += (item.UnitPrice * item.OrderQuantity);
                }

                if (_settingsViewModel.IsNonCVBranch)
                {
                    // The count is of basket lines, not units: lines of 5 and 10 units report 2
                    // items.
                    BasketSummary = string.Format(AppResources.BasketSummaryWithAmountText,
                                                  _basket.Count,
                                                  _basket.Count == 1 ? AppResources.ItemText : AppResources.ItemsText,
                                                  orderTotal.ToCurrency(_accountInfo.Currency));
                }
                else
                {
                    BasketSummary = string.Format(AppResources.BasketSummaryText,
                                                  _basket.Count,
                                                  _basket.Count == 1 ? AppResources.ItemText : AppResources.ItemsText);
                }
            }
        }

        /// <summary>
        /// Adds an item returned from the edit screen as it arrives, without the quantity checks
        /// AddToBasket applies to plain items. It updates the summary but not the totals.
        /// </summary>
        void AddEditedRegularItemToBasket(RegularItem item)
        {
            if (_basket == null)
            {
                // Created through the field, which raises no notification; the OnPropertyChanged
                // call below publishes the new collection.
                _basket = new ObservableCollection<RegularItem>();
            }

            Basket.Add(item);
            OnPropertyChanged(nameof(Basket));
            RefreshBasketSummary();
        }

        void AddToBasket(RegularItem item)
        {
            // Stored first, because the error text and the copy added below read the selected
            // item.
            SelectedRegularItem = item;

            // Logic for whether the quantity has been entered correctly goes here.
            if (item.Flag || item.RequiresArtwork)
            {
                // Flagged and artwork items need a variant or artwork chosen first. A copy goes to
                // the edit screen and comes back through AddEditedRegularItemToBasketMessage,
                // leaving the list row itself untouched.
                WeakReferenceMessenger.Default.Send(new EditRegularItemMessage(item.Clone()));
            }
            else
            {
                // A quantity below the minimum, or one that is not a whole number of packs, is
                // rejected and the quantity box turned yellow. For example, pack size 6 with
                // quantity 10 leaves a remainder of 4 and is rejected, while 12 is accepted.
                if (item.OrderQuantity < item.MinimumOrderQuantity)
                {
                    ErrorMessage = $"Product {_selectedRegularItem.ItemNumber} has a minimum order of {_selectedRegularItem.MinimumOrderQuantity} items.";
                    item.QuantityBackground = Color.Yellow;
                }
                else if (item.PackSize > 0 && item.OrderQuantity % item.PackSize != 0)
                {
                    ErrorMessage = $"Product {item.ItemNumber} is only available in multiples of {item.PackSize}.";
                    item.QuantityBackground = Color.Yellow;
                }
                else
                {
                    ErrorMessage = null;
                    item.QuantityBackground = Color.White;

                    if (_basket == null)
                    {
                        _basket = new ObservableCollection<RegularItem>();
                    }

                    // A copy is added, so later edits to the list row do not change the basket
                    // line, and adding the same item again makes a separate line.
                    Basket.Add(_selectedRegularItem.Clone());
                    OnPropertyChanged(nameof(Basket));
                    RefreshBasketSummary();
                }
            }
        }

        /// <summary>
        /// After removal the first remaining line becomes selected, and totals and summary are
        /// recalculated to match the smaller basket.
        /// </summary>
        void RemoveFromBasket(RegularItem item)
        {
            Basket.Remove(item);
            if (_basket.Count == 0)
            {
                SelectedBasketItem = null;
            }
            else
            {
                SelectedBasketItem = _basket[0];
            }

            OnPropertyChanged(nameof(Basket));
            CalculateOrderTotals();
            RefreshBasketSummary();
        }

        /// <summary>
        /// Moves forward one step. Leaving step one and leaving step two both need a non-empty
        /// basket and, for CV branches, at least 100 units across all lines. For example, three
        /// lines of 30 units (90) are refused with a toast.
        /// </summary>
        void NextStep()
        {
            if (StepOneVisible)
            {
                if ((Basket?.Count ?? 0) == 0)
                {
                    WeakReferenceMessenger.Default.Send(new ShowToastMessage(AppResources.BasketEmptyText));
                }
                else
                {
                    if (_settingsViewModel.IsCVBranch)
                    {
                        if (_basket.Sum(x => x.OrderQuantity) < 100)
                        {
                            WeakReferenceMessenger.Default.Send(new ShowToastMessage(AppResources.HundredItemsOrMoreText));
                            return;
                        }
                    }

                    // Totals are worked out on entry to step two, so they reflect the basket as it
                    // was when the user moved on.
                    CalculateOrderTotals();
                    StepOneVisible = false;
                    StepTwoVisible = true;
                    StepThreeVisible = false;
                    PreviousButtonVisible = true;
                    NextButtonVisible = true;
                    PlaceOrderButtonVisible = false;
                }
            }
            else if (StepTwoVisible)
            {
                if ((Basket?.Count ?? 0) == 0)
                {
                    WeakReferenceMessenger.Default.Send(new ShowToastMessage(AppResources.BasketEmptyText));
                }
                else
                {
                    if (_settingsViewModel.IsCVBranch)
                    {
                        if (_basket.Sum(x => x.OrderQuantity) < 100)
                        {
                            WeakReferenceMessenger.Default.Send(new ShowToastMessage(AppResources.HundredItemsOrMoreText));
                            return;
                        }
                    }

                    // Step three hides Next and shows the place-order button; totals are not
                    // recalculated here.
                    StepOneVisible = false;
                    StepTwoVisible = false;
                    StepThreeVisible = true;
                    PreviousButtonVisible = true;
                    NextButtonVisible = false;
                    PlaceOrderButtonVisible = true;
                }
            }
        }

        /// <summary>
        /// Moves back one step; from step one nothing happens.
        /// </summary>
        void PreviousStep()
        {
            if (StepThreeVisible)
            {
                StepOneVisible = false;
                StepTwoVisible = true;
                StepThreeVisible = false;
                PreviousButtonVisible = true;
                NextButtonVisible = true;
                PlaceOrderButtonVisible = false;
            }
            else if (StepTwoVisible)
            {
                // Returning to step one refreshes the basket summary shown there.
                RefreshBasketSummary();
                StepOneVisible = true;
                StepTwoVisible = false;
                StepThreeVisible = false;
                PreviousButtonVisible = false;
                NextButtonVisible = true;
                PlaceOrderButtonVisible = false;
            }
        }

        /// <summary>
        /// Validates the reference, email and delivery address, builds a purchase order and a
        /// matching local order record with their lines, sends the order and reacts to the returned
        /// reference. Each validation failure shows a toast and returns before the busy indicator
        /// turns on.
        /// </summary>
        async void PlaceOrder()
        {
            if (string.IsNullOrWhiteSpace(_purchaseOrderReference))
            {
                WeakReferenceMessenger.Default.Send(new ShowToastMessage(AppResources.PurchaseOrderReferenceMissingText));
                return;
            }

            // A null address gives a null result, which the null-coalescing turns into false, so
            // no toast is shown. Because the setter stores blank input as null, only a non-blank
            // address that fails IsValidEmailAddress is rejected here.
            if (!_confirmationEmailAddress?.Trim().IsValidEmailAddress() ?? false)
            {
                WeakReferenceMessenger.Default.Send(new ShowToastMessage(AppResources.EmailAddressInvalidText));
                return;
            }

            // A delivery address must be chosen before anything is sent.
            if (!(_shipToAddresses?.Any(x => x.Selected) ?? false))
            {
                WeakReferenceMessenger.Default.Send(new ShowToastMessage(AppResources.DeliveryAddressMissingText));
                return;
            }

            // Swaps the label from the download text to the placing text before the busy indicator
            // shows.
            SpinnyLabel = AppResources.PlacingOrderText;
            IsBusy = true;
            await Task.Run(() => Thread.Sleep(500));  // Just to let the spinny show before awaiting the task.

            // The order id is a new GUID in text form, and the local record parses the same text,
            // so both share one id. A blank account currency falls back to "GBP" here and on every
            // line. The bill-to customer number comes from the first basket line's Customer.
            var purchaseOrder = new PurchaseOrder()
            {
                BranchId = _settingsViewModel.BranchIdentifier,
                SecretKey = _settingsViewModel.ApiToken,
                Id = $"{Guid.NewGuid()}",
                Currency = string.IsNullOrWhiteSpace(_accountInfo.Currency) ? "GBP" : _accountInfo.Currency,
                ShippingCost = _deliveryCharge,
                PurchaseOrderReference = _purchaseOrderReference,
                BillToAddress = AccountInfo.Address,
                BillToAddress2 = AccountInfo.Address2,
                BillToCity = AccountInfo.City,
                BillToCounty = AccountInfo.County,
                BillToCountry = AccountInfo.Country,
                BillToPostcode = AccountInfo.PostCode,
                BillToCustomerNumber = _basket.FirstOrDefault().Customer,
                BillToCustomerName = AccountInfo.Name,
                BillToCustomerEmail = _confirmationEmailAddress
            };

            // The address flagged Selected by the SelectedShipToAddress setter supplies every
            // sell-to field; the check above ensures one exists.
            var selectedShipToAddress = _shipToAddresses.Where(x => x.Selected).FirstOrDefault();
            purchaseOrder.SellToAddress = selectedShipToAddress.Address;
            purchaseOrder.SellToAddress2 = selectedShipToAddress.Address2;
            purchaseOrder.SellToCity = selectedShipToAddress.City;
            purchaseOrder.SellToCounty = selectedShipToAddress.County;
            purchaseOrder.SellToCountry = selectedShipToAddress.Country;
            purchaseOrder.SellToPostcode = selectedShipToAddress.PostCode;
            purchaseOrder.SellToCustomerName = selectedShipToAddress.Name;
            purchaseOrder.SellToCustomerNumber = selectedShipToAddress.AccountNumber;
            purchaseOrder.SellToCustomerEmail = _confirmationEmailAddress;

            // The local record stores the total from the last CalculateOrderTotals run and the UTC
            // time of placing.
            var order = new OrdersModel()
            {
                Id = Guid.Parse(purchaseOrder.Id),
                PurchaseOrderReference = purchaseOrder.PurchaseOrderReference,
                Currency = string.IsNullOrWhiteSpace(_accountInfo.Currency) ? "GBP" : _accountInfo.Currency,
                TotalCost = _orderTotal,
                ConfirmationEmail = _confirmationEmailAddress,
                DateOrdered = DateTime.UtcNow
            };

            purchaseOrder.ImportDataLines = new List<ImportDataLine>();
            var orderItems = new List<OrderItemsModel>();
            // Iterates over a copy of the basket. Each basket line becomes one import line sent to
            // the server and one local order item that shares its GUID.
            foreach (var item in new List<RegularItem>(_basket))
            {
                var importDataLine = new ImportDataLine()
                {
                    Id = $"{Guid.NewGuid()}",
                    ItemNumber = item.ItemNumber,
                    Quantity = item.OrderQuantity,
                    UnitPrice = item.UnitPrice,
                    ArtworkNumber = item.SelectedArtwork?.Code,
                    Currency = string.IsNullOrWhiteSpace(_accountInfo.Currency) ? "GBP" : _accountInfo.Currency,
                };

                if (item.SelectedArtwork != null)
                {
                    // Any border text other than "no border", compared ignoring case, counts as
                    // bordered; a line with no artwork has no border.
                    if (item.SelectedArtwork.Border.Equals("no border", StringComparison.OrdinalIgnoreCase))
                    {
                        importDataLine.Border = false;
                    }
                    else
                    {
                        importDataLine.Border = true;
                    }
                }
                else
                {
                    importDataLine.Border = false;
                }

                // The variant code follows the first checked option in the order England, Great
                // Britain, Scotland, Wales; with none checked, the code stays unset.
                if (item.Flag)
                {
                    if (item.EnglandChecked)
                    {
                        importDataLine.VariantCode = "ENG C";
                    }
                    else if (item.GreatBritainChecked)
                    {
                        importDataLine.VariantCode = "UNION C";
                    }
                    else if (item.ScotlandChecked)
                    {
                        importDataLine.VariantCode = "SCO C";
                    }
                    else if (item.WalesChecked)
                    {
                        importDataLine.VariantCode = "CYM C";
                    }
                }

                purchaseOrder.ImportDataLines.Add(importDataLine);

                var orderItem = new OrderItemsModel()
                {
                    Id = Guid.Parse(importDataLine.Id),
                    OrderId = Guid.Parse(purchaseOrder.Id),
                    ItemNumber = item.ItemNumber,
                    ItemDescription = string.IsNullOrWhiteSpace(item.WebDescription) ? item.Description : item.WebDescription,
                    Quantity = item.OrderQuantity,
                    UnitPrice = item.UnitPrice,
                    ArtworkCode = item.SelectedArtwork?.Code,
                    ArtworkDescription = item.SelectedArtwork?.Description,
                    Currency = string.IsNullOrWhiteSpace(_accountInfo.Currency) ? "GBP" : _accountInfo.Currency,
                    Border = importDataLine.Border,
                    VariantCode = importDataLine.VariantCode
                };

                if (item.Flag)
                {
                    // The description checks England, then Great Britain, then Wales, and
                    // otherwise reads "Scotland".
                    orderItem.VariantDescription = item.EnglandChecked ? "England" : item.GreatBritainChecked ? "Great Britain" : item.WalesChecked ? "Wales" : "Scotland";
                }

                orderItems.Add(orderItem);
            }

            // Sent only after every line is built; IsBusy is cleared on both outcomes below.
            var orderReference = await ApiHandler.CreateOrder(purchaseOrder);
            // The order is saved locally only when the server returns a reference, and that
            // reference is stored on it; the summary is then shown and further ordering stops.
            // Without a reference the order was not placed: the user is told and may try again.
            if (!string.IsNullOrWhiteSpace(orderReference))
            {
                order.OrderReference = orderReference;
                await App.Database.SaveRegularItemsOrderAsync(order, orderItems);

                OrderSummary = string.Format(AppResources.RegularItemOrderSummaryText, orderReference, _confirmationEmailAddress);
                StepOneVisible = false;
                StepTwoVisible = false;
                StepThreeVisible = false;
                CanPlaceOrders = false;
                OrderSummaryVisible = true;

                IsBusy = false;
            }
            else
            {
                WeakReferenceMessenger.Default.Send(new ShowToastMessage(AppResources.OrderNotPlacedText));

                IsBusy = false;
            }
        }

        /// <summary>
        /// Replaces the basket with the lines of a stored order, matched by item number against the
        /// current item list; lines whose item is no longer listed are skipped. Totals and summary
        /// are recalculated afterwards even when nothing was loaded.
        /// </summary>
        async void OrderItemsAgain(string orderReference)
        {
            var orderItems = await App.Database.GetPreviousOrderItemsAsync(orderReference);

            if ((orderItems?.Count() ?? 0) > 0)
            {
                if (Basket == null)
                {
                    Basket = new ObservableCollection<RegularItem>();
                }
                else
                {
                    Basket.Clear();
                }

                foreach (var orderItem in orderItems)
                {
                    // A copy of the current item is used, so the current price, pack size and
                    // artworks apply, while quantity, artwork and variant come from the stored
                    // line.
                    var item = _regularItemsBaseList.Where(x => x.ItemNumber == orderItem.ItemNumber).FirstOrDefault()?.Clone();

                    if (item != null)
                    {
                        item.OrderQuantity = orderItem.Quantity;

                        if (item.RequiresArtwork)
                        {
                            // Picks the artwork with the stored code from those kept for the item;
                            // with no match, SelectedArtwork is null.
                            item.SelectedArtwork = item.Artworks.Where(x => x.Code == orderItem.ArtworkCode).FirstOrDefault();
                        }

                        if (item.Flag)
                        {
                            // Maps stored variant codes back to the option they came from; an
                            // unknown or missing code selects England.
                            switch (orderItem.VariantCode)
                            {
                                case "ENG C":
                                    item.EnglandChecked = true;
                                    break;

                                case "UNION C":
                                    item.GreatBritainChecked = true;
                                    break;

                                case "CYM C":
                                    item.WalesChecked = true;
                                    break;

                                case "SCO C":
                                    item.ScotlandChecked = true;
                                    break;

                                default:
                                    item.EnglandChecked = true;
                                    break;
                            }
                        }

                        Basket.Add(item);
                    }
                }
            }

            // Totals and the summary are rebuilt here because the basket was filled without going
            // through the add methods.
            CalculateOrderTotals();
            RefreshBasketSummary();
        }

        #endregion
    }
}
