/*
 * Android renderer for the custom AlriRiaButton. After the base renderer has built the native
 * button, it left-aligns the text, centres it vertically and turns off the platform's all-caps
 * text styling.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(AllaVan.Controls.AlriRiaButton), typeof(AllaVan.Droid.Controls.AlriRiaButtonRenderer))]
namespace AllaVan.Droid.Controls
{
    /// <summary>
    /// Button renderer for AlriRia
    /// </summary>
    public class AlriRiaButtonRenderer : Xamarin.Forms.Platform.Android.ButtonRenderer
    {
        public AlriRiaButtonRenderer(Context context)
            : base(context)
        {
            AutoPackage = false;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            // Control can be null when OnElementChanged runs without a native view, so the styling
            // is applied only when one exists.
            if (Control != null)
            {
                Control.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;
                Control.SetAllCaps(false);
            }
        }
    }
}
