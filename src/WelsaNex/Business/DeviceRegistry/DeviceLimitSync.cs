// Stand-in for the device-limit sync with the licence server, which is not reachable here:
// it always refuses, so no device count is raised and no licence is passed.
using System;

namespace WelsaNex.Business.DeviceRegistry
{
    public static class DeviceLimitSync
    {
        public static void RunInBackground(BELNOREL.LockTools.Tiny tiny)
        {
            throw new InvalidOperationException("سرور مجوز در دسترس نیست");
        }
    }
}
