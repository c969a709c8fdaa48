/*
 * A ViewCell subclass with no members of its own.
 */
using Xamarin.Forms;

namespace Obvevan.Controls
{
    public class ExtendedViewCell : ViewCell
    {
    }
}
