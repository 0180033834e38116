/*
 * Code-behind for a modal page that shows feedback from its view model and previews an artwork
 * image. The constructor binds the page to the view model and subscribes handlers to its
 * callbacks. The missing-name, missing-text, already-exists and created callbacks each show a long
 * toast. The preview callback swaps in a new SkiaSharp canvas that draws the view model's preview
 * bitmap scaled to fit. The back button detaches every handler before closing the modal.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp.Views.Forms;
using SkiaSharp;
using AllaVan.Controls;
using AllaVan.Classes;

namespace AllaVan.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CreateArtworkPage
{	
	//##### Properties #####
	
	AllaVan.ViewModels.CreateArtworkViewModel CreateArtworkViewModel { get; set; }
	
	
	//##### Constructor #####
	
	public CreateArtworkPage(AllaVan.ViewModels.CreateArtworkViewModel model)
	{
		InitializeComponent();
		CreateArtworkViewModel = model;
		BindingContext = model;
		
		// Each subscription here has a matching removal in BackImageButton_Clicked.
		CreateArtworkViewModel.ShowArtworkPreviewAction += ShowArtworkPreview;
		CreateArtworkViewModel.ArtworkNameMissingAction += ArtworkNameMissing;
		CreateArtworkViewModel.ArtworkTextMissingAction += ArtworkTextMissing;
		CreateArtworkViewModel.ArtworkExistsAction += ArtworkExists;
		CreateArtworkViewModel.ArtworkCreatedAction += ArtworkCreated;
	}
	
	
	//##### Events #####
	
	private async void BackImageButton_Clicked(object sender, EventArgs e)
	{
		// Detaching before popping stops the view model from calling into this page after it has
		// closed.
		CreateArtworkViewModel.ShowArtworkPreviewAction -= ShowArtworkPreview;
		CreateArtworkViewModel.ArtworkNameMissingAction -= ArtworkNameMissing;
		CreateArtworkViewModel.ArtworkTextMissingAction -= ArtworkTextMissing;
		CreateArtworkViewModel.ArtworkExistsAction -= ArtworkExists;
		CreateArtworkViewModel.ArtworkCreatedAction -= ArtworkCreated;
		await Application.Current.MainPage.Navigation.PopModalAsync();
	}
	
	private void Line1FontButton_Clicked(object sender, EventArgs e)
    {
        // Focusing the picker opens its selection list, so this button acts as the picker's
        // trigger.
        FontPickerLine1.Focus();
    }
    
    private void Line2FontButton_Clicked(object sender, EventArgs e)
    {
        FontPickerLine2.Focus();
    }


    //##### Methods #####
    
    private void ArtworkNameMissing()
	{
		AlriRiaUtilities.GetLongToast(AllaVan.Resources.AppResources.ArtworkNameMissing, false).Show();
	}
	
	private void ArtworkTextMissing()
	{
		AlriRiaUtilities.GetLongToast(AllaVan.Resources.AppResources.ArtworkTextMissing, false).Show();
	}
	
	private void ArtworkExists(string message)
	{
		AlriRiaUtilities.GetLongToast(message, false).Show();
	}
	
	private void ArtworkCreated()
	{
		AlriRiaUtilities.GetLongToast(AllaVan.Resources.AppResources.ArtworkCreated, false).Show();
	}
	
	private void ShowArtworkPreview()
	{
		// A fresh canvas view replaces any earlier one, and its paint handler draws whatever
		// ArtworkPreview holds when it renders.
		SKCanvasView canvasView = new SKCanvasView();
		canvasView.PaintSurface += OnCanvasViewPaintSurface;
		canvasHolder.Content = canvasView;
	}
	
	private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
	{
		SKImageInfo info = args.Info;
		SKSurface surface = args.Surface;
		SKCanvas canvas = surface.Canvas;
		
		// Clearing first means a null preview leaves a blank canvas instead of stale pixels.
		canvas.Clear();
		
		if(CreateArtworkViewModel.ArtworkPreview != null)
		{
			// The smaller of the two ratios keeps the aspect ratio and fits the whole bitmap; for
			// example, an 800x400 canvas and a 400x400 bitmap give min(2,1)=1, so the bitmap is
			// drawn at 400x400 with x=200 and y=0, centred horizontally.
			float scale = Math.Min((float)info.Width / (float)CreateArtworkViewModel.ArtworkPreview.Width, (float)info.Height / (float)CreateArtworkViewModel.ArtworkPreview.Height);
	        float x = (info.Width - scale * CreateArtworkViewModel.ArtworkPreview.Width) / 2;
	        float y = (info.Height - scale * CreateArtworkViewModel.ArtworkPreview.Height) / 2;
	        SKRect destRect = new SKRect(x, y, x + scale * CreateArtworkViewModel.ArtworkPreview.Width, y + scale * CreateArtworkViewModel.ArtworkPreview.Height);
	        canvas.DrawBitmap(CreateArtworkViewModel.ArtworkPreview, destRect);
		}
	}
}
