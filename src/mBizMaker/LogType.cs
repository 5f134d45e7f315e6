/*
 * Kinds of log entry; the name is written into each log line.
 */
namespace RalvoDex.mBizMaker.Common.Dts
{
    public enum LogType
    {
        EXCEPTION
    }
}
