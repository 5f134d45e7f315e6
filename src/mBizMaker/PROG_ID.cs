/*
 * Program identifiers; the only value defined is PROG_ID_NULL.
 */
namespace RalvoDex.mBizMaker.Define
{
    public enum PROG_ID
    {
        PROG_ID_NULL
    }
}
