// Stand-in for the licence part; the real part is not in this source. It checks nothing.
namespace RalvoDex.mBizMaker.TopApp.License
{
    public class LicenseHelper
    {
        public static readonly LicenseHelper Instance = new LicenseHelper();

        public bool FreeLicense { get; set; }
    }
}
