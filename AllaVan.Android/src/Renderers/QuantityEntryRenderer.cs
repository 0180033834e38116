/*
 * Renders QuantityEntry as an outlined field: a rounded 2-pixel dark blue border with no fill
 * colour set, tight padding, and text aligned left and centred vertically. Unlike
 * AlriRiaEntryRenderer, it leaves out the white fill and the keyboard option.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(AllaVan.Controls.QuantityEntry), typeof(AllaVan.Droid.Renderers.QuantityEntryRenderer))]
namespace AllaVan.Droid.Renderers
{
    /// <summary>
    /// Entry editor renderer for AlriRia
    /// </summary>
    public class QuantityEntryRenderer : Xamarin.Forms.Platform.Android.EntryRenderer
    {
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (this.Control != null)
            {
                var gd = new GradientDrawable();
                gd.SetCornerRadius(10);
                gd.SetStroke(2, Android.Graphics.Color.DarkBlue);
                this.Control.Background = gd;

                // Padding is 4 pixels left and right and 1 pixel top and bottom, which replaces
                // the default edit-field padding lost with the old background.
                this.Control.SetPadding(4, 1, 4, 1);
                this.Control.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;
                // TextAlignment.Gravity makes the view position its text by the Gravity set on the
                // line above.
                this.Control.TextAlignment = Android.Views.TextAlignment.Gravity;
            }
        }

        public QuantityEntryRenderer(Context context) : base(context)
        {

        }    
    }
}
