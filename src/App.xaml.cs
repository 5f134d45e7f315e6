using System;
using System.Windows;
using System.Windows.Media.Imaging;

using System.Security.Principal;
using RalvoDex.mBizMaker.TopApp;
using RalvoDex.mBizMaker.Common;
using RalvoDex.mBizMaker.Common.Global;
using RalvoDex.mBizMaker.Common.Localization;
using RalvoDex.mBizMaker.Common.Util;
using RalvoDex.mBizMaker.Common.Util.CustomUI;
using RalvoDex.mBizMaker.Common.Std;
using RalvoDex.mBizMaker.Common.Dts;

using RalvoDex.mBizMaker.Define;
using RalvoDex.mBizMaker.TopBuild;
using RalvoDex.mBizMaker.TopApp.DeviceInformation.Models;
using RalvoDex.mBizMaker.Common.Log;
using RalvoDex.mBizMaker.TopControl;
using RalvoDex.mBizMaker.TopApp.SingleInstance;
using RalvoDex.mBizMaker.TopApp.TTS;
using RalvoDex.mBizMaker.TopApp.TTS.Helper;
using RalvoDex.mBizMaker.TopApp.ChromeBrowser;
using RalvoDex.mBizMaker.TopControl.Components.Talk;
using RalvoDex.mBizMaker.Script;
using RalvoDex.mBizMaker.TopControl.Components.EBook.TTS;
using RalvoDex.mBizMaker.TopApp.License;

namespace SmartMaker
{
    /// <summary>
    /// App.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class App : System.Windows.Application
    {
        private static String m_strOpenFile;

        public App()
        {
            Exit += new ExitEventHandler(Application_Exit);
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            string[] args = e.Args;
            string strFileName = null;
            bool isNew = false;
            if (args.Length == 0 || args[0].Equals("/new", StringComparison.OrdinalIgnoreCase) == true)
            {
                isNew = true;
                if (args.Length > 1)
                {
                    strFileName = args[1];
                }
            }
            else if (args.Length > 1)
            {
                if (args[0].Equals("/add", StringComparison.OrdinalIgnoreCase) == true)
                {
                    strFileName = args[1];
                }
                else if (args[0].Equals("/launcher", StringComparison.OrdinalIgnoreCase) == true)
                {
                    strFileName = args[1];
                    LicenseHelper.Instance.FreeLicense = true;
                }
            }
            else if (args.Length == 1)
            {
                strFileName = args[0];
            }

            if (isNew == false && String.IsNullOrEmpty(strFileName) == false)
            {
                if (SingleInstanceApplication.SendFileName(strFileName) == true)
                {
                    Shutdown(1);
                    return;
                }
            }

#if !DEBUG
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
#endif

            SingleInstanceApplication.Initialize();

            m_strOpenFile = strFileName;

            String productName = AppDomain.CurrentDomain.FriendlyName;

            if (string.Equals(productName, "SmartMakerAppWeb.exe") || 
                string.Equals(productName, "SmartMakerAppWeb.host.exe"))
            {
                PQAppBase.CopyRightType = CopyRightType.HORS;
            } 
            else if (string.Equals(productName, "SmartMakerContents.exe") || 
                     string.Equals(productName, "SmartMakerContents.host.exe"))
            {
                PQAppBase.CopyRightType = CopyRightType.NONE;
            }

            InitializeBuilder();
            base.OnStartup(e);
        }

        void Application_Exit(Object sender, ExitEventArgs e)
        {
            try
            {
                CScriptApp.CallServerDisConMsg();
                CScriptApp.ExitScriptApp();
                PQAppBase.ExitApplication();

                ADBForwardManager.Instance.KillADBProcess();

                ChromeBrowserManager.Instance.ChromBrowserProcessExit();
            }
            catch (Exception ex)
            {
                _Message80.Show(ex.ToString());
            }
        }

        static void InitializeBuilder()
        {
            try
            {
                RegistryCoreX.ProductEnvPath = "Software\\SmartMaker\\BOS\\";
                RegistryCoreX.ProductServerPath = "Software\\SmartMaker\\PQServer\\";
                LC.ModuleDirectory = GetDefaultModulePath() + "\\BOS";
                LC.InitResourceManager("ProcessQ80", "ProcessQ80.resources.dll");

                //콤보박스에 타입 바인딩을 위한 것(고정)
                PQAppBase.FIELD_TYPE_CHAR = LC.GS("TopApp_PQAppBase_13"); //문자
                PQAppBase.FIELD_TYPE_INT = LC.GS("TopApp_PQAppBase_4"); //정수
                PQAppBase.FIELD_TYPE_TEXT = LC.GS("TopApp_PQAppBase_3"); //문자열
                PQAppBase.FIELD_TYPE_FLOAT = LC.GS("TopApp_PQAppBase_7"); //부동소수(실수)
                PQAppBase.FIELD_TYPE_DOUBLE = LC.GS("TopApp_PQAppBase_11"); //이중 부동소수(실수)
                PQAppBase.FIELD_TYPE_DATETIME = LC.GS("TopApp_PQAppBase_12"); //날짜 입력
                PQAppBase.FIELD_TYPE_IMAGE = LC.GS("TopApp_PQAppBase_6"); //문진표 질문 디자인의 이미지 타입 명칭  

                int nIsStdVersion = _Registry.ReadInt32("ASSISTANCE", "IsStdVersion");

                PQAppBase.CurrentProductType = ProductType.KCASMaker;
                PQAppBase.CurrentProductCode = "KCASM";
                mBizSplash.Instance.Show(nIsStdVersion);

                GlobalDeviceInformation.InitializeGlobalDeviceInformation();
                PQAppBase.InitApplication(PROG_ID.PROG_ID_NULL);

                MainWindow mainWindow = new MainWindow();
                mainWindow.ExploreFile = m_strOpenFile;
                Current.MainWindow = mainWindow;

                mainWindow.Icon = new BitmapImage(new Uri("pack://application:,,,/스마트메이커BI_최종.ico"));

                mainWindow.Show();
                mainWindow.Closed += mainWindow_Closed;
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(LogType.EXCEPTION, "InitializeBuilder");
                LogManager.WriteLog(LogType.EXCEPTION, ex.ToString());
                _Message80.Show(ex.ToString());
                Current.Shutdown(1);
            }
        }

        static void mainWindow_Closed(Object sender, EventArgs e)
        {
            Current.Shutdown();
        }

        static void InitTTS()
        {
            ADBForwardManager.Instance.InitTTSInfo();

            //USB포트 접근 권한이 있는 서버만 실행 하면 됨
            if (ADBForwardManager.TTSMODE == (int)TTSMode.Usb)
            {
                //socket port forwarding
                ADBForwardManager.Instance.SetForward();
            }

            DefaultTTSRequester.Instance.StartClient(TTSCommand.Reload, null, null);
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LogManager.WriteLog(LogType.EXCEPTION, LC.GS("SmartOffice_App_1"));
            LogManager.WriteLog(LogType.EXCEPTION, e.ExceptionObject.ToString());
        }

        static string GetDefaultModulePath()
        {
            return System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
        }
    }
}
