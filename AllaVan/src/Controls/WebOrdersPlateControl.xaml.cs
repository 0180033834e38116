/*
 * Stack layout built from compiled XAML that shows a caller-supplied plate summary in its label.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebOrdersPlateControl : StackLayout
    {
        public string PlateSummary
        {
            // Write-only; PlateSummaryLabel is assigned by InitializeComponent, so the constructor
            // must run first.
            set { PlateSummaryLabel.Text = value; }
        }

        public WebOrdersPlateControl()
        {
            InitializeComponent();
        }
    }
}
