/*
 * xUnit tests covering resource lookup, the single-instance pipe handoff, adb cleanup and
 * exception logging. Each test calls the real classes against real resource files, pipes,
 * processes and the log file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using RalvoDex.mBizMaker.Common.Dts;
using RalvoDex.mBizMaker.Common.Localization;
using RalvoDex.mBizMaker.Common.Log;
using RalvoDex.mBizMaker.TopApp.SingleInstance;
using RalvoDex.mBizMaker.TopApp.TTS;
using Xunit;

namespace SmartMaker.Tests
{
    public class AppTests
    {
        [Fact]
        public void StartReadsFieldTypeNamesFromBos()
        {
            LC.ModuleDirectory = AppContext.BaseDirectory;
            // Loads the ProcessQ80 resources from the test output directory, so that assembly must
            // be copied beside the tests.
            LC.InitResourceManager("ProcessQ80", "ProcessQ80.resources.dll");
            Assert.Equal("문자", LC.GS("TopApp_PQAppBase_13"));
            Assert.Equal("정수", LC.GS("TopApp_PQAppBase_4"));
            Assert.Equal("문자열", LC.GS("TopApp_PQAppBase_3"));
            Assert.Equal("부동소수(실수)", LC.GS("TopApp_PQAppBase_7"));
            Assert.Equal("이중 부동소수(실수)", LC.GS("TopApp_PQAppBase_11"));
            Assert.Equal("날짜 입력", LC.GS("TopApp_PQAppBase_12"));
            Assert.Equal("이미지", LC.GS("TopApp_PQAppBase_6"));
            Assert.Equal("처리되지 않은 예외", LC.GS("SmartOffice_App_1"));
        }

        [Fact]
        public void OpenFileHandsNameToRunningInstance()
        {
            String strFile = @"C:\내 문서\설문 1.smk";
            String strReceived = null;
            ManualResetEventSlim received = new ManualResetEventSlim();
            // Sent before any listener exists, so the one-second connect must time out and return
            // false.
            Assert.False(SingleInstanceApplication.SendFileName(strFile));
            // The reset event carries the name from the listener thread back to the test. The path
            // contains spaces and non-ASCII characters to check that it arrives unchanged.
            SingleInstanceApplication.FileNameReceived += strName => { strReceived = strName; received.Set(); };
            SingleInstanceApplication.Initialize();
            Assert.True(SingleInstanceApplication.SendFileName(strFile));
            Assert.True(received.Wait(5000));
            Assert.Equal(strFile, strReceived);
        }

        [Fact]
        public void ExitKillsAdb()
        {
            // Copies /bin/sleep under the name adb, so this needs a Unix-like system and
            // KillADBProcess finds the copy by that name.
            String strAdb = Path.Combine(Directory.CreateTempSubdirectory().FullName, "adb");
            File.Copy("/bin/sleep", strAdb);
            Process process = Process.Start(strAdb, "60");
            // Kills every process named adb on the machine, not only the one started here.
            ADBForwardManager.Instance.KillADBProcess();
            // True only if the kill ended the sixty-second sleep within five seconds.
            Assert.True(process.WaitForExit(5000));
        }

        [Fact]
        public void UnhandledExceptionIsLogged()
        {
            // The GUID makes the text unique, so the check cannot match an entry left by an
            // earlier run.
            String strText = "예외 " + Guid.NewGuid();
            LogManager.WriteLog(LogType.EXCEPTION, strText);
            // Type and message are matched with the single space LogManager writes between them
            // after the timestamp.
            Assert.Contains("EXCEPTION " + strText, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SmartMaker.log")));
        }
    }
}
