// Stand-in for SkiaSharp.Views.Forms: SKCanvasView paints with the real SkiaSharp into a surface of its requested size and writes each frame to a PNG file.
using System;
using System.IO;
using System.Threading;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : View
    {
        static int frames;

        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        // The PNG of the last frame drawn, or null before the first one.
        public string LastFramePath { get; private set; }

        public void InvalidateSurface()
        {
            var info = new SKImageInfo(WidthRequest > 0 ? (int)WidthRequest : 800, HeightRequest > 0 ? (int)HeightRequest : 400);
            using (var surface = SKSurface.Create(info))
            {
                PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs(surface, info));
                var folder = Environment.GetEnvironmentVariable("ALLAVAN_SCREEN_OUT") ?? Path.Combine(Path.GetTempPath(), "allavan-screen");
                Directory.CreateDirectory(folder);
                var path = Path.Combine(folder, $"frame-{Environment.ProcessId}-{Interlocked.Increment(ref frames):D4}.png");
                using (var image = surface.Snapshot())
                using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                using (var file = File.Create(path))
                    data.SaveTo(file);
                LastFramePath = path;
            }
        }
    }

    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }
        public SKImageInfo Info { get; }
    }

    public static class Extensions
    {
        public static SKColor ToSKColor(this Color color) => new SKColor((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255), (byte)(color.A * 255));
    }
}
