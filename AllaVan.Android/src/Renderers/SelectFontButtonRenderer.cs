/*
 * Renders SelectFontButton with the same styling as PSRoundedCornerButtonRenderer: black text
 * aligned left and centred vertically, on a filled background with a corner radius of 30 pixels.
 * The same parsed colour is used for fill and 2-pixel stroke. Each time the element is set, a new
 * drawable replaces the native background.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(AllaVan.Controls.SelectFontButton), typeof(AllaVan.Droid.Renderers.SelectFontButtonRenderer))]
namespace AllaVan.Droid.Renderers
{
    /// <summary>
    /// Extends the AppCompat ButtonRenderer, as the rounded renderers do.
    /// </summary>
    public class SelectFontButtonRenderer : Xamarin.Forms.Platform.Android.AppCompat.ButtonRenderer
    {
        public SelectFontButtonRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);            

            Control.SetTextColor(Android.Graphics.Color.Black);
            Control.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;

            Android.Graphics.Color roundedthemecolour = Android.Graphics.Color.ParseColor("#F3C61B");

            GradientDrawable gd = new GradientDrawable();
            gd.SetColor(roundedthemecolour);
            gd.SetCornerRadius(30);
            gd.SetStroke(2, roundedthemecolour);

            Control.Background = gd;
        }
    }
}
