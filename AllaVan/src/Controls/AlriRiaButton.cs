/*
 * Declares a Button subclass whose empty constructor adds nothing beyond the Xamarin.Forms Button.
 */
using Xamarin.Forms;

namespace AllaVan.Controls
{
    public class AlriRiaButton : Button
    {
        public AlriRiaButton()
        {
            
        }
    }
}
