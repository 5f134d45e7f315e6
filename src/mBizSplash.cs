/*
 * Shows a startup splash image, SplashStd.png when the flag is 1 and Splash.png otherwise, closing
 * itself once the application has loaded.
 */
using System.Windows;

namespace RalvoDex.mBizMaker.TopControl
{
    public class mBizSplash
    {
        public static readonly mBizSplash Instance = new mBizSplash();

        public void Show(int nIsStdVersion)
        {
            new SplashScreen(nIsStdVersion == 1 ? "SplashStd.png" : "Splash.png").Show(true);
        }
    }
}
