using ChapyarHelper.IBussinessObject;
using BELNOREL.Pos.Infrastructure.Factories;

namespace BELNOREL.Pos.Infrastructure
{
    /// <summary>
    /// Builds a SadadService, forcing its port over LAN.
    /// </summary>
    internal class SadadFactory : IPosFactory
    {
        public IPosService Create(IPosConfig payload)
        {
            // Over LAN the form takes no port, so the terminal's TCP port is written into the
            // caller's configuration object; a serial line keeps the COM port name it was given.
            if (payload.ConnectionType == "LAN")
                payload.Port = "8888";
            return new SadadService(payload);
        }
    }
}
