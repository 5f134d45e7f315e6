// Stand-in for the Chrome browser that previews open in; the real part is not in this source.
namespace RalvoDex.mBizMaker.TopApp.ChromeBrowser
{
    public class ChromeBrowserManager
    {
        public static readonly ChromeBrowserManager Instance = new ChromeBrowserManager();

        public void ChromBrowserProcessExit()
        {
        }
    }
}
