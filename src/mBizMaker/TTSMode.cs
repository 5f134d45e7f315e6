/*
 * Ways a TTS device can be reached: over Wifi or over Usb.
 */
namespace RalvoDex.mBizMaker.TopApp.TTS.Helper
{
    public enum TTSMode
    {
        Wifi,
        Usb
    }
}
