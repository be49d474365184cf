// Stand-in for the input module's bus side: serves an InputModule over TCP on 127.0.0.1 and over a
// serial path (the far end of a socat pty pair), and runs its clock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace IOModule
{
    public class ModuleServer : IDisposable
    {
        private const int TICK_PERIOD = 500;

        private readonly InputModule Module;
        private readonly Timer TickTimer;
        private readonly TcpListener Listener;
        private readonly FileStream Serial;
        private readonly List<IDisposable> Clients = new List<IDisposable>();
        private volatile bool Stopped;

        /// <summary>
        /// The TCP port served, the one asked for or, for 0, the one the system chose.
        /// </summary>
        public int TcpPort { get; private set; }

        /// <summary>
        /// Serves TCP when TcpPort is not null, the serial path when SerialPath is not null.
        /// </summary>
        public ModuleServer(InputModule Module, int? TcpPort, string SerialPath)
        {
            this.Module = Module;
            TickTimer = new Timer(State => Module.Tick(), null, TICK_PERIOD, TICK_PERIOD);

            if (TcpPort != null)
            {
                Listener = new TcpListener(IPAddress.Loopback, TcpPort.Value);
                Listener.Start();
                this.TcpPort = ((IPEndPoint)Listener.LocalEndpoint).Port;
                Start(Accept);
            }

            if (SerialPath != null)
            {
                Serial = new FileStream(SerialPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                Start(() =>
                {
                    using (Serial)
                        Serve(Serial, SerialReadable);
                });
            }
        }

        private static void Start(ThreadStart Work)
        {
            new Thread(Work) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient Client = Listener.AcceptTcpClient();
                    lock (Clients)
                        Clients.Add(Client);
                    Start(() => Serve(Client.GetStream(), null));
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        private const short POLLIN = 1;

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] Fds, uint Count, int Timeout);

        /// <summary>
        /// Waits up to a tenth of a second for the serial line to have bytes to read. The line's own
        /// thread closes it once Dispose stops the server: Mono restarts a read that a signal breaks
        /// on the same descriptor number, so a close under a blocked read would make that read take
        /// the bytes of the next file opened.
        /// </summary>
        private bool SerialReadable()
        {
            PollFd[] Fds = { new PollFd { Fd = (int)Serial.SafeFileHandle.DangerousGetHandle(), Events = POLLIN } };
            return poll(Fds, 1, 100) > 0;
        }

        /// <summary>
        /// Answers the frames in the byte stream, reading only when Readable (if any) says so, until
        /// the stream ends or the server stops. A window of eight bytes that gets no answer moves
        /// on by one byte, which finds the next frame after noise or a frame for another module.
        /// </summary>
        private void Serve(Stream Stream, Func<bool> Readable)
        {
            List<byte> Received = new List<byte>();
            byte[] Buffer = new byte[256];
            int Count;

            try
            {
                while (!Stopped)
                {
                    if (Readable != null && !Readable())
                        continue;
                    if ((Count = Stream.Read(Buffer, 0, Buffer.Length)) <= 0)
                        break;

                    for (int Idx = 0; Idx < Count; Idx++)
                        Received.Add(Buffer[Idx]);

                    while (Received.Count >= 8)
                    {
                        byte[] Reply = Module.Answer(Received.GetRange(0, 8).ToArray());
                        Received.RemoveRange(0, Reply == null ? 1 : 8);

                        if (Reply != null)
                        {
                            Stream.Write(Reply, 0, Reply.Length);
                            Stream.Flush();
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The client or the line went away.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            Stopped = true;
            TickTimer.Dispose();
            if (Listener != null)
                Listener.Stop();
            lock (Clients)
                Clients.ForEach(Client => Client.Dispose());
        }
    }
}
