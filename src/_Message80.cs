/*
 * Shows a message string in a plain WPF message box with the default OK button.
 */
using System;
using System.Windows;

namespace RalvoDex.mBizMaker.Common.Util.CustomUI
{
    public static class _Message80
    {
        public static void Show(String strMessage)
        {
            MessageBox.Show(strMessage);
        }
    }
}
