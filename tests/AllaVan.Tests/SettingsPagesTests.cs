/*
 * Tests for the settings menu and the pages its tiles open, each over a fresh API server with
 * alerts recorded and answered "yes". OpenMenu builds a new Application, loads settings, fetches a
 * branch token and pushes SettingsMenuPage for a given user. Tests tap tiles and buttons through
 * IButtonController on the main loop, read the top modal page, and set view model properties
 * directly. Closing a page is where changes are uploaded, so assertions then read the branch's
 * JSON files from the server data folder or reload from the local database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AllaVan.Classes;
using AllaVan.Controls;
using AllaVan.Messenger;
using AllaVan.Models;
using AllaVan.Pages;
using AllaVan.Resources;
using AllaVan.ViewModels;
using Android.App;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace AllaVan.Tests
{
    /// <summary>
    /// Behind the licence check: the settings menu opened as the hub opens it, over the API stand-in; alerts are answered yes.
    /// </summary>
    [Collection("AlriRiaApi")]
    public sealed class SettingsPagesTests : IDisposable
    {
        private const string Branch = "5b0e7f3a-2c41-4d8e-9f6a-0c3b1d2e4a57";
        private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), $"allavan-api-{Guid.NewGuid():N}");
        private readonly WebApplication _server;
        private readonly List<string> _alerts = new List<string>();
        /// <summary>
        /// One console screen per test, rendered after every tap so its state follows the UI; the
        /// tests inspect pages and view models directly rather than the rendered text.
        /// </summary>
        private readonly ConsoleScreen _screen = new ConsoleScreen();
        /// <summary>
        /// AndroidHost.Ask is static, so the original is restored in Dispose.
        /// </summary>
        private readonly Func<string, string> _ask = AndroidHost.Ask;
        private Application _app;
        private SettingsViewModel _settings;
        private AlriRiaViewModel _alriRiaViewModel;

        public SettingsPagesTests()
        {
            _server = AlriRiaApi.Program.Start(_dataFolder, "--urls", "http://127.0.0.1:0");
            Environment.SetEnvironmentVariable("ALLAVAN_API", _server.Urls.First() + "/");
            Forms.Init(null, null);
            AndroidHost.Ask = prompt => { _alerts.Add(prompt); return "yes"; };
        }

        public void Dispose()
        {
            AndroidHost.Ask = _ask;
            _server.StopAsync().Wait();
        }

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();

        /// <summary>
        /// Async lambdas passed here become async void. OpenMenu reads the token right after such a
        /// call, so the tests rely on MainLoop.Run finishing the queued work before returning.
        /// </summary>
        private static void Ui(Action action) => MainLoop.Instance.Run(action);

        /// <summary>
        /// The page on top is the last one pushed modally.
        /// </summary>
        private Page Top => _app.MainPage.Navigation.ModalStack.Last();

        private void Tap(IButtonController button)
        {
            Ui(() => button.SendClicked());
            _screen.Render();
        }

        /// <summary>
        /// Both clicks run in the same UI turn, so the tests can check that a double tap closes a
        /// page only once.
        /// </summary>
        private void TapTwiceQuickly(IButtonController button)
        {
            Ui(() => { button.SendClicked(); button.SendClicked(); });
            _screen.Render();
        }

        private SettingsMenuPage OpenMenu(User user)
        {
            _app = new Application { MainPage = new ContentPage() };
            // Both style keys are registered on the new Application before any settings page is
            // built.
            _app.Resources.Add("StandardButtonStyle", new Style(typeof(Button)));
            _app.Resources.Add("BlueButtonStyle", new Style(typeof(Button)));
            _settings = new SettingsViewModel(App.Database);
            string token = null;
            // Branch and token are assigned after LoadSettingsAsync, so they are the values in
            // effect when the menu opens.
            Ui(async () => { await _settings.LoadSettingsAsync(); token = (await ApiHandler.GetApiTokenAsync(Branch, "240517")).Token; });
            _settings.BranchIdentifier = Branch;
            _settings.ApiToken = token;
            // The menu reads the user's role from this view model to decide which tiles appear.
            _alriRiaViewModel = new AlriRiaViewModel { SettingsViewModel = _settings, LoggedInUser = user };
            var menu = new SettingsMenuPage(_settings, _alriRiaViewModel);
            Ui(async () => await _app.MainPage.Navigation.PushModalAsync(menu));
            _screen.Render();
            return menu;
        }

        private SettingsMenuPage OpenMenu(int roleId) => OpenMenu(new User { Id = Guid.NewGuid(), Username = "staff", Password = "pw", RoleId = roleId, Active = true });

        /// <summary>
        /// Category names of the menu tiles, in display order.
        /// </summary>
        private static List<string> Tiles(SettingsMenuPage menu) => menu.FindByName<StackLayout>("MenuItemsStackLayout").Children.Cast<SettingsMenuItem>().Select(x => x.Category).ToList();

        private Page OpenTile(SettingsMenuPage menu, string category)
        {
            var tile = menu.FindByName<StackLayout>("MenuItemsStackLayout").Children.Cast<SettingsMenuItem>().Single(x => x.Category == category);
            Tap(tile.FindByName<Button>("MenuItemButton"));
            return Top;
        }

        [Fact]
        public void MenuListsOnlyTheTilesTheUsersRoleAllows()
        {
            var menu = OpenMenu(1);
            Assert.Equal(new[] { "Records", "PrintErrorManagement", "Password", "SwitchUser", "About" }, Tiles(menu));
            // The menu responds to LoggedInUserChangedMessage and rebuilds its tiles for the new
            // role: 5 tiles for role 1 become 8 for role 3.
            Ui(() => WeakReferenceMessenger.Default.Send(new LoggedInUserChangedMessage(new User { RoleId = 3 })));
            Assert.Equal(8, Tiles(menu).Count);
        }

        [Fact]
        public void CustomerAndArtworkAddedAreStoredAndUploadedOnClose()
        {
            var menu = OpenMenu(3);
            // Artworks are initialised from the API before any artwork is added.
            Ui(async () => await ApiHandler.InitialiseArtworks(Branch, _settings.ApiToken));
            var customers = (CustomerPage)OpenTile(menu, "Customer");
            var customerViewModel = (CustomerViewModel)customers.BindingContext;
            Tap(customers.FindByName<Button>("AddNewCustomerButton"));
            var addCustomer = (AddNewCustomerPage)Top;
            string name = Unique("Garage ");
            Ui(() => { ((AddCustomerViewModel)addCustomer.BindingContext).NewSID = "S9"; ((AddCustomerViewModel)addCustomer.BindingContext).NewName = name; });
            Tap(addCustomer.FindByName<Button>("SaveButton"));
            // Saving closes the add page and returns to the customer page.
            Assert.Same(customers, Top);

            Ui(() => customerViewModel.SelectedCustomer = customerViewModel.Customers.Single(x => x.Name == name));
            Tap(customers.FindByName<Button>("AddNewArtworkButton"));
            // Opening the add-artwork page and going back is enough to give the selected customer
            // one .jpg artwork.
            Tap(Top.FindByName<ImageButton>("BackImageButton"));
            string artwork = Assert.Single(customerViewModel.CustomerArtworks).Artwork;
            Assert.EndsWith(".jpg", artwork);

            // Closing the customer page is when customers.json is uploaded with the new customer
            // and artwork.
            Tap(customers.FindByName<ImageButton>("BackImageButton"));
            Assert.Same(menu, Top);
            string uploaded = File.ReadAllText(Path.Combine(_dataFolder, Branch, "customers.json"));
            Assert.Contains(name, uploaded);
            Assert.Contains(artwork, uploaded);
        }

        [Fact]
        public void UserAddedOnUsersPageCanLogInOnSwitchUserPage()
        {
            var menu = OpenMenu(3);
            var users = (UsersPage)OpenTile(menu, "User");
            var usersViewModel = (UsersViewModel)users.BindingContext;
            string username = Unique("user");
            Ui(() =>
            {
                usersViewModel.NewUsername = username;
                usersViewModel.NewPassword = usersViewModel.NewPasswordConfirmed = "secret";
                usersViewModel.SelectedNewUserRole = usersViewModel.Roles.Single(x => x.Id == 2);
                usersViewModel.AddNewUserCommand.Execute(null);
            });
            Assert.Contains(usersViewModel.Users, x => x.Username == username);
            Tap(users.FindByName<ImageButton>("BackImageButton"));

            var switchUser = (SwitchUserPage)OpenTile(menu, "SwitchUser");
            var switchUserViewModel = (SwitchUserViewModel)switchUser.BindingContext;
            // Unique gives an upper-case suffix, so the lower-cased username checks that login
            // ignores case. The wrong password keeps the page open.
            Ui(() => { switchUserViewModel.Username = username.ToLower(); switchUserViewModel.Password = "wrong"; });
            Tap(switchUser.FindByName<Button>("LoginButton"));
            Assert.Same(switchUser, Top);

            Ui(() => switchUserViewModel.Password = "secret");
            Tap(switchUser.FindByName<Button>("LoginButton"));
            Assert.Same(menu, Top);
            Assert.Equal(username, _alriRiaViewModel.LoggedInUser.Username);
            // The menu now shows the tiles for role 2 of the new user, which add Printer.
            Assert.Equal(new[] { "Printer", "Records", "PrintErrorManagement", "Password", "SwitchUser", "About" }, Tiles(menu));
        }

        [Fact]
        public void UserDeactivatedOnUsersPageStaysListedAndEachChangeIsUploadedOnClose()
        {
            // The user is stored before the menu opens, so the Users page lists it.
            var user = new User { Id = Guid.NewGuid(), Username = Unique("gone"), Password = "pw", Active = true, RoleId = 1 };
            Ui(async () => await App.Database.AddNewUserAsync(user));
            var menu = OpenMenu(3);
            // Reads users.json and returns the uploaded user's active flag as JSON text, either
            // "true" or "false".
            string UploadedActive() => System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(_dataFolder, Branch, "users.json"))).AsArray()
                .Single(x => (string)x["localUserID"] == user.Id.ToString())["active"].ToString();

            var users = (UsersPage)OpenTile(menu, "User");
            var usersViewModel = (UsersViewModel)users.BindingContext;
            Ui(() =>
            {
                usersViewModel.SelectedUser = usersViewModel.Users.Single(x => x.Id == user.Id);
                // Delete deactivates the user rather than removing it.
                usersViewModel.DeleteUserCommand.Execute(null);
            });
            Assert.False(usersViewModel.Users.Single(x => x.Id == user.Id).Active);
            Tap(users.FindByName<ImageButton>("BackImageButton"));
            Assert.Equal("false", UploadedActive());
            int alerts = _alerts.Count;
            // The closed page's add command, run with empty fields, is expected to raise no
            // further alert.
            Ui(() => usersViewModel.AddNewUserCommand.Execute(null));
            Assert.Equal(alerts, _alerts.Count);

            users = (UsersPage)OpenTile(menu, "User");
            usersViewModel = (UsersViewModel)users.BindingContext;
            Ui(() =>
            {
                usersViewModel.SelectedUser = usersViewModel.Users.Single(x => x.Id == user.Id);
                usersViewModel.SelectedUserActive = true;
                usersViewModel.EditUserCommand.Execute(null);
            });
            Tap(users.FindByName<ImageButton>("BackImageButton"));
            Assert.Equal("true", UploadedActive());

            users = (UsersPage)OpenTile(menu, "User");
            // A quick double tap on back must pop only once, leaving the menu on top.
            TapTwiceQuickly(users.FindByName<ImageButton>("BackImageButton"));
            Assert.Same(menu, Top);

            // A UsersPage pushed on its own, not through the menu, still returns to the menu when
            // closed.
            users = new UsersPage();
            Ui(async () => await _app.MainPage.Navigation.PushModalAsync(users));
            Tap(users.FindByName<ImageButton>("BackImageButton"));
            Assert.Same(menu, Top);
        }

        [Fact]
        public void ChangePasswordRefusesAWrongOldPassword()
        {
            var user = new User { Id = Guid.NewGuid(), Username = Unique("pw"), Password = "old", Active = true, RoleId = 1 };
            Ui(async () => await App.Database.AddNewUserAsync(user));
            var menu = OpenMenu(user);
            var page = (ChangePasswordPage)OpenTile(menu, "Password");
            var viewModel = (ChangePasswordViewModel)page.BindingContext;
            viewModel.OldPassword = "bad";
            viewModel.NewPassword = viewModel.NewPasswordConfirmed = "new";
            Tap(page.FindByName<Button>("SaveButton"));
            // Single also asserts that this is the only alert so far.
            Assert.Contains(AppResources.YourCurrentPasswordIncorrectText, _alerts.Single());
            Assert.Same(page, Top);

            viewModel.OldPassword = "old";
            Tap(page.FindByName<Button>("SaveButton"));
            Assert.Contains(AppResources.PasswordSuccessfullyChangedText, _alerts.Last());
            Assert.Same(menu, Top);
            List<User> stored = null;
            Ui(async () => stored = await App.Database.GetLocalUsersAsync());
            Assert.Equal("new", stored.Single(x => x.Id == user.Id).Password);

            page = (ChangePasswordPage)OpenTile(menu, "Password");
            TapTwiceQuickly(page.FindByName<Button>("CancelButton"));
            Assert.Same(menu, Top);
            // AutoClosePage is expected to clear every modal page, including the menu.
            Ui(async () => await menu.AutoClosePage());
            Assert.Empty(_app.MainPage.Navigation.ModalStack);
        }

        [Fact]
        public void NewPrintErrorReasonAppearsInTheListAndIsUploadedOnClose()
        {
            var menu = OpenMenu(1);
            var page = (PrintErrorManagementPage)OpenTile(menu, "PrintErrorManagement");
            var viewModel = (PrintErrorViewModel)page.BindingContext;
            Tap(page.FindByName<Button>("AddNewErrorMessageButton"));
            var addPage = (AddNewPrintErrorMessagePage)Top;
            Tap(addPage.FindByName<Button>("SaveButton"));
            // Saving with no code or description raises this alert and keeps the add page open.
            Assert.Contains(AppResources.NeedCodeAndDescriptionForNewMessage, _alerts.Single());
            Assert.Same(addPage, Top);

            string code = Unique("X");
            Ui(() => { viewModel.NewCode = code; viewModel.NewDescription = "Ribbon creased"; });
            Tap(addPage.FindByName<Button>("SaveButton"));
            Assert.Same(page, Top);
            Assert.Contains(viewModel.PrintErrorMessages, x => x.Code == code && x.Active);
            Tap(page.FindByName<ImageButton>("BackImageButton"));
            Assert.Contains(code, File.ReadAllText(Path.Combine(_dataFolder, Branch, "printerrormessages.json")));
        }

        [Fact]
        public void PrintRecordsFilterByRegistrationAndDates()
        {
            string registration = Unique("PR");
            Ui(async () =>
            {
                await App.Database.CreateNewPrintRecord(new PrintRecordModel { Id = Guid.NewGuid(), Registration = registration + "A", PrintCount = 1, LastPrinted = DateTime.UtcNow });
                await App.Database.CreateNewPrintRecord(new PrintRecordModel { Id = Guid.NewGuid(), Registration = registration + "B", PrintCount = 1, LastPrinted = DateTime.UtcNow.AddDays(-10) });
            });
            var menu = OpenMenu(1);
            var viewModel = (ViewPrintRecordsViewModel)OpenTile(menu, "Records").BindingContext;
            // For example, "PR3F9A1C" becomes "pr 3f9a1c", and both records must still match, so
            // the search ignores spaces and case.
            viewModel.RegistrationSearch = registration.Insert(2, " ").ToLower();
            Assert.Equal(new[] { registration + "A", registration + "B" }, viewModel.FilteredPrintRecords.Select(x => x.Registration));
            // A start date five days back excludes record B, printed ten days ago; selecting the
            // one left fills a summary that begins with its registration.
            viewModel.StartDate = DateTime.Today.AddDays(-5);
            viewModel.SelectedPrintRecord = Assert.Single(viewModel.FilteredPrintRecords);
            Assert.StartsWith(registration + "A", viewModel.PrintSummary);
            // An end date of yesterday also excludes record A, printed today.
            viewModel.EndDate = DateTime.Today.AddDays(-1);
            Assert.Empty(viewModel.FilteredPrintRecords);
        }

        [Fact]
        public void PrinterSettingsSurviveARestartOfTheViewModel()
        {
            var menu = OpenMenu(2);
            var page = (PrinterSettingsPage)OpenTile(menu, "Printer");
            // The offset lies in [-80, 80), and the speed is toggled so it differs from whatever
            // is stored.
            int offset = new Random().Next(-80, 80);
            string speed = _settings.PrintSpeed == "5" ? "4" : "5";
            Ui(() =>
            {
                page.FindByName<Slider>("HorizontalPositionSlider").Value = offset;
                page.FindByName<Picker>("PrintSpeedPicker").SelectedItem = speed;
            });
            Tap(page.FindByName<ImageButton>("BackImageButton"));
            Tap(menu.FindByName<ImageButton>("BackImageButton"));
            Assert.Empty(_app.MainPage.Navigation.ModalStack);

            // A new view model loading from the database must see the values saved when the
            // printer page was closed.
            var restarted = new SettingsViewModel(App.Database);
            Ui(async () => await restarted.LoadSettingsAsync());
            Assert.Equal(offset, restarted.HorizontalPosition);
            Assert.Equal(speed, restarted.PrintSpeed);
        }
    }
}
