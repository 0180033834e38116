/*
 * Collects the details of one plate print (for the public, a registered customer, a job number, an
 * insurance claim, or a plain record), validates them and turns them into a PrintRecordModel.
 * LoadPickerLists must run first, because it fills the proof option lists and the customer list
 * that the RecordToUpdate setter, the customer lookups and the save commands all read. Each save
 * command uploads the record through ApiHandler when AlriRiaUtilities reports a connection, writes
 * it through App.Database, sets PrintId and keeps the model in _recordToUpdate.
 * UpdatePreviousRecord later reuses that stored model to count a reprint, and the Action fields
 * pass validation messages and closing back to the view.
 */
using AllaVan.Classes;
using AllaVan.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// Backs the print-record form. It builds one PrintRecordModel per print, uploads it when a
    /// connection is available and always tries to store it locally. The caller reads IsCancelled
    /// and PrintId once the form closes; the stored record stays as RecordToUpdate for a repeat.
    /// </summary>
    public class PrintRecordViewModel : BaseViewModel
    {
        #region Actions
        /// <summary>
        /// Set by the view. The public, customer, job number and insurance saves invoke it, and so
        /// does a cancel, so it must be assigned before any of those commands run.
        /// </summary>
        public Action CloseFormAction;
        /// <summary>
        /// Each one receives the validation text built by its save method. For the public and
        /// insurance forms this is one missing field label per line; for the customer form it is a
        /// single instruction line.
        /// </summary>
        public Action<string> PublicDataMissingAction, CustomerDataMissingAction, InsuranceDataMissingAction;
        /// <summary>
        /// Takes no text, because SaveJobNumberRecord only signals that the job number is blank.
        /// </summary>
        public Action JobNumberMissingAction;
        #endregion
        #region PrivateMembers
        string _referenceNumber;
        string _customerName;
        string _customerAddress;
        /// <summary>
        /// These two option lists are filled only by LoadPickerLists and are null until it runs.
        /// </summary>
        List<PrintRecordPublicOption> _personalProofOptions;
        PrintRecordPublicOption _selectedPersonalProof;
        string _personalProofData;
        List<PrintRecordPublicOption> _proofEntitlementOptions;
        PrintRecordPublicOption _selectedProofEntitlement;
        string _proofEntitlementData;
        ObservableCollection<Customer> _customers;
        Customer _selectedCustomer;
        string _jobNumber;
        string _insuranceCompany;
        string _policyNumber;
        /// <summary>
        /// Holds the last record that was stored successfully. The save methods write this field
        /// directly, which skips the RecordToUpdate setter and its web-order prefill.
        /// </summary>
        PrintRecordModel _recordToUpdate;
        /// <summary>
        /// Read by GetCustomerFromArtwork and copied into every new record. Its setter raises no
        /// change notification.
        /// </summary>
        string _artwork;
        #endregion
        #region ICommands
        public ICommand PrintCancelledCommand { get; private set; } //close window
        public ICommand SaveBasicRecordCommand { get; private set; } //save a record with no associated extra data
        public ICommand SavePublicRecordCommand { get; private set; } //save a Print Record (public)
        public ICommand SaveCustomerRecordCommand { get; private set; } //save a Print Record (customer)
        public ICommand SaveJobNumberRecordCommand { get; private set; } //save a Print Record (job number)
        public ICommand SaveInsuranceRecordCommand { get; private set; } //save a Print Record (insurance)
        public ICommand UpdatePreviousRecordCommand { get; private set; } //update a Print Record with a new date/time (if provided)
        public ICommand RefreshListsCommand { get; private set; } //populate dropdowns + refresh binding
        #endregion

        /// <summary>
        /// Must be set before LoadPickerLists or any save runs, since they read ScionSelected,
        /// BranchIdentifier and ApiToken from it.
        /// </summary>
        public SettingsViewModel SettingsViewModel { get; set; }

        /// <summary>
        /// False after construction and after each save that passes validation. True only after
        /// PrintCancelled.
        /// </summary>
        public bool IsCancelled { get; private set; }

        /// <summary>
        /// Copied unchanged into every record the save methods build.
        /// </summary>
        public string Registration { get; set;  }

        public Guid? PrintId { get; set; } //populated after saving record - usef for updating plate template

        #region PrivatePublicProperties
        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            set { _referenceNumber = value; OnPropertyChanged("ReferenceNumber"); }
        }

        public string CustomerName 
        { 
            get { return _customerName; }
            set { _customerName = value; OnPropertyChanged("CustomerName"); }
        }

        public string CustomerAddress
        {
            get { return _customerAddress; }
            set { _customerAddress = value; OnPropertyChanged("CustomerAddress"); }
        }

        public List<PrintRecordPublicOption> PersonalProofOptions 
        { 
            get { return _personalProofOptions; }
            set { _personalProofOptions = value; OnPropertyChanged("PersonalProofOptions"); } 
        }

        public PrintRecordPublicOption SelectedPersonalProof
        {
            // A null selection reads as a new placeholder with Id 0, so bindings never see null.
            // The public validation treats Id 0 as nothing chosen; the real options use Ids 1 to
            // 8.
            get { return _selectedPersonalProof ?? new PrintRecordPublicOption { Id = 0, Description = "- Please select a personal proof -" }; }
            set { _selectedPersonalProof = value; OnPropertyChanged("SelectedPersonalProof"); }
        }

        public string PersonalProofData
        {
            get { return _personalProofData; }
            set { _personalProofData = value; OnPropertyChanged("PersonalProofData"); }
        }

        public List<PrintRecordPublicOption> ProofEntitlementOptions
        {
            get { return _proofEntitlementOptions; }
            set { _proofEntitlementOptions = value; OnPropertyChanged("ProofEntitlementOptions"); }
        }

        public PrintRecordPublicOption SelectedProofEntitlement
        {
            // Uses the same placeholder scheme as SelectedPersonalProof. The real entitlement
            // options use Ids 9 to 19, so no Id appears in both lists.
            get { return _selectedProofEntitlement ?? new PrintRecordPublicOption { Id = 0, Description = "- Please select a proof of entitlement -" }; }
            set { _selectedProofEntitlement = value; OnPropertyChanged("SelectedProofEntitlement"); }
        }

        public string ProofEntitlementData
        {
            get { return _proofEntitlementData; }
            set { _proofEntitlementData = value; OnPropertyChanged("ProofEntitlementData"); }
        }

        public ObservableCollection<Customer> Customers
        {
            get { return _customers; }
            set { _customers = value;  OnPropertyChanged("Customers"); }
        }
        public Customer SelectedCustomer
        {
            // The placeholder has a null SID, which is exactly what SaveCustomerRecord rejects. It
            // gets a new Guid on every read, so it never matches a listed customer's Id.
            get { return _selectedCustomer ?? new Customer { Id = Guid.NewGuid(), Name="- Please select a customer -", Artwork=null, SID=null }; }
            set { _selectedCustomer = value; OnPropertyChanged("SelectedCustomer"); }
        }

        public string JobNumber
        {
            get { return _jobNumber; }
            set { _jobNumber = value; OnPropertyChanged("JobNumber"); }
        }

        public string InsuranceCompany 
        { 
            get { return _insuranceCompany; }
            set { _insuranceCompany = value; OnPropertyChanged("InsuranceCompany"); } 
        }

        public string PolicyNumber
        {
            get { return _policyNumber; }
            set { _policyNumber = value; OnPropertyChanged("PolicyNumber"); }
        }

        public PrintRecordModel RecordToUpdate 
        {
            get
            {
                return _recordToUpdate;
            }
            set
            {
                _recordToUpdate = value;
                // Clearing the record while a web order is selected prefills the public form from
                // that order. A proof Id of 0, or one not in the lists, becomes null and so reads
                // as the placeholder; for example, PersonalProof 4 selects the Passport option.
                // LoadPickerLists must already have run, since Find is called on the option lists.
                if (_recordToUpdate == null && SelectedWebOrder != null)
                {
                    CustomerName = SelectedWebOrder.CustomerName;
                    CustomerAddress = SelectedWebOrder.CustomerAddress;
                    SelectedPersonalProof = SelectedWebOrder.PersonalProof == 0 ? null : PersonalProofOptions.Find(x => x.Id == SelectedWebOrder.PersonalProof);
                    PersonalProofData = SelectedWebOrder.ProofNumber;
                    SelectedProofEntitlement = SelectedWebOrder.ProofEntitlement == 0 ? null : ProofEntitlementOptions.Find(x => x.Id == SelectedWebOrder.ProofEntitlement);
                    ProofEntitlementData = SelectedWebOrder.EntitlementNumber;
                }
            }
        }

        public string Artwork { get { return _artwork; } set
            {
                _artwork = value;
            }
        }

        /// <summary>
        /// PlateSize, TemplateName and StaffName are copied unchanged into every record.
        /// </summary>
        public string PlateSize { get; set; }
        public string TemplateName { get; set; }
        public string StaffName { get; set; }


        /// <summary>
        /// Read only by the RecordToUpdate setter, so it has to be set before RecordToUpdate is
        /// cleared for the prefill to take place.
        /// </summary>
        public SelectedWebOrder SelectedWebOrder { get; set; }

        /// <summary>
        /// When true, SaveBasicRecord tags the record with the job type Showplate; otherwise the
        /// job type is null.
        /// </summary>
        public bool IsShowplate { get; set; }
        #endregion

        /// <summary>
        /// Each command wraps one private method, and none of them has a CanExecute check.
        /// </summary>
        public PrintRecordViewModel()
        {
            PrintCancelledCommand = new Command(PrintCancelled);
            SaveBasicRecordCommand = new Command(SaveBasicRecord);
            SavePublicRecordCommand = new Command(SavePublicRecord);
            SaveCustomerRecordCommand = new Command(SaveCustomerRecord);
            SaveJobNumberRecordCommand = new Command(SaveJobNumberRecord);
            SaveInsuranceRecordCommand = new Command(SaveInsuranceRecord);
            UpdatePreviousRecordCommand = new Command(UpdatePreviousRecord);
            RefreshListsCommand = new Command(RefreshLists);

            IsCancelled = false;
        }



        /// <summary>
        /// Replaces both option lists and the customer list, then clears all three selections so
        /// they read as placeholders. Awaiting this before the form is used matters, because
        /// RecordToUpdate, the customer lookups and validation all read these lists.
        /// </summary>
        public async Task LoadPickerLists()
        {
            PersonalProofOptions = new List<PrintRecordPublicOption> {
                new PrintRecordPublicOption{ Id = 1, Description = "Driving Licence" },
                new PrintRecordPublicOption{ Id = 2, Description = "Utility, telephone or council tax bill" },
                new PrintRecordPublicOption{ Id = 3, Description = "A bank or building society statement" },
                new PrintRecordPublicOption{ Id = 4, Description = "Passport" },
                new PrintRecordPublicOption{ Id = 5, Description = "Foreign National Identity Card" },
                new PrintRecordPublicOption{ Id = 6, Description = "Debit or Credit Card" },
                new PrintRecordPublicOption{ Id = 7, Description = "A police warrant card" },
                new PrintRecordPublicOption{ Id = 8, Description = "An armed forces identity card" }
            };

            ProofEntitlementOptions = new List<PrintRecordPublicOption>
            {
                new PrintRecordPublicOption{ Id = 9, Description = "Vehicle registration certificate (V5C or V5CNI)" },
                new PrintRecordPublicOption{ Id = 10, Description = "Green 'new keeper' slip from the V5C or V5CNI" },
                new PrintRecordPublicOption{ Id = 11, Description = "Certificate of entitlement (V750 or V750NI) to the number" },
                new PrintRecordPublicOption{ Id = 12, Description = "Retention document (V778)" },
                new PrintRecordPublicOption{ Id = 13, Description = "A renewal reminder for vehicle tax or SORN (V11 or V11NI)" },
                new PrintRecordPublicOption{ Id = 14, Description = "Temporary registration certificate (V379 or V379NI)" },
                new PrintRecordPublicOption{ Id = 15, Description = "A number plate authorization certificate (V948) with an official stamp from the Driver and Vehicle Licensing Agency (DVLA)" },
                new PrintRecordPublicOption{ Id = 16, Description = "An electronic number plate authorization certificate (eV948 or eV948/2)" },
                new PrintRecordPublicOption{ Id = 17, Description = "A letter of authorization from a fleet operator (including lease hire or hire company) quoting the document number from the registration certificate" },
                new PrintRecordPublicOption{ Id = 18, Description = "If your fleet is in the new V5C on demand scheme (also called 'V5C suppression'), a PDF of the vehicle's details from the view vehicle record service" },
                new PrintRecordPublicOption{ Id = 19, Description = "UK trailer registration certificate" }
            };

            // The property is assigned, so a change is raised for the new collection itself.
            // Each Add below is announced by the ObservableCollection.
            Customers = new ObservableCollection<Classes.Customer>();
            // In Scion mode customers are built from personalisations. The personalisation Id
            // becomes the customer Id, a null company becomes an empty name, and Artwork joins
            // company and postcode with a space, e.g. company X and postcode Y give "X Y", while a
            // null company gives " Y".
            if (SettingsViewModel.ScionSelected)
            {
                var personalisations = await App.Database.GetAllPersonalisationsAsync(true);
                if (personalisations != null)
                {
                    foreach (var personalisation in personalisations)
                    {
                        Customers.Add(new Classes.Customer { Id = personalisation.Id, SID = personalisation.SupplierId, Name = personalisation.Company ?? "", Artwork = personalisation.Company + " " + personalisation.Postcode });
                    }
                }
            }
                
            else
            {
                // Otherwise customers come straight from the local customer table, keeping their
                // own SID and Artwork.
                var customers = await App.Database.GetCustomers();
                foreach (var customer in customers)
                {
                    Customers.Add(new Classes.Customer { Id = customer.Id, SID = customer.SID, Name = customer.Name, Artwork = customer.Artwork });
                }
            }
            // Cleared after the lists are filled, so the pickers show their placeholders instead
            // of any earlier choice.
            SelectedPersonalProof = null;
            SelectedProofEntitlement = null;
            SelectedCustomer = null;
        }

        /// <summary>
        /// Marks the form as cancelled before closing, so the caller sees the cancel when it reacts
        /// to the close.
        /// </summary>
        void PrintCancelled()
        {
            IsCancelled = true;
            CloseFormAction.Invoke();
        }

        /// <summary>
        /// Checks every public field before reporting, so the user sees all gaps in one message.
        /// For example, a blank name and no ID document produce "Customer Name" and "Personal Proof
        /// Document" on separate lines.
        /// </summary>
        async void SavePublicRecord()
        {
            //validate
            var sb = new StringBuilder();
            if (string.IsNullOrWhiteSpace(_customerName))
                sb.AppendLine("Customer Name");
            if (string.IsNullOrWhiteSpace(_customerAddress))
                sb.AppendLine("Customer Address");
            // Reads the property rather than the field, so an unset choice is caught through the
            // placeholder's Id 0.
            if (SelectedPersonalProof.Id == 0)
                sb.AppendLine("Personal Proof Document");
            if (string.IsNullOrWhiteSpace(_personalProofData))
                sb.AppendLine("Personal Proof Number");
            if (SelectedProofEntitlement.Id == 0)
                sb.AppendLine("Proof Of Entitlement Document");
            if (string.IsNullOrWhiteSpace(_proofEntitlementData))
                sb.AppendLine("Proof Of Entitlement Number");
            if (sb.Length > 0)
            {
                PublicDataMissingAction.Invoke(sb.ToString());
                return;
            }

            // Validation has passed, so both selection fields hold real options and their
            // Descriptions can be read without a null check.
            var model = new PrintRecordModel
            {
                Id = Guid.NewGuid(),
                Registration = Registration,
                PrintCount = 1,
                ExternalReference = ReferenceNumber,
                JobType = "Direct To Public",
                JobName = _customerName,
                JobReference = _customerAddress,
                IdType = _selectedPersonalProof.Description,
                IdReference = _personalProofData,
                EntitlementType = _selectedProofEntitlement.Description,
                EntitlementReference = _proofEntitlementData,
                TemplateName = TemplateName,
                PlateSize = PlateSize,
                Artwork = Artwork,
                StaffName = StaffName,
                LastPrinted = DateTime.Now.ToUniversalTime(),
            };

            // The upload comes before the local insert, so the LastUploaded time from a successful
            // upload is stored with the row. Being offline, or a failed upload, leaves
            // LastUploaded unset.
            if (AlriRiaUtilities.CheckInternetAvailable())
            {
                if (await ApiHandler.UploadPrintRecord(model, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken)) //no need to return anything unless the selected order needs updating
                    model.LastUploaded = DateTime.Now.ToUniversalTime();
            }

            // PrintId tells the caller that a stored record exists. On failure it is reset to
            // null, so the Id of an earlier print on this instance is not reused.
            if (await App.Database.CreateNewPrintRecord(model))
            {
                // saved so no issue printing...
                PrintId = model.Id;
                _recordToUpdate = model;

            }
            else
            {
                PrintId = null;
            }

            // Set again here in case an earlier cancel on this instance left it true.
            IsCancelled = false;
            CloseFormAction.Invoke();
        }

        /// <summary>
        /// Accepts only a listed customer that has a SID, so both the placeholder and any customer
        /// whose SID is null are refused.
        /// </summary>
        async void SaveCustomerRecord()
        {
            //validate
            var sb = new StringBuilder();
            if (SelectedCustomer.SID == null)
                sb.AppendLine("You need to select a customer from the list.");
            if (sb.Length > 0)
            {
                CustomerDataMissingAction.Invoke(sb.ToString());
                return;
            }

            // The job and ID fields stay null, and the customer is recorded through SID and
            // SIDName, read from the field that validation showed is set.
            var model = new PrintRecordModel
            {
                Id = Guid.NewGuid(),
                Registration = Registration,
                PrintCount = 1,
                ExternalReference = ReferenceNumber,
                JobType = "Registered Customer",
                JobName = null,
                JobReference = null,
                IdType = null,
                IdReference = null,
                EntitlementType = null,
                EntitlementReference = null,
                SID = _selectedCustomer.SID,
                SIDName = _selectedCustomer.Name,
                TemplateName = TemplateName,
                PlateSize = PlateSize,
                Artwork = Artwork,
                StaffName = StaffName,
                LastPrinted = DateTime.Now.ToUniversalTime(),
            };

            if (AlriRiaUtilities.CheckInternetAvailable())
            {
                if (await ApiHandler.UploadPrintRecord(model, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken)) //no need to return anything unless the selected order needs updating
                    model.LastUploaded = DateTime.Now.ToUniversalTime();
            }

            if (await App.Database.CreateNewPrintRecord(model))
            {
                // saved so no issue printing...
                PrintId = model.Id;
                _recordToUpdate = model;

            }
            else
            {
                PrintId = null;
            }

            IsCancelled = false;
            CloseFormAction.Invoke();
        }

        /// <summary>
        /// Only a blank or whitespace job number fails here. The text built in the builder is not
        /// passed on, because JobNumberMissingAction takes no argument.
        /// </summary>
        async void SaveJobNumberRecord()
        {
            //validate
            var sb = new StringBuilder();
            if (string.IsNullOrWhiteSpace(_jobNumber))
                sb.AppendLine("You need to select a customer from the list.");
            if (sb.Length > 0)
            {
                JobNumberMissingAction.Invoke();
                return;
            }

            // The job number is stored as JobReference, while JobName, SID and SIDName stay null.
            var model = new PrintRecordModel
            {
                Id = Guid.NewGuid(),
                Registration = Registration,
                PrintCount = 1,
                ExternalReference = ReferenceNumber,
                JobType = "Job Number",
                JobName = null,
                JobReference = _jobNumber,
                IdType = null,
                IdReference = null,
                EntitlementType = null,
                EntitlementReference = null,
                SID = null,
                SIDName = null,
                TemplateName = TemplateName,
                PlateSize = PlateSize,
                Artwork = Artwork,
                StaffName = StaffName,
                LastPrinted = DateTime.Now.ToUniversalTime(),
            };

            if (AlriRiaUtilities.CheckInternetAvailable())
            {
                if (await ApiHandler.UploadPrintRecord(model, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken)) //no need to return anything unless the selected order needs updating
                    model.LastUploaded = DateTime.Now.ToUniversalTime();
            }

            if (await App.Database.CreateNewPrintRecord(model))
            {
                // saved so no issue printing...
                PrintId = model.Id;
                _recordToUpdate = model;

            }
            else
            {
                PrintId = null;
            }

            IsCancelled = false;
            CloseFormAction.Invoke();
        }

        /// <summary>
        /// Both insurance fields are required. The company goes to JobName and the policy number to
        /// JobReference.
        /// </summary>
        async void SaveInsuranceRecord()
        {
            //validate
            var sb = new StringBuilder();
            if (string.IsNullOrWhiteSpace(_insuranceCompany))
                sb.AppendLine("Insurance Company");
            if (string.IsNullOrWhiteSpace(_policyNumber))
                sb.AppendLine("Policy Number");
            if (sb.Length > 0)
            {
                InsuranceDataMissingAction.Invoke(sb.ToString());
                return;
            }

            var model = new PrintRecordModel
            {
                Id = Guid.NewGuid(),
                Registration = Registration,
                PrintCount = 1,
                ExternalReference = ReferenceNumber,
                JobType = "Insurance Claim",
                JobName = _insuranceCompany,
                JobReference = _policyNumber,
                IdType = null,
                IdReference = null,
                EntitlementType = null,
                EntitlementReference = null,
                TemplateName = TemplateName,
                PlateSize = PlateSize,
                Artwork = Artwork,
                StaffName = StaffName,
                LastPrinted = DateTime.Now.ToUniversalTime(),
            };

            if (AlriRiaUtilities.CheckInternetAvailable())
            {
                if (await ApiHandler.UploadPrintRecord(model, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken)) //no need to return anything unless the selected order needs updating
                    model.LastUploaded = DateTime.Now.ToUniversalTime();
            }

            if (await App.Database.CreateNewPrintRecord(model))
            {
                // saved so no issue printing...
                PrintId = model.Id;
                _recordToUpdate = model;

            }
            else
            {
                PrintId = null;
            }

            IsCancelled = false;
            CloseFormAction.Invoke();
        }

        /// <summary>
        /// Needs no input, so there is no validation, and ExternalReference is null even if
        /// ReferenceNumber was entered. Unlike the other saves, it does not invoke CloseFormAction.
        /// </summary>
        async void SaveBasicRecord()
        {
            var model = new PrintRecordModel
            {
                Id = Guid.NewGuid(),
                Registration = Registration,
                PrintCount = 1,
                ExternalReference = null,
                JobType = IsShowplate ? "Showplate" : null,
                JobName = null,
                JobReference = null,
                IdType = null,
                IdReference = null,
                EntitlementType = null,
                EntitlementReference = null,
                TemplateName = TemplateName,
                PlateSize = PlateSize,
                Artwork = Artwork,
                StaffName = StaffName,
                LastPrinted = DateTime.Now.ToUniversalTime(),
                LastUploaded = null
            };

            if (AlriRiaUtilities.CheckInternetAvailable())
            {
                if (await ApiHandler.UploadPrintRecord(model, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken)) //no need to return anything unless the selected order needs updating
                    model.LastUploaded = DateTime.Now.ToUniversalTime();
            }

            if (await App.Database.CreateNewPrintRecord(model))
            {
                // saved so no issue printing...
                PrintId = model.Id;
                _recordToUpdate = model;

            }
            else
            {
                PrintId = null;
            }

            IsCancelled = false;
        }

        /// <summary>
        /// Counts a reprint of the last stored record: PrintCount goes up by one (1 becomes 2),
        /// LastPrinted is set to the current UTC time, and the changed object is written back
        /// through UpdatePreviousPrintRecord. Does nothing when RecordToUpdate is null.
        /// </summary>
        async void UpdatePreviousRecord()
        {
            if (RecordToUpdate == null)
                return;
            // Any exception is swallowed. If one is thrown before PrintId is set, PrintId keeps
            // its earlier value, while the count and time on RecordToUpdate may already have
            // changed.
            try
            {
                RecordToUpdate.PrintCount++;
                RecordToUpdate.LastPrinted = DateTime.Now.ToUniversalTime();
                // LastUploaded is cleared whenever this reprint was not uploaded, so the stored
                // row no longer shows an earlier successful upload as current.
                if (AlriRiaUtilities.CheckInternetAvailable())
                {
                    var ret = await ApiHandler.UploadPrintRecord(RecordToUpdate, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);
                    if (ret)
                        RecordToUpdate.LastUploaded = DateTime.Now.ToUniversalTime();
                    else
                        RecordToUpdate.LastUploaded = null;
                }
                else
                    RecordToUpdate.LastUploaded = null;
                await App.Database.UpdatePreviousPrintRecord(RecordToUpdate);
                PrintId = RecordToUpdate.Id;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Raises changes for both proof selections so bound pickers read them again and show
        /// either the placeholder or the option set by the RecordToUpdate prefill.
        /// </summary>
        void RefreshLists()
        {
            OnPropertyChanged("SelectedPersonalProof");
            OnPropertyChanged("SelectedProofEntitlement");
        }

        /// <summary>
        /// Selects the listed customer whose Id matches the customer that the database finds for
        /// the current artwork. A customer missing from Customers gives null, which reads as the
        /// placeholder.
        /// </summary>
        public async Task GetCustomerFromArtwork()
        {
            try
            {
                // Blank artwork clears only the field and raises no change notification, so bound
                // views keep showing the earlier selection until something else raises one.
                if (string.IsNullOrWhiteSpace(_artwork))
                {
                    _selectedCustomer = null;
                    return;
                }
                // Any exception from the lookup or the match is swallowed, leaving
                // SelectedCustomer as it was.
                var customer = await App.Database.GetCustomerFromArtworkAsync(_artwork);
                SelectedCustomer = _customers?.Where(x => x.Id == customer.Id).FirstOrDefault();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Matches the personalisation Id against customer Ids. This lines up with the Scion mode
        /// in LoadPickerLists, where each customer takes its personalisation's Id.
        /// </summary>
        public async Task GetCustomerFromPersonalisation(Personalisation personalisation)
        {
            try
            {
                Customer selectedCustomer = null;
                try
                {
                    // The search runs on a thread-pool thread, and the result is assigned after
                    // the await, so the change notification is raised from this method. An
                    // exception in the search leaves the selection null.
                    await Task.Run(() => { selectedCustomer = _customers?.Where(x => x.Id == personalisation.Id).FirstOrDefault(); });
                }
                catch
                {

                }
                SelectedCustomer = selectedCustomer;
            }
            catch
            {
                SelectedCustomer = null;
            }
        }
    }
}
