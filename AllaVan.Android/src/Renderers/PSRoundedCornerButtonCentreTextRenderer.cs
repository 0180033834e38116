/*
 * Renders PSRoundedCornerButtonCentreText with black, centred text on a filled rounded rectangle
 * of corner radius 15 pixels. Fill and stroke use the same parsed colour, so the 2-pixel border
 * blends into the fill. The rest matches PSRoundedCornerButtonRenderer, which differs only in its
 * radius and text alignment.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(AllaVan.Controls.PSRoundedCornerButtonCentreText), typeof(AllaVan.Droid.Renderers.PSRoundedCornerButtonCentreTextRenderer))]
namespace AllaVan.Droid.Renderers
{
    /// <summary>
    /// AlriRia Rounded Centred Corner Button Renderer
    /// </summary>
    public class PSRoundedCornerButtonCentreTextRenderer : Xamarin.Forms.Platform.Android.AppCompat.ButtonRenderer
    {
        public PSRoundedCornerButtonCentreTextRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            Control.SetTextColor(Android.Graphics.Color.Black);
            Control.Gravity = GravityFlags.Center;

            // The same hex value is parsed again by each rounded renderer, so changing the theme
            // colour means editing each file.
            Android.Graphics.Color roundedthemecolour = Android.Graphics.Color.ParseColor("#F3C61B");

            GradientDrawable gd = new GradientDrawable();
            gd.SetColor(roundedthemecolour);
            gd.SetCornerRadius(15);
            // A stroke in the fill colour keeps the outline invisible while still giving the shape
            // a defined edge width.
            gd.SetStroke(2, roundedthemecolour);

            Control.Background = gd;
        }
    }
}
