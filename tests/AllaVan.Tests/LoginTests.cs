/*
 * Drives the login side of the app. Each test starts its own API server on a free local port,
 * points ALLAVAN_API at it, and installs a prompt handler that records each [Alert] prompt,
 * answers any scan: prompt with the branch identifier and answers everything else "no".
 * StartFirstSetup launches MainActivity, takes the LoginViewModel from the top page and creates
 * the console screen, and Do then finds elements by their text on that screen. The offline cases
 * set ALLAVAN_OFFLINE only around the tapped login and clear it in a finally block, so the shared
 * setting does not carry over to later tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AllaVan.Droid;
using AllaVan.Pages;
using AllaVan.ViewModels;
using Android.App;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

// The tests share App.Database, AndroidHost.Ask and the ALLAVAN_OFFLINE setting, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AllaVan.Tests
{
    /// <summary>
    /// The app started as Android starts it, driven through the console screen; alerts and the camera answer through AndroidHost.Ask.
    /// </summary>
    [Collection("AlriRiaApi")]
    public sealed class LoginTests : IDisposable
    {
        private const string Branch = "5b0e7f3a-2c41-4d8e-9f6a-0c3b1d2e4a57";
        /// <summary>
        /// Saved so Dispose can restore the handler that was in place before this test installed
        /// its own.
        /// </summary>
        private readonly Func<string, string> _ask = AndroidHost.Ask;
        private readonly WebApplication _server;
        /// <summary>
        /// Alert texts in the order they were raised. Tests check them with Assert.Single or
        /// Assert.Collection, so any extra or missing alert fails the test.
        /// </summary>
        private readonly List<string> _alerts = new List<string>();
        private ConsoleScreen _console;
        private string _screen;

        public LoginTests()
        {
            _server = AlriRiaApi.Program.Start(Path.Combine(Path.GetTempPath(), $"allavan-api-{Guid.NewGuid():N}"), "--urls", "http://127.0.0.1:0");
            Environment.SetEnvironmentVariable("ALLAVAN_API", _server.Urls.First() + "/");
            AndroidHost.Ask = prompt =>
            {
                if (prompt.StartsWith("[Alert]")) _alerts.Add(prompt);
                // A QR scan yields Branch, and answering "no" declines any other question the app
                // asks.
                return prompt.Contains("scan:") ? Branch : "no";
            };
        }

        public void Dispose()
        {
            AndroidHost.Ask = _ask;
            _server.StopAsync().Wait();
        }

        /// <summary>
        /// The page on top of the NavigationPage. The cast throws if MainPage is set to anything
        /// else.
        /// </summary>
        private static Page Top => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage;

        private LoginViewModel StartFirstSetup(bool firstLogin = true)
        {
            // Launch runs on MainLoop, and the login page's view model is then taken from the top
            // page.
            MainLoop.Instance.Run(() => AndroidHost.Launch(new MainActivity()));
            var model = (LoginViewModel)Top.BindingContext;
            model.FirstLogin = firstLogin; // the shared database may hold another test's branch
            _console = new ConsoleScreen();
            _screen = _console.Render();
            // Cleared after launch, so only alerts raised by the test's own steps are counted.
            _alerts.Clear();
            return model;
        }

        /// <summary>
        /// Same lookup as the hub tests but without the below filter: the first line containing
        /// element supplies its leading number. Quoted labels such as "Pass Code" tie the match to
        /// the field's label.
        /// </summary>
        private void Do(string verb, string element, string text = null)
        {
            string number = _screen.Split('\n').First(x => x.Contains(element)).Trim().Split(' ')[0];
            _screen = _console.Execute($"{verb} {number} {text}");
        }

        [Fact]
        public void TheLauncherShowsTheLoginPage()
        {
            // Standard output is captured while Launcher.Main runs and restored in the finally
            // block even if Main throws. Prompts answer null during this test.
            var output = new StringWriter();
            TextWriter console = Console.Out;
            AndroidHost.Ask = prompt => null;
            Console.SetOut(output);
            try
            {
                // Main is non-public and static, so it is invoked by reflection with no target and
                // no arguments.
                typeof(Launcher).GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.IsType<LoginPage>(Top);
            // The captured output must contain the Login button that the launcher wrote as text.
            Assert.Contains("button: Login", output.ToString());
        }

        [Fact]
        public void FirstSetupWithAScannedBranchEndsAtTheDeviceNotValidatedAlert()
        {
            LoginViewModel model = StartFirstSetup();
            // The constructor's handler answers the scan prompt with Branch, which is why
            // BranchIdentifier equals it afterwards.
            Do("tap", "button: qrscan");
            Assert.Equal(Branch, model.BranchIdentifier);
            Do("type", "\"Pass Code\"", "240517");
            Do("tap", "button: Login");
            // Even with the right passcode the login stops at exactly one alert, and the login
            // page stays on top.
            Assert.Contains("This device has not been validated.\nPlease contact technical support.", Assert.Single(_alerts));
            Assert.IsType<LoginPage>(Top);
        }

        [Fact]
        public void AWrongPasscodeIsRefused()
        {
            StartFirstSetup();
            Do("type", "\"Branch Identifier\"", Branch);
            Do("type", "\"Pass Code\"", "000000");
            Do("tap", "button: Login");
            Assert.Contains("Unknown branch identifier or passcode.", Assert.Single(_alerts));
        }

        [Fact]
        public void WithoutNetworkFirstSetupShowsTheNotOnlineAlert()
        {
            StartFirstSetup();
            Do("type", "\"Branch Identifier\"", Branch);
            Do("type", "\"Pass Code\"", "240517");
            // Set only for the tap, and cleared in finally so a failing tap still leaves the
            // network setting off for later tests.
            Environment.SetEnvironmentVariable("ALLAVAN_OFFLINE", "1");
            try
            {
                Do("tap", "button: Login");
            }
            finally
            {
                Environment.SetEnvironmentVariable("ALLAVAN_OFFLINE", null);
            }
            Assert.Contains("This device is not connected to the internet", Assert.Single(_alerts));
        }

        [Fact]
        public async Task LaterLoginsCheckThePasswordThenTheLicence()
        {
            string username = $"user{Guid.NewGuid():N}";
            // The user is added directly to the shared database under a unique name.
            // StartFirstSetup(false) then treats this start as a later login, so the username and
            // password fields are used.
            Assert.True(await App.Database.AddNewUserAsync(new AllaVan.Models.User { Id = Guid.NewGuid(), Username = username, Password = "secret", Active = true, RoleId = 1 }));
            StartFirstSetup(false);
            Do("type", "\"Username\"", username);
            Do("type", "\"Password\"", "wrong");
            // The three taps must give three alerts in this order: the wrong password, the right
            // password on an unvalidated device, and the same login offline with an expired
            // offline licence.
            Do("tap", "button: Login");
            Do("type", "\"Password\"", "secret");
            Do("tap", "button: Login");
            Environment.SetEnvironmentVariable("ALLAVAN_OFFLINE", "1");
            try
            {
                Do("tap", "button: Login");
            }
            finally
            {
                Environment.SetEnvironmentVariable("ALLAVAN_OFFLINE", null);
            }
            Assert.Collection(_alerts, x => Assert.Contains("Password Incorrect", x), x => Assert.Contains("has not been validated", x), x => Assert.Contains("offline licence has expired", x));
        }

        [Fact]
        public async Task CreateUserPageRefusesMismatchedPasswordsAndStoresAValidUser()
        {
            StartFirstSetup();
            var settings = new SettingsViewModel(App.Database) { BranchIdentifier = Branch };
            // The create-user page is pushed over the login page on MainLoop, and the screen is
            // rendered again so Do sees its fields.
            MainLoop.Instance.Run(() => Top.Navigation.PushAsync(new CreateUserPage(settings)));
            _screen = _console.Render();
            string username = $"user{Guid.NewGuid():N}";
            Do("type", "\"Username\"", username);
            Do("type", "\"Password\"", "secret");
            Do("type", "\"Confirm Password\"", "other");
            Do("tap", "button: Create");
            Assert.Contains("The passwords do not match", Assert.Single(_alerts));
            Assert.DoesNotContain(await App.Database.GetLocalUsersAsync(), x => x.Username == username);

            // Only Confirm Password is retyped, and the username and password typed before stay in
            // place for the second Create.
            Do("type", "\"Confirm Password\"", "secret");
            Do("tap", "button: Create");
            Assert.Contains(await App.Database.GetLocalUsersAsync(), x => x.Username == username && x.Password == "secret");
            Assert.IsType<LoginPage>(Top);
        }
    }
}
