namespace RalvoDex.mBizMaker.Common.Global
{
    /// <summary>
    /// NONE is zero, so an unset field reads as NONE.
    /// </summary>
    public enum CopyRightType
    {
        NONE,
        HORS
    }
}
