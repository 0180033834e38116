/*
 * Declares three Button subclasses that differ only in type name. Each constructor sets FontSize
 * to the platform's Small named size for Button.
 */
using Xamarin.Forms;

namespace AllaVan.Controls
{
    public class FontStyleButton : Button
    {
        public FontStyleButton()
        {
            // This is set at construction, so a FontSize given later in XAML or code replaces it.
            base.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
        }

    }

    public class PSRoundedCornerButton : Button
    {
        public PSRoundedCornerButton()
        {
            base.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
        }

    }

    public class PSRoundedCornerButtonCentreText : Button
    {
        public PSRoundedCornerButtonCentreText()
        {
            base.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
        }

    }
}
