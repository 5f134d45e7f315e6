// Stand-in for the application base of the mBizMaker suite; the real part is not in this source.
using System;
using RalvoDex.mBizMaker.Common.Global;
using RalvoDex.mBizMaker.Common.Std;
using RalvoDex.mBizMaker.Define;

namespace RalvoDex.mBizMaker.TopApp
{
    public static class PQAppBase
    {
        public static CopyRightType CopyRightType;
        public static ProductType CurrentProductType;
        public static String CurrentProductCode;
        public static String FIELD_TYPE_CHAR, FIELD_TYPE_INT, FIELD_TYPE_TEXT, FIELD_TYPE_FLOAT, FIELD_TYPE_DOUBLE, FIELD_TYPE_DATETIME, FIELD_TYPE_IMAGE;

        public static void InitApplication(PROG_ID progId)
        {
        }

        public static void ExitApplication()
        {
        }
    }
}
