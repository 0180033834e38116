/*
 * A tabbed page that binds to a PrintRecordViewModel and turns its callbacks into alerts or a
 * modal close. The constructor subscribes five handlers, and CloseForm removes those same five
 * before popping the modal, so the view model keeps no delegates pointing at a closed page. The
 * picker buttons only move focus to open their pickers.
 */
using System;
using AllaVan.Extensions;
using AllaVan.Resources;
using AllaVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintRecordPage : TabbedPage
	{
        private readonly PrintRecordViewModel _printRecordViewModel;
        public PrintRecordPage (PrintRecordViewModel printRecordViewModel)
		{
			InitializeComponent ();
            _printRecordViewModel = printRecordViewModel;
            BindingContext = _printRecordViewModel;
            // Every subscription here must be matched by a removal in CloseForm.
            _printRecordViewModel.CloseFormAction += CloseForm;
            _printRecordViewModel.PublicDataMissingAction += PublicDataMissing;
            _printRecordViewModel.CustomerDataMissingAction += CustomerDataMissing;
            _printRecordViewModel.JobNumberMissingAction += JobNumberMissing;
            _printRecordViewModel.InsuranceDataMissingAction += InsuranceDataMissing;
        }

        protected override void OnAppearing()
        {
            // Runs on every appearance, not only the first, with a null parameter.
            _printRecordViewModel.RefreshListsCommand.Execute(null);
        }

        void SelectPersonalProof_Clicked(object sender, System.EventArgs e)
        {
            // Focusing a picker opens its selection list, so this button serves as the picker's
            // trigger.
            PersonalProofPicker.Focus();
        }

        void SelectProofEntitlement_Clicked(object sender, System.EventArgs e)
        {
            ProofEntitlementPicker.Focus();
        }

        private async void CloseForm()
        {
            // Handlers are removed before the await, so nothing from the view model reaches this
            // page while it is being dismissed.
            _printRecordViewModel.CloseFormAction -= CloseForm;
            _printRecordViewModel.PublicDataMissingAction -= PublicDataMissing;
            _printRecordViewModel.CustomerDataMissingAction -= CustomerDataMissing;
            _printRecordViewModel.JobNumberMissingAction -= JobNumberMissing;
            _printRecordViewModel.InsuranceDataMissingAction -= InsuranceDataMissing;
            // Pops from the main page's modal stack, so this page must have been pushed modally
            // there.
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        void SelectCustomer_Clicked(object sender, System.EventArgs e)
        {
            CustomerPicker.Focus();
        }

        private async void PublicDataMissing(string errors)
        {
            // Newline markers in the format text are converted before errors is inserted.
            // Insurance errors use the same format, while customer errors are shown unchanged.
            await DisplayAlert(AppResources.MissingDataText, string.Format(AppResources.NeedToSupplyDataBeforePrinting.ConvertNewLine(), errors), AppResources.OkText);
        }

        private async void CustomerDataMissing(string errors)
        {
            await DisplayAlert(AppResources.MissingDataText, errors, AppResources.OkText);
        }

        private async void JobNumberMissing()
        {
            await DisplayAlert(AppResources.MissingDataText, AppResources.NeedToSupplyJobNumber, AppResources.OkText);
        }

        private async void InsuranceDataMissing(string errors)
        {
            await DisplayAlert(AppResources.MissingDataText, string.Format(AppResources.NeedToSupplyDataBeforePrinting.ConvertNewLine(), errors), AppResources.OkText);
        }
    }
}
