/*
 * Exercises the main hub page end to end. Each test starts a local API server over a fresh data
 * folder, signs a new user straight into MainPage with Godex selected, and then drives the page
 * only through text commands on the console screen. The constructor points the app at that server
 * through ALLAVAN_API, rewrites the server's web orders so their references carry a per-test
 * prefix, and makes every AndroidHost prompt answer "yes". Dispose puts the prompt handler back
 * and stops the server. StartHubAsync must run before any Do call, since it creates the console
 * screen and the first rendered text that Do searches.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using AllaVan.Classes;
using AllaVan.Droid;
using AllaVan.Models;
using AllaVan.Resources;
using AllaVan.ViewModels;
using Android.App;
using Application = Xamarin.Forms.Application;
using Microsoft.AspNetCore.Builder;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace AllaVan.Tests
{
    /// <summary>
    /// MainPage as the login opens it on a Godex printer, driven through the console screen; its web orders
    /// come from the API stand-in under references made for each test.
    /// </summary>
    [Collection("AlriRiaApi")]
    public sealed class GodexHubTests : IDisposable
    {
        /// <summary>
        /// The same branch is used for the token, templates, artworks and web orders, and
        /// WebOrdersFile uses it as the folder name under the data folder, so the file the tests
        /// edit is the one the server serves.
        /// </summary>
        private const string Branch = "5b0e7f3a-2c41-4d8e-9f6a-0c3b1d2e4a57";
        private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), $"allavan-api-{Guid.NewGuid():N}");
        /// <summary>
        /// Ten characters: "W" plus the first nine hex digits of a new GUID, for example
        /// W3f9a0c12e. It serves as both the order prefix and the username, so rows left in the
        /// shared App.Database by earlier tests don't match this test's lookups.
        /// </summary>
        private readonly string _reference = $"W{Guid.NewGuid():N}"[..10];
        /// <summary>
        /// Saved so Dispose can restore whatever prompt handler was installed before this test
        /// replaced it.
        /// </summary>
        private readonly Func<string, string> _ask = AndroidHost.Ask;
        private readonly WebApplication _server;
        private ConsoleScreen _console;
        private string _screen;
        private AlriRiaViewModel _hub;

        public GodexHubTests()
        {
            // Port 0 lets the OS choose a free port, and the bound address is read back from
            // _server.Urls on the next line.
            _server = AlriRiaApi.Program.Start(_dataFolder, "--urls", "http://127.0.0.1:0");
            Environment.SetEnvironmentVariable("ALLAVAN_API", _server.Urls.First() + "/");
            // Set only once per process, so a path chosen by an earlier test is reused. This is
            // why the print test reads from the file's length at its start rather than from offset
            // zero.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ALLAVAN_PRINTER_OUT")))
                Environment.SetEnvironmentVariable("ALLAVAN_PRINTER_OUT", Path.Combine(Path.GetTempPath(), $"allavan-godex-{Guid.NewGuid():N}.out"));
            // Runs before StartHubAsync downloads the orders. A JSON string that starts with
            // "WO1023 followed by 2 becomes "W3f9a0c12e-2, which is the reference the web order
            // tests search for.
            File.WriteAllText(WebOrdersFile, File.ReadAllText(WebOrdersFile).Replace("\"WO1023", $"\"{_reference}-"));
            // Answers every alert or prompt with yes, so confirmation dialogs raised by the page
            // go ahead without waiting.
            AndroidHost.Ask = prompt => "yes";
        }

        public void Dispose()
        {
            AndroidHost.Ask = _ask;
            _server.StopAsync().Wait();
        }

        private string WebOrdersFile => Path.Combine(_dataFolder, Branch, "weborders.json");

        private async Task StartHubAsync()
        {
            var settings = new SettingsViewModel(App.Database) { BranchIdentifier = Branch, GodexSelected = true };
            // The token has to be fetched first, because the template, artwork and web order calls
            // below all pass it.
            settings.ApiToken = (await ApiHandler.GetApiTokenAsync(Branch, "240517")).Token;
            await ApiHandler.InitialiseTemplates(Branch, settings.ApiToken);
            await ApiHandler.InitialiseArtworks(Branch, settings.ApiToken);
            // Each order returned by the server is added to App.Database one at a time.
            foreach (var order in await ApiHandler.GetWebOrdersAsync(Branch, settings.ApiToken)) await App.Database.AddWebOrdersAsync(order);
            // Both settings are saved before MainPage is created below, so they are already in the
            // database when the page starts.
            await App.Database.SaveSetting(new Setting { Name = "LASTTEMPLATE", Value = "standard.npt" });
            await App.Database.SaveSetting(new Setting { Name = "LASTPLATEID", Value = "1" });
            // The per-test reference as username keeps the user unique in the shared database.
            var user = new User { Id = Guid.NewGuid(), Username = _reference, Password = "pw", Active = true, RoleId = 3 };
            await App.Database.AddNewUserAsync(user);

            // Both UI steps run on MainLoop.Instance. The activity is launched first so that
            // Application.Current exists before its MainPage is replaced.
            MainLoop.Instance.Run(() => AndroidHost.Launch(new MainActivity()));
            MainLoop.Instance.Run(() => Application.Current.MainPage = new NavigationPage(new MainPage(settings, user, false)));
            // The hub's view model comes from the page's BindingContext, so tests can check state
            // the screen text does not show, such as Registration.
            _hub = (AlriRiaViewModel)((NavigationPage)Application.Current.MainPage).CurrentPage.BindingContext;
            // The console screen is created only after the page is in place, and the first Render
            // fills _screen for Do to search.
            _console = new ConsoleScreen();
            _screen = _console.Render();
        }

        /// <summary>
        /// Finds the first screen line containing element, searching only from the first line
        /// containing below when one is given. It takes that line's first word as the element
        /// number and runs "verb number text", and the returned screen replaces _screen. For
        /// example, a line "12 button: Print" under "[W3f9a0c12e-2]" with verb tap sends "tap 12 ".
        /// If below or element is not on the screen, First throws.
        /// </summary>
        private void Do(string verb, string element, string text = null, string below = null)
        {
            var lines = _screen.Split('\n').SkipWhile(x => below != null && !x.Contains(below));
            _screen = _console.Execute($"{verb} {lines.First(x => x.Contains(element)).Trim().Split(' ')[0]} {text}");
        }

        private void EnableWebOrdersInPrinterSettings()
        {
            // Opens settings, taps the first button after the "Printer" line and ticks the
            // checkbox under the web orders text. It then goes back out of the printer screen and
            // out of settings.
            Do("tap", "ic_settings");
            Do("tap", "button:", below: "Printer");
            Do("check", "checkbox:", below: AppResources.EnableWebOrdersText);
            Do("back", "");
            Do("tap", "ic_arrow_back");
        }

        private int DarkPixelsOfThePreview()
        {
            // The preview is the line holding "canvas: ". The text after it is passed to
            // SKBitmap.Decode as a file path, and the bitmap is disposed when the method returns.
            using var preview = SKBitmap.Decode(_screen.Split('\n').First(x => x.Contains("canvas: ")).Split("canvas: ")[1].Trim());
            // Counts nearly opaque pixels (alpha over 200) whose red channel is under 100, so dark
            // drawn characters add to the count and a white background does not.
            return preview.Pixels.Count(x => x.Alpha > 200 && x.Red < 100);
        }

        [Fact]
        public async Task TypingARegistrationDrawsItOnThePreview()
        {
            await StartHubAsync();
            // Measured before typing, so only pixels added by the registration count. More than
            // 1000 new dark pixels shows the text was drawn.
            int before = DarkPixelsOfThePreview();
            Do("type", AppResources.EnterRegistrationPlaceHolder, "AB12 CDE");
            Assert.Equal("AB12 CDE", _hub.Registration);
            Assert.True(DarkPixelsOfThePreview() > before + 1000);
        }

        [Fact]
        public async Task PrintSendsABitmapOfThePlatesSizeToTheGodexPrinter()
        {
            await StartHubAsync();
            string printerOut = Environment.GetEnvironmentVariable("ALLAVAN_PRINTER_OUT");
            // Only the text appended after this length is matched, because the output file may
            // already hold earlier tests' prints.
            long start = File.Exists(printerOut) ? new FileInfo(printerOut).Length : 0;
            Do("type", AppResources.EnterRegistrationPlaceHolder, "PR1 NT");
            Do("tap", "button: ic_print");
            // 520 x 111 mm less the 6 x 3 mm print margins, at 203 dpi.
            Assert.Matches(@"\[Godex\] PutImage \d+ \d+ 4108x864", File.ReadAllText(printerOut)[(int)start..]);
        }

        [Fact]
        public async Task SelectingAWebOrderPlateLoadsItsRegistrationAndTemplate()
        {
            await StartHubAsync();
            EnableWebOrdersInPrinterSettings();
            Do("tap", "Web Orders");
            // The Print button is found below the "[reference-2]" line, so the second order is
            // opened rather than whichever row is listed first.
            Do("tap", "button: Print", below: $"[{_reference}-2]");
            Assert.Equal($"{_reference}-2", _hub.SelectedWebOrder.OrderReference);
            Assert.Equal("XY70 RST", _hub.Registration);
            Assert.Equal("Standard Front Border Flag", _hub.NumberPlateTemplate.PlateName);
        }

        [Fact]
        public async Task PrintingTheLastPlateOfAWebOrderLetsItBeCompletedHereAndOnTheApi()
        {
            await StartHubAsync();
            EnableWebOrdersInPrinterSettings();
            Do("tap", "Web Orders");
            Do("tap", "button: Print", below: $"[{_reference}-2]");
            // After printing, ticks the first checkbox on the resulting screen and then taps the
            // first button listed below the "take payment" text.
            Do("tap", "button: ic_print");
            Do("check", "checkbox:");
            Do("tap", "button:", below: "take payment");
            // Completion is checked in two places: GetWebOrdersSummary(true) on the local database
            // must list the order, and the server's weborders.json must show its Status as
            // Completed.
            Assert.Contains(await App.Database.GetWebOrdersSummary(true), x => x.OrderReference == $"{_reference}-2");
            var order = JsonNode.Parse(File.ReadAllText(WebOrdersFile)).AsArray().First(x => (string)x["OrderReference"] == $"{_reference}-2");
            Assert.Equal("Completed", (string)order["Status"]);
        }
    

        [Fact]
        public async Task AutoLogoutReturnsToTheLoginWithItsNotice()
        {
            await StartHubAsync();
            var prompts = new System.Collections.Generic.List<string>();
            // Records every prompt while still answering yes, so the logout notice can be asserted
            // afterwards.
            AndroidHost.Ask = prompt => { prompts.Add(prompt); return "yes"; };
            // Opening settings after enabling AutoLogout puts a page over the hub, which the
            // assertions below expect to be gone after the logout.
            _hub.SettingsViewModel.AutoLogout = true;
            Do("tap", "ic_settings");
            // The private AutoLogout method is invoked by reflection on MainLoop, with null as its
            // one argument.
            MainLoop.Instance.Run(() => typeof(AlriRiaViewModel).GetMethod("AutoLogout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(_hub, new object[] { null }));
            _screen = _console.Render();
            Assert.IsType<AllaVan.Pages.LoginPage>(((NavigationPage)Application.Current.MainPage).CurrentPage);
            Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
            Assert.Contains(prompts, x => x.Contains(AppResources.AutoLogoutReasonText));
        }
    }
}
