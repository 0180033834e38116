/*
 * Builds a content page whose layout comes entirely from XAML compiled at build time.
 */
using AllaVan.Models;
using AllaVan.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalisationPage : ContentPage
    {
        #region Properties

        #endregion

        #region Constructors

        public PersonalisationPage ()
        {
            // Named XAML elements stay null until this generated call runs.
            InitializeComponent ();
        }

        #endregion
    }
}
