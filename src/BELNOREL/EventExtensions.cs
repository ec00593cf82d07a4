using System;

namespace BELNOREL
{
    /// <summary>
    /// Raises an event through its delegate; a null delegate raises nothing.
    /// </summary>
    public static class EventExtensions
    {
        public static void Raise<TArgs>(this EventHandler<TArgs> handler, object sender, TArgs e)
        {
            handler?.Invoke(sender, e);
        }

        public static void Raise<TSender, TArgs>(this EventHandler handler, TSender sender, TArgs e) where TArgs : EventArgs
        {
            handler?.Invoke(sender, e);
        }

        /// <summary>
        /// Any other delegate is invoked with the given arguments in order.
        /// </summary>
        public static void Raise(this Delegate handler, params object[] args)
        {
            handler?.DynamicInvoke(args);
        }
    }
}
