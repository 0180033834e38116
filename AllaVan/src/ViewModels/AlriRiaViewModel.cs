/*
 * Backs the main print screen. It tracks the registration being printed and counts repeat prints
 * of the same text, so the page can be asked to record a print error. It loads the plate template
 * from stored settings, or picks a default from the templates folder, and builds the printer
 * command list from an asset template. Background timers poll for web orders, sign the user out
 * after idle time, and push unsent print records to the API; connectivity changes also trigger
 * that push, guarded by the shared UploadingRecords flag. SettingsViewModel must be set before
 * most members run, because they read the branch, token and feature switches from it.
 */
using Newtonsoft.Json;
using AllaVan.Classes;
using AllaVan.Extensions;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Models;
using AllaVan.Models.AldaZoModel;
using AllaVan.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// The page assigns the Action fields. RecordPrintErrorAction, ClosePrintErrorPageAction,
    /// AutoLogoutAction and CompleteWebOrderAction are invoked without a null check, so they must
    /// be set before the paths that raise them run; NewUserCreatedAction is optional.
    /// </summary>
    public class AlriRiaViewModel : BaseViewModel
    {
        public Action RecordPrintErrorAction;
        public Action ClosePrintErrorPageAction;
        public Action AutoLogoutAction;
        public Action CompleteWebOrderAction;
        /// <summary>
        /// Passed to AddLocalUserAsync, which calls it directly with a resource message when the
        /// new user details fail a check.
        /// </summary>
        public Action<string> NewUserDetailsIncorrectAction;
        public Action<User> NewUserCreatedAction;

        /// <summary>
        /// Created when SettingsViewModel is assigned or ResetAutoLogoutTimer runs with auto logout
        /// on. It is disposed and nulled whenever auto logout is found to be off.
        /// </summary>
        private System.Threading.Timer _autoLogoutTimer = null;
        private SettingsViewModel _settingsViewModel;
        private string _lastRegistration;
        private ObservableCollection<PrintErrorMessagesModel> _printErrorMessages;
        private PrintErrorMessagesModel _selectedPrintErrorMessage;
        private string _registration;
        private NumberPlateTemplate _numberPlateTemplate;
        private string _currentTemplate;
        private string _currentPlateId;
        private string _selectedFlag;
        private string _selectedArtwork;
        private bool _initialising;
        private User _loggedInUser;
        private int _webOrdersCount;
        private SelectedWebOrder _selectedWebOrder;
        private bool _createLocalUser;
        private string _newUserUsername;
        private string _newUserPassword;
        private string _newUserPasswordConfirmed;

        public ICommand CheckForPrintErrorsCommand { get; private set; }
        public ICommand SavePrintErrorCommand { get; private set; }
        public ICommand UploadPrintErrorsCommand { get; private set; }
        public ICommand SetWebOrderPlateAsPrintedCommand { get; private set; }
        public ICommand CompleteWebOrderCommand { get; private set; }
        public ICommand CancelWebOrderCommand { get; private set; }
        public ICommand PrintRegistrationCommand { get; private set; }
        public ICommand CheckLocalUsersExistCommand { get; private set; }
        public ICommand SaveLocalUserCommand { get; private set; }

        public System.Threading.Timer AutoLogoutTimer { get { return _autoLogoutTimer; } set { _autoLogoutTimer = value; } }
        /// <summary>
        /// Kept in a property so the polling timer created in the constructor stays referenced for
        /// the life of the view model.
        /// </summary>
        public System.Threading.Timer GetWebOrdersTimer { get; set; }

        public SettingsViewModel SettingsViewModel
        {
            get { return _settingsViewModel; }
            set
            {
                _settingsViewModel = value;

                // Assigning null makes the AutoLogout read throw; the catch logs it and the field
                // keeps the null.
                try
                {
                    // With auto logout on, a fresh timer is stored that calls AutoLogout after
                    // 600000 ms and then every 600000 ms (10 minutes). With it off, any existing
                    // timer is disposed and the field is cleared, so ResetAutoLogoutTimer will
                    // create a new one later.
                    if (_settingsViewModel.AutoLogout)
                        _autoLogoutTimer = new System.Threading.Timer(AutoLogout, null, 600000, 600000);
                    else
                    {
                        _autoLogoutTimer?.Dispose();
                        _autoLogoutTimer = null;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper helper = new NLogHelper();
                    helper.Debug("Error setting auto logout (SettingsViewModel property)", ex);
                }
            }
        }

        public Guid PrintId { get; set; }

        /// <summary>
        /// Drives the repeat-print counter. A new or different value resets PrintCount to 1 and
        /// clears IgnoreCurrentRegistration; setting the same value again increments it. Example
        /// with a threshold of 3: setting "AB12" three times gives counts 1, 2 and 3, and on the
        /// third set RecordPrintErrorAction fires if RecordPrintErrors is on and the registration
        /// is not ignored. A fourth set fires it again at 4.
        /// </summary>
        public string LastRegistration
        {
            get { return _lastRegistration; }
            set
            {
                // An empty or whitespace stored value always counts as new. The comparison is an
                // ordinal, case-sensitive Equals, so "ab12" after "AB12" restarts the count at 1.
                if (string.IsNullOrWhiteSpace(_lastRegistration) || !_lastRegistration.Equals(value))
                {
                    _lastRegistration = value;
                    IgnoreCurrentRegistration = false;
                    PrintCount = 1;
                }
                else
                {
                    PrintCount += 1;
                    if (PrintCount >= SettingsViewModel.PrintErrorThreshold && SettingsViewModel.RecordPrintErrors && !IgnoreCurrentRegistration) RecordPrintErrorAction();
                }
            }
        }

        public int PrintCount { get; set; }

        public bool IgnoreCurrentRegistration { get; set; }

        public ObservableCollection<PrintErrorMessagesModel> PrintErrorMessages { get { return _printErrorMessages; } set { _printErrorMessages = value; } }

        public PrintErrorMessagesModel SelectedPrintErrorMessage
        {
            get { return _selectedPrintErrorMessage; }
            set
            {
                _selectedPrintErrorMessage = value;
                OnPropertyChanged("SelectedPrintErrorMessage");
            }
        }

        public string Registration
        {
            get { return _registration; }
            set
            {
                _registration = value;
                OnPropertyChanged("Registration");

                // Any change to the registration drops the selected web order unless
                // SelectingWebOrder is true. This lets the web order flow fill in Registration
                // while keeping its order.
                if (!SelectingWebOrder) SelectedWebOrder = null;
            }
        }

        public NumberPlateTemplate NumberPlateTemplate { get { return _numberPlateTemplate; } }

        /// <summary>
        /// True only when the loaded template's Country, upper-cased, is "SP". It is false when no
        /// template or country is loaded.
        /// </summary>
        public bool IsShowplate { get { return _numberPlateTemplate?.Country?.ToUpper() == "SP"; } }

        public string CurrentTemplate { get { return _currentTemplate; } set { _currentTemplate = value; } }
        /// <summary>
        /// Starts LoadNumberPlateTemplate without awaiting it, so the template may still be loading
        /// when the setter returns. That method logs its own errors.
        /// </summary>
        public string CurrentPlateId { get { return _currentPlateId; } set { _currentPlateId = value; LoadNumberPlateTemplate(); } }
        public string SelectedFlag { get { return _selectedFlag; } set { _selectedFlag = value; } }

        public string SelectedArtwork { get { return _selectedArtwork; } set { _selectedArtwork = value; } }

        /// <summary>
        /// ControlEnabled is derived from this flag, so a change to it is announced for both
        /// properties.
        /// </summary>
        public bool Initialising { get { return _initialising; } set { _initialising = value; OnPropertyChanged("Initialising"); OnPropertyChanged("ControlEnabled"); } }

        public User LoggedInUser { get { return _loggedInUser; } set { _loggedInUser = value; } }

        public bool ControlEnabled { get { return !_initialising; } }

        public bool SelectingWebOrder { get; set; }

        public bool UploadingRecords { get; set; }

        public int WebOrdersCount
        {
            get { return _webOrdersCount; }
            set
            {
                _webOrdersCount = value;
                // Only WebOrdersButtonText is announced, because the button shows the text rather
                // than the raw count.
                OnPropertyChanged("WebOrdersButtonText");
            }
        }

        public string WebOrdersButtonText
        {
            get
            {
                // For example, a count of 3 gives "3 Web Orders", while 0 or a negative count
                // gives the plain label.
                if (_webOrdersCount > 0) return $"{_webOrdersCount} Web Orders";
                else return "Web Orders";
            }
        }

        public SelectedWebOrder SelectedWebOrder { get { return _selectedWebOrder; } set { _selectedWebOrder = value; } }

        public bool CreateLocalUser { get { return _createLocalUser; } set { _createLocalUser = value; OnPropertyChanged("CreateLocalUser"); } }

        public string NewUserUsername { get { return _newUserUsername; } set { _newUserUsername = value; OnPropertyChanged("NewUserUsername"); } }

        public string NewUserPassword { get { return _newUserPassword; } set { _newUserPassword = value; OnPropertyChanged("NewUserPassword"); } }

        public string NewUserPasswordConfirmed { get { return _newUserPasswordConfirmed; } set { _newUserPasswordConfirmed = value; OnPropertyChanged("NewUserPasswordConfirmed"); } }

        /// <summary>
        /// Wires each command to its handler, then starts the background work: connectivity-driven
        /// uploads, web order polling and a one-off delayed upload.
        /// </summary>
        public AlriRiaViewModel()
        {
            SavePrintErrorCommand = new Command(SavePrintError);
            UploadPrintErrorsCommand = new Command(UploadPrintErrors);
            SetWebOrderPlateAsPrintedCommand = new Command(SetWebOrderPlateAsPrinted);
            CompleteWebOrderCommand = new Command(CompleteWebOrder);
            CancelWebOrderCommand = new Command(CancelWebOrder);
            PrintRegistrationCommand = new Command(PrintRegistration);
            CheckLocalUsersExistCommand = new Command(CheckLocalUsersExist);
            SaveLocalUserCommand = new Command(SaveLocalUser);

            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;

            GetWebOrdersTimer = new System.Threading.Timer(GetWebOrders, null, 30000, 300000); // check for new web orders after 30 seconds, thereafter every 5 minutes.

            UploadingRecords = false;

            // The null assignment goes through the setter, which sets PrintCount to 1. The next
            // line puts the count back to 0 for a fresh start.
            LastRegistration = null;
            PrintCount = 0;
            IgnoreCurrentRegistration = false;

            ScheduleUpload(); // upload outstanding records once, 30 seconds after start-up.
        }

        /// <summary>
        /// Device.StartTimer runs the callback once, because the callback returns false. The upload
        /// work is handed to the thread pool; the async lambda's task is not awaited and catches
        /// its own errors.
        /// </summary>
        private void ScheduleUpload()
        {
            Device.StartTimer(TimeSpan.FromSeconds(30), () =>
            {
                Task.Factory.StartNew(async () =>
                {
                    try
                    {
                        if (AlriRiaUtilities.CheckInternetAvailable())
                        {
                            // Setting the flag makes Connectivity_ConnectivityChanged skip its own
                            // pass while this one runs. The flag is cleared on both the success
                            // path and the error path.
                            UploadingRecords = true;
                            if (AlriRiaUtilities.CheckInternetAvailable())
                            {
                                var recordsToUpload = await App.Database.GetRecordsToUploadAsync();

                                // Records are uploaded one at a time, in the order the database
                                // returns them. Only records whose upload returns true are stamped
                                // with the current UTC time and saved back; failed ones are left
                                // unchanged.
                                foreach (PrintRecordModel record in recordsToUpload)
                                {
                                    var result = await ApiHandler.UploadPrintRecord(record, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);

                                    if (result)
                                    {
                                        record.LastUploaded = DateTime.Now.ToUniversalTime();
                                        await App.Database.UpdatePreviousPrintRecord(record);
                                    }
                                }
                            }
                        }

                        UploadingRecords = false;
                    }
                    catch (Exception ex)
                    {
                        NLogHelper helper = new NLogHelper();
                        helper.Error("Error scheduling update.", ex);
                        UploadingRecords = false;
                    }
                });

                return false;
            });
        }

        /// <summary>
        /// An async void event handler. It returns at once while either upload path has
        /// UploadingRecords set. Otherwise it runs the same upload loop as ScheduleUpload on a pool
        /// thread and clears the flag however the loop ends.
        /// </summary>
        private async void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (UploadingRecords) return;

            await Task.Run(async () =>
            {
                try
                {
                    UploadingRecords = true;
                    if (AlriRiaUtilities.CheckInternetAvailable())
                    {
                        var recordsToUpload = await App.Database.GetRecordsToUploadAsync();

                        foreach (PrintRecordModel record in recordsToUpload)
                        {
                            var result = await ApiHandler.UploadPrintRecord(record, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);

                            if (result)
                            {
                                record.LastUploaded = DateTime.Now.ToUniversalTime();
                                await App.Database.UpdatePreviousPrintRecord(record);
                            }
                        }
                    }

                    UploadingRecords = false;
                }
                catch (Exception ex)
                {
                    NLogHelper helper = new NLogHelper();
                    helper.Error("Error uploading records when connectivity changed.", ex);
                    UploadingRecords = false;
                }
            });
        }

        /// <summary>
        /// With auto logout on, Change restarts the 10 minute countdown on the existing timer, or a
        /// new timer is created if none is held. With it off, the timer is disposed. A null
        /// SettingsViewModel is caught and logged.
        /// </summary>
        public void ResetAutoLogoutTimer()
        {
            try
            {
                if (SettingsViewModel.AutoLogout == true)
                {
                    if (_autoLogoutTimer == null)
                        _autoLogoutTimer = new System.Threading.Timer(AutoLogout, null, 600000, 600000);
                    else
                        _autoLogoutTimer.Change(600000, 600000);
                }
                else
                {
                    _autoLogoutTimer?.Dispose();
                    _autoLogoutTimer = null;
                }
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Debug("Error resetting autologout timer.", ex);
            }
        }

        /// <summary>
        /// Runs on a System.Threading.Timer pool thread, so AutoLogoutAction is invoked from that
        /// thread. If the setting has been turned off since the timer started, the timer disposes
        /// itself instead.
        /// </summary>
        private void AutoLogout(object state)
        {
            try 
            { 
                if (SettingsViewModel.AutoLogout) AutoLogoutAction();
                else
                {
                    _autoLogoutTimer?.Dispose();
                    _autoLogoutTimer = null;
                }
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Debug("Error executing auto logout", ex);
            }
        }

        /// <summary>
        /// A timer callback that runs 30 seconds after start-up and every 5 minutes after that.
        /// Each fetched order is stored, and then the outstanding count is re-read from the
        /// database. A null result or any error sets the count to 0, so the button shows the plain
        /// label.
        /// </summary>
        private async void GetWebOrders(object state)
        {
            try
            {
                var orders = await ApiHandler.GetWebOrdersAsync(SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);

                if (orders != null)
                {
                    foreach (WebOrdersModel order in orders) { await App.Database.AddWebOrdersAsync(order); }

                    WebOrdersCount = await App.Database.GetOutstandingWebOrders();
                }
                else WebOrdersCount = 0;
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error getting web orders.", ex);

                WebOrdersCount = 0;
            }
        }

        /// <summary>
        /// Reads the LASTTEMPLATE and LASTPLATEID settings. When either setting is missing, a new
        /// Setting with Id 0 and a null value stands in, so the saves below can create it.
        /// </summary>
        public async Task LoadNumberPlateTemplate()
        {
            var lastTemplate = await App.Database.GetSetting("LASTTEMPLATE");
            var lastPlateId = await App.Database.GetSetting("LASTPLATEID");

            try
            {
                if (lastTemplate == null)
                    lastTemplate = new Setting { Id = 0, Name = "LASTTEMPLATE", Value = null };
                if (lastPlateId == null)
                    lastPlateId = new Setting { Id = 0, Name = "LASTPLATEID", Value = null };

                // When either current value is empty, the stored values are adopted if both exist.
                // Otherwise SetDefaultTemplate picks a template and plate, and those are saved
                // back as the stored settings.
                if (string.IsNullOrWhiteSpace(_currentTemplate) || string.IsNullOrWhiteSpace(_currentPlateId))
                {
                    if (string.IsNullOrWhiteSpace(lastTemplate?.Value) || string.IsNullOrWhiteSpace(lastPlateId?.Value))
                    {
                        SetDefaultTemplate();

                        lastTemplate.Value = _currentTemplate;
                        lastPlateId.Value = _currentPlateId;

                        await App.Database.SaveSetting(lastTemplate);
                        await App.Database.SaveSetting(lastPlateId);
                    }
                    else
                    {
                        _currentTemplate = lastTemplate.Value;
                        _currentPlateId = lastPlateId.Value;
                    }
                }
                else
                {
                    // When both current values are already set, they are replaced by the stored
                    // settings. A change to CurrentTemplate or CurrentPlateId therefore only takes
                    // effect if the matching settings were saved before this load.
                    _currentTemplate = lastTemplate.Value;
                    _currentPlateId = lastPlateId.Value;
                }

                // The template file lives in LocalApplicationData/templates. A null template name
                // makes Path.Combine throw; the catch logs it and the previous
                // _numberPlateTemplate stays.
                string templatePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "templates", _currentTemplate);

                // Takes the first child of Root/Plates whose ID element matches the plate id. If
                // none matches, plate is null, CreateReader throws, and the error is logged with
                // the old template kept.
                XElement plate = XDocument.Load(templatePath)
                    .Root.Elements("Plates").Elements()
                    .Where(x => x.Element("ID").Value == _currentPlateId)
                    .FirstOrDefault();

                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(NumberPlateTemplate));

                _numberPlateTemplate = (NumberPlateTemplate)serializer.Deserialize(plate.CreateReader());

                // Restores the last chosen artwork from settings, or null when that setting is
                // missing.
                var artwork = await App.Database.GetSetting("LASTARTWORK");

#pragma warning disable IDE0059 // Unnecessary assignment of a value
                SelectedArtwork = artwork?.Value;
#pragma warning restore IDE0059 // Unnecessary assignment of a value
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error loading number plate template.", ex);
            }
            finally
            {
                lastTemplate = null;
                lastPlateId = null;
            }
        }

        /// <summary>
        /// Chooses a default template and its front plate, and writes them into the
        /// current-template fields. If the templates folder is missing, nothing changes.
        /// </summary>
        private void SetDefaultTemplate()
        {
            try
            {
                string templatespath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "templates");

                if (Directory.Exists(templatespath))
                {
                    List<string> templateNames = new List<string>();
                    // Lists the .npt files, sorted by full path with the default string ordering.
                    // Only their names without the extension are kept.
                    var templates = Directory.EnumerateFiles(templatespath, "*.npt")
                        .ToList()
                        .OrderBy(x => x);

                    foreach (string template in templates) { templateNames.Add(Path.GetFileNameWithoutExtension(template)); }

                    // Prefers the first name containing "standard" in any case, otherwise takes
                    // the first name in sorted order. Example: "Alpha.npt" and "Standard UK.npt"
                    // give "Standard UK". An empty folder gives null, so the load below looks for
                    // ".npt", fails, and is logged.
                    var defaultTemplate = templateNames.FirstOrDefault(x => x.ToLower().Contains("standard")) ?? templateNames.FirstOrDefault();

                    // The first plate whose Display element is "Front" supplies the plate id. If
                    // no plate matches, reading its ID throws, and the fields are left as they
                    // were.
                    XElement plate = XDocument.Load(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "templates", defaultTemplate + ".npt"))
                        .Root.Elements("Plates").Elements()
                        .Where(x => x.Element("Display").Value == "Front")
                        .FirstOrDefault();

                    _currentTemplate = defaultTemplate + ".npt";
                    _currentPlateId = plate.Element("ID").Value;
                }
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error setting default template.", ex);
            }
        }

        /// <summary>
        /// Returns (printed before, count, message, last print date). With duplicate checks off, or
        /// on any error, it returns (false, 0, null, null). The registration is trimmed and
        /// upper-cased before lookup. Example: " ab12 " printed twice gives (true, 2, text naming
        /// "AB12", 2 and the short date, date). A zero count returns (false, 0, null, date).
        /// </summary>
        public async Task<Tuple<bool, int, string, DateTime?>> RegistrationPrintedPreviously()
        {
            var returnVal = new Tuple<bool, int, string, DateTime?>(false, 0, null, null);

            try
            {
                if (!SettingsViewModel.CheckDuplicatePrints) return returnVal;

                var result = await App.Database.GetNumberOfPreviousPrintsAsync(Registration?.Trim().ToUpper());

                int count = result.Item1;

                if (result.Item1 > 0)
                    returnVal = new Tuple<bool, int, string, DateTime?>(true, count, string.Format(AppResources.RegistrationPrintedPreviouslyText.ConvertNewLine(), Registration?.Trim().ToUpper(), result.Item1, result.Item2.Value.Date.ToShortDateString()), result.Item2);
                else return new Tuple<bool, int, string, DateTime?>(false, 0, null, result.Item2);
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error checking if the registration has been printed previously.", ex);
            }

            return returnVal;
        }

        /// <summary>
        /// The database call's collection replaces the list outright, and property change is raised
        /// only in the finally block.
        /// </summary>
        public async Task RefreshPrintErrorMessages()
        {
            try
            {
                _printErrorMessages = await App.Database.GetAllPrintErrorMessagesAsync(true);
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error refreshing print error messages.", ex);
            }
            finally
            {
                // Always puts a "no print error" entry with a null Code at index 0 and selects it.
                // If loading yielded nothing, that entry is the whole list.
                if (_printErrorMessages == null) _printErrorMessages = new ObservableCollection<PrintErrorMessagesModel>() { new PrintErrorMessagesModel { Id = Guid.NewGuid(), Code = null, Description = "- " + AppResources.NoPrintError + " -", Active = true, Custom = true } };
                else _printErrorMessages.Insert(0, new PrintErrorMessagesModel { Id = Guid.NewGuid(), Code = null, Description = "- " + AppResources.NoPrintError + " -", Active = true, Custom = true });

                OnPropertyChanged("PrintErrorMessages");
                SelectedPrintErrorMessage = _printErrorMessages[0];
            }
        }

        /// <summary>
        /// Saves only when the selected message has a code, so choosing the inserted "no print
        /// error" entry records nothing. The error is stored locally with the current PrintId. An
        /// API model is then built with the device MAC address, plus the code and description read
        /// back from the database. ClosePrintErrorPageAction runs in finally, so the page closes
        /// even when nothing is saved or an error is logged.
        /// </summary>
        public async void SavePrintError()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(SelectedPrintErrorMessage.Code))
                {
                    PrintErrorModel printError = new PrintErrorModel
                    {
                        Id = Guid.NewGuid(),
                        PrintErrorMessageId = SelectedPrintErrorMessage.Id,
                        PrintId = PrintId,
                        Notes = null,
                        DateUploaded = null
                    };

                    await App.Database.SavePrintErrorAsync(printError);

                    PrintErrorAPIModel apiModel = new PrintErrorAPIModel
                    {
                        BranchId = SettingsViewModel.BranchIdentifier,
                        SecretKey = SettingsViewModel.ApiToken,
                        MacAddress = DependencyService.Get<IDisplayInfo>().GetMACAddress(),
                        Code = await App.Database.GetPrintErrorCode(SelectedPrintErrorMessage.Id),
                        Description = await App.Database.GetPrintErrorDescription(SelectedPrintErrorMessage.Id),
                        PrintId = PrintId.ToString()
                    };

                    await ApiHandler.UploadPrintErrorRecord(apiModel);
                }
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error saving print error.", ex);
            }
            finally
            {
                ClosePrintErrorPageAction();
            }
        }

        private void UploadPrintErrors()
        {

        }

        /// <summary>
        /// Does nothing without a selected order. The API is told the plate is Printed only after
        /// the database update succeeds. CompleteWebOrderAction is raised only when
        /// WebOrderPrintedAsync then returns true.
        /// </summary>
        private async void SetWebOrderPlateAsPrinted()
        {
            if (SelectedWebOrder == null) return;

            try
            {
                if (await App.Database.SetWebOrderPlateAsPrinted(SelectedWebOrder))
                {
                    await ApiHandler.UpdateWebOrder(SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken, SelectedWebOrder.OrderReference, WebOrderStatus.Printed);

                    if (await App.Database.WebOrderPrintedAsync(SelectedWebOrder.OrderId)) CompleteWebOrderAction();
                }
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error setting web order plate as printed.", ex);
            }
        }

        /// <summary>
        /// Updates the database first. Only on success does it refresh the button count and report
        /// Completed to the API. A null SelectedWebOrder or LoggedInUser, or an API error after the
        /// local update, is logged, and the local change stays.
        /// </summary>
        private async void CompleteWebOrder()
        {
            try
            {
                if (await App.Database.SetWebOrderAsCompleted(SelectedWebOrder.OrderId, LoggedInUser.Username))
                {
                    WebOrdersCount = await App.Database.GetOutstandingWebOrders();

                    await ApiHandler.UpdateWebOrder(SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken, SelectedWebOrder.OrderReference, WebOrderStatus.Completed);
                }
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error completing web order.", ex);
            }
        }

        /// <summary>
        /// Follows the same order as CompleteWebOrder: local cancel, then a count refresh, then the
        /// API cancel call, with errors logged.
        /// </summary>
        private async void CancelWebOrder()
        {
            try
            {
                if (await App.Database.SetWebOrderAsCancelled(SelectedWebOrder.OrderId, LoggedInUser.Username))
                {
                    WebOrdersCount = await App.Database.GetOutstandingWebOrders();

                    await ApiHandler.CancelWebOrder(SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken, SelectedWebOrder.OrderReference);
                }
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error cancelling web order.", ex);
            }
        }

        /// <summary>
        /// Builds the command list in order: the feed commands first, then the commands of the
        /// first plate with Border set and Flag clear. A null asset template prints nothing. A
        /// missing plate makes plate null, so the call throws and is logged without printing.
        /// </summary>
        protected virtual void PrintRegistration()
        {
            try
            {
                XDocument template = DependencyService.Get<IAssetHelper>().GetTemplateFromAsset();

                if (template != null)
                {
                    List<string> printCommands = new List<string>();

                    var serializer = new System.Xml.Serialization.XmlSerializer(typeof(CommandTemplate));
                    var commandTemplate = (CommandTemplate)serializer.Deserialize(template.CreateReader());
                    Feed feed = commandTemplate.TSPPrinter.Feed;

                    Plate plate = commandTemplate.TSPPrinter.PlatesList
                        .ToList()
                        .Where(x => x.Border && !x.Flag)
                        .FirstOrDefault();

                    if (feed.PrintCommands != null)
                    {
                        foreach (PrintCommand printCommand in feed.PrintCommands.ToList()) printCommands.Add(printCommand.Command);
                    }

                    // Remark commands are never sent. bsmark commands are dropped as well unless
                    // PrintBSMark is on.
                    List<PrintCommand> cmds = plate.PrintCommands.Where(x => x.Type != "remark").ToList();

                    if (!SettingsViewModel.PrintBSMark)
                        cmds = cmds.Where(x => x?.Type != "bsmark").ToList();

                    foreach (PrintCommand printCommand in cmds)
                    {
                        // Placeholders are filled by plain string replacement. A null Registration
                        // removes the placeholder, and {ARTWORK} always becomes the fixed text
                        // shown.
                        if (printCommand.Command.Contains("{REGISTRATION}"))
                            printCommand.Command = printCommand.Command.Replace("{REGISTRATION}", Registration);
                        if (printCommand.Command.Contains("{ARTWORK}"))
                            printCommand.Command = printCommand.Command.Replace("{ARTWORK}", "Android Printing");

                        printCommands.Add(printCommand.Command);
                    }

                    DependencyService.Get<IUsb>().SOLVOFENPrint(printCommands);
                }
            }
            catch (Exception ex)
            {
                NLogHelper helper = new NLogHelper();
                helper.Error("Error printing registration.", ex);
            }
        }

        /// <summary>
        /// Only ever switches the create-user form on, when the database returns no local users or
        /// null. Hiding it is left to SaveLocalUser.
        /// </summary>
        private async void CheckLocalUsersExist()
        {
            var users = await App.Database.GetLocalUsersAsync();

            if (users == null || users.Count == 0) CreateLocalUser = true;
        }

        /// <summary>
        /// When the user is stored, it is uploaded to the API before the form is hidden and
        /// NewUserCreatedAction is raised. On any failed check, AddLocalUserAsync has already
        /// reported the problem, and nothing else happens.
        /// </summary>
        private async void SaveLocalUser()
        {
            User newUser = await AddLocalUserAsync(NewUserUsername, NewUserPassword, NewUserPasswordConfirmed, NewUserDetailsIncorrectAction);

            if (newUser != null)
            {
                await ApiHandler.UploadLocalUser(newUser, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);

                CreateLocalUser = false;
                NewUserCreatedAction?.Invoke(newUser);
            }
        }

        /// <summary>
        /// Checks a new local user's details, reporting what is wrong, and stores the user; null when refused or not stored.
        /// </summary>
        public static async Task<User> AddLocalUserAsync(string newUserUsername, string newUserPassword, string newUserPasswordConfirmed, Action<string> newUserDetailsIncorrectAction)
        {
            // Checks run in order, and only the first failing check is reported. Example: username
            // "ann", password "x1", confirmation "X1" fails the ordinal comparison, so the
            // mismatch message is sent and null is returned. The callback is called without a null
            // check.
            if (string.IsNullOrWhiteSpace(newUserUsername)) newUserDetailsIncorrectAction(AppResources.SupplyUsernameOfNewUser);
            else if (string.IsNullOrWhiteSpace(newUserPassword)) newUserDetailsIncorrectAction(AppResources.SupplyAndConfirmPasswordForUserText);
            else if (!newUserPassword.Equals(newUserPasswordConfirmed, StringComparison.Ordinal)) newUserDetailsIncorrectAction(AppResources.PasswordsDoNotMatchText);
            else
            {
                // The new user gets a fresh Guid, UTC created and edited times, Active true,
                // Hidden false and RoleId 3.
                User newUser = new User
                {
                    Id = Guid.NewGuid(),
                    Username = newUserUsername,
                    Password = newUserPassword,
                    Created = DateTime.UtcNow,
                    LastEdited = DateTime.UtcNow,
                    Active = true,
                    RoleId = 3,
                    Hidden = false
                };

                // The user is returned only when AddNewUserAsync reports true. A false result
                // returns null without any message.
                if (await App.Database.AddNewUserAsync(newUser))
                    return newUser;
            }
            return null;
        }
    }
}
