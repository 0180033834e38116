/*
 * Renders FontStyleButton with black text and a background taken from the fontbutton_selector
 * drawable resource. The selector is set when the element attaches and set again after every
 * property change, so it stays the background whatever the base renderer applies during updates.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(AllaVan.Controls.FontStyleButton), typeof(AllaVan.Droid.Renderers.FontStyleButtonRenderer))]
namespace AllaVan.Droid.Renderers
{
    /// <summary>
    /// Button renderer for FontStyleButton
    /// </summary>
    public class FontStyleButtonRenderer : Xamarin.Forms.Platform.Android.AppCompat.ButtonRenderer
    {
        public FontStyleButtonRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            // Control is not null-checked here, so this relies on the base call having created the
            // native button.
            Control.SetTextColor(Android.Graphics.Color.Black);
            Android.Graphics.Color.ParseColor("#F3C61B");
            Control.SetBackgroundResource(Resource.Drawable.fontbutton_selector);            
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Runs after the base handler on each property change, so the selector replaces any
            // background the base renderer set for that change.
            Control.SetBackgroundResource(Resource.Drawable.fontbutton_selector);

            // This cast throws if the element is not a FontStyleButton; the ExportRenderer
            // attribute ties this renderer only to that type.
            AllaVan.Controls.FontStyleButton b = (AllaVan.Controls.FontStyleButton)this.Element;

            var gd = new GradientDrawable();
            gd.SetColor(b.BackgroundColor.ToAndroid());
        }
    }
}
