// Stand-in for the input module's bus side: serves an InputModule over TCP on 127.0.0.1 and over a
// serial path (the far end of a socat pty pair), and runs its clock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
                Start(() => Serve(Serial));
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
                    Start(() => Serve(Client.GetStream()));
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

        /// <summary>
        /// Answers the frames in the byte stream. A window of eight bytes that gets no answer moves
        /// on by one byte, which finds the next frame after noise or a frame for another module.
        /// </summary>
        private void Serve(Stream Stream)
        {
            List<byte> Received = new List<byte>();
            byte[] Buffer = new byte[256];
            int Count;

            try
            {
                while ((Count = Stream.Read(Buffer, 0, Buffer.Length)) > 0)
                {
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
            TickTimer.Dispose();
            if (Listener != null)
                Listener.Stop();
            if (Serial != null)
                Serial.Dispose();
            lock (Clients)
                Clients.ForEach(Client => Client.Dispose());
        }
    }
}
