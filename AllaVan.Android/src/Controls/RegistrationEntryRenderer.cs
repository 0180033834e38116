/*
 * Renders RegistrationEntry with a transparent native background, which replaces the default
 * edit-field background so the text shows over whatever lies behind the entry.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(AllaVan.Controls.RegistrationEntry), typeof(AllaVan.Droid.Controls.RegistrationEntryRenderer))]
namespace AllaVan.Droid.Controls
{
    /// <summary>
    /// Entry editor renderer for AlriRia
    /// </summary>
    public class RegistrationEntryRenderer : EntryRenderer
    {
        public RegistrationEntryRenderer(Context context) : base(context)
        {
            AutoPackage = false;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
               // Assigning a new drawable replaces the whole default background rather than only
               // tinting it.
               Control.Background = new ColorDrawable(Android.Graphics.Color.Transparent);
            }
        }
    }
}
