/*
 * Tests for ordering consumables, run against an in-process API server that each test starts on a
 * port the OS picks, with its data written under a new temporary folder. The constructor sets
 * ALLAVAN_API to that server, then fetches a token for the branch and fills the settings view
 * model. Tests then open OrderRegularItemsViewModel through OpenAsync and drive its commands, or
 * drive the order page through the console screen. Afterwards they read back the branch's JSON
 * files and the local database. Dispose stops the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AllaVan.Classes;
using AllaVan.Messenger;
using AllaVan.Models;
using AllaVan.Pages;
using AllaVan.Resources;
using AllaVan.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace AllaVan.Tests
{
    /// <summary>
    /// Ordering consumables, begun behind the login with the settings it would have saved; the API stand-in runs on a free port.
    /// </summary>
    [Collection("AlriRiaApi")]
    public sealed class OrderingTests : IDisposable
    {
        /// <summary>
        /// The server keeps its data per branch under _dataFolder/Branch, and the tests read the
        /// order JSON back from there.
        /// </summary>
        private const string Branch = "5b0e7f3a-2c41-4d8e-9f6a-0c3b1d2e4a57";
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty API data
        /// folder.
        /// </summary>
        private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), $"allavan-api-{Guid.NewGuid():N}");
        private readonly WebApplication _server;
        /// <summary>
        /// App.Database is shared by every test in the process, so tests find their own local
        /// orders by a Guid-based reference rather than by count.
        /// </summary>
        private readonly SettingsViewModel _settings = new SettingsViewModel(App.Database);

        public OrderingTests()
        {
            // Port 0 lets the OS choose a free port, and the bound address is then read from
            // _server.Urls.
            _server = AlriRiaApi.Program.Start(_dataFolder, "--urls", "http://127.0.0.1:0");
            // This is set before the token request below, so that request goes to this server.
            Environment.SetEnvironmentVariable("ALLAVAN_API", _server.Urls.First() + "/");
            _settings.BranchIdentifier = Branch;
            // A constructor cannot await, so .Result blocks until the token arrives.
            _settings.ApiToken = ApiHandler.GetApiTokenAsync(Branch, "240517").Result.Token;
            _settings.IsCVBranch = false;
        }

        /// <summary>
        /// Wait blocks until the server has stopped before the next test's instance starts its own.
        /// </summary>
        public void Dispose() => _server.StopAsync().Wait();

        /// <summary>
        /// Polls at most 300 times, 50 ms apart (about 15 seconds). The final Assert makes a
        /// timeout fail the test instead of passing it silently.
        /// </summary>
        private static async Task Until(Func<bool> done)
        {
            for (var i = 0; i < 300 && !done(); i++) await Task.Delay(50);
            Assert.True(done());
        }

        /// <summary>
        /// The view model starts loading on construction; IsBusy turning false marks the end of
        /// that load, and only then is CanPlaceOrders meaningful.
        /// </summary>
        private async Task<OrderRegularItemsViewModel> OpenAsync()
        {
            var vm = new OrderRegularItemsViewModel(_settings);
            await Until(() => !vm.IsBusy);
            Assert.True(vm.CanPlaceOrders);
            return vm;
        }

        /// <summary>
        /// Setting the category replaces RegularItems with that category's items. Single throws if
        /// the item number is missing or appears twice. The same instance is returned so callers
        /// can pass it straight to AddToBasketCommand.
        /// </summary>
        private static RegularItem Pick(OrderRegularItemsViewModel vm, string category, string itemNumber, int quantity)
        {
            vm.SelectedItemCategory = category;
            var item = vm.RegularItems.Single(x => x.ItemNumber == itemNumber);
            item.OrderQuantity = quantity;
            return item;
        }

        [Fact]
        public async Task TheCatalogueComesDownByCategory()
        {
            var vm = await OpenAsync();
            Assert.Equal(new[] { "PLATES", "BADGES", "RIBBONS" }, vm.ItemCategories);
            Assert.Equal("PLATES", vm.SelectedItemCategory);
            Assert.Equal(new[] { "PLT-520", "PLT-520-LIP" }, vm.RegularItems.Select(x => x.ItemNumber));
            Assert.Equal("Lipped oblong plate 520x111", vm.RegularItems[1].WebDescription);
            // Every catalogue item starts with an order quantity of 10.
            Assert.All(vm.RegularItems, x => Assert.Equal(10, x.OrderQuantity));
            Assert.Equal("ART-LIP", Assert.Single(vm.RegularItems[1].Artworks).Code);

            // The category is given in lower case, and the badge list is still expected to load
            // with Great Britain ticked by default.
            vm.SelectedItemCategory = "badges";
            Assert.True(Assert.Single(vm.RegularItems).GreatBritainChecked);
        }

        [Fact]
        public async Task ABasketTotalAddsDeliveryAndVatFromTheDeliveryBands()
        {
            var vm = await OpenAsync();
            // One RIB-BLK gives a £45.00 subtotal in the standard delivery band (£8.50). VAT is
            // 20% of 53.50, which is 10.70, so the total is 45 + 8.50 + 10.70 = £64.20.
            vm.AddToBasketCommand.Execute(Pick(vm, "RIBBONS", "RIB-BLK", 1));
            vm.NextStepCommand.Execute(null);
            Assert.True(vm.StepTwoVisible);
            Assert.Equal(("£45.00", "Delivery (Standard)", "£8.50", "£10.70", "£64.20"), (vm.SubTotalText, vm.DeliveryLabel, vm.DeliveryChargeText, vm.VatText, vm.OrderTotalText));

            vm.PreviousStepCommand.Execute(null);
            // With three more added the subtotal is £180.00, which falls in a band with no
            // delivery charge. VAT is then 36.00 and the total 216.00.
            vm.AddToBasketCommand.Execute(Pick(vm, "RIBBONS", "RIB-BLK", 3));
            vm.NextStepCommand.Execute(null);
            Assert.Equal(("£180.00", "£0.00", "£36.00", "£216.00"), (vm.SubTotalText, vm.DeliveryChargeText, vm.VatText, vm.OrderTotalText));
        }

        [Fact]
        public async Task AnItemBelowItsMinimumQuantityIsRefused()
        {
            var vm = await OpenAsync();
            // A quantity of 0 is below the minimum of 1, so the field turns yellow and Basket
            // stays null rather than becoming an empty list.
            var ribbon = Pick(vm, "RIBBONS", "RIB-BLK", 0);
            vm.AddToBasketCommand.Execute(ribbon);
            Assert.Equal("Product RIB-BLK has a minimum order of 1 items.", vm.ErrorMessage);
            Assert.Equal(Color.Yellow, ribbon.QuantityBackground);
            Assert.Null(vm.Basket);

            RegularItem edited = null;
            var recipient = new object();
            // Adding BDG-FLAG sends an EditRegularItemMessage instead of adding directly. A
            // temporary recipient captures it and is unregistered at once, so the shared messenger
            // carries no handler into later tests.
            WeakReferenceMessenger.Default.Register<EditRegularItemMessage>(recipient, (r, m) => edited = m.Value);
            vm.AddToBasketCommand.Execute(Pick(vm, "BADGES", "BDG-FLAG", 50));
            WeakReferenceMessenger.Default.UnregisterAll(recipient);

            // The edit view model checks the minimum before the multiple: 20 fails the minimum of
            // 50, 60 fails multiples of 50, and 100 passes.
            var edit = new EditRegularItemViewModel { RegularItem = edited, Quantity = 20 };
            edit.AddToBasketCommand.Execute(null);
            Assert.Equal("Product BDG-FLAG has a minimum order of 50 items.", edit.AddItemError);
            edit.Quantity = 60;
            edit.AddToBasketCommand.Execute(null);
            Assert.Equal("Product BDG-FLAG is only available in multiples of 50.", edit.AddItemError);

            edit.Quantity = 100;
            // Ticking England replaces the default Great Britain flag on the basket line.
            edit.EnglandChecked = true;
            edit.AddToBasketCommand.Execute(null);
            var line = Assert.Single(vm.Basket);
            Assert.True(line.EnglandChecked && !line.GreatBritainChecked && line.OrderQuantity == 100);
        }

        /// <summary>
        /// Finds the first rendered line containing the text and returns its first token, the
        /// element number that console commands address. For example, "  7 button: Next" gives "7".
        /// </summary>
        private static string Number(string screen, string text) => screen.Split('\n').First(x => x.Contains(text)).Trim().Split(' ')[0];

        [Fact]
        public async Task PlacingAnOrderSendsItAndKeepsItLocally()
        {
            // Xamarin.Forms is initialised with no Android context, and a blank page serves as the
            // root before the order page is pushed modally on the main loop.
            Forms.Init(null, null);
            Application.Current = new Application { MainPage = new ContentPage() };
            MainLoop.Instance.Run(() => Application.Current.MainPage.Navigation.PushModalAsync(new OrderRegularItemsPage(_settings)));
            var screen = new ConsoleScreen();
            var shown = screen.Render();
            var reference = $"PO-{Guid.NewGuid():N}";
            // Each pair is a command template and the text of the line whose element number fills
            // {0}. The screen is re-rendered after every step, so each lookup sees the current
            // page.
            foreach (var (command, target) in new[] { ("pick {0} 3", "picker"), ("type {0} 2", "entry"), ("tap {0}", AppResources.AddToBasketText), ("tap {0}", AppResources.NextText),
                ("tap {0}", AppResources.NextText), ("type {0} " + reference, AppResources.PurchaseOrderReferenceText), ("check {0}", "radio \"\": off") })
                shown = screen.Execute(string.Format(command, Number(shown, target)));
            string token = _settings.ApiToken;
            // With a bad token the first placement must not reach the "placed" message; the real
            // token is then restored and the order placed again.
            _settings.ApiToken = "expired";
            shown = screen.Execute($"tap {Number(shown, AppResources.PlaceOrderText)}");
            Assert.DoesNotContain(" placed", shown);
            _settings.ApiToken = token;
            shown = screen.Execute($"tap {Number(shown, AppResources.PlaceOrderText)}");

            // The server writes the sent order into orders.json under the branch folder.
            var sent = File.ReadAllText(Path.Combine(_dataFolder, Branch, "orders.json"));
            Assert.Contains(reference, sent);
            Assert.Contains("Unit 9, Canal Park", sent);
            // The order is also kept locally. PreviousOrders is grouped, so SelectMany flattens it
            // before the lookup by this test's unique purchase order reference.
            var previous = new ViewPreviousOrdersViewModel(_settings);
            await Until(() => previous.PreviousOrders != null);
            var order = previous.PreviousOrders.SelectMany(x => x).Single(x => x.PurchaseOrderReference == reference);
            Assert.Contains($"{order.OrderReference} placed", shown);
            Assert.Contains(order.OrderSummary, screen.Execute($"tap {Number(shown, AppResources.ViewPreviousOrdersText)}"));
            // The two taps on element 1 are expected to close the previous-orders page and then
            // the order page, leaving no modal pages.
            screen.Execute("tap 1");
            screen.Execute("tap 1");
            Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
        }

        [Fact]
        public async Task OrderAgainFillsTheBasketFromAPreviousOrder()
        {
            // The order is saved straight into the local database. One line, GONE, has an item
            // number that the catalogue does not offer.
            var order = new OrdersModel { Id = Guid.NewGuid(), OrderReference = $"SO-{Guid.NewGuid():N}", PurchaseOrderReference = "PO-7", DateOrdered = DateTime.UtcNow };
            await App.Database.SaveRegularItemsOrderAsync(order, new List<OrderItemsModel>
            {
                new OrderItemsModel { Id = Guid.NewGuid(), OrderId = order.Id, ItemNumber = "BDG-FLAG", Quantity = 100, VariantCode = "SCO C" },
                new OrderItemsModel { Id = Guid.NewGuid(), OrderId = order.Id, ItemNumber = "PLT-520", Quantity = 20, ArtworkCode = "ART-RMP-B" },
                new OrderItemsModel { Id = Guid.NewGuid(), OrderId = order.Id, ItemNumber = "GONE", Quantity = 1 }
            });
            var vm = await OpenAsync();
            var previous = new ViewPreviousOrdersViewModel(_settings);
            await Until(() => previous.PreviousOrders != null);

            // OrderAgain fills the basket of the view model opened earlier, asynchronously. The
            // line for GONE is expected to be dropped, leaving 2 lines. Variant "SCO C" comes back
            // as Scotland ticked, and the artwork code is restored.
            previous.OrderAgainCommand.Execute(previous.PreviousOrders.SelectMany(x => x).Single(x => x.Id == order.Id));
            await Until(() => vm.Basket?.Count == 2);
            Assert.True(vm.Basket.Single(x => x.ItemNumber == "BDG-FLAG").ScotlandChecked);
            Assert.Equal("ART-RMP-B", vm.Basket.Single(x => x.ItemNumber == "PLT-520").SelectedArtwork.Code);
        }
    }
}
