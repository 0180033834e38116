/*
 * A tappable flag tile: setting ImageBytes, FlagName or Selected pushes the value straight into
 * the XAML-defined image, label and background, and a tap raises FlagSelected with the tile as
 * sender. Id is only stored here.
 */
using Xamarin.Forms.Xaml;

namespace AllaVan.Controls
{
    public partial class FlagPreview : Xamarin.Forms.StackLayout
    {
        public event System.EventHandler FlagSelected;

        public int Id { get; set; }

        private byte[] _imageBytes;
        public byte[] ImageBytes
        {
            get { return _imageBytes; }
            set
            {
                _imageBytes = value;
                // The factory reads the field whenever the image loads, building a fresh
                // MemoryStream each time.
                FlagPreviewImage.Source = Xamarin.Forms.ImageSource.FromStream(() => new System.IO.MemoryStream(_imageBytes));
            }
        }

        string _flagName;
        public string FlagName
        {
            get { return _flagName; }
            set
            {
                _flagName = value;
                FlagNameLabel.Text = _flagName;
            }
        }

        bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;

                // Selection is shown only through the background colour.
                if(_selected)
                    FlagPreviewStack.BackgroundColor = Xamarin.Forms.Color.Orange;
                else
                    FlagPreviewStack.BackgroundColor = Xamarin.Forms.Color.LightGray;
            }
        }

        public FlagPreview()
		{
			InitializeComponent();
		}

        private void TapGestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            // The sender is this tile, so a handler can read its Id or set Selected.
            FlagSelected?.Invoke(this, new System.EventArgs());
        }
    }
}
