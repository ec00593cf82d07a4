// Stand-in for the caller-ID ActiveX DIS_CallerID_DLL: no caller-ID device is connected, so its buffer stays empty.
namespace DIS_CallerID_DLL
{
    public class CallerID_ActiveX_class
    {
        public bool Select_Device(ref byte port) => false;

        public bool Enable_CallerID() => false;

        public string Read_Buffer() => string.Empty;
    }
}
