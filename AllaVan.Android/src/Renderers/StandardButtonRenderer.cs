/*
 * Renders StandardButton with black, centred, non-capitalised text, 5 pixels of padding on every
 * side, and a filled rounded background of corner radius 15. It extends the non-AppCompat
 * ButtonRenderer and uses its own hex colour, different from the one the rounded renderers parse.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(AllaVan.Controls.StandardButton), typeof(AllaVan.Droid.Renderers.StandardButtonRenderer))]
namespace AllaVan.Droid.Renderers
{
    /// <summary>
    /// Standard Button Renderer
    /// </summary>
    public class StandardButtonRenderer : Xamarin.Forms.Platform.Android.ButtonRenderer
    {
        public StandardButtonRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            Control.SetTextColor(Android.Graphics.Color.Black);
            Control.Gravity = GravityFlags.Center;
            // Without this, the platform button style can show the label in capitals.
            Control.SetAllCaps(false);

            // Add Padding so that text doesnt disappear on Samsung devices
            Control.SetPadding(5, 5, 5, 5);

            Android.Graphics.Color colour = Android.Graphics.Color.ParseColor("#f0c53d");
            GradientDrawable gd = new GradientDrawable();
            gd.SetColor(colour);
            gd.SetCornerRadius(15);
            // The stroke uses the fill colour, so the 2-pixel edge does not show as a separate
            // border.
            gd.SetStroke(2, colour);

            Control.Background = gd;
        }
    }
}
