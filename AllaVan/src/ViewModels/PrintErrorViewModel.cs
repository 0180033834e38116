/*
 * Backs the page where print-error reasons are ticked active or inactive and new ones are added,
 * along with the threshold, recording and duplicate-check options. Reasons come from App.Database
 * through RefreshPrintErrorMessages, which the constructor starts without awaiting.
 * AddNewErrorMessage writes a new reason straight to the database. SaveChanges stores the list's
 * ticks and copies the threshold and recording flag into the shared SettingsViewModel, and
 * UploadPrintErrorsAsync sends stored reasons to the server. SettingsViewModel must be assigned
 * before SaveChanges, UploadPrintErrorsAsync or the duplicate-check setter run, and database or
 * network failures are logged rather than thrown.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AllaVan.Classes;
using AllaVan.Helpers;
using AllaVan.Interfaces;
using AllaVan.Models;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// The print-error reasons and the print-error settings, edited on the PrintErrorManagementPage.
    /// </summary>
    public class PrintErrorViewModel : BaseViewModel
    {
        /// <summary>
        /// Raised by AddNewErrorMessage, with nothing saved, when the code or the description is
        /// empty or whitespace.
        /// </summary>
        public Action MissingDataAction;
        /// <summary>
        /// Raised after a new reason has been saved and the entry fields cleared.
        /// </summary>
        public Action MessageAddedAction;

        /// <summary>
        /// Local copies edited on the page that reach SettingsViewModel only in SaveChanges; they
        /// hold 0 and false unless a caller sets them.
        /// </summary>
        private int _printErrorThreshold;
        private bool _recordPrintErrors;
        private ObservableCollection<PrintErrorMessagesModel> _printErrorMessages;
        private PrintErrorMessagesModel _selectedPrintErrorMessage;
        private string _newCode;
        private string _newDescription;

        public ICommand AddNewErrorMessageCommand { get; protected set; }

        public SettingsViewModel SettingsViewModel { get; set; }

        public int PrintErrorThreshold
        {
            get => _printErrorThreshold;
            set
            {
                _printErrorThreshold = value;
                OnPropertyChanged(nameof(PrintErrorThreshold));
            }
        }

        public bool RecordPrintErrors
        {
            get => _recordPrintErrors;
            set
            {
                _recordPrintErrors = value;
                OnPropertyChanged(nameof(RecordPrintErrors));
            }
        }

        /// <summary>
        /// Unlike the threshold and recording flag, this writes straight into SettingsViewModel's
        /// in-memory setting, which reaches the database only when the settings are saved; it reads
        /// false while SettingsViewModel is unset.
        /// </summary>
        public bool CheckForDuplicatePrints
        {
            get => SettingsViewModel?.CheckDuplicatePrints ?? false;
            set
            {
                SettingsViewModel.CheckDuplicatePrints = value;
                OnPropertyChanged(nameof(CheckForDuplicatePrints));
            }
        }

        public ObservableCollection<PrintErrorMessagesModel> PrintErrorMessages
        {
            get => _printErrorMessages;
            set
            {
                _printErrorMessages = value;
                OnPropertyChanged(nameof(PrintErrorMessages));
            }
        }

        public PrintErrorMessagesModel SelectedPrintErrorMessage
        {
            get => _selectedPrintErrorMessage;
            set
            {
                _selectedPrintErrorMessage = value;
                OnPropertyChanged(nameof(SelectedPrintErrorMessage));
            }
        }

        public string NewCode
        {
            get => _newCode;
            set
            {
                _newCode = value;
                OnPropertyChanged(nameof(NewCode));
            }
        }

        public string NewDescription
        {
            get => _newDescription;
            set
            {
                _newDescription = value;
                OnPropertyChanged(nameof(NewDescription));
            }
        }

        /// <summary>
        /// The refresh task is discarded rather than awaited, so PrintErrorMessages stays null
        /// until it finishes; its own catch logs any failure.
        /// </summary>
        public PrintErrorViewModel()
        {
            AddNewErrorMessageCommand = new Command(AddNewErrorMessage);
            _ = RefreshPrintErrorMessages();
        }

        /// <summary>
        /// Reloads every reason; ticks not yet saved are kept.
        /// </summary>
        public async Task RefreshPrintErrorMessages()
        {
            try
            {
                var messages = await App.Database.GetAllPrintErrorMessagesAsync(false);
                // A reason already listed with the same Id keeps its in-memory Active value, so
                // unsaved ticks survive; for example, a reason unticked on the page but still
                // active in the database stays unticked. On the first load _printErrorMessages is
                // null and every value comes from the database.
                foreach (var message in messages)
                    message.Active = _printErrorMessages?.FirstOrDefault(x => x.Id == message.Id)?.Active ?? message.Active;
                PrintErrorMessages = messages;
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error refreshing print error messages.", ex);
            }
        }

        /// <summary>
        /// Stores the reasons' active ticks and the print-error settings.
        /// </summary>
        public async Task SaveChanges()
        {
            try
            {
                // Before anything is loaded the loop runs over an empty collection and only the
                // settings are saved; a failing save skips the remaining steps.
                foreach (var message in _printErrorMessages ?? new ObservableCollection<PrintErrorMessagesModel>())
                    await App.Database.SavePrintErrorMessageAsync(message);
                // Copied before SaveSettingsAsync so that it writes them together with every other
                // setting.
                SettingsViewModel.PrintErrorThreshold = PrintErrorThreshold;
                SettingsViewModel.RecordPrintErrors = RecordPrintErrors;
                await SettingsViewModel.SaveSettingsAsync();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error saving print error settings.", ex);
            }
        }

        /// <summary>
        /// Sends the print-error reasons, with this session's edits, to the server.
        /// </summary>
        public async Task UploadPrintErrorsAsync()
        {
            try
            {
                // Without a connection this returns quietly and sends nothing.
                if (!AlriRiaUtilities.CheckInternetAvailable())
                    return;
                // Reads the reasons back from the database, so only edits already stored by
                // SaveChanges or AddNewErrorMessage are sent, one request per reason; a failure
                // stops the rest.
                foreach (var message in await App.Database.GetAllPrintErrorMessagesAsync(false))
                    await ApiHandler.UploadPrintErrorMessage(message, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error uploading print error reasons.", ex);
            }
        }

        private async void AddNewErrorMessage()
        {
            if (string.IsNullOrWhiteSpace(NewCode) || string.IsNullOrWhiteSpace(NewDescription))
            {
                MissingDataAction?.Invoke();
                return;
            }
            try
            {
                // The reason gets a fresh Guid and trimmed text and is marked active and custom;
                // it is not added to PrintErrorMessages here and shows there after the next
                // refresh.
                await App.Database.SavePrintErrorMessageAsync(new PrintErrorMessagesModel { Id = Guid.NewGuid(), Code = NewCode.Trim(), Description = NewDescription.Trim(), Active = true, Custom = true });
                NewCode = null;
                NewDescription = null;
                MessageAddedAction?.Invoke();
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error adding print error message.", ex);
            }
        }
    }
}
