/*
 * Runs the same request/result loop as the serial controller, but over a Socket. The single
 * instance's constructor starts a background thread that polls ConnectionStatus about every
 * millisecond. It connects, closes, sends, receives or flushes when the matching request state is
 * set, then writes Ready, NotReady or a timeout state back. TCPIPSocket, IPAddress and Port must
 * be set and TCPIPInit called before Open is requested; Port is a string parsed at connect time.
 * Receive timing uses elapsed Environment.TickCount, and socket errors that only mean "no data
 * yet" are retried until the timeout passes.
 */
using IO_RS485.Connection.Controller;
using IO_RS485.Log.Model;
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Threading;

namespace IO_RS485.Connection.Controller
{
    public class TCPIPController : BaseController
    {
        #region Instance

        private static TCPIPController instance = null;

        /// <summary>
        /// Created on first access, which also starts the handler thread.
        /// </summary>
        public static TCPIPController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TCPIPController();
                }
                return instance;
            }
        }

        #endregion

        #region Member

        public Socket TCPIPSocket { get; set; }

        private Thread TCPIPHandlerThread;

        public string IPAddress { get; set; }

        public string Port { get; set; }

        #endregion

        #region Constructor

        private TCPIPController() : base()
        {
            // Set to NotReady before the thread starts, so the loop idles until Open is requested.
            ConnectionStatus = ConnectionStatusEnum.NotReady;

            TCPIPHandlerThread = new Thread(new ThreadStart(TCPIPHandlerMethod));
            // Runs as a background thread, so it does not keep the process alive at exit.
            TCPIPHandlerThread.IsBackground = true;
            TCPIPHandlerThread.Start();
        }

        /// <summary>
        /// Hands the form and culture to the base; this is required before the handler logs
        /// anything.
        /// </summary>
        public void TCPIPInit(IORS485Form IORS485Form, CultureInfo CultureInfo)
        {
            InitBaseController(IORS485Form, CultureInfo);
        }

        #endregion

        #region Methods

        public void TCPIPHandlerMethod()
        {
            byte[] RecBuffer;
            int RecBufferCountTotal, RecBufferCount;
            bool RecResponseSuccess;

            // Handler Loop
            while (true)
            {
                // Ready, NotReady and the timeout states have no case, so the loop just sleeps on
                // them.
                switch (ConnectionStatus)
                {
                    // Open
                    case ConnectionStatusEnum.Open:
                        try
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, ResourceManager.GetString("TCPIPOpen", CultureInfo), true);

                            RecBuffer = new byte[MAX_BUFFER_SIZE];
                            // int.Parse throws on a non-numeric Port; that, like a failed connect,
                            // lands in the catch, which sets NotReady and passes the message to
                            // the form. After connecting, any data already waiting is read away so
                            // it is not taken as a reply.
                            TCPIPSocket.Connect(IPAddress, int.Parse(Port));
                            while (TCPIPSocket.Available != 0) TCPIPSocket.Receive(RecBuffer, SocketFlags.None);

                            ConnectionStatus = ConnectionStatusEnum.Ready;
                            // On success the form is told "ConnectedTCP".
                            IORS485Form.StateChangedEventCallback("ConnectedTCP");
                        }
                        // Exceptionhandling
                        catch (Exception EX)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}: {1}", EX.Source, EX.Message), true);
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                            IORS485Form.StateChangedEventCallback(EX.Message);
                        }
                        break;

                    // Close
                    case ConnectionStatusEnum.Close:
                        try
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, ResourceManager.GetString("TCPIPClose", CultureInfo), true);

                            // If closing throws, the state goes back to Ready rather than
                            // NotReady.
                            TCPIPSocket.Close();

                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }
                        // Exceptionhandling
                        catch (Exception EX)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}: {1}", EX.Source, EX.Message), true);
                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        break;

                    // SendCommand
                    case ConnectionStatusEnum.SendCommand:
                        try
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.SentFrame, Command, true);
                            
                            // The send is bounded by the same 2000 ms as a receive, and the
                            // timeout is set again before each send.
                            TCPIPSocket.SendTimeout = RecResponseTimeout;
                            TCPIPSocket.Send(Command, Command.Length, SocketFlags.None);

                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        // Exceptionhandling: a socket reports a send timeout as TimedOut.
                        catch (SocketException SEX) when (SEX.SocketErrorCode == SocketError.TimedOut)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}", ResourceManager.GetString("SendTimeoutError", CultureInfo)), true);
                            ConnectionStatus = ConnectionStatusEnum.SendTimeout;
                        }
                        catch (Exception EX)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}: {1}", EX.Source, EX.Message), true);
                            // Any other failure leaves NotReady, which the base SendCommand
                            // returns unchanged.
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }
                        break;

                    // RecResponse
                    case ConnectionStatusEnum.RecResponse:
                        try
                        {
                            RecResponseSuccess = false;
                            RecBufferCountTotal = 0;

                            RecBuffer = new byte[MAX_BUFFER_SIZE];
                            // A fresh Response is created for each request, sized from the
                            // ResponseSize set by SendAndReceiveCommand.
                            Response = new byte[ResponseSize];

                            // The elapsed time is a difference, which stays right when TickCount
                            // wraps (about every 24.9 days).
                            int StartTickCount = Environment.TickCount;
                            while (true)
                            {
                                // This check runs at the top of each pass, so the wait ends after
                                // about RecResponseTimeout ms even if data keeps arriving short of
                                // a full reply.
                                if (Environment.TickCount - StartTickCount >= RecResponseTimeout)
                                {
                                    throw new TimeoutException();
                                }

                                try
                                {
                                    if (TCPIPSocket.Available > 0)
                                    {
                                        // A Receive returning 0 adds nothing; the loop continues
                                        // until a full reply arrives or the timeout passes.
                                        if ((RecBufferCount = TCPIPSocket.Receive(RecBuffer, RecBuffer.Length, SocketFlags.None)) > 0)
                                        {
                                            // A read is capped at the room left in Response, so
                                            // bytes beyond the reply are dropped.
                                            if (RecBufferCount > Response.Length - RecBufferCountTotal) RecBufferCount = Response.Length - RecBufferCountTotal;
                                            Array.Copy(RecBuffer, 0, Response, RecBufferCountTotal, RecBufferCount);

                                            // Example: with ResponseSize 13, two reads of 8 bytes
                                            // give totals of 8 and then 13, with the second read
                                            // capped at 5.
                                            RecBufferCountTotal += RecBufferCount;
                                            if (RecBufferCountTotal >= Response.Length)
                                            {
                                                RecResponseSuccess = true;

                                                CommunicationLogController.AddLog(LogType.LogTypeEnum.ReceivedFrame, Response, true);

                                                break;
                                            }
                                        }
                                    }
                                    else
                                        Thread.Sleep(1);
                                    // Lets another thread abort the wait by changing the state,
                                    // whether or not data came.
                                    if (ConnectionStatus != ConnectionStatusEnum.RecResponse) break;
                                }
                                catch (SocketException SEX)
                                {
                                    // These codes mean no data is ready yet, so the pass sleeps
                                    // and retries. Any other socket error goes to the outer catch,
                                    // which sets NotReady.
                                    if (SEX.SocketErrorCode == SocketError.WouldBlock ||
                                        SEX.SocketErrorCode == SocketError.IOPending ||
                                        SEX.SocketErrorCode == SocketError.NoBufferSpaceAvailable)                                    
                                        Thread.Sleep(1);
                                    else
                                        throw SEX;
                                }
                            }

                            // If there was no success, the loop left because another thread
                            // changed the state, so that state is kept.
                            if (RecResponseSuccess) ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        // Exceptionhandling
                        catch (TimeoutException)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}", ResourceManager.GetString("ResponseTimeoutError", CultureInfo)), true);
                            // ReceiveResponse in the base turns RecTimeout back into Ready after
                            // reading it.
                            ConnectionStatus = ConnectionStatusEnum.RecTimeout;

                            break;
                        }
                        catch (Exception EX)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}: {1}", EX.Source, EX.Message), true);
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }
                        break;

                    // FlushRecBuffer
                    case ConnectionStatusEnum.FlushRecBuffer:
                        try
                        {
                            // Everything waiting is read into a scratch buffer and discarded; a
                            // failure leaves NotReady.
                            RecBuffer = new byte[MAX_BUFFER_SIZE];

                            while (TCPIPSocket.Available != 0) TCPIPSocket.Receive(RecBuffer, SocketFlags.None);

                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        // Exceptionhandling
                        catch (Exception)
                        {
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }
                        break;
                }
                // A one-millisecond pause between polls keeps the idle loop from occupying a core.
                Thread.Sleep(1);
            }
        }

        #region Progressbar Methods

        public override void SetCommandCount(int CommandCount)
        {
            // Sets the form's progress bar to a maximum of 100, with the command count as the step
            // setting.
            SetProgressbarProperty(100, CommandCount);
        }

        #endregion

        #region Additional Methods

        public override bool SendAndReceiveCommand(byte[] Command)
        {
            // This overload expects a fixed 8-byte reply.
            ResponseSize = 8;

            // Returns false at the first step that does not end in Ready or OK; later steps are
            // skipped.
            if (SendCommand(Command) != ConnectionStatusEnum.Ready) return false;
            else if (ReceiveResponse() != ConnectionStatusEnum.Ready) return false;
            else if (ParseResponse() != ParseResponseResultEnum.OK) return false;

            return true;
        }

        public override bool SendAndReceiveCommand(byte[] Command, int ReadSize)
        {
            // Read of ReadSize 16-bit values: 2 bytes each plus 5 bytes of frame. Example:
            // ReadSize 4 gives 13.
            ResponseSize = (ReadSize * 2) + 5;

            if (SendCommand(Command) != ConnectionStatusEnum.Ready) return false;
            else if (ReceiveResponse() != ConnectionStatusEnum.Ready) return false;
            else if (ParseResponse() != ParseResponseResultEnum.OK) return false;

            return true;
        }

        #endregion

        #endregion
    }
}
