/*
 * Runs the main plate screen. The constructor builds the view model and hooks up its callbacks;
 * the first appearance optionally downloads the branch data, then loads the current template and
 * draws the preview. Each selection button opens one modal page through ShowModalAsync, and
 * HandleModalPopping copies that page's choice back, saves it as a setting and redraws. Drawing
 * works in the template's millimetres, turned into pixels at _imageDpi. Printing writes the print
 * bitmap to a PNG file and hands its path to the USB service on a pool thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AllaVan.Classes;
using AllaVan.Controls;
using AllaVan.Extensions;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Models;
using AllaVan.Pages;
using AllaVan.Resources;
using AllaVan.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Element = AllaVan.Classes.Element;

namespace AllaVan
{
    /// <summary>
    /// The hub for the Godex printer: the plate preview, template, flag and artwork choice, web
    /// orders, and the plate printed as a bitmap.
    /// </summary>
    public partial class MainPage : ContentPage
    {
        private Image logoImage;
        private RegistrationEntry txtRegistration;
        private AlriRiaButton SelectTemplateButton;
        private AlriRiaButton SelectFlagButton;
        private AlriRiaButton SelectArtworkButton;
        private AlriRiaButton ViewWebOrdersButton;
        private SKCanvasView skCanvasView;
        private ContentView canvasHolder;
        private Button CancelButton;
        private ActivityIndicator SetupIndicator;
        private Grid RefreshTemplatesGrid;
        private ActivityIndicator RefreshingTemplatesIndicator;
        private Grid RefreshArtworksGrid;
        private ActivityIndicator RefreshingArtworksIndicator;

        /// <summary>
        /// Every millimetre-to-pixel conversion here uses this resolution, so 25.4 mm becomes 203
        /// pixels and 520 mm about 4156 pixels.
        /// </summary>
        private readonly float _imageDpi = 203f;
        /// <summary>
        /// The bitmap the paint handler shows; while it is null the view is only cleared.
        /// </summary>
        private SKBitmap previewImage;
        private readonly AlriRiaViewModel _alriRiaViewModel;
        private readonly bool _initialSetup;
        private bool _pageInitialised;
        /// <summary>
        /// The one page opened through ShowModalAsync that is still showing; it is null when none
        /// is, which is what lets another page open.
        /// </summary>
        private Page _modalPage;
        private SelectTemplateViewModel _selectTemplateViewModel;
        private SelectFlagViewModel _selectFlagViewModel;
        private SelectArtworkViewModel _selectArtworkViewModel;

        public SettingsViewModel SettingsViewModel { get; private set; }

        public MainPage(SettingsViewModel settings, User user, bool initialSetup)
        {
            InitializeComponent();
            _initialSetup = initialSetup;
            SettingsViewModel = settings;
            // The flag starts as the default image file name, and the view model shares this
            // page's settings object.
            _alriRiaViewModel = new AlriRiaViewModel
            {
                SelectedFlag = "_default.png",
                Initialising = false,
                SettingsViewModel = settings,
                LoggedInUser = user
            };
            // The view model raises these actions and the page answers with dialogs and pages; the
            // web order and auto-logout actions post their navigation to the main thread.
            _alriRiaViewModel.RecordPrintErrorAction += () => RecordPrintError();
            _alriRiaViewModel.CompleteWebOrderAction += () => Device.BeginInvokeOnMainThread(async () => await Navigation.PushModalAsync(new CompleteWebOrderPage(_alriRiaViewModel), true));
            _alriRiaViewModel.NewUserDetailsIncorrectAction += async (message) => await DisplayAlert(AppResources.NewUserText, message, AppResources.OkText);
            // A user created through the view model becomes the logged-in one.
            _alriRiaViewModel.NewUserCreatedAction += (newUser) => _alriRiaViewModel.LoggedInUser = newUser;
            _alriRiaViewModel.AutoLogoutAction += () => Device.BeginInvokeOnMainThread(async () => await AutoLogout());
            BindingContext = _alriRiaViewModel;

            // A logo saved in local application data takes the place of the embedded one.
            string logoPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "logo", "logo.png");
            logoImage.Source = File.Exists(logoPath) ? ImageSource.FromFile(logoPath) : ImageSource.FromResource("AllaVan.logo.logo.png");
        }

        protected override async void OnAppearing()
        {
            // OnAppearing runs again whenever a modal closes; the set-up is done once.
            if (_pageInitialised) return;
            // Only a first-time set-up downloads the branch data before the template is loaded.
            if (_initialSetup) await InitialiseDevice();
            await _alriRiaViewModel.LoadNumberPlateTemplate();
            await DrawPreview();
            _pageInitialised = true;
        }

        private async Task InitialiseDevice()
        {
            _alriRiaViewModel.Initialising = true;
            // The six downloads below start without being awaited, so they run side by side while
            // the help videos are fetched, and WhenAll then waits for the rest.
            string branch = SettingsViewModel.BranchIdentifier, token = SettingsViewModel.ApiToken;
            var templates = ApiHandler.InitialiseTemplates(branch, token);
            var artworks = ApiHandler.InitialiseArtworks(branch, token);
            var users = ApiHandler.RefreshLocalUsers(branch, token);
            var customers = ApiHandler.RefreshCustomers(branch, token);
            var printErrorMessages = ApiHandler.RefreshPrintErrorMessages(branch, token);
            var personalisations = ApiHandler.RefreshPersonalisations(branch, token);
            SettingsViewModel.HelpVideos = await ApiHandler.RefreshHelpVideosAsync(branch, token);
            await Task.WhenAll(templates, artworks, users, customers, printErrorMessages, personalisations);
            _alriRiaViewModel.Initialising = false;
            // Result is read only after WhenAll, so none of these reads blocks. The template and
            // artwork results fill numbered texts; the others are shown as they come.
            await DisplayAlert(AppResources.AlriRiaInitialisationText, $"{AppResources.InitialSetupCompletedText}\r\n\r\n" +
                $"{string.Format(AppResources.NumberOfTemplatesDownloadedText, templates.Result)}\r\n" +
                $"{string.Format(AppResources.ArtworksDownloadedText, artworks.Result)}\r\n" +
                $"{users.Result}\r\n{customers.Result}\r\n{printErrorMessages.Result}\r\n{personalisations.Result}", AppResources.OkText);
            // Runs only after the summary has been dismissed.
            _alriRiaViewModel.CheckLocalUsersExistCommand.Execute(null);
        }

        private async void txtRegistration_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every change to the text redraws the preview, so it follows the registration as it
            // is typed.
            await DrawPreview();
        }

        private void TxtRegistration_Completed(object sender, EventArgs e)
        {
            txtRegistration.Unfocus();
        }

        private async void SelectTemplateButton_Clicked(object sender, EventArgs e)
        {
            // Without an internet connection the templates already stored are offered as they are.
            if (AlriRiaUtilities.CheckInternetAvailable())
            {
                // The refresh grid and its spinner show only while the templates download.
                RefreshTemplatesGrid.IsVisible = RefreshingTemplatesIndicator.IsRunning = true;
                await ApiHandler.RefreshAllTemplates(SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);
                RefreshTemplatesGrid.IsVisible = RefreshingTemplatesIndicator.IsRunning = false;
            }
            // Each opening gets a fresh view model, which HandleModalPopping reads when the page
            // closes.
            _selectTemplateViewModel = new SelectTemplateViewModel();
            var selectTemplatePage = new SelectTemplatePage(_selectTemplateViewModel);
            // The previews are built when a template is chosen, so the current one is chosen here.
            _selectTemplateViewModel.SelectedTemplate = Path.GetFileNameWithoutExtension(_alriRiaViewModel.CurrentTemplate) ?? _selectTemplateViewModel.SelectedTemplate;
            await ShowModalAsync(selectTemplatePage);
        }

        private async void SelectFlagButton_Clicked(object sender, EventArgs e)
        {
            // The flag list depends on the loaded template's country; with no template loaded,
            // null is passed.
            _selectFlagViewModel = new SelectFlagViewModel(_alriRiaViewModel.NumberPlateTemplate?.Country);
            await ShowModalAsync(new SelectFlagPage(_selectFlagViewModel));
        }

        private async void SelectArtworkButton_Clicked(object sender, EventArgs e)
        {
            _selectArtworkViewModel = new SelectArtworkViewModel { SettingsViewModel = SettingsViewModel };
            await ShowModalAsync(new SelectArtworkPage(_selectArtworkViewModel, SettingsViewModel.BranchIdentifier));
        }

        private async void ViewWebOrdersButton_Clicked(object sender, EventArgs e)
        {
            var aldaZoViewModel = new AldaZoViewModel(_alriRiaViewModel);
            // The orders are loaded before the page opens, so it can show them at once.
            await aldaZoViewModel.LoadWebOrders();
            // Keeps the selected web order while the chosen plate's registration is filled in.
            _alriRiaViewModel.SelectingWebOrder = true;
            await ShowModalAsync(new WebOrdersPage(aldaZoViewModel));
        }

        private async void SettingsButton_Clicked(object sender, EventArgs e)
        {
            await ShowModalAsync(new SettingsMenuPage(SettingsViewModel, _alriRiaViewModel));
        }

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Only a Yes answer ends the app, by killing its own process.
                if (await DisplayAlert("AlriRia™", AppResources.ExitApplicationText, AppResources.YesText, AppResources.NoText))
                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
            });
        }

        private async void PrintRegistrationButton_Clicked(object sender, EventArgs e)
        {
            // A blank or whitespace registration stops the print before any drawing.
            if (string.IsNullOrWhiteSpace(_alriRiaViewModel.Registration))
            {
                await DisplayAlert(AppResources.RegistrationMissingText, AppResources.NeedToSupplyRegistrationText, AppResources.CloseText);
                return;
            }
            var printedPreviously = await _alriRiaViewModel.RegistrationPrintedPreviously();
            // Item1 tells whether this registration was printed before and Item3 holds the
            // question put to the user; a No answer cancels the print.
            if (printedPreviously.Item1 && !await DisplayAlert(AppResources.MultiplePrintText, printedPreviously.Item3, AppResources.YesText, AppResources.NoText))
                return;
            try
            {
                // The print bitmap replaces a fixed plate.png in local application data; the using
                // blocks close the file before the printer service reads it.
                string printImage = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "plate.png");
                using (SKBitmap bitmap = await DrawPrintImage())
                using (SKData data = bitmap.Encode(SKEncodedImageFormat.Png, 100))
                using (FileStream stream = File.Create(printImage))
                    data.SaveTo(stream);
                // The print call returns nothing to await, so it runs on a pool thread to keep the
                // UI responsive.
                await Task.Run(() => DependencyService.Get<IUsb>().GodexPrint(printImage, SettingsViewModel));
            }
            catch (Exception ex)
            {
                // A failure is logged and the method returns, so the web order is not marked
                // printed and LastRegistration keeps its previous value.
                new NLogHelper().Error("Error printing to the Godex printer.", ex);
                return;
            }
            // Reached only after the print call returned without an exception.
            _alriRiaViewModel.SetWebOrderPlateAsPrintedCommand.Execute(null);
            _alriRiaViewModel.LastRegistration = _alriRiaViewModel.Registration;
        }

        private async void RecordPrintError()
        {
            // The page binds to this same view model, so it works on the data already loaded here.
            var recordPrintErrorPage = new RecordPrintErrorPage { BindingContext = _alriRiaViewModel };
            // The messages are refreshed before the page sets up its close action and opens.
            await _alriRiaViewModel.RefreshPrintErrorMessages();
            await recordPrintErrorPage.SetClosePageAction();
            await Navigation.PushModalAsync(recordPrintErrorPage, true);
        }

        /// <summary>
        /// Closes the page this hub opened and returns to the login, which tells why; the idle timer stops with this hub.
        /// </summary>
        private async Task AutoLogout()
        {
            // The timer is disposed and cleared first, so it raises no further logout while the
            // pages close.
            _alriRiaViewModel.AutoLogoutTimer?.Dispose();
            _alriRiaViewModel.AutoLogoutTimer = null;
            // A web orders page, or no open page at all, falls straight through to the login swap
            // below.
            switch (_modalPage)
            {
                case SettingsMenuPage page: await page.AutoClosePage(); break;
                case SelectTemplatePage page: await page.AutoClosePage(); break;
                case SelectFlagPage page: await page.AutoClosePage(); break;
                case SelectArtworkPage page: await page.AutoClosePage(); break;
            }
            // Queued behind the pages' own closing.
            Device.BeginInvokeOnMainThread(() => Application.Current.MainPage = new NavigationPage(new LoginPage(true)));
        }

        private async Task ShowModalAsync(Page page)
        {
            // Only one page may be open at a time, so a second tap while a page is showing does
            // nothing.
            if (_modalPage != null) return;
            _modalPage = page;
            // The handler is subscribed for each page and removes itself, so each close is handled
            // once.
            Application.Current.ModalPopping += HandleModalPopping;
            await Navigation.PushModalAsync(page, true);
        }

        /// <summary>
        /// Takes over what was chosen on the page this hub opened, then redraws the preview.
        /// </summary>
        private async void HandleModalPopping(object sender, ModalPoppingEventArgs e)
        {
            // Modal pages not opened through ShowModalAsync are ignored, and the subscription
            // stays in place for the page that was.
            if (e.Modal != _modalPage) return;
            Application.Current.ModalPopping -= HandleModalPopping;
            _modalPage = null;
            // A template page closed with no plate chosen leads only to the redraw.
            if (e.Modal is SelectTemplatePage && !string.IsNullOrWhiteSpace(_selectTemplateViewModel.SelectedPlate))
            {
                // The template is loaded from the last template and plate settings.
                await SaveSettingAsync("LASTTEMPLATE", _selectTemplateViewModel.SelectedTemplateFilename);
                await SaveSettingAsync("LASTPLATEID", _selectTemplateViewModel.SelectedPlate);
                await _alriRiaViewModel.LoadNumberPlateTemplate();
            }
            else if (e.Modal is SelectFlagPage)
                _alriRiaViewModel.SelectedFlag = _selectFlagViewModel.SelectedFlag;
            else if (e.Modal is SelectArtworkPage)
            {
                // Clearing the artwork stores null both in the view model and in the LASTARTWORK
                // setting.
                _alriRiaViewModel.SelectedArtwork = _selectArtworkViewModel.ClearArtwork ? null : _selectArtworkViewModel.SelectedArtwork;
                await SaveSettingAsync("LASTARTWORK", _alriRiaViewModel.SelectedArtwork);
            }
            else if (e.Modal is WebOrdersPage)
            {
                _alriRiaViewModel.SelectingWebOrder = false;
                // The count of outstanding web orders is read again from the local database.
                _alriRiaViewModel.WebOrdersCount = await App.Database.GetOutstandingWebOrders();
            }
            else if (e.Modal is SettingsMenuPage)
            {
                // The settings are saved before the printer choice is checked.
                await SettingsViewModel.SaveSettingsAsync();
                // With the Scion printer chosen this hub gives way to the Scion one, as that one does for Godex.
                if (!SettingsViewModel.GodexSelected)
                {
                    // The other page goes beneath this one in the navigation stack and this one is
                    // popped, so no redraw follows.
                    Navigation.InsertPageBefore(new PrintByCommandsPage(SettingsViewModel, _alriRiaViewModel.LoggedInUser, false), this);
                    await Navigation.PopAsync();
                    return;
                }
            }
            await DrawPreview();
        }

        private Task SaveSettingAsync(string name, string value) => SettingsViewModel.SaveSettingAsync(new Setting { Name = name, Value = value });

        /// <summary>
        /// Draws the registration in its element's box: the characters are FontSize high, narrowed
        /// to fit the width. The print image is drawn in black and only when the element is printed.
        /// </summary>
        private Task DrawRegistration(SKCanvas canvas, float horizontalInsetMM, float verticalInsetMM, bool preview)
        {
            // The element type is matched case-insensitively; a template with no registration
            // element draws nothing.
            Element element = _alriRiaViewModel.NumberPlateTemplate.Elements.FirstOrDefault(x => x.ElementType.ToUpper() == "REGISTRATION");
            if (element == null || (!preview && !element.IsPrinted)) return Task.CompletedTask;

            string registration = txtRegistration.Text.Trim().ToUpper();
            // Left and top are shifted by half the inset before conversion, while width and height
            // are not; e.g. Left 10 mm with a 4 mm inset starts at 8 mm, about 64 pixels.
            float left = (element.Left - horizontalInsetMM / 2).ConvertMMToPixels(_imageDpi);
            float top = (element.Top - verticalInsetMM / 2).ConvertMMToPixels(_imageDpi);
            float width = element.Width.ConvertMMToPixels(_imageDpi);
            float height = element.Height.ConvertMMToPixels(_imageDpi);
            float characterHeight = element.FontSize.ConvertMMToPixels(_imageDpi);
            using (var paint = new SKPaint
            {
                IsAntialias = true,
                TextAlign = SKTextAlign.Center,
                Color = preview ? element.Colour.ToString().GetColourFromString() : SKColors.Black,
                Typeface = DependencyService.Get<IAssetHelper>().GetFontFromAsset(element.FontName),
                TextSize = characterHeight
            })
            {
                var bounds = new SKRect();
                paint.MeasureText(registration, ref bounds);
                // Rescales the size so the measured glyph height equals characterHeight. E.g.
                // FontSize 79 mm gives about 631 pixels; if text at that size measures 450 pixels
                // high, the size becomes 631 × 631 / 450 ≈ 885. Empty text measures zero and keeps
                // the first size.
                if (bounds.Height > 0) paint.TextSize = characterHeight * characterHeight / bounds.Height;
                float textWidth = paint.MeasureText(registration);
                // Only text wider than the box is squeezed: 1200 pixels in a 1000-pixel box gives
                // TextScaleX 0.833. Narrower text keeps its width and is centred.
                if (textWidth > width) paint.TextScaleX = width / textWidth;
                // The baseline lies characterHeight below the top of a band centred in the box, so
                // capitals standing on the baseline are centred vertically.
                canvas.DrawText(registration, left + width / 2, top + (height + characterHeight) / 2, paint);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Draws the selected artwork file in the element's box, keeping its proportions.
        /// </summary>
        private void DrawArtwork(SKCanvas canvas, Element element, float leftInset = 0, float topInset = 0)
        {
            // The artwork setting is a file name under the artworks folder; a missing file, or one
            // that fails to load, draws nothing.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "artworks", _alriRiaViewModel.SelectedArtwork);
            if (!File.Exists(path)) return;
            using (SKImage image = AlriRiaUtilities.LoadArtwork(path))
            {
                if (image == null) return;
                float width = element.Width.ConvertMMToPixels(_imageDpi);
                float height = element.Height.ConvertMMToPixels(_imageDpi);
                // The smaller ratio fits the whole image inside the box. E.g. a 50 × 50 mm box is
                // about 400 × 400 pixels, so an 800 × 400 image gets scale 0.5 and is drawn 400 ×
                // 200, moved down 100 pixels to centre it.
                float scale = Math.Min(width / image.Width, height / image.Height);
                // Unlike in DrawRegistration, the insets are subtracted whole here, not halved.
                float left = (element.Left - leftInset).ConvertMMToPixels(_imageDpi) + (width - scale * image.Width) / 2;
                float top = (element.Top - topInset).ConvertMMToPixels(_imageDpi) + (height - scale * image.Height) / 2;
                canvas.DrawImage(image, SKRect.Create(left, top, scale * image.Width, scale * image.Height));
            }
        }

        private void DrawOutline(SKCanvas canvas, Element element, float leftInset = 0, float topInset = 0)
        {
            float lineWidth = element.BorderWidth.ConvertMMToPixels(_imageDpi);
            float radius = element.BorderRounding.ConvertMMToPixels(_imageDpi);
            // The stroke is centred on its path, so the rectangle is pulled in by half the line
            // width on every side to keep the whole line inside the element. E.g. a 2 mm border is
            // about 16 pixels wide and moves each edge in by 8.
            var rect = SKRect.Create((element.Left - leftInset).ConvertMMToPixels(_imageDpi) + lineWidth / 2, (element.Top - topInset).ConvertMMToPixels(_imageDpi) + lineWidth / 2,
                element.Width.ConvertMMToPixels(_imageDpi) - lineWidth, element.Height.ConvertMMToPixels(_imageDpi) - lineWidth);
            using (var paint = new SKPaint { IsAntialias = true, IsStroke = true, StrokeWidth = lineWidth, Color = element.BorderColour.ToString().GetColourFromString() })
                canvas.DrawRoundRect(rect, radius, radius, paint);
        }

        private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;
            // Clearing first leaves the view empty when there is nothing to show.
            canvas.Clear();
            if (previewImage == null) return;
            // Fits the whole plate into the view, keeping its proportions.
            float scale = Math.Min((float)info.Width / previewImage.Width, (float)info.Height / previewImage.Height);
            float x = (info.Width - scale * previewImage.Width) / 2;
            float y = (info.Height - scale * previewImage.Height) / 2;
            canvas.DrawBitmap(previewImage, new SKRect(x, y, x + scale * previewImage.Width, y + scale * previewImage.Height));
        }
    }
}
