/*
 * Event argument carrying one typed value, set by the constructor.
 */
namespace System
{
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T data)
        {
            this.Data = data;
        }

        public T Data { get; private set; }
    }
}
