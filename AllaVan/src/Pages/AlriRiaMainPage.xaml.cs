/*
 * Chooses the page's logo, preferring a logo.png under the local application data folder and
 * falling back to an embedded resource, and registers the page with the default weak-reference
 * messenger for ShowPreviewImageMessage. A SkiaSharp paint handler draws the view model's
 * RegistrationPreview bitmap scaled to fit the canvas without distortion and centred in it.
 */
using System;
using System.IO;
using CommunityToolkit.Mvvm.Messaging;
using NLog;
using AllaVan.Messenger;
using AllaVan.ViewModels;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AlriRiaMainPage : ContentPage
{
    /// <summary>
    /// Supplies the RegistrationPreview bitmap whose width and height drive the scaling and
    /// placement in OnCanvasViewPaintSurface.
    /// </summary>
    private readonly PrintByCommandsViewModel _printByCommandsViewModel;
    
    public AlriRiaMainPage()
    {
        InitializeComponent();
        var securePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "logo", "logo.png");
        // A file at the local path takes precedence; only when it does not exist is the embedded
        // resource used.
        logoImage.Source = File.Exists(securePath) ? ImageSource.FromFile(securePath) : ImageSource.FromResource("AllaVan.logo.logo.png");
        // The default WeakReferenceMessenger keeps only a weak reference to this page, so the
        // registration alone does not keep the page alive.
        WeakReferenceMessenger.Default.Register<ShowPreviewImageMessage>(this,(_,m) => {});
    }

    private void SelectFlagButton_Clicked(object sender, EventArgs e)
    {
    }

    private void ViewWebOrdersButton_Clicked(object sender, EventArgs e)
    {
    }

    private void ShowPreviewImage()
    {
        SKCanvasView canvasView = new SKCanvasView();
        canvasView.PaintSurface += OnCanvasViewPaintSurface;
    }

    void OnCanvasViewPaintSurface(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs args)
    {
        SkiaSharp.SKImageInfo info = args.Info;
        SkiaSharp.SKSurface surface = args.Surface;
        SkiaSharp.SKCanvas canvas = surface.Canvas;

        // Clearing first removes whatever the previous paint pass left before the bitmap is
        // redrawn.
        canvas.Clear();

        // Calculăm proporția necesară pentru a adapta imaginea în canvas
        float scaleX = (float)info.Width / _printByCommandsViewModel.RegistrationPreview.Width;
        float scaleY = (float)info.Height / _printByCommandsViewModel.RegistrationPreview.Height;
        float scale = Math.Min(scaleX, scaleY);  // Păstrăm aspectul imaginii !!!!!!

        // Calculăm dimensiunile și poziția pentru a centra imaginea în canvas
        float scaledWidth = scale * _printByCommandsViewModel.RegistrationPreview.Width;
        float scaledHeight = scale * _printByCommandsViewModel.RegistrationPreview.Height;
        // Example: a 400x300 canvas and a 200x100 bitmap give scaleX 2 and scaleY 3, so scale 2
        // yields 400x200, with x 0 and y 50.
        float x = (info.Width - scaledWidth) / 2;
        float y = (info.Height - scaledHeight) / 2;

        // Desenăm rectangle-ul pentru a centra imaginea
        SkiaSharp.SKRect dest = new SkiaSharp.SKRect(x, y, x + scaledWidth, y + scaledHeight);
        // DrawBitmap stretches the bitmap to fill dest, so the shared scale factor keeps its
        // proportions.
        canvas.DrawBitmap(_printByCommandsViewModel.RegistrationPreview, dest);
    }
    private void SelectArtworkButton_Clicked(object sender, EventArgs e)
    {
    }

    private void ShowHelpVideosButton_Clicked(object sender, EventArgs e)
    {
    }
}
