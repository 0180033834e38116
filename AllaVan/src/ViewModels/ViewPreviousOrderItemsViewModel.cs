/*
 * Loads the lines of the order whose reference is passed in and offers to order them again.
 * Loading starts from the constructor without being awaited, so OrderItems stays null until the
 * database returns, or for good if loading fails and the error is only logged. Ordering again
 * hands the reference to listeners and then asks for the previous-orders page to close.
 */
using AllaVan.Helpers;
using AllaVan.Messenger;
using AllaVan.Models;
using CommunityToolkit.Mvvm.Messaging;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// The lines of one previous order.
    /// </summary>
    public class ViewPreviousOrderItemsViewModel : BaseViewModel
    {
        private SettingsViewModel _settingsViewModel;
        private string _orderReference;
        private List<OrderItemsModel> _orderItems;

        public ViewPreviousOrderItemsViewModel(SettingsViewModel settings, string orderReference)
        {
            _settingsViewModel = settings;
            _orderReference = orderReference;
            OrderAgainCommand = new Command(OrderAgain);
            LoadOrderItems();
        }

        public ICommand OrderAgainCommand { get; private set; }

        public string PageHeader => _orderReference;

        public List<OrderItemsModel> OrderItems
        {
            get => _orderItems;
            set { _orderItems = value; OnPropertyChanged(); }
        }

        private async void LoadOrderItems()
        {
            try
            {
                var orderItems = await App.Database.GetPreviousOrderItemsAsync(_orderReference);
                // CV branches see no prices.
                orderItems.ForEach(x => x.IsCvOrderItem = _settingsViewModel.IsCVBranch);
                // Every line is flagged before the list is published, so bindings never see lines
                // without the branch's flag.
                OrderItems = orderItems;
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error loading previous order items.", ex);
            }
        }

        private void OrderAgain()
        {
            WeakReferenceMessenger.Default.Send(new OrderItemsAgainMessage(_orderReference));
            WeakReferenceMessenger.Default.Send(new CloseViewPreviousOrdersPageMessage(true));
        }
    }
}
