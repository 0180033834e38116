/*
 * Styles the native edit field for AlriRiaEntry as a white box with rounded corners of radius 10
 * and a 2-pixel dark blue border, and stops the keyboard's full-screen extract editor from being
 * used.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.InputMethods;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(AllaVan.Controls.AlriRiaEntry), typeof(AllaVan.Droid.Renderers.AlriRiaEntryRenderer))]
namespace AllaVan.Droid.Renderers
{
    /// <summary>
    /// Entry editor renderer for AlriRia
    /// </summary>
    public class AlriRiaEntryRenderer : Xamarin.Forms.Platform.Android.EntryRenderer
    {
        public AlriRiaEntryRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (this.Control != null)
            {
                var gd = new GradientDrawable();
                gd.SetColor(Android.Graphics.Color.White);
                gd.SetCornerRadius(10);
                gd.SetStroke(2, Android.Graphics.Color.DarkBlue);
                this.Control.Background = gd;
                // NoExtractUi is an ImeFlags value, cast to ImeAction only because ImeOptions is
                // typed that way. It keeps the keyboard from switching to the full-screen editor,
                // for example in landscape.
                this.Control.ImeOptions = (ImeAction)ImeFlags.NoExtractUi;
            }
        }
    }
}
