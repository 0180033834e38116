/*
 * StackLayout control carrying an order id and reference, showing order details text in a label
 * built from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebOrdersViewControl : StackLayout
    {

        public int OrderId { get; set; }
        public string OrderReference { get; set; }
        /// <summary>
        /// Write-only: the text goes straight into OrderSummaryLabel and is not stored, so it
        /// cannot be read back.
        /// </summary>
        public string OrderDetails
        {
            set
            {
                OrderSummaryLabel.Text = value;
            }
        }

        public WebOrdersViewControl()
        {
            // Creates OrderSummaryLabel, so OrderDetails can be set only after this runs.
            InitializeComponent();
        }
    }
}
