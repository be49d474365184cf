using System;
using System.Collections.Concurrent;
using IO_RS485.Log.Model;

namespace IO_RS485.Log.Controller
{
    /// <summary>
    /// Collects log entries from any thread. Every entry is written to the console; those meant for
    /// the communication log view are queued until the view takes them, so adding never waits for
    /// the UI thread.
    /// </summary>
    public class CommunicationLogController
    {
        private static Object Locker = new Object();

        private static CommunicationLogController instance = null;

        public static CommunicationLogController Instance
        {
            get
            {
                lock (Locker)
                {
                    if (instance == null)
                    {
                        instance = new CommunicationLogController();
                    }
                    return instance;
                }
            }
        }

        private ConcurrentQueue<CommunicationLogModel> ViewLogs = new ConcurrentQueue<CommunicationLogModel>();

        public void AddLog(LogType.LogTypeEnum Type, string Message, bool ShowInView)
        {
            CommunicationLogModel Log = new CommunicationLogModel
            {
                Time = DateTime.Now,
                Type = new LogType(Type),
                Message = Message
            };

            Console.WriteLine(Log);

            if (ShowInView)
                ViewLogs.Enqueue(Log);
        }

        /// <summary>
        /// Logs a frame as hex bytes, e.g. "FE 03 00 01 00 09 C1 D3".
        /// </summary>
        public void AddLog(LogType.LogTypeEnum Type, byte[] Frame, bool ShowInView)
        {
            AddLog(Type, BitConverter.ToString(Frame).Replace('-', ' '), ShowInView);
        }

        /// <summary>
        /// Hands out the oldest entry the view has not taken yet.
        /// </summary>
        public bool TakeViewLog(out CommunicationLogModel Log)
        {
            return ViewLogs.TryDequeue(out Log);
        }
    }
}
