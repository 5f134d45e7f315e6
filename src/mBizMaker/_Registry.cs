/*
 * Reads an integer under HKEY_CURRENT_USER at ProductEnvPath joined directly to the section, e.g.
 * "TTS", and returns 0 when the key or value is missing.
 */
using System;
using Microsoft.Win32;

namespace RalvoDex.mBizMaker.Common.Util
{
    public static class _Registry
    {
        public static int ReadInt32(String strSection, String strName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryCoreX.ProductEnvPath + strSection))
            {
                return key == null ? 0 : Convert.ToInt32(key.GetValue(strName, 0));
            }
        }
    }
}
