/*
 * Loads every stored previous order once, from the constructor without awaiting, and publishes
 * them as groups for a grouped list. Viewing an order's lines and ordering again are both handed
 * off as messenger messages, and ordering again also asks for the page to close.
 */
using AllaVan.Helpers;
using AllaVan.Messenger;
using AllaVan.Models;
using CommunityToolkit.Mvvm.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// The orders placed from this device, newest first, grouped by month.
    /// </summary>
    public class ViewPreviousOrdersViewModel : BaseViewModel
    {
        private SettingsViewModel _settingsViewModel;
        private List<PreviousOrdersGroup> _previousOrders;

        public ViewPreviousOrdersViewModel(SettingsViewModel settings)
        {
            _settingsViewModel = settings;
            // The command parameter is the order reference, passed on unchanged.
            ViewOrderItemsCommand = new Command<string>(x => WeakReferenceMessenger.Default.Send(new ViewPreviousOrderItemsMessage(x)));
            OrderAgainCommand = new Command<OrdersModel>(OrderAgain);
            LoadPreviousOrders();
        }

        public ICommand ViewOrderItemsCommand { get; private set; }
        public ICommand OrderAgainCommand { get; private set; }

        public List<PreviousOrdersGroup> PreviousOrders
        {
            get => _previousOrders;
            set { _previousOrders = value; OnPropertyChanged(); }
        }

        private async void LoadPreviousOrders()
        {
            try
            {
                var orders = await App.Database.GetPreviousOrdersAsync();
                // GroupBy keeps both the order in which keys first appear and the order within
                // each key, so sorting first puts the group holding the newest order at the top,
                // each newest first. For example, orders dated D3 > D2 > D1 with keys K, J and K
                // respectively give K [D3, D1] then J [D2].
                PreviousOrders = orders.OrderByDescending(x => x.DateOrdered)
                                       .GroupBy(x => x.OrderDateMonthYear)
                                       .Select(x => new PreviousOrdersGroup(x.Key, x))
                                       .ToList();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error loading previous orders.", ex);
            }
        }

        private void OrderAgain(OrdersModel order)
        {
            WeakReferenceMessenger.Default.Send(new OrderItemsAgainMessage(order.OrderReference));
            WeakReferenceMessenger.Default.Send(new CloseViewPreviousOrdersPageMessage(true));
        }
    }
}
