/*
 * Button subclass whose constructor sets FontSize to the platform's Small named size for Button.
 */
using Xamarin.Forms;

namespace AllaVan.Controls
{
    public class SelectFontButton : Button
    {
        public SelectFontButton()
        {
            base.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
        }

    }
}
