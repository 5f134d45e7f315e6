// Stand-in for the script engine and its server; the real part is not in this source.
namespace RalvoDex.mBizMaker.Script
{
    public static class CScriptApp
    {
        public static void CallServerDisConMsg()
        {
        }

        public static void ExitScriptApp()
        {
        }
    }
}
