/*
 * Supplies the print-records page. LoadAllPrintRecords reads every record once and sets the date
 * range, and FilteredPrintRecords rebuilds the visible list from the loaded records on each read.
 * Every change to the search text or either date announces FilteredPrintRecords, which makes the
 * bound list read it again. Choosing a record exposes its summary through PrintSummary.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using AllaVan.Helpers;
using AllaVan.Models;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// The print records kept on the device, filtered by registration and by the local date of the last print.
    /// </summary>
    public class ViewPrintRecordsViewModel : BaseViewModel
    {
        /// <summary>
        /// Starts empty so FilteredPrintRecords can be read before loading finishes.
        /// </summary>
        private List<PrintRecordModel> _printRecords = new List<PrintRecordModel>();
        private string _registrationSearch;
        private DateTime _startDate = DateTime.Today;
        private DateTime _endDate = DateTime.Today;
        private DateTime _minimumDate = DateTime.Today;
        private PrintRecordModel _selectedPrintRecord;

        public string BranchIdentifier { get; set; }

        public string RegistrationSearch
        {
            get => _registrationSearch;
            set
            {
                _registrationSearch = value;
                OnPropertyChanged(nameof(RegistrationSearch));
                OnPropertyChanged(nameof(FilteredPrintRecords));
            }
        }

        public DateTime StartDate
        {
            get => _startDate;
            set
            {
                // The time of day is dropped here and in EndDate, so the range is compared in
                // whole days.
                _startDate = value.Date;
                OnPropertyChanged(nameof(StartDate));
                OnPropertyChanged(nameof(FilteredPrintRecords));
            }
        }

        public DateTime EndDate
        {
            get => _endDate;
            set
            {
                _endDate = value.Date;
                OnPropertyChanged(nameof(EndDate));
                OnPropertyChanged(nameof(FilteredPrintRecords));
            }
        }

        public DateTime MinimumDate
        {
            get => _minimumDate;
            set
            {
                _minimumDate = value;
                OnPropertyChanged(nameof(MinimumDate));
            }
        }

        /// <summary>
        /// Spaces and case are ignored in the registration search; the newest print comes first.
        /// </summary>
        public ObservableCollection<PrintRecordModel> FilteredPrintRecords
        {
            get
            {
                // A null or empty search becomes "", which every registration contains; for
                // example "ab 12 c" becomes "AB12C" and matches a registration "Ab1 2Cd".
                string search = _registrationSearch?.Replace(" ", "").ToUpper() ?? "";
                return new ObservableCollection<PrintRecordModel>(_printRecords
                    .Where(x => (x.Registration ?? "").Replace(" ", "").ToUpper().Contains(search))
                    .Where(x => x.LastPrinted.ToLocalTime().Date >= _startDate && x.LastPrinted.ToLocalTime().Date <= _endDate)
                    .OrderByDescending(x => x.LastPrinted));
            }
        }

        public PrintRecordModel SelectedPrintRecord
        {
            get => _selectedPrintRecord;
            set
            {
                _selectedPrintRecord = value;
                OnPropertyChanged(nameof(SelectedPrintRecord));
                OnPropertyChanged(nameof(PrintSummary));
            }
        }

        public string PrintSummary => _selectedPrintRecord?.PrintSummary;

        /// <summary>
        /// Loads every record; the dates then span from the first print to today.
        /// </summary>
        public async Task LoadAllPrintRecords()
        {
            try
            {
                _printRecords = await App.Database.GetAllPrintRecordsAsync();
                // With no records the range collapses to today; otherwise it starts on the
                // earliest local print date, so records from day 2 and day 5 with today as day 9
                // give day 2 to day 9.
                MinimumDate = _printRecords.Count == 0 ? DateTime.Today : _printRecords.Min(x => x.LastPrinted.ToLocalTime().Date);
                // Setting the dates also announces FilteredPrintRecords, which is how the newly
                // loaded records reach the list.
                StartDate = MinimumDate;
                EndDate = DateTime.Today;
            }
            catch (Exception ex)
            {
                new NLogHelper().Error("Error loading print records.", ex);
            }
        }
    }
}
