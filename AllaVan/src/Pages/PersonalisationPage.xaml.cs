/*
 * Code-behind for a personalisation page bound to a supplied view model. Font and character-size
 * buttons focus their matching Picker so its chooser opens, and the back button runs a view-model
 * command before closing the modal page.
 */
using AllaVan.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PersonalisationPage : ContentPage
	{
        PersonalisationViewModel _personalisationViewModel = null;
		public PersonalisationPage (PersonalisationViewModel model)
		{
			InitializeComponent ();
            // The same view model serves as the binding context and is kept in the field for the
            // back handler.
            BindingContext =_personalisationViewModel = model;
		}

        private void PersonalisationsListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {

        }

        private void TapGestureRecognizer_Tapped (object sender, EventArgs e)
		{

		}

        private void CompanyNameFontButton_Clicked(object sender, EventArgs e)
        {
            FontPickerName.Focus();
        }

        private void CompanyPostcodeFontButton_Clicked(object sender, EventArgs e)
        {
            FontPickerPostcode.Focus();
        }

        private void CompanyNameCharacterSizeButton_Clicked(object sender, EventArgs e)
        {
            NameCharacterSizePicker.Focus();
        }

        private void CompanyPostcodeCharacterSizeButton_Clicked(object sender, EventArgs e)
        {
            PostcodeCharacterSizePicker.Focus();
        }

        private async void BackImageButton_Clicked(object sender, EventArgs e)
        {
            // Runs before the pop so the command executes while the page is still shown; the pop
            // expects this page to be on the main page's modal stack.
            _personalisationViewModel.SaveIgnorePostcodeCommand.Execute(null);
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }
    }
}
