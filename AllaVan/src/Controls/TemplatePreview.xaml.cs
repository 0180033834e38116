/*
 * A tappable preview tile that shows a template's image and name, marks selection with an orange
 * background, and raises TemplateSelected when tapped, leaving selection handling to its
 * subscribers.
 */
using System;
using System.IO;

using Xamarin.Forms;

namespace AllaVan.Controls
{
	public partial class TemplatePreview : StackLayout
	{
		private byte[] _imageBytes;
		private string _templateName;
		private string _templateId;
		private bool _selected;
		public int Id { get; set; }
		public byte[] ImageBytes
		{
			get { return _imageBytes; }
			set
			{
				_imageBytes = value;
				// The factory builds a new MemoryStream from the field each time the image source
				// opens a stream, so the stream follows the current array.
				PlatePreviewImage.Source = ImageSource.FromStream(() => { return new MemoryStream(_imageBytes); });
			}
		}

		public string TemplateName
		{
			get { return _templateName; }
			set
			{
				_templateName = value;
				TemplateNameLabel.Text = _templateName;
			}
		}

		public string TemplateId
		{
			get { return _templateId; }
			set { _templateId = value; }
		}

		public bool Selected
		{
			get { return _selected; }
			set
			{
				_selected = value;
				// Setting Selected only recolours this tile and never clears other tiles.
				if (_selected)
				{
					TemplatePreviewStack.BackgroundColor = Color.Orange;
				}
				else
				{
					TemplatePreviewStack.BackgroundColor = Color.LightGray;
				}
			}
		}
		public TemplatePreview()
		{
			InitializeComponent();
		}

		public event EventHandler TemplateSelected;
		
		private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
		{
			// With no subscribers the tap is ignored.
			if (TemplateSelected != null)
			{
				TemplateSelected(this, new EventArgs());
			}
		}
	}
}
