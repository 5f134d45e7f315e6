/*
 * Appends one line per call to SmartMaker.log in the application's base directory. The line holds
 * the date, time, log type and message, and the file is created on first write.
 */
using System;
using System.IO;
using RalvoDex.mBizMaker.Common.Dts;

namespace RalvoDex.mBizMaker.Common.Log
{
    public static class LogManager
    {
        public static void WriteLog(LogType logType, String strMessage)
        {
            String strLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmartMaker.log");
            File.AppendAllText(strLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + logType + " " + strMessage + Environment.NewLine);
        }
    }
}
