/*
 * Drives a serial port through the base class's request/result protocol. The single instance
 * starts a background thread in its constructor. That thread polls ConnectionStatus about every
 * millisecond, acts on Open, Close, SendCommand, RecResponse and FlushRecBuffer, and writes a
 * result state back; other states leave it idle. The two SendAndReceiveCommand overloads set the
 * expected reply length, then run send, receive and parse in sequence, stopping at the first step
 * that fails. RS485Port must be assigned and RS485Init called before Open is requested, since the
 * handler uses both.
 */
using IO_RS485.Connection.Controller;
using IO_RS485.Log.Model;
using System;
using System.Globalization;
using System.IO.Ports;
using System.Threading;

namespace IO_RS485.Connection.Controller
{
	public class RS485Controller : BaseController
	{
		#region Instance
		
		private static RS485Controller instance = null;

		/// <summary>
		/// Created on first access, which also starts the handler thread at that moment.
		/// </summary>
		public static RS485Controller Instance
		{
			get
            {
				if ( instance == null )
				{
					instance = new RS485Controller();
				}
				return instance;
			}
		}
		#endregion

        #region Member

        public SerialPort RS485Port { get; set; }

        private Thread RS485HandlerThread;

        #endregion

        #region Constructor
		
        private RS485Controller() : base()
        {
            // Set before the thread starts so the loop idles until a request state is written.
            ConnectionStatus = ConnectionStatusEnum.NotReady;

            RS485HandlerThread = new Thread(new ThreadStart(RS485HandlerMethod));
            // Runs as a background thread, so it does not keep the process alive at exit.
            RS485HandlerThread.IsBackground = true;
            RS485HandlerThread.Start();
        }

        /// <summary>
        /// Passes the form and culture on to the base; this must happen before the handler logs
        /// anything.
        /// </summary>
        public void RS485Init(IORS485Form IORS485Form, CultureInfo CultureInfo)
        {
            InitBaseController(IORS485Form, CultureInfo);
        }
        #endregion

        #region Methods
		
		public void RS485HandlerMethod ()
		{
			int RecBufferCountTotal, RecBufferCount, Counter;
            bool RecResponseSuccess;
            byte[] RecBuffer;

            // Handler Loop
            while (true)
            {
                // States without a case here (Ready, NotReady and the timeouts) are left
                // untouched, so the loop only waits on them.
                switch (ConnectionStatus)
                {
                    // Open
                    case ConnectionStatusEnum.Open:
                        try
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, ResourceManager.GetString("RS485Open", CultureInfo), true);

                            // After opening, pending input is drained byte by byte so old data is
                            // not read as a reply, and DTR and RTS are cleared before the state
                            // becomes Ready.
                            RS485Port.Open();

                            while (RS485Port.BytesToRead != 0) RS485Port.ReadByte();

                            RS485Port.DtrEnable = false;
                            RS485Port.RtsEnable = false;
                            ConnectionStatus = ConnectionStatusEnum.Ready;
                            // On success the form is told "ConnectedRS485". On failure it receives
                            // the exception message and the state returns to NotReady.
                            IORS485Form.StateChangedEventCallback("ConnectedRS485");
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
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, ResourceManager.GetString("RS485Close", CultureInfo), true);

                            // If closing throws, the state goes back to Ready with DTR and RTS
                            // cleared, rather than NotReady.
                            RS485Port.Close();
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }
                        // Exceptionhandling
                        catch (Exception EX)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}: {1}", EX.Source, EX.Message), true);
                            RS485Port.DtrEnable = false;
                            RS485Port.RtsEnable = false;
                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        break;

