/*
 * Shows artwork as a tappable tile with its image, a shortened lowercase name, and an orange or
 * light gray background for selection. Tapping raises ArtworkSelected with the tile as sender.
 */
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ArtworkPreview : StackLayout
	{
		public int Id { get; set; }
		private byte[] _imageBytes;
		private string _artworkName;
		private bool _selected;
		private string _branchIdentifier;
		public byte[] ImageBytes
		{
			get => _imageBytes;
			set {
				_imageBytes = value;
				// The factory reads the field when the image loads, so each call builds a fresh
				// stream.
				ArtworkPreviewImage.Source = ImageSource.FromStream(() => { return new MemoryStream(_imageBytes); } );
			}
		}
		public string ArtworkName
		{
			get => _artworkName;
			set {
                _artworkName = value;
                // BranchIdentifier must be set first, or ToLower throws on null; "Main_Logo.png"
                // with branch "MAIN" becomes "main_logo", then "logo".
                ArtworkNameLabel.Text = Path.GetFileNameWithoutExtension(_artworkName)?.ToLower().Replace(BranchIdentifier.ToLower() + "_", "");
			}
		}
		public bool Selected
		{
			get => _selected;
			set
			{
				_selected = value;
				if(_selected)
				{
					ArtworkPreviewStack.BackgroundColor = Color.Orange;
				} else
				{
					ArtworkPreviewStack.BackgroundColor = Color.LightGray;
				}
			}
		}

		public string BranchIdentifier { get => _branchIdentifier; set => _branchIdentifier = value; }

		public event EventHandler ArtworkSelected;
		public ArtworkPreview()
		{
			InitializeComponent();
		}

		void TapGestureRecognizer_Tapped(object sender, System.EventArgs e)
		{
			ArtworkSelected?.Invoke(this, new EventArgs());
		}
    }
}
