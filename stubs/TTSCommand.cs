// Stand-in for the commands of the TTS engine's client; the real part is not in this source.
namespace RalvoDex.mBizMaker.TopControl.Components.Talk
{
    public enum TTSCommand
    {
        Reload
    }
}
