/*
 * An Entry subclass with no members of its own.
 */
using Xamarin.Forms;

namespace Obvevan.Controls
{
    public class CustomEntry : Entry
    {
    }
}
