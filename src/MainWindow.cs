/*
 * Main window whose title shows the explored file's path; when the single-instance pipe delivers a
 * file name, it switches to that file and comes to the front.
 */
using System;
using System.Windows;
using RalvoDex.mBizMaker.TopApp.SingleInstance;

namespace RalvoDex.mBizMaker.TopBuild
{
    public class MainWindow : Window
    {
        private String m_strExploreFile;

        public MainWindow()
        {
            // The event fires on the pipe listener's background thread, so the handler moves onto
            // this window's dispatcher before setting Title or calling Activate.
            SingleInstanceApplication.FileNameReceived += strFileName => Dispatcher.Invoke(() =>
            {
                ExploreFile = strFileName;
                Activate();
            });
        }

        public String ExploreFile
        {
            get { return m_strExploreFile; }
            set
            {
                m_strExploreFile = value;
                Title = "SmartMaker " + value;
            }
        }
    }
}
