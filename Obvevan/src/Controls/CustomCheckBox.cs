using System;
using Xamarin.Forms;

namespace Obvevan.Controls
{
    /// <summary>
    /// A check box that reports its new state as EventArgs&lt;bool&gt;.
    /// </summary>
    public class CustomCheckBox : CheckBox
    {
        public CustomCheckBox()
        {
            base.CheckedChanged += (sender, e) => CheckedChanged?.Invoke(this, new EventArgs<bool>(e.Value));
        }

        public new event EventHandler<EventArgs<bool>> CheckedChanged;
    }
}
