/*
 * Tests for the Scion printing hub page, driven as a user would through the text console screen.
 * Each test starts a fresh API server and points ALLAVAN_PRINTER_OUT at a file that receives
 * printer commands. A static AndroidHost.Ask hook is swapped for one that records every prompt and
 * answers "yes". StartHubAsync builds the settings, launches the activity and pushes the hub, and
 * Do then finds elements on the last rendered screen by text and acts on them. Assertions read the
 * printer output file, the API's JSON files, the local database and the hub view model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AllaVan.Classes;
using AllaVan.Droid;
using AllaVan.Models;
using AllaVan.Pages;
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
    /// PrintByCommandsPage as the login opens it on a Scion printer, driven through the console screen; alerts
    /// are answered yes, the API stand-in runs over a fresh data folder and each test prints its own registration.
    /// </summary>
    [Collection("AlriRiaApi")]
    public sealed class ScionHubTests : IDisposable
    {
        private const string Branch = "5b0e7f3a-2c41-4d8e-9f6a-0c3b1d2e4a57";
        private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), $"allavan-api-{Guid.NewGuid():N}");
        /// <summary>
        /// "S" plus the first six hex digits of a Guid, upper-cased, for example "S3F9A1C". Because
        /// the registration is new, its print count starts at zero in the shared local database.
        /// </summary>
        private readonly string _registration = $"S{Guid.NewGuid():N}"[..7].ToUpper();
        private readonly List<string> _asked = new List<string>();
        /// <summary>
        /// AndroidHost.Ask is static, so the original is kept here and put back in Dispose;
        /// otherwise later test classes would inherit the "yes" answerer.
        /// </summary>
        private readonly Func<string, string> _ask = AndroidHost.Ask;
        private readonly WebApplication _server;
        private SettingsViewModel _settings;
        private ConsoleScreen _console;
        private string _screen;
        private PrintByCommandsViewModel _hub;

        public ScionHubTests()
        {
            _server = AlriRiaApi.Program.Start(_dataFolder, "--urls", "http://127.0.0.1:0");
            Environment.SetEnvironmentVariable("ALLAVAN_API", _server.Urls.First() + "/");
            // An existing path is kept. After the first test sets it, later tests in the process
            // append to the same file, which is why assertions look only for this test's unique
            // registration.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ALLAVAN_PRINTER_OUT")))
                Environment.SetEnvironmentVariable("ALLAVAN_PRINTER_OUT", Path.Combine(Path.GetTempPath(), $"allavan-scion-{Guid.NewGuid():N}.out"));
            AndroidHost.Ask = prompt => { _asked.Add(prompt); return "yes"; };
        }

        public void Dispose()
        {
            AndroidHost.Ask = _ask;
            _server.StopAsync().Wait();
        }

        private string PrinterOut => Environment.GetEnvironmentVariable("ALLAVAN_PRINTER_OUT");

        private string ApiFile(string kind) => Path.Combine(_dataFolder, Branch, kind + ".json");

        /// <summary>
        /// On the shipped standard command template, with the border ticked.
        /// </summary>
        private async Task StartHubAsync(bool initialSetup = false)
        {
            // Duplicate checking and error recording with a threshold of 2 are what make a second
            // print of the same registration ask first and then ask whether the plate printed
            // well.
            _settings = new SettingsViewModel(App.Database) { BranchIdentifier = Branch, CheckDuplicatePrints = true, RecordPrintErrors = true, PrintErrorThreshold = 2 };
            _settings.ApiToken = (await ApiHandler.GetApiTokenAsync(Branch, "240517")).Token;
            _settings.LastNpcTemplateId.Value = "00000000-0000-0000-0000-000000000001";
            _settings.BorderSelected.Value = "True";
            var user = new User { Id = Guid.NewGuid(), Username = "scion", Password = "pw", Active = true, RoleId = 3 };

            // The activity is launched before MainPage is set, so an Application.Current exists to
            // receive the page.
            MainLoop.Instance.Run(() => AndroidHost.Launch(new MainActivity()));
            MainLoop.Instance.Run(() => Application.Current.MainPage = new NavigationPage(new PrintByCommandsPage(_settings, user, initialSetup)));
            // The hub's view model is read from the page's BindingContext so tests can check its
            // state directly, alongside the rendered screen.
            _hub = (PrintByCommandsViewModel)((NavigationPage)Application.Current.MainPage).CurrentPage.BindingContext;
            _console = new ConsoleScreen();
            _screen = _console.Render();
        }

        /// <summary>
        /// Takes the (skip+1)th rendered line containing the element text and uses its first token
        /// as the element number. The new render is stored, so the next call searches the current
        /// screen. A null text just leaves a trailing space.
        /// </summary>
        private void Do(string verb, string element, string text = null, int skip = 0)
        {
            var line = _screen.Split('\n').Where(x => x.Contains(element)).Skip(skip).First();
            _screen = _console.Execute($"{verb} {line.Trim().Split(' ')[0]} {text}");
        }

        /// <summary>
        /// The print-record form opens for a registration not printed before. The job number is
        /// entered on its third tab, and saving it is what lets the print go ahead.
        /// </summary>
        private void PrintWithAJobNumber()
        {
            Do("tap", "imagebutton: ic_print_main");
            Do("select", "tabs:", "3");
            Do("type", "entry \"Job Number\"", "J100");
            Do("tap", $"button: {AppResources.SaveText}");
        }

        private SKColor[] PreviewPixels()
        {
            // The text after "canvas: " is passed to SKBitmap.Decode, which reads it as an image
            // file path. The using statement disposes the bitmap once its pixels are copied out.
            using var preview = SKBitmap.Decode(_screen.Split('\n').First(x => x.Contains("canvas: ")).Split("canvas: ")[1].Trim());
            return preview.Pixels;
        }

        /// <summary>
        /// A pixel counts as dark when its red channel is below 100.
        /// </summary>
        private int DarkPixelsOfThePreview() => PreviewPixels().Count(x => x.Red < 100);

        [Fact]
        public async Task TypingARegistrationDrawsItOnThePreview()
        {
            await StartHubAsync();
            int before = DarkPixelsOfThePreview();
            Do("type", AppResources.EnterRegistrationPlaceHolder, "AB12 CDE");
            Assert.Equal("AB12 CDE", _hub.Registration);
            Assert.True(DarkPixelsOfThePreview() > before + 1000);
        }

        [Fact]
        public async Task PrintingANewRegistrationTakesTheRecordThenSendsTheTemplatesCommands()
        {
            await StartHubAsync();
            Do("type", AppResources.EnterRegistrationPlaceHolder, _registration);
            PrintWithAJobNumber();

            // BOX appears because StartHubAsync sets BorderSelected. The text x of 2080 is the
            // middle of the box, (24 + 4136) / 2.
            Assert.Contains($"SIZE 520 mm,111 mm\r\nGAP 0 mm,0 mm\r\nDIRECTION 1\r\nCLS\r\nBOX 24,24,4136,864,16\r\nTEXT 2080,180,\"0\",0,79,79,2,\"{_registration}\"\r\n", File.ReadAllText(PrinterOut));
            Assert.Equal(1, (await App.Database.GetNumberOfPreviousPrintsAsync(_registration)).Item1);
            Assert.Contains($"\"{_registration}\"", File.ReadAllText(ApiFile("printrecords")));
            Assert.Contains("\"J100\"", File.ReadAllText(ApiFile("printrecords")));
        }

        [Fact]
        public async Task ARepeatAsksFirstUpdatesTheRecordAndThenAsksAboutAPrintError()
        {
            await StartHubAsync();
            // The print-error reasons are fetched first, so the error page opened later has a list
            // to pick from.
            await ApiHandler.RefreshPrintErrorMessages(Branch, _settings.ApiToken);
            Do("type", AppResources.EnterRegistrationPlaceHolder, _registration);
            PrintWithAJobNumber();
            // This is the second print of the same registration, so the duplicate prompt is
            // answered yes and a second command block is written.
            Do("tap", "imagebutton: ic_print_main");

            Assert.Contains(_asked, x => x.Contains(AppResources.MultiplePrintText) && x.Contains(_registration));
            // Splitting the shared output on the quoted registration gives one more piece than
            // there are occurrences, so 3 pieces means 2 prints.
            Assert.Equal(2, File.ReadAllText(PrinterOut).Split($"\"{_registration}\"").Length - 1);
            Assert.Equal(2, (await App.Database.GetNumberOfPreviousPrintsAsync(_registration)).Item1);
            Assert.Contains(AppResources.DidThePlatePrintOk, _screen);

            // The "did it print" page is the top modal page, and its binding context is the view
            // model whose selected reason is saved against the hub's PrintId.
            var printErrors = (AlriRiaViewModel)Application.Current.MainPage.Navigation.ModalStack.Last().BindingContext;
            printErrors.SelectedPrintErrorMessage = printErrors.PrintErrorMessages[1];
            Do("tap", $"button: {AppResources.SaveText}");
            Assert.Contains(_hub.PrintId.ToString(), File.ReadAllText(ApiFile("printerrors")));
        }

        [Fact]
        public async Task PrintingWithNoRegistrationSaysItIsMissing()
        {
            await StartHubAsync();
            Do("tap", "imagebutton: ic_print_main");
            Assert.Contains(_asked, x => x.Contains(AppResources.RegistrationMissingText));
            // With no registration, only an alert is shown and no page is pushed.
            Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
        }

        [Fact]
        public async Task BorderAndFlagStayAsTickedAndAPickedFlagIsDrawn()
        {
            await StartHubAsync();
            // The second checkbox is the flag; the border is already ticked from the settings.
            Do("check", "checkbox:", skip: 1);
            Assert.True(_hub.Border);
            Assert.True(_hub.Flag);
            var withDefaultFlag = PreviewPixels();
            Do("tap", $"button: {AppResources.SelectFlagText}");
            // The second flag tile is picked, and it is expected to be cym.png.
            Do("tap", "FlagPreview [tap]", skip: 1);
            Do("tap", "imagebutton: ic_arrow_back.png");
            Assert.Equal("cym.png", _hub.SelectedFlag);
            Assert.NotEqual(withDefaultFlag, PreviewPixels());
            Assert.True(_hub.Border);
        }

        [Fact]
        public async Task FirstSetupBringsDownTheSquareCommandTemplateWhichPrintsOnTwoLines()
        {
            // Picker prompts start with "[Picker]" and list numbered options on separate lines.
            // The answer is the number on the "Square" line, and every other prompt gets "yes".
            AndroidHost.Ask = prompt => { _asked.Add(prompt); return prompt.StartsWith("[Picker]") ? prompt.Split('\n').First(x => x.Contains("Square")).Trim().Split(' ')[0] : "yes"; };
            await StartHubAsync(initialSetup: true);
            Do("tap", $"button: {AppResources.SelectTemplateText}");
            Assert.Equal("Square", _hub.SelectedTemplate.DisplayName);
            Assert.Contains(_asked, x => x.StartsWith("[Picker]") && x.Contains("Standard"));

            Do("type", AppResources.EnterRegistrationPlaceHolder, "AB12 " + _registration);
            PrintWithAJobNumber();
            // The square template splits on the space: "AB12" goes on one line at y 120 and the
            // registration on another at y 840, both at x 1116.
            Assert.Contains($"TEXT 1116,120,\"0\",0,79,79,2,\"AB12\"\r\nTEXT 1116,840,\"0\",0,79,79,2,\"{_registration}\"\r\n", File.ReadAllText(PrinterOut));
        }

        [Fact]
        public async Task ANewRegistrationsRecordStartsBlankAndIsSignedByTheSwitchedToUser()
        {
            await StartHubAsync();
            // The lower-cased registration gives a username no other test uses.
            var other = new User { Id = Guid.NewGuid(), Username = _registration.ToLower(), Password = "pw2", Active = true, RoleId = 1 };
            await App.Database.AddNewUserAsync(other);
            Do("type", AppResources.EnterRegistrationPlaceHolder, _registration);
            PrintWithAJobNumber();

            Do("tap", "imagebutton: ic_settings");
            // The switch-user tile's button is the first button line after its label, so the
            // search skips to the label and then takes the next button.
            _screen = _console.Execute("tap " + _screen.Split('\n').SkipWhile(x => !x.Contains($"label: {AppResources.SwitchUserText}")).First(x => x.Contains("button:")).Trim().Split(' ')[0]);
            Do("type", $"entry \"{AppResources.UsernameText}\"", other.Username);
            Do("type", $"entry \"{AppResources.PasswordText}\"", "pw2");
            Do("tap", "button: Login");
            Do("tap", "imagebutton: ic_arrow_back");

            Do("type", AppResources.EnterRegistrationPlaceHolder, _registration + "X");
            Do("tap", "imagebutton: ic_print_main");
            // The record form for the new registration must not carry over J100 from the earlier
            // print.
            Assert.Null(_hub.PrintRecordViewModel.JobNumber);
            Do("select", "tabs:", "3");
            Do("type", "entry \"Job Number\"", "J200");
            Do("tap", $"button: {AppResources.SaveText}");
            // Of the uploaded records, the last one for the new registration must name the user
            // switched to.
            var record = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(ApiFile("printrecords"))).AsArray().Last(x => (string)x["Registration"] == _registration + "X");
            Assert.Equal(other.Username, (string)record["StaffName"]);
        }

        [Fact]
        public async Task APickedPersonalisationIsPrintedAsTheArtwork()
        {
            await StartHubAsync();
            Do("type", AppResources.EnterRegistrationPlaceHolder, _registration);
            Do("tap", $"button: {AppResources.SelectArtworkText}");
            Do("select", "list:", "1");
            Do("tap", "imagebutton: ic_arrow_back_white.png");
            PrintWithAJobNumber();

            Personalisation personalisation = _hub.SelectedPersonalisation;
            // The printed text is the company and postcode in quotes. Replace drops the space
            // before the closing quote, which would be there if Postcode were empty.
            Assert.Contains($"\"{personalisation.Company} {personalisation.Postcode}\"".Replace(" \"", "\""), File.ReadAllText(PrinterOut));

            Do("tap", $"button: {AppResources.SelectArtworkText}");
            var artworks = (PersonalisationViewModel)Application.Current.MainPage.Navigation.ModalStack.Last().BindingContext;
            var deleted = artworks.SelectedPersonalisation;
            // Deleting runs on the main loop; afterwards another personalisation is expected to be
            // selected, and its company shown.
            MainLoop.Instance.Run(() => artworks.DeleteSelectedItemCommand.Execute(deleted));
            Assert.NotEqual(deleted.Id, artworks.Id);
            Assert.Equal(artworks.SelectedPersonalisation.Company, artworks.CompanyName);
        }

        [Fact]
        public async Task TheCreateUserOverlayNeedsMatchingPasswordsThenAddsTheUser()
        {
            await StartHubAsync();
            // The overlay flag is set on the main loop and the screen re-rendered, because Do only
            // searches _screen.
            MainLoop.Instance.Run(() => _hub.CreateLocalUser = true);
            _screen = _console.Render();
            Do("type", $"entry \"{AppResources.UsernameText}\"", _registration);
            Do("type", $"entry \"{AppResources.PasswordText}\"", "pw1");
            Do("type", $"entry \"{AppResources.ConfirmPasswordText}\"", "pw2");
            Do("tap", "button: Create");
            // With mismatched passwords an alert is raised and the overlay stays; once they match,
            // the overlay closes and the user is saved locally.
            Assert.Contains(_asked, x => x.Contains(AppResources.PasswordsDoNotMatchText));

            Do("type", $"entry \"{AppResources.ConfirmPasswordText}\"", "pw1");
            Do("tap", "button: Create");
            Assert.False(_hub.CreateLocalUser);
            Assert.Contains(await App.Database.GetLocalUsersAsync(), x => x.Username == _registration);
        }

        [Fact]
        public async Task HelpVideosOpenEvenWithNoneDownloaded()
        {
            await StartHubAsync();
            // With HelpVideos null, the page still opens and shows an empty list.
            _settings.HelpVideos = null;
            Do("tap", $"button: {AppResources.HelpVideosText}");
            Assert.IsType<HelpVideosPage>(Application.Current.MainPage.Navigation.ModalStack.Last());
            Assert.Contains("list: 0 items", _screen);
        }
    }
}