                    // SendCommand
                    case ConnectionStatusEnum.SendCommand:
                        try
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.SentFrame, Command, true);

                            // A write timeout leaves SendTimeout, which the base SendCommand turns
                            // back into Ready; any other failure leaves NotReady.
                            RS485Port.Write(Command, 0, Command.Length);
                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        // Exceptionhandling
                        catch (TimeoutException)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}", ResourceManager.GetString("SendTimeoutError", CultureInfo)), true);
                            ConnectionStatus = ConnectionStatusEnum.SendTimeout;
                        }
                        catch (Exception EX)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}: {1}", EX.Source, EX.Message), true);
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }
                        break;

                    // RecResponse
                    case ConnectionStatusEnum.RecResponse:
                        try
                        {
                            RecResponseSuccess = false;
                            RecBufferCountTotal = 0;
                            Counter = 0;

                            // ReadTimeout bounds a single Read call; Counter below bounds the
                            // overall wait separately.
                            RS485Port.ReadTimeout = RecResponseTimeout;

                            RecBuffer = new byte[MAX_BUFFER_SIZE];
                            // Response is replaced on each request, so a new reply never mixes
                            // with the previous one.
                            Response = new byte[ResponseSize];

                            while (true)
                            {
                                //* > 0?
                                if (RS485Port.BytesToRead > 0)
                                {
                                    RecBufferCount = RS485Port.Read(RecBuffer, 0, RecBuffer.Length);
                                    // Same cap to the room left in Response as the TCP path.
                                    if (RecBufferCount > Response.Length - RecBufferCountTotal) RecBufferCount = Response.Length - RecBufferCountTotal;
                                    Array.Copy(RecBuffer, 0, Response, RecBufferCountTotal, RecBufferCount);

                                    // Example: with ResponseSize 8, reads of 5 then 6 bytes give a
                                    // total of 5, then a cap of 3 and a total of 8, and the last 3
                                    // bytes are dropped.
                                    RecBufferCountTotal += RecBufferCount;
                                    //* Response complete?
                                    if (RecBufferCountTotal >= Response.Length)
                                    {
                                        RecResponseSuccess = true;

                                        CommunicationLogController.AddLog(LogType.LogTypeEnum.ReceivedFrame, Response, true);

                                        break;
                                    }
                                }

                                Thread.Sleep(1);
                                // Counter grows once per pass whether or not data came, and each
                                // pass sleeps at least 1 ms. After 2000 passes, about two seconds
                                // or longer, TimeoutException is thrown into the catch below.
                                Counter += 1;

                                if (Counter >= RecResponseTimeout) throw new TimeoutException();
                                // If another thread changes the state, the wait ends; Response is
                                // left partly filled and the state set by that thread stays.
                                if (ConnectionStatus != ConnectionStatusEnum.RecResponse)
                                {
                                    break;
                                }
                            }
                            //Antwort erfolgreich eingetroffen?
                            if (RecResponseSuccess) ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        // Exceptionhandling
                        catch (TimeoutException)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}", ResourceManager.GetString("ResponseTimeoutError", CultureInfo)), true);
                            // ReceiveResponse in the base turns RecTimeout back into Ready; any
                            // other exception leaves NotReady.
                            ConnectionStatus = ConnectionStatusEnum.RecTimeout;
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
                            while (RS485Port.BytesToRead != 0) RS485Port.ReadByte();
                            // Everything waiting is drained so the next reply starts clean; a
                            // failure leaves NotReady.
                            ConnectionStatus = ConnectionStatusEnum.Ready;
                        }
                        // Exceptionhandling
                        catch (Exception)
                        {
                            ConnectionStatus = ConnectionStatusEnum.NotReady;
                        }
                        break;
                }
                // A pause between polls keeps the idle loop from occupying a core.
                Thread.Sleep(1);
            }
		}

        #region Progressbar Methods

        public override void SetCommandCount (int CommandCount)
		{
			// Passes a maximum of 100 and the command count as the step setting to the form's
			// progress bar.
			SetProgressbarProperty(100, CommandCount);
		}
		#endregion
		
		#region Additional Methods

        public override bool SendAndReceiveCommand(byte[] Command)
        {
            // This overload expects a fixed 8-byte reply.
            ResponseSize = 8;

            // Any result other than Ready from sending or receiving, or other than OK from
            // parsing, returns false at once and skips the later steps.
            if (SendCommand(Command) != ConnectionStatusEnum.Ready) return false;
            else if (ReceiveResponse() != ConnectionStatusEnum.Ready) return false;
            else if (ParseResponse() != ParseResponseResultEnum.OK) return false;

            return true;
        }

        public override bool SendAndReceiveCommand(byte[] Command, int ReadSize)
        {
            // 2 bytes per value plus 5 bytes of frame. Example: ReadSize 10 gives 25.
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
