/*
 * Lets a later launch hand a file name to an already running instance over a local named pipe. The
 * running instance calls Initialize, which starts a loop that accepts one client at a time, reads
 * all of its text and raises FileNameReceived. A new launch calls SendFileName and learns from the
 * result whether a listener was there.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace RalvoDex.mBizMaker.TopApp.SingleInstance
{
    public static class SingleInstanceApplication
    {
        private const String PIPE_NAME = "SmartMaker.SingleInstance";

        public static event Action<String> FileNameReceived;

        public static bool SendFileName(String strFileName)
        {
            using (NamedPipeClientStream client = new NamedPipeClientStream(".", PIPE_NAME, PipeDirection.Out))
            {
                try
                {
                    // Waits at most one second; when nothing is listening the connect times out
                    // and the method returns false.
                    client.Connect(1000);
                }
                catch (TimeoutException)
                {
                    return false;
                }
                using (StreamWriter writer = new StreamWriter(client))
                {
                    writer.Write(strFileName);
                }
                return true;
            }
        }

        public static void Initialize()
        {
            Thread thread = new Thread(Listen);
            // A background thread, so the endless listen loop does not keep the process alive at
            // exit.
            thread.IsBackground = true;
            thread.Start();
        }

        static void Listen()
        {
            while (true)
            {
                // A fresh server per connection; when the client disposes its writer the pipe
                // closes, which lets ReadToEnd return.
                using (NamedPipeServerStream server = new NamedPipeServerStream(PIPE_NAME, PipeDirection.In, NamedPipeServerStream.MaxAllowedServerInstances))
                {
                    server.WaitForConnection();
                    // Handlers run on this listener thread, not a UI thread.
                    FileNameReceived?.Invoke(new StreamReader(server).ReadToEnd());
                }
            }
        }
    }
}
