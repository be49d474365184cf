/*
 * Base for the serial and TCP/IP controllers. Callers and each subclass's handler thread
 * coordinate through the shared ConnectionStatus value. A caller writes a request state such as
 * FlushRecBuffer, SendCommand or RecResponse, then spins until the handler replaces it with a
 * result state and reads that outcome. SendCommand and ReceiveResponse do this under a lock on the
 * instance. Command, Response and ResponseSize carry the data across, and ParseResponse then
 * checks the received reply against the sent command.
 */
using IO_RS485.Log.Controller;
using IO_RS485.Log.Model;
using IO_RS485.SQLite;
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;

namespace IO_RS485.Connection.Controller
{
	public abstract class BaseController
	{
        #region Control Bytes

		/// <summary>
		/// Byte values that ReplaceSpecialChars turns into readable tags for the communication log.
		/// </summary>
		protected static byte NULL	= 0x00;
        protected static byte SOH   = 0x01;
        protected static byte STX   = 0x02;
        protected static byte ETX   = 0x03;	
		protected static byte ACK   = 0x06;
        protected static byte CR    = 0x0D;
        protected static byte LF    = 0x0A;
        protected static byte NAK   = 0x14;

        #endregion

        #region Commands

        public byte[] Command { get; set; }

        /// <summary>
        /// The handler allocates this with ResponseSize bytes on each RecResponse request and fills
        /// it as data arrives.
        /// </summary>
        public byte[] Response { get; set; }
        
        /// <summary>
        /// Set by SendAndReceiveCommand before each exchange; the handler sizes Response from it.
        /// </summary>
        public int ResponseSize { get; set; }

        #endregion

        #region Communication Settings

        /// <summary>
        /// The handlers use this as milliseconds; the serial receive also counts it as a number of
        /// 1 ms waits.
        /// </summary>
        protected static int RecResponseTimeout = 2000;
        protected static int MAX_BUFFER_SIZE    = 256;

        #endregion

        #region Status-Enum

        /// <summary>
        /// Open, Close, SendCommand, RecResponse and FlushRecBuffer are requests the handler thread
        /// acts on; the other values are results it leaves behind.
        /// </summary>
        public enum ConnectionStatusEnum
		{
			Open,
			Close,
			SendCommand,
			RecResponse,
            FlushRecBuffer,
			Ready,
			NotReady,
			SendTimeout,
			RecTimeout
		}

        public enum ParseResponseResultEnum
        {
            OK,
            ChecksumError,
            ResponseError,
            ResponseLengthError,
            ErrorCode
        }

        #endregion

		#region Other Variables
		
        // Volatile: callers and the handler thread spin on it, so every read must see the other
        // thread's last write.
        private volatile ConnectionStatusEnum connectionStatus;

        public ConnectionStatusEnum ConnectionStatus { get { return connectionStatus; } set { connectionStatus = value; } }

		protected IORS485Form IORS485Form;
        protected CultureInfo CultureInfo;
        protected Assembly Assembly;
        protected ResourceManager ResourceManager;
        protected CommunicationLogController CommunicationLogController;
		
		#endregion

		#region Constructor
        /// <summary>
        /// Must run before the handler logs anything, because it sets the log controller and
        /// creates the resource manager for the localized texts.
        /// </summary>
        public void InitBaseController (IORS485Form IORS485Form, CultureInfo CultureInfo)
		{
			this.IORS485Form = IORS485Form;
            this.CultureInfo = CultureInfo;
            CommunicationLogController = CommunicationLogController.Instance;
            Assembly = Assembly.Load("IO_RS485");
            ResourceManager = new ResourceManager("IO_RS485.Language.Log.Log", Assembly);
        }
		#endregion

        #region Methods
		
        public abstract void SetCommandCount(int CommandCount);

        public abstract bool SendAndReceiveCommand(byte[] Command);

        public abstract bool SendAndReceiveCommand(byte[] Command, int ReadSize);
        
        /// <summary>
        /// Flushes stale input, then sends, each time spinning until the handler leaves the request
        /// state. If the state is not Ready on entry or after the flush, nothing is sent and that
        /// state is returned. A send timeout is returned, but the state is set back to Ready so the
        /// next exchange can start.
        /// </summary>
        protected ConnectionStatusEnum SendCommand (byte[] Command)
		{
			lock ( this )
			{
				ConnectionStatusEnum ExitStatus;
				
				// Send if ready
                if (ConnectionStatus == ConnectionStatusEnum.Ready) 
				{
					// Flush Receive Buffer
                    ConnectionStatus = ConnectionStatusEnum.FlushRecBuffer;
                    
					while (ConnectionStatus == ConnectionStatusEnum.FlushRecBuffer) ;
					
					// Send Command
					ExitStatus = ConnectionStatus;
					
                    if (ExitStatus == ConnectionStatusEnum.Ready)
                    {
                        this.Command = Command;

                        ConnectionStatus = ConnectionStatusEnum.SendCommand;

                        while (ConnectionStatus == ConnectionStatusEnum.SendCommand) ;

                        ExitStatus = ConnectionStatus;

                        // Error
                        if (ExitStatus == ConnectionStatusEnum.SendTimeout) ConnectionStatus = ConnectionStatusEnum.Ready;
                    }
				}
				else ExitStatus = ConnectionStatus;
				
				return ExitStatus;
			}
		}

