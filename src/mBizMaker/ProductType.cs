/*
 * Product kinds; the only value defined is KCASMaker.
 */
namespace RalvoDex.mBizMaker.Common.Std
{
    public enum ProductType
    {
        KCASMaker
    }
}
