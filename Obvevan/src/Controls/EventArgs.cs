/*
 * Event arguments that carry one typed value, read-only after construction.
 */
namespace Obvevan.Controls
{
    public class EventArgs<T> : System.EventArgs
    {
        public EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
