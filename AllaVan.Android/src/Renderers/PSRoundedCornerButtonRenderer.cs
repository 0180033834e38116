/*
 * Renders PSRoundedCornerButton with black text, aligned left and centred vertically, on a filled
 * rounded rectangle. The corner radius is 30 pixels, twice that of the centred-text variant. Fill
 * and 2-pixel stroke share one parsed colour, so no separate border shows.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(AllaVan.Controls.PSRoundedCornerButton), typeof(AllaVan.Droid.Renderers.PSRoundedCornerButtonRenderer))]
namespace AllaVan.Droid.Renderers
{
    /// <summary>
    /// AlriRia Rounded Corner Button Renderer
    /// </summary>
    public class PSRoundedCornerButtonRenderer : Xamarin.Forms.Platform.Android.AppCompat.ButtonRenderer
    {
        public PSRoundedCornerButtonRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            Control.SetTextColor(Android.Graphics.Color.Black);
            Control.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;

            Android.Graphics.Color roundedthemecolour = Android.Graphics.Color.ParseColor("#F3C61B");

            GradientDrawable gd = new GradientDrawable();
            gd.SetColor(roundedthemecolour);
            // Radius is in pixels, so the visible rounding differs between screen densities.
            gd.SetCornerRadius(30);
            gd.SetStroke(2, roundedthemecolour);

            Control.Background = gd;            
        }
    }
}
