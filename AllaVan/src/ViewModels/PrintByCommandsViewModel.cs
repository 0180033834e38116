/*
 * Turns XML command templates into printed registration text and a SkiaSharp preview of the plate.
 * LoadAllTemplates fills CommandTemplates and selects a template. Choosing a template, or toggling
 * Border or Flag, runs GetSelectedPlate on a worker thread. It finds a plate in that template with
 * matching border and flag settings, or falls back to another combination, then saves the choices
 * and redraws the preview. Printing takes two steps: StartPrintProcess checks the input, fills
 * PrintRecordViewModel and asks the page to continue through Action callbacks, then
 * PrintRegistration builds the command list and sends it. Drawing and printing both read
 * _selectedTemplate and _selectedPlate.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using AllaVan.Classes;
using AllaVan.Extensions;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Messenger;
using AllaVan.Models;
using AllaVan.ViewModels;
using Plugin.LatestVersion;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Linq;
using System.Xml.Serialization;
using AllaVan.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    public class PrintByCommandsViewModel : AlriRiaViewModel
    {
        /// <summary>
        /// Set by DrawArtwork each time artwork is drawn: the measured artwork width in
        /// millimetres, rounded up, times 8, plus 48.
        /// </summary>
        private float _artworkGapDots;
        /// <summary>
        /// Bitmap of the current preview; each redraw replaces it with a new bitmap rather than
        /// clearing the old one.
        /// </summary>
        private SKBitmap _registrationPreview;
        /// <summary>
        /// Plate of the selected template whose Border and Flag match the switches.
        /// GetSelectedPlate writes it on a worker thread; drawing returns early and printing asks
        /// for a template while it is null.
        /// </summary>
        private Plate _selectedPlate = null;
        private Personalisation _selectedPersonalisation;

        #region COMMANDS

        public ICommand UpdateRecordCommand { get; private set; }


        public ICommand DrawRegistrationPreviewCommand { get; private set; }
        public ICommand SetNameBoldCommand { get; private set; }
        public ICommand SetNameItalicCommand { get; private set; }
        public ICommand SetPostcodeBoldCommand { get; private set; }
        public ICommand SetPostcodeItalicCommand { get; private set; }
        public ICommand StartPrintProcessCommand { get; private set; }
        public ICommand RefreshTemplatesCommand { get; private set; }

        #endregion

        /// <summary>
        /// Callbacks the page sets to show dialogs or move to the next step; each is invoked with
        /// ?. so one left unset is simply skipped.
        /// </summary>
        public Action ShowPreviewImageAction, SelectTemplateAction, RegistrationMissingAction, GetCustomerRecordAction, PrintRegistrationAction;
        public Action<string> RegistrationNotValidAction, ShowPrintResultAction;
        public Action<string, bool> ConfirmPrintAction;

        private List<CommandTemplate> _commandTemplates;

        /// <summary>
        /// Null until the first LoadAllTemplates; DrawRegistrationPreviewCommand uses that to
        /// decide between loading and just redrawing.
        /// </summary>
        public List<CommandTemplate> CommandTemplates
        {
            get => _commandTemplates;
            private set => SetProperty(ref _commandTemplates, value);
        }

        /// <summary>
        /// StartPrintProcess fills this before each print; its RecordToUpdate survives between
        /// prints so printing the same registration again can update the earlier record.
        /// </summary>
        public PrintRecordViewModel PrintRecordViewModel { get; } = new PrintRecordViewModel();

        public string Username { get; set; }

        /// <summary>
        /// Null while no template is selected; StartPrintProcess compares it with "SP" to mark a
        /// showplate.
        /// </summary>
        public string Country => _selectedTemplate?.Country;

        /// <summary>
        /// Resolution used to turn every millimetre value of a template into preview pixels.
        /// </summary>
        private readonly float _imageDpi = 203f;

        public SKBitmap RegistrationPreview
        {
            get { return _registrationPreview; }
            private set => SetProperty(ref _registrationPreview, value);
        }

        public Plate SelectedPlate
        {
            get { return _selectedPlate; }
            set => SetProperty(ref _selectedPlate, value);
        }

        public Personalisation SelectedPersonalisation
        {
            get { return _selectedPersonalisation; }
            set => SetProperty(ref _selectedPersonalisation, value);
        }

        private bool _border;
        /// <summary>
        /// The setter raises the change, starts a plate search that treats border as the switch
        /// just changed, and saves the requested value. If no plate has that combination,
        /// GetSelectedPlate later moves _border to the combination it found and saves that instead.
        /// </summary>
        public bool Border
        {
            get => _border;
            set
            {
                SetProperty(ref _border, value);
                GetSelectedPlate("BORDER");
                SettingsViewModel.BorderSelected.Value = $"{_border}";
                SettingsViewModel.SaveSettingAsync(SettingsViewModel.BorderSelected);
            }
        }

        private bool _flag;
        /// <summary>
        /// Same flow as Border, but the search treats flag as the changed switch and gives it up
        /// first.
        /// </summary>
        public bool Flag
        {
            get => _flag;
            set
            {
                SetProperty(ref _flag, value);
                GetSelectedPlate("FLAG");
                SettingsViewModel.FlagSelected.Value = $"{_flag}";
                SettingsViewModel.SaveSettingAsync(SettingsViewModel.FlagSelected);
            }
        }

        private CommandTemplate _selectedTemplate;
        /// <summary>
        /// A null value is ignored, so the current template stays selected. Otherwise the plate is
        /// chosen again with no changed switch, which tries the combinations in a fixed order.
        /// </summary>
        public CommandTemplate SelectedTemplate
        {
            get => _selectedTemplate;
            set
            {
                if (value == null)
                {
                    return;
                }

                _selectedTemplate = value;
                OnPropertyChanged(nameof(SelectedTemplate));
                GetSelectedPlate();

                // Compared case-insensitively, so "be" and "BE" both count as Belgian.
                if (_selectedTemplate.Country.Equals("BE", StringComparison.OrdinalIgnoreCase))
                {
                    IsNonBelgianTemplate = false; // Show components when it is Belgian
                }
                else
                {
                    IsNonBelgianTemplate = true; // Hide components when it is not  Belgian
                }

            }
        }


        #region PUBLIC VARIABLES

        /// <summary>
        /// Starts true, so the Belgian-only parts stay hidden until a Belgian template is chosen.
        /// </summary>
        private bool _isNonBelgianTemplate = true;

        public bool IsNonBelgianTemplate
        {
            get => _isNonBelgianTemplate;
            set => SetProperty(ref _isNonBelgianTemplate, value);
        }

        #endregion

        public PrintByCommandsViewModel()
        {
            SelectedFlag = "_default.png";
            // The first draw loads templates instead. Loading selects a template, which picks a
            // plate, and GetSelectedPlate then draws the preview, so no separate draw is needed.
            DrawRegistrationPreviewCommand = new Command(() => { if (CommandTemplates == null) LoadAllTemplates(); else DrawRegistrationPreview(); });
            // Reloads templates from disk, then lets the page show its template chooser.
            RefreshTemplatesCommand = new Command(() => { LoadAllTemplates(); SelectTemplateAction?.Invoke(); });
            StartPrintProcessCommand = new Command(StartPrintProcess);
            UpdateRecordCommand = new Command(() => PrintRecordViewModel.UpdatePreviousRecordCommand.Execute(null));

            // Every change to Registration redraws the preview, so the image follows the text as
            // it is edited.
            PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(Registration)) DrawRegistrationPreview(); };
        }

        /// <summary>
        /// Always assigns and raises PropertyChanged, with no equality check, so setting a property
        /// to its current value still notifies listeners.
        /// </summary>
        private void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Reads the command templates (*.npc) kept locally, or the app's standard one, and selects the
        /// last used template with the saved border and flag choices.
        /// </summary>
        public void LoadAllTemplates()
        {
            try
            {
                // Templates are *.npc files in a "templates" folder under local application data,
                // read in path order.
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "templates");
                List<XDocument> documents = Directory.Exists(folder) ? Directory.EnumerateFiles(folder, "*.npc").OrderBy(x => x).Select(x => XDocument.Load(x)).ToList() : new List<XDocument>();
                // When the folder is missing or holds no templates, the one template bundled with
                // the app is used; a null from the asset helper is filtered out below.
                if (documents.Count == 0) documents.Add(DependencyService.Get<IAssetHelper>().GetTemplateFromAsset());

                var serializer = new XmlSerializer(typeof(CommandTemplate));
                CommandTemplates = documents.Where(x => x != null).Select(x => (CommandTemplate)serializer.Deserialize(x.CreateReader())).ToList();

                // Parsing straight into the fields skips the Border and Flag setters, which would
                // otherwise start a plate search and save the settings again. A value that does
                // not parse leaves the field false.
                bool.TryParse(SettingsViewModel.BorderSelected.Value, out _border);
                bool.TryParse(SettingsViewModel.FlagSelected.Value, out _flag);
                OnPropertyChanged(nameof(Border));
                OnPropertyChanged(nameof(Flag));
                // The last used template, matched on the text of its Id, is selected first,
                // otherwise the first template. With no templates both give null, which the
                // SelectedTemplate setter ignores.
                SelectedTemplate = CommandTemplates.FirstOrDefault(x => x.Id.ToString() == SettingsViewModel.LastNpcTemplateId.Value) ?? CommandTemplates.FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Any failure, such as a file that is not valid XML, is logged; CommandTemplates
                // keeps its previous value because the assignment never ran.
                NLogHelper nLog = new NLogHelper();
                nLog.Error("Error loading templates", ex);
            }
        }

        /// <summary>
        /// Checks that there is something to print, fills in the print record, then asks the page
        /// to confirm a repeat print or to take the print record (a showplate needs none).
        /// </summary>
        private async void StartPrintProcess()
        {
            // A blank registration, or no plate, stops here with a prompt to the page, and
            // PrintRecordViewModel is left unchanged.
            if (string.IsNullOrWhiteSpace(Registration))
            {
                RegistrationMissingAction?.Invoke();
                return;
            }

            if (_selectedPlate == null)
            {
                SelectTemplateAction?.Invoke();
                return;
            }

            try
            {
                PrintRecordViewModel.SettingsViewModel = SettingsViewModel;
                // Stored trimmed and upper-cased, e.g. " ab12 cde" becomes "AB12 CDE", the same
                // form PrintRegistration prints and the update check below compares.
                PrintRecordViewModel.Registration = Registration.Trim().ToUpper();
                PrintRecordViewModel.TemplateName = _selectedTemplate.DisplayName;
                PrintRecordViewModel.PlateSize = _selectedPlate.PlateSize;
                PrintRecordViewModel.Artwork = ArtworkText;
                PrintRecordViewModel.StaffName = Username;
                // Exact, case-sensitive match, unlike the Belgian check in SelectedTemplate.
                PrintRecordViewModel.IsShowplate = Country == "SP";

                // A repeat of the registration whose record was taken last updates that record.
                bool update = PrintRecordViewModel.RecordToUpdate?.Registration == PrintRecordViewModel.Registration;
                if (!update)
                {
                    // Picker lists are reloaded only for a new registration; an update keeps the
                    // loaded lists and all existing customer details.
                    await PrintRecordViewModel.LoadPickerLists();
                    // A new registration's record starts blank; a web order then fills in its own details.
                    PrintRecordViewModel.CustomerName = PrintRecordViewModel.CustomerAddress = PrintRecordViewModel.PersonalProofData = PrintRecordViewModel.ProofEntitlementData = null;
                    PrintRecordViewModel.ReferenceNumber = PrintRecordViewModel.JobNumber = PrintRecordViewModel.InsuranceCompany = PrintRecordViewModel.PolicyNumber = null;
                    // Clearing this means a later print of this same registration cannot update a
                    // record that belonged to the previous one.
                    PrintRecordViewModel.RecordToUpdate = null;
                    // Customer details are copied from the personalisation only when one is
                    // chosen.
                    if (SelectedPersonalisation != null) await PrintRecordViewModel.GetCustomerFromPersonalisation(SelectedPersonalisation);
                }

                // A showplate saves a basic record and prints straight away, with no repeat-print
                // check and no customer record step.
                if (PrintRecordViewModel.IsShowplate)
                {
                    PrintRecordViewModel.SaveBasicRecordCommand.Execute(null);
                    PrintRegistrationAction?.Invoke();
                    return;
                }

                // When Item1 of the result is true, the page is asked to confirm, given Item3 and
                // whether this print updates the last record. Otherwise the page is asked to
                // collect the customer record.
                var printedPreviously = await RegistrationPrintedPreviously();
                if (printedPreviously.Item1) ConfirmPrintAction?.Invoke(printedPreviously.Item3, update);
                else GetCustomerRecordAction?.Invoke();
            }
            catch (Exception ex)
            {
                // On failure the error is logged and no callback runs, so the page gets no further
                // step.
                NLogHelper nLog = new NLogHelper();
                nLog.Error("Error starting print process", ex);
            }
        }

        /// <summary>
        /// Company and postcode joined by a space and trimmed: "Acme" and "AB1 2CD" give "Acme AB1
        /// 2CD"; with no postcode the trailing space is trimmed away. Null when no personalisation
        /// is selected.
        /// </summary>
        private string ArtworkText => SelectedPersonalisation == null ? null : $"{SelectedPersonalisation.Company} {SelectedPersonalisation.Postcode}".Trim();

        /// <summary>
        /// Sends the template's feed and plate commands, with the registration and artwork filled in,
        /// to the printer (USB, or Bluetooth when selected).
        /// </summary>
        protected override async void PrintRegistration()
        {
            try
            {
                // The template's feed commands go first, in order. A template without feed
                // commands starts from an empty list.
                List<string> printCommands = _selectedTemplate.TSPPrinter.Feed?.PrintCommands?.Select(x => x.Command).ToList() ?? new List<string>();

                foreach (PrintCommand printCommand in _selectedPlate.PrintCommands)
                {
                    string type = printCommand.Type?.ToUpper();
                    // REMARK commands are never sent; BSMARK commands only when the setting allows
                    // them; ARTWORK commands only when a personalisation is chosen.
                    if (type == "REMARK" || (type == "BSMARK" && !SettingsViewModel.PrintBSMark) || (type == "ARTWORK" && SelectedPersonalisation == null)) continue;

                    // Placeholders are filled per command, so a CHARACTER command gets only its
                    // own part. When ArtworkText is null, string.Replace removes {ARTWORK} from
                    // the text.
                    printCommands.Add(printCommand.Command.Replace("{REGISTRATION}", RegistrationText(printCommand)).Replace("{ARTWORK}", ArtworkText));
                }

                IUsb usb = DependencyService.Get<IUsb>();
                // With Bluetooth selected, the list goes to the saved MAC address and is awaited;
                // otherwise it is sent over USB synchronously. Either way the result says whether
                // it printed.
                bool printed = SettingsViewModel.BluetoothSelected ? await usb.SOLVOFENBluetoothPrint(printCommands, SettingsViewModel.PrinterMacAddress) : usb.SOLVOFENPrint(printCommands);

                ShowPrintResultAction?.Invoke(printed ? $"{AppResources.PrintingText} {Registration.Trim().ToUpper()}" : AppResources.FailedToConnectToPrinter);
                // Only a successful print records PrintId (Guid.Empty when the record has none)
                // and LastRegistration.
                if (printed)
                {
                    PrintId = PrintRecordViewModel.PrintId ?? Guid.Empty;
                    LastRegistration = Registration.Trim().ToUpper();
                }
            }
            catch (Exception ex)
            {
                NLogHelper nLog = new NLogHelper();
                nLog.Error("Error printing registration", ex);
            }
        }

        /// <summary>
        /// The whole registration, or for a CHARACTER command the part it prints (as drawn).
        /// </summary>
        private string RegistrationText(PrintCommand command)
        {
            string registration = Registration.Trim().ToUpper();
            // Any format other than CHARACTER, including none, prints the whole trimmed,
            // upper-cased registration.
            if (command.Format?.ToUpper() != "CHARACTER") return registration;

            // For CHARACTER, dashes count as spaces and empty pieces are dropped: "AB-12  CD"
            // splits into AB, 12 and CD, so RegistrationPart 2 gives "12", while 0 or 4 gives an
            // empty string.
            string[] parts = registration.Replace('-', ' ').Split(' ', StringSplitOptions.RemoveEmptyEntries);
            return command.RegistrationPart > 0 && command.RegistrationPart <= parts.Length ? parts[command.RegistrationPart - 1] : "";
        }

        /// <summary>
        /// Redraws the preview into a new bitmap at _imageDpi. The order is background, optional
        /// border, the remaining plate commands in list order, then the flag, and each later item
        /// paints over earlier ones. Drawing runs on a worker thread. Afterwards the page is told
        /// to show the image, by a messenger message and by ShowPreviewImageAction, even when
        /// drawing failed and was logged.
        /// </summary>
        async void DrawRegistrationPreview()
        {
            // With no plate there is nothing to size, so no bitmap is made and no show message is
            // sent.
            if (_selectedPlate == null)
            {
                return;
            }

            // Set once a BORDER command is found, so DrawArtwork knows to clear space behind its
            // text.
            bool hasBorder = false;

            float plateWidthPixels = _selectedPlate?.WidthMM.ConvertMMToPixels(_imageDpi) ?? 0f;
            float plateHeightPixels = _selectedPlate?.HeightMM.ConvertMMToPixels(_imageDpi) ?? 0f;

            await Task.Run(async () =>
            {
                try
                {
                    // Sizes are rounded up so the whole plate fits in whole pixels. Assigning the
                    // property notifies listeners at once, before anything is drawn on the bitmap.
                    RegistrationPreview = new SKBitmap((int)Math.Ceiling(plateWidthPixels), (int)Math.Ceiling(plateHeightPixels), SKColorType.Rgb888x, SKAlphaType.Opaque);

                    using (SKCanvas canvas = new SKCanvas(RegistrationPreview))
                    {
                        SKColor backgroundColour = SKColors.White;

                        try
                        {
                            // An unset colour leaves white, and one that does not parse falls back
                            // to white.
                            if (!string.IsNullOrWhiteSpace(_selectedPlate.BackgroundColour) && !SKColor.TryParse(_selectedPlate.BackgroundColour, out backgroundColour))
                            {
                                backgroundColour = SKColors.White;
                            }
                        }
                        catch
                        {
                            backgroundColour = SKColors.White;
                        }

                        // fill background
                        canvas.DrawRect(0, 0, RegistrationPreview.Width, RegistrationPreview.Height, new SKPaint()
                        {
                            Color = backgroundColour
                        });


                        // Only the first BORDER command is drawn.
                        PrintCommand borderCommand = _selectedPlate.PrintCommands?.Where(x => x.Type?.ToUpper() == "BORDER").FirstOrDefault();

                        // Draw Border if the plate has one
                        if (borderCommand != null)
                        {
                            hasBorder = true;
                            SKColor colour;

                            if (string.IsNullOrWhiteSpace(borderCommand.Colour))
                            {
                                colour = SKColors.Black;
                            }
                            else if (!SKColor.TryParse(borderCommand.Colour, out colour))
                            {
                                colour = SKColors.Black;
                            }

                            float topPixels = borderCommand.TopMM.ConvertMMToPixels(_imageDpi);
                            float leftPixels = borderCommand.LeftMM.ConvertMMToPixels(_imageDpi);
                            float widthPixels = borderCommand.WidthMM.ConvertMMToPixels(_imageDpi);
                            float heightPixels = borderCommand.HeightMM.ConvertMMToPixels(_imageDpi);
                            float thicknessPixels = borderCommand.ThicknessMM.ConvertMMToPixels(_imageDpi);

                            // The stroke is centred on the path, so the rectangle is moved in by
                            // half the thickness and shrunk by the whole thickness, keeping the
                            // outer edge on the command's box. With thickness 10 px, left 0 and
                            // width 400 px, the path runs from 5 to 395 and the stroke covers 0 to
                            // 400. The corner radius is a fixed 45 px.
                            canvas.DrawRoundRect(leftPixels + thicknessPixels / 2f, topPixels + thicknessPixels / 2f, widthPixels - thicknessPixels, heightPixels - thicknessPixels, 45, 45, new SKPaint() { Color = colour, Style = SKPaintStyle.Stroke, StrokeWidth = thicknessPixels });
                        }

                        // Commands with a blank Type are left out, because the switch below calls
                        // ToUpper on Type; so are BORDER (drawn above) and REMARK.
                        List<PrintCommand> commands = _selectedPlate.PrintCommands?
                            .Where(x => !string.IsNullOrWhiteSpace(x.Type) &&
                            (x.Type?.ToUpper() != "BORDER" && x.Type?.ToUpper() != "REMARK"))
                            ?.ToList();


                        foreach (PrintCommand command in commands)
                        {
                            // Blank types were filtered out above, so calling ToUpper here cannot
                            // meet a null Type; any other unknown type falls through and draws
                            // nothing.
                            switch (command.Type.ToUpper())
                            {
                                case "REGISTRATION":
                                    // Registration text is skipped while the registration is
                                    // blank.
                                    if (!string.IsNullOrWhiteSpace(Registration))
                                    {
                                        await DrawRegistration(canvas, command, preview: true);
                                    }
                                    break;

                                case "BSMARK":
                                    // The BS mark image is drawn only when this check on the
                                    // command type passes, stretched to the command's box.
                                    if (AlriRiaUtilities.IsImageBSMark(command.Type))
                                    {
                                        float leftPixels = command.LeftMM.ConvertMMToPixels(_imageDpi);
                                        float topPixels = command.TopMM.ConvertMMToPixels(_imageDpi);
                                        float widthPixels = command.WidthMM.ConvertMMToPixels(_imageDpi);
                                        float heightPixels = command.HeightMM.ConvertMMToPixels(_imageDpi);

                                        SKImage image = DependencyService.Get<IAssetHelper>().GetBSMarkFromAsset();
                                        canvas.DrawImage(image, new SKRect(leftPixels, topPixels, leftPixels + widthPixels, topPixels + heightPixels));
                                    }
                                    break;

                                case "ARTWORK":
                                    // Artwork is drawn only with a personalisation chosen;
                                    // hasBorder tells it whether to paint a white box behind the
                                    // text.
                                    if (SelectedPersonalisation != null)
                                    {
                                        await DrawArtwork(canvas, command, hasBorder: hasBorder);
                                    }
                                    break;

                                case "DASH":
                                    {
                                        float leftPixels = command.LeftMM.ConvertMMToPixels(_imageDpi);
                                        float topPixels = command.TopMM.ConvertMMToPixels(_imageDpi);
                                        float widthPixels = command.WidthMM.ConvertMMToPixels(_imageDpi);
                                        float heightPixels = command.HeightMM.ConvertMMToPixels(_imageDpi);

                                        // The dash image is chosen by the template's country and
                                        // the command's colour, then stretched to the command's
                                        // box.
                                        SKImage image = DependencyService.Get<IAssetHelper>().GetDashImage(_selectedTemplate.Country, command.Colour);
                                        canvas.DrawImage(image, new SKRect(leftPixels, topPixels, leftPixels + widthPixels, topPixels + heightPixels));

                                    }
                                    break;

                                case "REGION":
                                    {
                                        float leftPixels = command.LeftMM.ConvertMMToPixels(_imageDpi);
                                        float topPixels = command.TopMM.ConvertMMToPixels(_imageDpi);
                                        float widthPixels = command.WidthMM.ConvertMMToPixels(_imageDpi);
                                        float heightPixels = command.HeightMM.ConvertMMToPixels(_imageDpi);

                                        // REGION always draws the same default region image from
                                        // the assets.
                                        SKImage image = DependencyService.Get<IAssetHelper>().GetDefaultFrenchRegionFlag();
                                        canvas.DrawImage(image, new SKRect(leftPixels, topPixels, leftPixels + widthPixels, topPixels + heightPixels));
                                    }
                                    break;

                                case "GUIDE":
                                    {
                                        float leftPixels = command.LeftMM.ConvertMMToPixels(_imageDpi);
                                        float topPixels = command.TopMM.ConvertMMToPixels(_imageDpi);
                                        float widthPixels = command.WidthMM.ConvertMMToPixels(_imageDpi);
                                        float heightPixels = command.HeightMM.ConvertMMToPixels(_imageDpi);

                                        // A GUIDE image is looked up by the command's Image value.
                                        SKImage image = DependencyService.Get<IAssetHelper>().GetGuideFromAsset(command.Image);
                                        canvas.DrawImage(image, new SKRect(leftPixels, topPixels, leftPixels + widthPixels, topPixels + heightPixels));
                                    }
                                    break;
                            }

                        }

                        // The flag uses the plate's own flag box rather than a command and is
                        // drawn last, so it stays on top. Its image depends on SelectedFlag and
                        // the template's country.
                        if (Flag)
                        {
                            float leftPixels = _selectedPlate.FlagLeftMM.ConvertMMToPixels(_imageDpi);
                            float topPixels = _selectedPlate.FlagTopMM.ConvertMMToPixels(_imageDpi);
                            float widthPixels = _selectedPlate.FlagWidthMM.ConvertMMToPixels(_imageDpi);
                            float heightPixels = _selectedPlate.FlagHeightMM.ConvertMMToPixels(_imageDpi);

                            SKImage image = DependencyService.Get<IAssetHelper>().GetFlagFromAsset(SelectedFlag, _selectedTemplate.Country);
                            canvas.DrawImage(image, new SKRect(leftPixels, topPixels, leftPixels + widthPixels, topPixels + heightPixels));
                        }
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper nLog = new NLogHelper();
                    nLog.Error("Error drawing registration preview", ex);
                }

            });

            WeakReferenceMessenger.Default.Send(new ShowPreviewImageMessage(true));
            ShowPreviewImageAction?.Invoke();
        }

        /// <summary>
        /// Picks the first plate whose Border and Flag match the fields. When none matches, it
        /// tries the four combinations in an order set by property, takes the first that has a
        /// plate and moves the switches to it. Then it saves template id, flag and border and
        /// redraws. A null property means a template change; "BORDER" and any other value decide
        /// which switch gives way first.
        /// </summary>
        async void GetSelectedPlate(string property = null)
        {
            await Task.Run(() =>
            {
                try
                {
                    _selectedPlate = _selectedTemplate?.TSPPrinter?.PlatesList?.ToList()?.Where(x => x.Border == _border && x.Flag == _flag)?.FirstOrDefault();

                    if (_selectedPlate == null)
                    {
                        bool border, flag;
                        bool[,] properties;

                        // After a template change the order is fixed: neither, flag only, border
                        // only, both.
                        if (string.IsNullOrWhiteSpace(property))
                        {
                            properties = new[,] {
                                { false, false },
                                { false, true },
                                { true, false },
                                { true, true }
                            };
                        }
                        else if (property.ToUpper() == "BORDER")
                        {
                            // For a border change the order is: the new pair, then border reverted
                            // with flag kept, then the new border with the other flag, then both
                            // flipped. Turning border on with flag on tries (T,T), (F,T), (T,F),
                            // (F,F).
                            if (Border == true && Flag == true)
                            {
                                properties = new[,] {
                                    { true, true },
                                    { false, true },
                                    { true, false },
                                    { false, false }
                                };
                            }
                            else if (Border == false && Flag == true)
                            {
                                properties = new[,] {
                                    { false, true },
                                    { true, true },
                                    { false, false },
                                    { true, false }
                                };
                            }
                            else if(Border == true && Flag == false)
                            {
                                properties = new[,] {
                                    { true, false },
                                    { false, false },
                                    { true, true },
                                    { false, true }
                                };
                            }
                            else
                            {
                                properties = new[,] {
                                    { false, false },
                                    { true, false },
                                    { false, true },
                                    { true, true }
                                };
                            }
                        }
                        else
                        {
                            // Any other property, such as FLAG from the Flag setter, mirrors this:
                            // after the new pair, flag reverts first with border kept, then border
                            // changes, then both change.
                            if(Border == true && Flag == true)
                            {
                                properties = new[,] {
                                    { true, true },
                                    { true, false },
                                    { false, true },
                                    { false, false }
                                };
                            }
                            else if (Border == true && Flag == false)
                            {
                                properties = new[,] {
                                    { true, false },
                                    { true, true },
                                    { false, false },
                                    { false, true }
                                };
                            }
                            else if (Border == false && Flag == true)
                            {
                                properties = new[,] {
                                    { false, true },
                                    { false, false },
                                    { true, true },
                                    { true, false }
                                };
                            }
                            else
                            {
                                properties = new[,] {
                                    { false, false },
                                    { true, false },
                                    { false, true },
                                    { true, true }
                                };
                            }
                        }

                        // Each row is a (border, flag) pair tried in order, and the first pair
                        // with a plate wins.
                        for (int i = 0; i <= 3; i++)
                        {
                            border = properties[i, 0];
                            flag = properties[i, 1];
                            _selectedPlate = _selectedTemplate?.TSPPrinter?.PlatesList?.ToList()?.Where(x => x.Border == border && x.Flag == flag)?.FirstOrDefault();
                            if(_selectedPlate != null)
                            {
                                // The fields are set directly because the setters would start
                                // another search and save again; listeners are then told the
                                // switches moved.
                                _border = border;
                                _flag = flag;
                                OnPropertyChanged(nameof(Border));
                                OnPropertyChanged(nameof(Flag));
                                break;
                            }
                        }


                    }

                }
                catch (Exception ex)
                {
                    NLogHelper nLog = new NLogHelper();
                    nLog.Error("Error getting selected plate", ex);
                }

            });

            // When no combination has a plate, nothing is saved or drawn, and _selectedPlate stays
            // null, so StartPrintProcess asks for a template.
            if (_selectedPlate != null)
            {
                try
                {
                    // The id is saved in lower case, and LoadAllTemplates compares it with
                    // Id.ToString() to select this template next time.
                    SettingsViewModel.LastNpcTemplateId.Value = _selectedTemplate?.Id.ToString()?.ToLower();
                    await SettingsViewModel.SaveSettingAsync(SettingsViewModel.LastNpcTemplateId);
                    SettingsViewModel.FlagSelected.Value = $"{_flag}";
                    await SettingsViewModel.SaveSettingAsync(SettingsViewModel.FlagSelected);

                    SettingsViewModel.BorderSelected.Value = $"{_border}";
                    await SettingsViewModel.SaveSettingAsync(SettingsViewModel.BorderSelected);

                    DrawRegistrationPreview();
                }
                catch (Exception ex)
                {
                    NLogHelper nLog = new NLogHelper();
                    nLog.Error("Error setting selected plate", ex);
                }

            }

        }

        /// <summary>
        /// Chooses the drawing by Format: CHARACTER draws one part of the registration, while
        /// SINGLE and any other format draw the whole text. Crop sizes default to 0, as in the
        /// preview; a crop above 0 shifts the text left and up by half of it.
        /// </summary>
        private Task DrawRegistration(SKCanvas canvas, PrintCommand command, float imageCropWidth = 0f, float imageCropHeight = 0f, bool preview = false)
        {
            return Task.Run(() =>
            {
                switch (command.Format.ToUpper())
                {
                    case "SINGLE":
                        DrawSingleRegistration(canvas, command, imageCropWidth, imageCropHeight, preview: preview);
                        break;

                    case "CHARACTER":
                        DrawFixedCharacterRegistration(canvas, command, imageCropWidth, imageCropHeight, preview: preview);
                        break;

                    default:
                        DrawSingleRegistration(canvas, command, imageCropWidth, imageCropHeight, preview: preview);
                        break;
                }
            });
        }

        private void DrawSingleRegistration(SKCanvas canvas, PrintCommand command, float imageCropWidth, float imageCropHeight, bool preview)
        {
            try
            {
                float fontSizePixels = command.FontSizeMM.ConvertMMToPixels(_imageDpi);
                // Text is centred in the command box. The baseline subtracts two separately
                // converted values. In millimetres that is TopMM − crop/2 + HeightMM − (HeightMM −
                // FontSizeMM), so TopMM 10, HeightMM 30 and FontSizeMM 25 put it at 35 mm, one
                // font size below the top.
                float topPixels = (command.TopMM - (imageCropHeight / 2f) + command.HeightMM).ConvertMMToPixels(_imageDpi);
                float heightPixels = (command.HeightMM - command.FontSizeMM).ConvertMMToPixels(_imageDpi);
                float leftPixels = (command.LeftMM - (imageCropWidth / 2f)).ConvertMMToPixels(_imageDpi);
                float widthPixels = command.WidthMM.ConvertMMToPixels(_imageDpi);
                float centerX = leftPixels + (widthPixels / 2f);

                SKColor colour;

                // A missing colour, or one that does not parse, falls back to black.
                if (string.IsNullOrWhiteSpace(command.Colour))
                {
                    colour = SKColors.Black;
                }
                else if (!SKColor.TryParse(command.Colour, out colour))
                {
                    colour = SKColors.Black;
                }

                SKTypeface skTypeface = DependencyService.Get<IAssetHelper>().GetFontFromAsset(command.FontName);

                SKPaint paint = new SKPaint()
                {
                    TextAlign = SKTextAlign.Center,
                    Color = colour,
                    Typeface = skTypeface,
                    TextSize = fontSizePixels
                };

                var textBounds = paint.MeasureText(Registration.ToUpper());
                // Draws the whole registration, upper-cased but not trimmed, in the command's font
                // from the assets.
                canvas.DrawText(Registration.ToUpper(), centerX, topPixels - heightPixels, paint);
            }
            catch (Exception ex)
            {
                NLogHelper nLog = new NLogHelper();
                nLog.Error("Error drawing single registration", ex);
            }
        }

        private void DrawFixedCharacterRegistration(SKCanvas canvas, PrintCommand command, float imageCropWidth, float imageCropHeight, bool preview)
        {
            try
            {
                // Same split as RegistrationText, picking part RegistrationPart counted from 1. A
                // part number below 1 or past the last part throws IndexOutOfRangeException, which
                // the handler below ignores, so nothing is drawn.
                string regToPrint = string.Copy(Registration)?.Trim().Replace('-', ' ').Split(' ', StringSplitOptions.RemoveEmptyEntries)[command.RegistrationPart - 1]?.ToUpper();

                float fontSizePixels = command.FontSizeMM.ConvertMMToPixels(_imageDpi);
                // Positioned exactly as in DrawSingleRegistration and centred in the command's
                // box; only the text differs.
                float topPixels = (command.TopMM - (imageCropHeight / 2f) + command.HeightMM).ConvertMMToPixels(_imageDpi);
                float heightPixels = (command.HeightMM - command.FontSizeMM).ConvertMMToPixels(_imageDpi);
                float leftPixels = (command.LeftMM - (imageCropWidth / 2f)).ConvertMMToPixels(_imageDpi);
                float widthPixels = command.WidthMM.ConvertMMToPixels(_imageDpi);
                float centerX = leftPixels + (widthPixels / 2f);

                SKColor colour;

                if (string.IsNullOrWhiteSpace(command.Colour))
                {
                    colour = SKColors.Black;
                }
                else if (!SKColor.TryParse(command.Colour, out colour))
                {
                    colour = SKColors.Black;
                }

                SKTypeface skTypeface = DependencyService.Get<IAssetHelper>().GetFontFromAsset(command.FontName);

                SKPaint paint = new SKPaint()
                {
                    TextAlign = SKTextAlign.Center,
                    Color = colour,
                    Typeface = skTypeface,
                    TextSize = fontSizePixels
                };

                var textBounds = paint.MeasureText(Registration.ToUpper());
                canvas.DrawText(regToPrint, centerX, topPixels - heightPixels, paint);
            }
            catch (IndexOutOfRangeException)
            {

            }
            catch (Exception ex)
            {
                NLogHelper nLog = new NLogHelper();
                nLog.Error("Error drawing fixed character registration", ex);
            }
        }

        /// <summary>
        /// Draws company name and postcode side by side as one centred run. Both use the bottom of
        /// the command box as baseline, and each has its own font, size and style. Also updates
        /// _artworkGapDots from the measured widths.
        /// </summary>
        private Task DrawArtwork(SKCanvas canvas, PrintCommand command, bool hasBorder)
        {
            return Task.Run(() =>
            {
                try
                {
                    // 3 mm of padding on each side of the white box painted behind artwork on
                    // bordered plates.
                    float pixelsPadding = 3f.ConvertMMToPixels(_imageDpi);
                    float companyFontPixels = SelectedPersonalisation.CompanyNameCharacterSize.SizeMM.ConvertMMToPixels(_imageDpi);
                    float postcodeFontPixels = SelectedPersonalisation.CompanyPostcodeCharacterSize.SizeMM.ConvertMMToPixels(_imageDpi);

                    string companyFont = SelectedPersonalisation.CompanyFontItem.Filename;
                    string postcodeFont = SelectedPersonalisation.PostcodeFontItem.Filename;

                    // The style picks a font file by suffix: bold and italic add "_bi", bold alone
                    // "_b", italic alone "_i", so "Sans" in bold becomes "Sans_b".
                    if (SelectedPersonalisation.CompanyBold && SelectedPersonalisation.CompanyItalic)
                    {
                        companyFont += "_bi";
                    }
                    else if (SelectedPersonalisation.CompanyBold)
                    {
                        companyFont += "_b";
                    }
                    else if (SelectedPersonalisation.CompanyItalic)
                    {
                        companyFont += "_i";
                    }

                    // The postcode font follows the same suffix rule, independent of the company
                    // style.
                    if (SelectedPersonalisation.PostcodeBold && SelectedPersonalisation.PostcodeItalic)
                    {
                        postcodeFont += "_bi";
                    }
                    else if (SelectedPersonalisation.PostcodeBold)
                    {
                        postcodeFont += "_b";
                    }
                    else if (SelectedPersonalisation.PostcodeItalic)
                    {
                        postcodeFont += "_i";
                    }

                    SKTypeface companyTypeface = DependencyService.Get<IAssetHelper>().GetArtworkFontFromAsset(companyFont);

                    SKTypeface postcodeTypeface = DependencyService.Get<IAssetHelper>().GetArtworkFontFromAsset(postcodeFont);

                    SKPaint companyPaint = new SKPaint()
                    {
                        TextAlign = SKTextAlign.Left,
                        Color = SKColors.Black,
                        Typeface = companyTypeface,
                        TextSize = companyFontPixels
                    };

                    SKPaint postcodePaint = new SKPaint()
                    {
                        TextAlign = SKTextAlign.Left,
                        Color = SKColors.Black,
                        Typeface = postcodeTypeface,
                        TextSize = postcodeFontPixels
                    };



                    // Baseline for both texts: the bottom edge of the command box.
                    float bottomPixels = (command.TopMM + command.HeightMM).ConvertMMToPixels(_imageDpi);

                    // Draw the company name text

                    float companyTextWidth = companyPaint.MeasureText(SelectedPersonalisation.Company?.Trim() + " ");
                    // The company width includes a trailing space, which becomes the gap before
                    // the postcode; with no postcode the postcode width is 0.
                    float postcodeTextWidth = string.IsNullOrWhiteSpace(SelectedPersonalisation.Postcode) ? 0 : postcodePaint.MeasureText(SelectedPersonalisation.Postcode?.Trim());

                    // E.g. a total width of 41.2 mm rounds up to 42, and 42 × 8 + 48 gives 384.
                    _artworkGapDots = ((float)Math.Ceiling((companyTextWidth + postcodeTextWidth).ConvertPixelsToMM(_imageDpi)) * 8f) + 48f;

                    float centerX = (command.LeftMM + (command.WidthMM / 2f)).ConvertMMToPixels(_imageDpi);

                    // The pair is centred as one run: company starts half the total width left of
                    // centre, and postcode starts right after the company's width.
                    float companyLeftPixels = centerX - ((companyTextWidth + postcodeTextWidth) / 2f);
                    float postcodeLeftPixels = companyLeftPixels + companyTextWidth;

                    // With a border, a white box is painted first: 3 mm wider than the text on
                    // each side, from GapTopMM down to GapBottomMM plus the larger font size.
                    // Anything drawn earlier in that area, such as the border stroke, is covered.
                    if (hasBorder)
                    {
                        canvas.DrawRect(new SKRect(centerX - ((companyTextWidth + postcodeTextWidth) / 2) - pixelsPadding,
                                        command.GapTopMM.ConvertMMToPixels(_imageDpi),
                                        centerX + ((companyTextWidth + postcodeTextWidth) / 2) + pixelsPadding,
                                        command.GapBottomMM.ConvertMMToPixels(_imageDpi) + (companyFontPixels >= postcodeFontPixels ? companyFontPixels : postcodeFontPixels)), new SKPaint() { Color = SKColors.White });
                    }

                    // The company is drawn untrimmed, though its width above was measured on the
                    // trimmed text.
                    canvas.DrawText(SelectedPersonalisation.Company, companyLeftPixels, bottomPixels, companyPaint);

                    // The postcode is drawn only when it is not blank, matching the zero width
                    // used for centring.
                    if (!string.IsNullOrWhiteSpace(SelectedPersonalisation.Postcode))
                    {
                        canvas.DrawText(SelectedPersonalisation.Postcode, postcodeLeftPixels, bottomPixels, postcodePaint);

                    }
                }
                catch (Exception ex)
                {
                    NLogHelper nLog = new NLogHelper();
                    nLog.Error("Error drawing artwork", ex);
                }
            });
        }
    }
}
