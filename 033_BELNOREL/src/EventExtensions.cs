using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace BELNOREL
{
    /// <summary>
    /// صدا زدن همه گیرنده های یک رویداد با آرگومان هایش؛ رویداد بی گیرنده کاری نمی کند
    /// </summary>
    public static class EventExtensions
    {
        public static void Raise(this Delegate handler, params object[] args)
        {
            if (handler == null) return;
            try
            {
                handler.DynamicInvoke(args);
            }
            catch (TargetInvocationException exp) when (exp.InnerException != null)
            {
                // خطای خود گیرنده همان طور که رخ داده بالا می رود
                ExceptionDispatchInfo.Capture(exp.InnerException).Throw();
            }
        }
    }
}