		/// <summary>
		/// Returns Ready once ResponseSize bytes have arrived. RecTimeout is returned with the
		/// state reset to Ready, while other results such as NotReady are left in place.
		/// </summary>
		protected ConnectionStatusEnum ReceiveResponse ()
		{
			lock ( this )
			{
				ConnectionStatusEnum ExitStatus;
				
				// Receive if ready
				if (ConnectionStatus == ConnectionStatusEnum.Ready) 
				{
					ConnectionStatus = ConnectionStatusEnum.RecResponse;
					
					// Response Received?
					while (ConnectionStatus == ConnectionStatusEnum.RecResponse) ;
					
					ExitStatus = ConnectionStatus;
					if (ExitStatus == ConnectionStatusEnum.RecTimeout) ConnectionStatus = ConnectionStatusEnum.Ready;
				}
				else ExitStatus = ConnectionStatus;
				
				return ExitStatus;
			}
		}
        
		//Auswertung der Response (Echo, Checksumme, Länge)
		protected ParseResponseResultEnum ParseResponse ()
		{
			// The loop runs once and is left at the first failed check, in this order: checksum,
			// length, echo of bytes 0 and 1, error code. Bytes 0, 1, 4 and 5 of both arrays are
			// read.
			ParseResponseResultEnum ExitStatus = ParseResponseResultEnum.OK;
			
			while (true)
			{
				//! Checksumme
				if (CRC16.CheckCRC16(Response) == false) 
				{
					ExitStatus = ParseResponseResultEnum.ChecksumError;
					break;
				}
				
				//! Antwortlänge
				if (Response.Length < ResponseSize)
				{
					// Compared with the reply length the exchange expects, not the request's: a
					// one-register read reply (7 bytes) is shorter than its request.
					ExitStatus = ParseResponseResultEnum.ResponseLengthError;
					break;
				}

				//! Antwort-Echo
				if (Response[0] != Command[0] ||
					Response[1] != Command[1])
				{
					ExitStatus = ParseResponseResultEnum.ResponseError;
					break;
				}

				//! Fehlercode
				if(Response[4] == (byte)~Command[4] &&
				   Response[5] == (byte)~Command[5])
				{
					// Example: a command byte 4 of 0x00 with a reply byte 4 of 0xFF, and likewise
					// for byte 5, marks an error reply.
					ExitStatus = ParseResponseResultEnum.ErrorCode;
					break;
				}
				break;
			}
			// Only failures are logged, as the localized "ParseError" text followed by the result
			// name.
			if (ExitStatus != ParseResponseResultEnum.OK) CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0} {1}", ResourceManager.GetString("ParseError", CultureInfo), ExitStatus), true);

			return ExitStatus;
		}
		
		#region Progressbar Methods
		
		protected void SetProgressbarProperty (int MaxValue, int Steps)
		{
			IORS485Form.SetProgressbarProperty(MaxValue, Steps);
		}

        protected void ProgressbarUpdateProperty(int MaxValue, int Steps)
        {
            IORS485Form.ProgressbarUpdateProperty(MaxValue, Steps);
        }

        public void ProgressbarPerformStep()
		{
			IORS485Form.ProgressbarPerformStep();
		}
		
		#endregion
		
		#region Closing Area

		public void ProgressbarFinish()
		{
			IORS485Form.ProgressbarFinish();
		}
		#endregion
		
		#region CommLogform

		/// <summary>
		/// Bytes come from Encoding.Default. NULL becomes ".", the listed control bytes become
		/// tags, and any other byte becomes the char with the same code. Example: "OK\r\n" gives
		/// "OK&lt;CR&gt;&lt;LF&gt;".
		/// </summary>
		protected string ReplaceSpecialChars(string Message)
		{
			byte[] ByteArray = Encoding.Default.GetBytes(Message);
			StringBuilder NewMessage = new StringBuilder();

			foreach (byte Byte in ByteArray)
			{
				//REPLACE
				if      (Byte == NULL) NewMessage.Append(".");
				else if (Byte == SOH)  NewMessage.Append("<SOH>");
				else if (Byte == STX)  NewMessage.Append("<STX>");
				else if (Byte == ETX)  NewMessage.Append("<ETX>");
				else if (Byte == ACK)  NewMessage.Append("<ACK>");
				else if (Byte == CR)   NewMessage.Append("<CR>");
				else if (Byte == LF)   NewMessage.Append("<LF>");
				else NewMessage.Append(Convert.ToChar(Byte));
			}
			
			return NewMessage.ToString();
		}
		#endregion
		
		#endregion
	}
}
