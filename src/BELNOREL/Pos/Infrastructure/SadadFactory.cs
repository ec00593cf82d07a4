using ChapyarHelper.IBussinessObject;
using BELNOREL.Pos.Infrastructure.Factories;

namespace BELNOREL.Pos.Infrastructure
{
    /// <summary>
    /// Builds a SadadService after forcing its port.
    /// </summary>
    internal class SadadFactory : IPosFactory
    {
        public IPosService Create(IPosConfig payload)
        {
            // This overwrites the caller's configuration object, so the change is visible outside;
            // with LAN it becomes the TCP port, with serial it is used as the COM port name.
            payload.Port = "8888";
            return new SadadService(payload);
        }
    }
}
