/*
 * Shared product registry paths; _Registry prefixes ProductEnvPath to each section it opens.
 */
using System;

namespace RalvoDex.mBizMaker.Common
{
    public static class RegistryCoreX
    {
        public static String ProductEnvPath;
        public static String ProductServerPath;
    }
}
