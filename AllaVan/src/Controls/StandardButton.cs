/*
 * Button subclass that adds no behavior; its empty constructor just runs Button's construction.
 */
using Xamarin.Forms;

namespace AllaVan.Controls
{
    public class StandardButton : Button
    {
        public StandardButton()
        {
        }
    }
}
