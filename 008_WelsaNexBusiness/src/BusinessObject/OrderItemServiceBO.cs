using System;

namespace WelsaNex.Business.BusinessObject
{
    /// <summary>
    /// Business object an order line's service value object carries; it holds no connection of
    /// its own, so disposing it releases nothing.
    /// </summary>
    public class OrderItemServiceBO : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
