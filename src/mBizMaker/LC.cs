/*
 * Looks up localized strings in a resource assembly loaded from ModuleDirectory. ModuleDirectory
 * must be set and InitResourceManager called before GS, because GS reads through the manager that
 * call creates.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;

namespace RalvoDex.mBizMaker.Common.Localization
{
    public static class LC
    {
        public static String ModuleDirectory;
        private static ResourceManager m_resourceManager;

        public static void InitResourceManager(String strBaseName, String strFileName)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(ModuleDirectory, strFileName));
            m_resourceManager = new ResourceManager(strBaseName, assembly);
        }

        public static String GS(String strKey)
        {
            // ResourceManager.GetString returns null for a key the resources lack.
            return m_resourceManager.GetString(strKey);
        }
    }
}
