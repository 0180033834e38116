/*
 * Declares KeyboardView, a Grid subclass whose empty constructor adds nothing to Grid.
 */
using Xamarin.Forms;
namespace AllaVan.Controls
{
    public class KeyboardView : Grid
	{
		public KeyboardView()
		{
		}
	}
}
