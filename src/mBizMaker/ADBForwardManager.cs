/*
 * Reads the TTS mode and port from the user's registry, then drives the adb tool, either
 * forwarding that port from host to device or killing every running adb process. InitTTSInfo must
 * run before SetForward, otherwise the forward uses port 0.
 */
using System;
using System.Diagnostics;
using RalvoDex.mBizMaker.Common.Util;

namespace RalvoDex.mBizMaker.TopApp.TTS
{
    public class ADBForwardManager
    {
        public static readonly ADBForwardManager Instance = new ADBForwardManager();
        public static int TTSMODE;
        private int m_nPort;

        public void InitTTSInfo()
        {
            TTSMODE = _Registry.ReadInt32("TTS", "Mode");
            m_nPort = _Registry.ReadInt32("TTS", "Port");
        }

        public void SetForward()
        {
            // The same port is used on both sides, e.g. port 5000 gives "forward tcp:5000
            // tcp:5000".
            Process.Start("adb", String.Format("forward tcp:{0} tcp:{0}", m_nPort));
        }

        public void KillADBProcess()
        {
            foreach (Process process in Process.GetProcessesByName("adb"))
            {
                process.Kill();
            }
        }
    }
}
