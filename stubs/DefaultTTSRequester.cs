// Stand-in for the TTS engine's client; the real part is not in this source.
using System;
using RalvoDex.mBizMaker.TopControl.Components.Talk;

namespace RalvoDex.mBizMaker.TopControl.Components.EBook.TTS
{
    public class DefaultTTSRequester
    {
        public static readonly DefaultTTSRequester Instance = new DefaultTTSRequester();

        public void StartClient(TTSCommand command, String strText, Action<String> callback)
        {
        }
    }
}
