using System;
using System.Threading.Tasks;
using AllaVan.Models;
using AllaVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordPrintErrorPage : ContentPage
    {
        private Action closePageAction;

        public RecordPrintErrorPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// BindingContext must already be a AlriRiaViewModel, or the cast throws.
        /// </summary>
        public async Task<bool> SetClosePageAction()

        {
            var returnVal = true;
            await Task.Run(() =>
            {
                // if the parent page ask us to close
                // then we need to close ourselves
                closePageAction = () =>
               {
                   ClosePage();
               };
                ((AlriRiaViewModel)BindingContext).ClosePrintErrorPageAction += closePageAction;
            });
            return returnVal;
        }


        private void SelectPrintError_Clicked(object sender, EventArgs e)
        {
            // The picker is hidden; focusing it opens its list, and its binding updates the tapped
            // label.
            PrintErrorPicker.Focus();
        }

        /// <summary>
        /// Removes the same stored delegate that was added, so a later close request won't pop this
        /// page again.
        /// </summary>
        private async void ClosePage()
        {
            ((AlriRiaViewModel)BindingContext).ClosePrintErrorPageAction -= closePageAction;
            await Navigation.PopModalAsync(true);
        }

    }
}
