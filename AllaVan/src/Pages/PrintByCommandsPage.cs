/*
 * Hosts the main print screen, where a registration is previewed and printed, and acts as the UI
 * side of PrintByCommandsViewModel. The view model raises actions that the constructor wires to
 * dialogs, toasts and modal pages here, and the results flow back into the view model. Each modal
 * page is pushed after subscribing HandleModalPopping, which identifies the closing page by
 * reference, copies its selection back and redraws the preview. On first appearance the page may
 * run a device setup that downloads branch data in parallel, then loads Bluetooth devices and
 * draws the first preview.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Android.Widget;
using Android.OS;
using Plugin.LatestVersion;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using AllaVan.Resources;
using AllaVan.ViewModels;
using AllaVan.Classes;
using AllaVan.Messenger;
using AllaVan.Models;
using AllaVan.Helpers;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.ComponentModel;


namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintByCommandsPage : ContentPage
    {
        /// <summary>
        /// The modal page fields hold the page currently shown, so HandleModalPopping can match
        /// e.Modal by reference; most are set back to null once that page closes.
        /// </summary>
        private SettingsMenuPage _settingsMenuPage;
        private PersonalisationPage _personalisationPage;
        private OrderRegularItemsPage _orderRegularItemsPage;
        private RecordPrintErrorPage _recordPrintErrorPage;
        private PersonalisationViewModel _personalisationViewModel;
        private PrintByCommandsViewModel _printByCommandsViewModel;
        private AlriRiaViewModel _alriRiaViewModel;
        private AboutPage _aboutPage;
        private User _user;
        private SettingsViewModel _settingsViewModel;
        private SelectFlagViewModel _selectFlagViewModel;
        private SelectFlagPage _selectFlagPage;
        private PrintRecordPage _printRecordPage;
        /// <summary>
        /// Set from the constructor; when true, the first OnAppearing downloads templates,
        /// artworks, users and other branch data before anything else.
        /// </summary>
        private bool _initialSetup;
        /// <summary>
        /// Becomes true only after the first OnAppearing has finished its work, so returning from a
        /// modal page does not reload devices or redraw the preview.
        /// </summary>
        private bool _pageInitialised;
        public PrintByCommandsPage(SettingsViewModel settings, User user, bool initialSetup = false)
        {

            InitializeComponent();
            this._initialSetup = initialSetup;
            this._user = user;
            this._settingsViewModel = settings;
            // This second view model feeds the settings menu and the print error page, and it
            // tracks the logged-in user separately from the print view model.
            this._alriRiaViewModel = new AlriRiaViewModel()
            {
                SelectedFlag = "_default.png",
                Initialising = false,
                SettingsViewModel = this._settingsViewModel,
                LoggedInUser = this._user,
            };
            this._alriRiaViewModel.AutoLogoutAction += () => this.AutoLogout();
            // Username is copied here and again by the user-changed message, because the print
            // view model keeps its own copy.
            this._printByCommandsViewModel = new PrintByCommandsViewModel()
            {
                SettingsViewModel = this._settingsViewModel,
                Username = this._user?.Username,
            };
            // Each action lets the view model ask the page to show a dialog or modal page without
            // referencing Xamarin.Forms pages itself.
            this._printByCommandsViewModel.ShowPreviewImageAction += () => this.ShowPreviewImage();
            this._printByCommandsViewModel.SelectTemplateAction += () => this.SelectTemplate();
            this._printByCommandsViewModel.RegistrationMissingAction += () => this.RegistrationMissing();
            this._printByCommandsViewModel.RegistrationNotValidAction += (message) => this.RegistrationNotValid(message);
            this._printByCommandsViewModel.ConfirmPrintAction += (message, update) => this.ConfirmPrint(message, update);
            this._printByCommandsViewModel.GetCustomerRecordAction += () => this.GetCustomerRecord();
            this._printByCommandsViewModel.PrintRegistrationAction += () => this.PrintRegistration();
            this._printByCommandsViewModel.ShowPrintResultAction += (message) => this.ShowPrintResult(message);
            this._printByCommandsViewModel.RecordPrintErrorAction += () => this.RecordPrintError();
            this._printByCommandsViewModel.NewUserDetailsIncorrectAction += (message) => this.NewUserDetailsIncorrect(message);
            this._printByCommandsViewModel.NewUserCreatedAction += (e) => this.NewUserCreated(e);
            // Bindings in the XAML resolve against the print view model, not the AlriRia view
            // model.
            this.BindingContext = this._printByCommandsViewModel;
            // A logo saved under local application data takes precedence, and the embedded
            // resource is used only when that file is missing.
            string logoPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "logo", "logo.png");
            if (File.Exists(logoPath))
            {
                this.logoImage.Source = ImageSource.FromFile(logoPath);
            }
            else
            {
                this.logoImage.Source = ImageSource.FromResource("AllaVan.logo.logo.png");
            }
            // Registered through the weak messenger with the recipient passed as r, so the
            // handlers do not keep the page alive.
            WeakReferenceMessenger.Default.Register<PrintByCommandsPage, ShowToastMessage>(this, (r, m) => r.ShowToastMessage(m.Value));
            // Switch User: the print records and the Godex hub take the new user.
            WeakReferenceMessenger.Default.Register<PrintByCommandsPage, LoggedInUserChangedMessage>(this, (r, m) => { r._user = m.Value; r._printByCommandsViewModel.Username = m.Value?.Username; });
        }

        /// <summary>
        /// Returning true stops the default back navigation; the exit question runs later on the
        /// main thread, so answering No leaves the page as it is.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var exitAppResponse = await DisplayAlert("AlriRia™", AppResources.ExitApplicationText, AppResources.YesText, AppResources.NoText);
                if (exitAppResponse)
                {
                    // Only Android ends the process; on other platforms a Yes answer does nothing.
                    if (Device.RuntimePlatform?.Equals("Android", StringComparison.OrdinalIgnoreCase) ?? false)
                    {
                        Process.KillProcess(Process.MyPid());
                    }
                }
            });
            return true;
        }
        /// <summary>
        /// async void means callers cannot await this, and the flag is only set at the end, after
        /// setup, device loading and the first preview draw.
        /// </summary>
        protected override async void OnAppearing()
        {
            if (this._pageInitialised)
            {
                return;
            }
            
            // Templates are reloaded only after a setup, so the picker shows what InitialiseDevice
            // has just downloaded.
            if (this._initialSetup)
            {
                await this.InitialiseDevice();
                this._printByCommandsViewModel.LoadAllTemplates();
            }
            bool _ = await this.LoadBluetoothDevices();
            this._printByCommandsViewModel.DrawRegistrationPreviewCommand.Execute(null);
            this._pageInitialised = true;
        }
        /// <summary>
        /// All seven downloads start at once and run concurrently, and the Initialising flag stays
        /// true until they finish or one fails.
        /// </summary>
        private async Task InitialiseDevice()
        {
            this._printByCommandsViewModel.Initialising = true;
            var initialiseTemplates = ApiHandler.InitialiseTemplates(this._settingsViewModel.BranchIdentifier, this._settingsViewModel.ApiToken);
            var initialiseArtworks = ApiHandler.InitialiseArtworks(this._settingsViewModel.BranchIdentifier, this._settingsViewModel.ApiToken);
            var refreshUsers = ApiHandler.RefreshLocalUsers(this._settingsViewModel.BranchIdentifier, this._settingsViewModel.ApiToken);
            var refreshCustomers = ApiHandler.RefreshCustomers(this._settingsViewModel.BranchIdentifier, this._settingsViewModel.ApiToken);
            var refreshPrintErrorMessages = ApiHandler.RefreshPrintErrorMessages(this._settingsViewModel.BranchIdentifier, this._settingsViewModel.ApiToken);
            var refreshPersonalisationsMessage = ApiHandler.RefreshPersonalisations(this._settingsViewModel.BranchIdentifier, this._settingsViewModel.ApiToken);
            var refreshHelpVideos = ApiHandler.RefreshHelpVideosAsync(this._settingsViewModel.BranchIdentifier, this._settingsViewModel.ApiToken);
            try
            {
                // A failure in any download is logged and reported, and the setup ends before the
                // summary below reads .Result from the tasks.
                await Task.WhenAll(initialiseTemplates, initialiseArtworks, refreshUsers, refreshCustomers, refreshPrintErrorMessages, refreshPersonalisationsMessage, refreshHelpVideos);
                // Help videos are the only result stored on the settings; the other results are
                // used only in the summary text below.
                this._settingsViewModel.HelpVideos = refreshHelpVideos.Result;
            }
            catch (Exception ex)
            {
                new NLogHelper().Warn("Initial device setup failed", ex);
                this._printByCommandsViewModel.Initialising = false;
                await this.DisplayAlert(AppResources.AlriRiaInitialisationText, ex.Message, AppResources.OkText);
                return;
            }
            // The summary reads each task's Result, which is safe here because WhenAll has already
            // completed without an exception.
            this._printByCommandsViewModel.Initialising = false;
            await this.DisplayAlert(AppResources.AlriRiaInitialisationText, $"{AppResources.InitialSetupCompletedText}\r\n\r\n" +
                $"{string.Format(AppResources.NumberOfTemplatesDownloadedText, initialiseTemplates.Result)}\r\n" +
                $"{string.Format(AppResources.ArtworksDownloadedText, initialiseArtworks.Result)}\r\n" +
                $"{refreshUsers.Result}\r\n" +
                $"{refreshCustomers.Result}\r\n" +
                $"{refreshPrintErrorMessages.Result}\r\n" +
                $"{refreshPersonalisationsMessage.Result}", "Ok");

            // When the download leaves no local users, the view model's check command runs,
            // starting the path that creates one.
            var localUsers = await App.Database.GetLocalUsersAsync();
            if (localUsers == null || localUsers.Count == 0)
            {
                this._printByCommandsViewModel.CheckLocalUsersExistCommand.Execute(null);
            }
        }
        private void AutoLogout()
        {
            AlriRiaUtilities.GetLongToast("AutoLogout should have kicked in now, but not implemented yet")?.Show();
        }
        /// <summary>
        /// Subscribing before the push means HandleModalPopping sees the settings menu close and
        /// saves the settings.
        /// </summary>
        private async void SettingsButton_Clicked(object sender, EventArgs e)
        {
            this._settingsMenuPage = new SettingsMenuPage(this._settingsViewModel, this._alriRiaViewModel);
            Application.Current.ModalPopping += HandleModalPopping;
            await this.Navigation.PushModalAsync(this._settingsMenuPage, true);
        }
        /// <summary>
        /// Handles the close of any modal this page pushed: the matching branch copies the result
        /// back, then the handler unsubscribes and, when a Godex printer is selected, replaces this
        /// page with MainPage.
        /// </summary>
        private async void HandleModalPopping(object sender, ModalPoppingEventArgs e)
        {
            if (e.Modal == this._settingsMenuPage)
            {
                await this._settingsViewModel.SaveSettingsAsync();
                this._settingsMenuPage = null;
            }
            else if (e.Modal == this._selectFlagPage)
            {
                this._selectFlagPage = null;
                // The flag chosen in the flag picker is copied into the print view model before
                // the preview is redrawn, so the new flag is drawn.
                this._printByCommandsViewModel.SelectedFlag = this._selectFlagViewModel.SelectedFlag;
                try
                {
                    // Any exception from this redraw is swallowed, so closing the flag picker
                    // always continues to the unsubscribe step below.
                    this._printByCommandsViewModel.DrawRegistrationPreviewCommand.Execute(null);
                }
                catch (Exception)
                {
                }
                this._selectFlagViewModel = null;
            }
            else if (e.Modal == this._personalisationPage)
            {
                this._printByCommandsViewModel.SelectedPersonalisation = this._personalisationViewModel.SelectedPersonalisation;
                this._personalisationViewModel = null;
                this._personalisationPage = null;
                this._printByCommandsViewModel.DrawRegistrationPreviewCommand.Execute(null);
            }
            else if (e.Modal == this._printRecordPage)
            {
                this._printRecordPage = null;
                // Printing goes ahead only when the customer record page was closed without
                // cancelling, and only after that page has closed.
                if (!this._printByCommandsViewModel.PrintRecordViewModel.IsCancelled)
                {
                    this.PrintRegistration();
                }
            }
            else if (e.Modal == this._recordPrintErrorPage)
            {
                // The print error page binds to the AlriRia view model, so its choice to skip the
                // current registration is copied over when it closes.
                this._printByCommandsViewModel.IgnoreCurrentRegistration = this._alriRiaViewModel.IgnoreCurrentRegistration;
            }
            else if (e.Modal == this._aboutPage)
            {
                this._aboutPage = null;
            }
            // Removed on every close, including closes of pages that match no branch here, such as
            // the regular items page.
            Application.Current.ModalPopping -= HandleModalPopping;
            if (this._settingsViewModel.GodexSelected)
            {
                // Inserting MainPage beneath this page and then popping leaves MainPage on the
                // stack in place of this page.
                this.Navigation.InsertPageBefore(new MainPage(this._settingsViewModel, this._user, false), this);
                await this.Navigation.PopAsync();
            }
        }
        /// <summary>
        /// Every call makes a new canvas view, and its paint handler draws the view model's current
        /// RegistrationPreview bitmap.
        /// </summary>
        private void ShowPreviewImage()
        {
            SKCanvasView canvasView = new SKCanvasView();
            canvasView.PaintSurface += OnCanvasViewPaintSurface;
            this.canvasHolder.Content = canvasView;
        }
        private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;
            canvas.Clear();
            // The scale is the smaller of the two axis ratios, so the bitmap fits whole and keeps
            // its aspect ratio. For an 800×400 canvas and a 400×100 preview, the scale is min(2,
            // 4) = 2, cx = (800 − 800) / 2 = 0 and cy = (400 − 200) / 2 = 100, so the bitmap fills
            // the rectangle (0, 100, 800, 300) with equal bands above and below.
            float cScale = Math.Min((float)info.Width / this._printByCommandsViewModel.RegistrationPreview.Width, (float)info.Height / this._printByCommandsViewModel.RegistrationPreview.Height);
            float cx = (info.Width - cScale * this._printByCommandsViewModel.RegistrationPreview.Width) / 2;
            float cy = (info.Height - cScale * this._printByCommandsViewModel.RegistrationPreview.Height) / 2;
            SKRect dest = new SKRect(cx, cy, cx + cScale * this._printByCommandsViewModel.RegistrationPreview.Width, cy + cScale * this._printByCommandsViewModel.RegistrationPreview.Height);
            canvas.DrawBitmap(this._printByCommandsViewModel.RegistrationPreview, dest, null);
        }
        private void ArtworkNameFontButton_Clicked(object sender, EventArgs e)
        {
        }
        private void ArtworkPostcodeFontButton_Clicked(object sender, EventArgs e)
        {
        }
        private void SearchArtworkButton_Clicked(object sender, EventArgs e)
        {
            AlriRiaUtilities.GetLongToast("Artwork search coming soon...").Show();
        }
        private async void SelectFlagButton_Clicked(object sender, EventArgs e)
        {
            // The flag picker starts from the view model's current country.
            this._selectFlagViewModel = new SelectFlagViewModel(this._printByCommandsViewModel.Country);
            this._selectFlagPage = new SelectFlagPage(this._selectFlagViewModel);
            Application.Current.ModalPopping += HandleModalPopping;
            await this.Navigation.PushModalAsync(this._selectFlagPage, true);
        }
        private async void SelectArtworkButton_Clicked(object sender, EventArgs e)
        {
            // Returns while a personalisation page is open, because that field is cleared only
            // when the page closes.
            if (this._personalisationPage != null)
            {
                return;
            }
            this._personalisationViewModel = new PersonalisationViewModel()
            {
                Username = this._user.Username,
                SettingsViewModel = this._settingsViewModel,
            };
            // Personalisations are fetched from the server before the view model loads its current
            // list, so the page shows the latest set.
            await ApiHandler.RefreshPersonalisations(this._settingsViewModel.BranchIdentifier, this._settingsViewModel.ApiToken);
            await this._personalisationViewModel.LoadCurrentPersonalisations();
            this._personalisationPage = new PersonalisationPage(this._personalisationViewModel);
            Application.Current.ModalPopping += HandleModalPopping;
            await this.Navigation.PushModalAsync(this._personalisationPage, true);
        }
        private void ViewWebOrdersButton_Clicked(object sender, EventArgs e)
        {
            AlriRiaUtilities.GetLongToast("Web orders not implemented yet").Show();
        }
        private void SelectTemplateButton_Clicked(object sender, EventArgs e)
        {
            this.TemplatePicker.Focus();
        }
        /// <summary>
        /// The view model calls this to ask for a template, and it opens the template picker just
        /// as the Select Template button does.
        /// </summary>
        private void SelectTemplate()
        {
            this.TemplatePicker.Focus();
        }
        private async void RegistrationMissing()
        {
            await DisplayAlert(AppResources.RegistrationMissingText, AppResources.NeedToSupplyRegistrationText, AppResources.CloseText);
        }
        private async void RegistrationNotValid(string message)
        {
            await DisplayAlert(AppResources.RegistrationInvalidText, message, AppResources.OkText);
        }
        /// <summary>
        /// The message comes from the view model. With update true, the record is updated and then
        /// printed straight away. With update false, the customer record confirmation starts
        /// instead, and printing waits for that page. Answering No does nothing.
        /// </summary>
        private async void ConfirmPrint(string message, bool update)
        {
            bool result = await DisplayAlert(AppResources.MultiplePrintText, message, AppResources.YesText, AppResources.NoText);
            if (result)
            {
                if (update)
                {
                    this._printByCommandsViewModel.UpdateRecordCommand.Execute(null);
                    this.PrintRegistration();
                }
                else
                {
                    this.GetCustomerRecord();
                }
            }
        }
        /// <summary>
        /// Answering Yes opens the customer record page on the view model's PrintRecordViewModel;
        /// printing happens after it closes, through HandleModalPopping. Answering No ends the flow
        /// without printing.
        /// </summary>
        private async void GetCustomerRecord()
        {
            bool result = await DisplayAlert(AppResources.CustomerDetailsText, AppResources.MustKeepRecordsConfirmationText, AppResources.YesText, AppResources.NoText);
            if (result)
            {
                this._printRecordPage = new PrintRecordPage(this._printByCommandsViewModel.PrintRecordViewModel);
                Application.Current.ModalPopping += HandleModalPopping;
                await this.Navigation.PushModalAsync(this._printRecordPage, true);
            }
        }
        /// <summary>
        /// Both the update path and the close of the customer record page print through this same
        /// command.
        /// </summary>
        private void PrintRegistration()
        {
            this._printByCommandsViewModel.PrintRegistrationCommand.Execute(null);
        }
        private void ShowPrintResult(string message)
        {
            // A toast that cannot be made (null) is skipped, and an exception while showing it is
            // logged, so a print result message never stops the print flow.
            try
            {
                Toast toast = AlriRiaUtilities.GetToast(message);
                if (toast != null)
                {
                    toast.Show();
                }
            }
            catch (Exception ex)
            {
                var logger = new NLogHelper();
                logger.Warn("Failed to display toast message", ex);
            }
        }
        /// <summary>
        /// PrintId is set before the error messages are refreshed, so the error page records
        /// against the current print. The close action is prepared before the push, so the page can
        /// close itself.
        /// </summary>
        private async void RecordPrintError()
        {
            this._recordPrintErrorPage = new RecordPrintErrorPage()
            {
                BindingContext = this._alriRiaViewModel,
            };
            this._alriRiaViewModel.PrintId = this._printByCommandsViewModel.PrintId;
            await this._alriRiaViewModel.RefreshPrintErrorMessages();
            await this._recordPrintErrorPage.SetClosePageAction();
            Application.Current.ModalPopping += HandleModalPopping;
            await this.Navigation.PushModalAsync(this._recordPrintErrorPage, true);
        }
        private async void NewUserDetailsIncorrect(string message)
        {
            await this.DisplayAlert(AppResources.NewUserText, message, AppResources.OkText);
        }
        /// <summary>
        /// Only the AlriRia view model gets the new user; the print view model's Username and _user
        /// are left unchanged here.
        /// </summary>
        private void NewUserCreated(User user)
        {
            this._alriRiaViewModel.LoggedInUser = user;
        }
        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var result = await DisplayAlert("AlriRia™", AppResources.ExitApplicationText, AppResources.YesText, AppResources.NoText);
                if (result)
                {
                    // Same exit question as the back button, with the platform checked here by an
                    // upper-case comparison.
                    if (Device.RuntimePlatform?.ToUpperInvariant() == "ANDROID")
                    {
                        Process.KillProcess(Process.MyPid());
                    }
                }
            });
        }
        /// <summary>
        /// The chosen videos, or an empty collection when there are none, plus support contact
        /// details go into a new AboutViewModel that is bound to the help page.
        /// </summary>
        private void ShowHelpVideosButton_Clicked(object sender, EventArgs e)
        {
            string languageCode = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

            // Videos in the UI language come first, then English; with none the list is empty.
            List<HelpVideo> videos = this._settingsViewModel.HelpVideos?.Where(x => x.Language.Equals(languageCode, StringComparison.OrdinalIgnoreCase))?.ToList();
            if (videos == null || videos.Count == 0)
            {
                // English is used only when no video matches the UI language; two-letter codes are
                // compared ignoring case.
                videos = this._settingsViewModel.HelpVideos?.Where(x => x.Language.Equals("en", StringComparison.OrdinalIgnoreCase))?.ToList();
            }
            var aboutVM = new AboutViewModel()
            {
                HelpVideos = new System.Collections.ObjectModel.ObservableCollection<HelpVideo>(videos ?? new List<HelpVideo>()),
                SupportEmail = this._settingsViewModel.SupportEmail,
                SupportTelNo = this._settingsViewModel.SupportTelNo,
            };
            var helpVideosPage = new HelpVideosPage(this._settingsViewModel)
            {
                BindingContext = aboutVM,
            };

            // This push does not subscribe HandleModalPopping, so closing the help page triggers
            // none of its handling, including the Godex check.
            this.Navigation.PushModalAsync(helpVideosPage, true);
        }
        private async void OrderRegularItemsButton_Clicked(object sender, EventArgs e)
        {
            // Subscribed so that closing this page still runs the unsubscribe and Godex check in
            // HandleModalPopping, even though no branch there matches this page.
            this._orderRegularItemsPage = new OrderRegularItemsPage(this._settingsViewModel);
            Application.Current.ModalPopping += HandleModalPopping;
            await this.Navigation.PushModalAsync(this._orderRegularItemsPage, true);
        }
        /// <summary>
        /// Handles ShowToastMessage messages sent through the weak messenger registered in the
        /// constructor.
        /// </summary>
        private void ShowToastMessage(string message)
        {
            AlriRiaUtilities.GetLongToast(message).Show();
        }
    }
}
