// Stand-in for the device catalogue; the real part is not in this source.
namespace RalvoDex.mBizMaker.TopApp.DeviceInformation.Models
{
    public static class GlobalDeviceInformation
    {
        public static void InitializeGlobalDeviceInformation()
        {
        }
    }
}
