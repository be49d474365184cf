/*
 * A WinForms user control that polls a device's registers over RS485 or TCP/IP, shows the values,
 * and writes chosen settings back. It uses Modbus RTU style frames: function 0x03 to read, 0x06 to
 * write one register, and a CRC16. The constructor loads register definitions from the database
 * into RegisterList. ReadRegisters starts one long-lived thread that runs a state machine. In each
 * READ pass it sends one request per register block, decodes the reply bytes into each Register,
 * and marshals the display to the UI thread. A write waits for IDLE and claims WRITE under the
 * same lock the read loop uses. It then runs on the UI thread: it logs in with the stored
 * password, then sends one write per address of each checked setting. Both paths share
 * RegisterControlState, RegisterList, BaseController and RS485DeviceAddress.
 */
using IO_RS485.Connection.Controller;
using IO_RS485.Connection.View;
using IO_RS485.Database.Controller;
using IO_RS485.Database.Model;
using IO_RS485.Extends;
using IO_RS485.Forms.Model;
using IO_RS485.Log.Controller;
using IO_RS485.Log.Model;
using IO_RS485.SQLite;
using IO_RS485.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace IO_RS485.Forms.View
{
    public partial class RegisterControl : UserControl
    {
        #region Definitions
        /// <summary>
        /// The read loop's states. ReadRegisters sets CONNECTED, which the loop turns into IDLE.
        /// IDLE pauses and then becomes READ, and a finished READ returns to IDLE. WRITE parks the
        /// loop until the write sets IDLE. DISCONNECTED keeps the loop sleeping until ReadRegisters
        /// sets CONNECTED again.
        /// </summary>
        private enum RegisterControlStates
        {
            IDLE,
            READ,
            WRITE,
            CONNECTED,
            DISCONNECTED
        }

        /// <summary>
        /// FULL clears and reads every block. PERIODIC reads only blocks that contain a register
        /// with a ReadInterval above zero. After every completed pass the loop sets ReadType to
        /// PERIODIC, so FULL applies only to the first pass after ReadRegisters asks for it.
        /// </summary>
        public enum ReadTypes
        {
            FULL,
            PERIODIC
        }
        #endregion

        #region Constants
        private static int COMMAND_SIZE = 6;
        private static int UINT16_MAX = 65536;
        /// <summary>
        /// Used as the divisor that splits an address, count or value into a high byte (quotient)
        /// and a low byte (remainder) in the command builders.
        /// </summary>
        private static int UINT8_MAX = 256;
        /// <summary>
        /// Milliseconds the loop sleeps in IDLE, so passes follow each other about every 100 ms
        /// plus the time a pass takes.
        /// </summary>
        private static int IDLE_PERIOD = 100;
        #endregion

        #region Members
        /// <summary>
        /// When set, PasswordTextValidate and the length check in PasswordValidating accept any
        /// text.
        /// </summary>
        public Boolean FormClose { get; set; }

        private IORS485Form IORS485Form;
        private CultureInfo CultureInfo;

        /// <summary>
        /// Written by the read thread, the UI thread and the public methods. Only the IDLE-to-READ
        /// and IDLE-to-WRITE changes happen under lock(this), and that pairing is what stops a read
        /// and a write from both starting.
        /// </summary>
        private RegisterControlStates RegisterControlState = RegisterControlStates.IDLE;
        /// <summary>
        /// Database models loaded by LoadDatabase and joined by their IDs into RegisterList; they
        /// are not used after that join.
        /// </summary>
        private List<RegisterModel> RegisterModelList;
        private List<IntervalModel> IntervalModelList;
        private List<AddressModel> AddressModelList;
        private List<AccessModel> AccessModelList;
        private List<RegisterBlockModel> RegisterBlockModelList;
        /// <summary>
        /// One Register per RegisterModel, in database order. That order sets how reply bytes are
        /// assigned within a block and the order in which settings are written.
        /// </summary>
        private List<Register> RegisterList;
        /// <summary>
        /// Every control, collected once in the constructor. It is used to apply resource texts, to
        /// find display labels by AccessibleName, and to count checked boxes for a write.
        /// </summary>
        private List<Control> RegisterControlItems;
        /// <summary>
        /// Set by LoadResources and passed to every ResourceManager made for log and error texts.
        /// It must therefore be loaded before any read or write runs, which the constructor
        /// ensures.
        /// </summary>
        private Assembly Assembly;
        private ResourceManager ResourceManager;
        /// <summary>
        /// Reassigned to the TCP/IP or RS485 singleton at the start of each read pass and each
        /// write, from the current ConnectionType.
        /// </summary>
        private BaseController BaseController;
        private RS485Controller RS485Controller;
        private TCPIPController TCPIPController;
        private CommunicationLogController CommunicationLogController;
        private InputStateHandler InputStateHandler;
        /// <summary>
        /// The read thread is created on the first ReadRegisters call and kept. The write thread is
        /// replaced only after the previous one has finished.
        /// </summary>
        private Thread ReadRegistersThread = null, WriteRegistersThread = null;
        /// <summary>
        /// Taken from the NumberOfInputs register when values are shown. It is the upper end of a
        /// wrapped range in InputInInterval.
        /// </summary>
        private int NumberOfInputs = 0;

        ConnectionControl.ConnectionTypeEnum ConnectionType;
        ReadTypes ReadType;

        /// <summary>
        /// First byte of every command frame. Set by ReadRegisters and replaced after a successful
        /// device address write.
        /// </summary>
        byte RS485DeviceAddress = 0;
        #endregion

        #region Timers
        private System.Timers.Timer ReadTimer;
        #endregion

        #region Variables
        /// <summary>
        /// Sent to the LogPassword register before every write. SetLoginPassword must have supplied
        /// a non-null string of at most 16 characters, or building the login words throws.
        /// </summary>
        private string LoginPassword;
        #endregion
        public RegisterControl(IORS485Form IORS485Form, CultureInfo CultureInfo)
        {
            this.IORS485Form = IORS485Form;
            this.CultureInfo = CultureInfo;
            // Must run first, because the control collection and InputTLP, which LoadInputControl
            // fills, come from the designer code.
            InitializeComponent();
            CommunicationLogController = CommunicationLogController.Instance;
            InputStateHandler = InputStateHandler.Instance;
            InputStateHandler.InputStateHandlerInit();

            ControlUtil.GetAllControls(ref RegisterControlItems, this);
            LoadInputControl();

            // LoadDatabase runs on its own thread, but the constructor polls IsAlive every
            // millisecond until it ends. The lists are therefore complete when the constructor
            // returns, and the calling thread waits that long.
            Thread ThreadLoadDatabase = new Thread(new ThreadStart(LoadDatabase));
            ThreadLoadDatabase.IsBackground = true;
            ThreadLoadDatabase.Start();

            while (ThreadLoadDatabase.IsAlive)
            {
                Thread.Sleep(1);
            }

            // Runs last, since it needs RegisterControlItems and it sets the Assembly used by
            // later logging.
            LoadResources();
        }

        #region Functions
        /// <summary>
        /// For each RegisterModel it looks up the address, interval and block models by ID and
        /// builds a Register. An ID with no match is skipped silently: that address is left out, or
        /// the min, max, default or block number keep whatever Register starts with.
        /// </summary>
        private void LoadDatabase()
        {
            RegisterModelList = RegisterDatabaseController.GetRegisters(CultureInfo);
            IntervalModelList = RegisterDatabaseController.GetIntervals();
            AddressModelList = RegisterDatabaseController.GetAddresses();
            AccessModelList = RegisterDatabaseController.GetAccessTypes();
            RegisterBlockModelList = RegisterDatabaseController.GetRegisterBlock();

            RegisterList = new List<Register>();

            foreach (var RegisterModel in RegisterModelList)
            {
                var RegisterNew = new Register();
                RegisterNew.RegisterName = RegisterModel.Name;

                foreach (var RegisterModelAddress in RegisterModel.AddressIDList)
                {
                    var Address = AddressModelList.Find(x => x.ID == RegisterModelAddress);
                    if (Address != null)
                    {
                        // The address type (HIGH or not) is kept because read decoding and write
                        // splitting both branch on it.
                        RegisterNew.AddressList.Add(new RegisterAddress(Address.Address, Address.AddressType.AddressType));
                    }
                }

                var Interval = IntervalModelList.Find(x => x.ID == RegisterModel.IntervalID);
                if (Interval != null)
                {
                    RegisterNew.MinValue = Interval.Min;
                    RegisterNew.MaxValue = Interval.Max;
                    RegisterNew.DefaultValue = Interval.Default;
                }

                foreach (var Access in RegisterModel.AccessIDList)
                {
                    // An access ID of 1 means READ. Every other ID is treated as WRITE.
                    RegisterNew.RegisterAccess.Add(Access == 1 ? Register.RegisterAccessType.READ : Register.RegisterAccessType.WRITE);
                }

                RegisterNew.ReadInterval = RegisterModel.ReadInterval;

                var RegisterBlock = RegisterBlockModelList.Find(x => x.ID == RegisterModel.BlockID);
                if (RegisterBlock != null)
                {
                    RegisterNew.BlockNumber = RegisterBlock.BlockNumber;
                }

                RegisterList.Add(RegisterNew);
                // Console trace only.
                Console.WriteLine(RegisterNew);
            }
        }

        /// <summary>
        /// Creates four InputControls, numbered 1 to 4, in a 2 by 2 grid filled row by row.
        /// Controls index 0 to 3 are therefore (col 0, row 0), (col 1, row 0), (col 0, row 1), (col
        /// 1, row 1), the order ShowRegisterValues relies on. Each panel starts disabled until a
        /// NumberOfInputs value enables it.
        /// </summary>
        private void LoadInputControl()
        {
            InputControl inputControl;
            int InputNumber = 1;

            // Cleared first so that a reload replaces the panels rather than adding more. The
            // input states shown are lost until the next display.
            InputTLP.Controls.Clear();

            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    inputControl = new InputControl(CultureInfo, InputNumber++);
                    inputControl.Enabled = false;
                    InputTLP.Controls.Add(inputControl, j, i);
                    // The control just added is the last one in the collection, so this docks the
                    // new panel.
                    InputTLP.Controls[InputTLP.Controls.Count - 1].Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// For each entry of the resource set, every control whose Name equals the entry key gets
        /// the entry's text. Keys with no matching control are ignored, and the work grows with
        /// entries times controls.
        /// </summary>
        private void LoadResources()
        {
            Assembly = Assembly.Load("IO_RS485");
            ResourceManager = new ResourceManager("IO_RS485.Language.MainForm.MainForm", Assembly);
            // Uses the CultureInfo field, so ReloadResources changes the language whatever the
            // thread's culture.
            var ResourceSet = ResourceManager.GetResourceSet(this.CultureInfo, true, true);

            foreach (System.Collections.DictionaryEntry Resources in ResourceSet)
            {
                foreach (Control control in RegisterControlItems)
                {
                    if (Resources.Key.ToString() == control.Name)
                        control.Text = (string)Resources.Value;
                }
            }
        }

        /// <summary>
        /// Rebuilds the input panels so they take the new culture, then reapplies the texts. The
        /// new panels stay disabled until the next ShowRegisterValues handles NumberOfInputs.
        /// </summary>
        public void ReloadResources(CultureInfo CultureInfo)
        {
            this.CultureInfo = CultureInfo;
            LoadInputControl();
            LoadResources();
        }

        /// <summary>
        /// Stored as given and used unchanged by the login step of every later write.
        /// </summary>
        public void SetLoginPassword(string LoginPassword)
        {
            this.LoginPassword = LoginPassword;
        }

        /// <summary>
        /// Stores the connection type, device address and read type. The loop thread is started
        /// only on the first call; later calls just change these fields. Setting CONNECTED makes
        /// the loop go through IDLE and run a read of the given type after IDLE_PERIOD.
        /// </summary>
        public void ReadRegisters(ConnectionControl.ConnectionTypeEnum ConnectionType, byte RS485DeviceAddress, ReadTypes ReadType)
        {
            this.ConnectionType = ConnectionType;
            this.ReadType = ReadType;
            this.RS485DeviceAddress = RS485DeviceAddress;

            if (ReadRegistersThread == null)
            {
                ReadRegistersThread = new Thread(new ThreadStart(ReadRegistersThreadMethod));
                ReadRegistersThread.IsBackground = true;
                ReadRegistersThread.Start();
            }

            // Set after the thread is started. If a READ pass is running, its closing checks no
            // longer see READ, so that pass neither shows values nor resets the state; the loop
            // then handles CONNECTED.
            RegisterControlState = RegisterControlStates.CONNECTED;
        }

        public void ReadRegistersStop(ConnectionControl.ConnectionTypeEnum ConnectionType)
        {
            // A READ pass checks this before each block and stops. The loop then sleeps until
            // ReadRegisters sets CONNECTED.
            this.RegisterControlState = RegisterControlStates.DISCONNECTED;
        }

        /// <summary>
        /// Never returns. It is a background thread, so it ends with the process.
        /// </summary>
        private void ReadRegistersThreadMethod()
        {
            while (true)
            {
                switch (RegisterControlState)
                {
                    case RegisterControlStates.IDLE:
                        Thread.Sleep(IDLE_PERIOD);
                        // Rechecked after the sleep so that a WRITE or DISCONNECTED set during the
                        // pause is not overwritten by READ; under the lock a write takes IDLE with.
                        lock (this)
                        {
                            if (RegisterControlState == RegisterControlStates.IDLE)
                                RegisterControlState = RegisterControlStates.READ;
                        }
                        break;

                    case RegisterControlStates.READ:
                        Boolean error = false;
                        // Values are cleared before reading because decoding builds Value with |=
                        // and ValueBCD with Append, so old bits or digits would mix into the new
                        // ones.
                        foreach (var Register in RegisterList)
                        {
                            if (ReadType == ReadTypes.PERIODIC)
                            {
                                // Every register of a block with a periodic one, since the
                                // whole block is read (see below).
                                if (RegisterList.Any(x => x.BlockNumber == Register.BlockNumber && x.ReadInterval > 0))
                                {
                                    Register.Value = 0;
                                    Register.ValueBCD = new StringBuilder();
                                }
                            }
                            else
                            {
                                Register.Value = 0;
                                Register.ValueBCD = new StringBuilder();
                            }
                        }

                        // Tells the form a readout started; "RegisterReadoutFinish" is always sent
                        // at the end of the pass.
                        IORS485Form.StateChangedEventCallback("RegisterReadout");

                        // The controller is chosen and initialized again on every pass. Any other
                        // ConnectionType leaves BaseController as it was.
                        switch (ConnectionType)
                        {
                            case ConnectionControl.ConnectionTypeEnum.TCPIP:
                                TCPIPController = TCPIPController.Instance;
                                TCPIPController.TCPIPInit(IORS485Form, CultureInfo);
                                BaseController = TCPIPController;
                                break;

                            case ConnectionControl.ConnectionTypeEnum.RS485:
                                RS485Controller = RS485Controller.Instance;
                                RS485Controller.RS485Init(IORS485Form, CultureInfo);
                                BaseController = RS485Controller;
                                break;
                        }

                        List<List<Register>> GroupedRegisters = null;
                        // GroupBy keeps blocks in order of first appearance and keeps list order
                        // inside each block. Together these fix each request's start address and
                        // the byte offsets below.
                        GroupedRegisters = RegisterList.GroupBy(x => x.BlockNumber)
                                               .Select(y => y.ToList())
                                               .ToList();

                        // The progress count is one step per block group.
                        BaseController.SetCommandCount(GroupedRegisters.Count);

                        foreach (var RegisterGroup in GroupedRegisters)
                        {
                            // Checked only between blocks, so a stop waits for the request in
                            // progress to end.
                            if (RegisterControlState == RegisterControlStates.DISCONNECTED)
                            {
                                break;
                            }

                            int Size = 0;
                            error = false;
                            foreach (var Register in RegisterGroup)
                            {
                                // Block number 0 marks registers that are not read. A group shares
                                // one block number, so the whole group gets Size 0 and is skipped
                                // without a request.
                                if (Register.BlockNumber == 0)
                                {
                                    break;
                                }
                                // In a periodic read, a group is skipped only when none of its
                                // registers is periodic; a mixed group is read whole.
                                if (ReadType == ReadTypes.PERIODIC && RegisterGroup.All(x => x.ReadInterval == 0))
                                {
                                    IORS485Form.ProgressbarPerformStep();
                                    Thread.Sleep(1);
                                    Size = 0;
                                    break;
                                }

                                // Size counts 16-bit register addresses. For example, registers
                                // with 2, 1 and 1 addresses give Size 4, sent as one request for 4
                                // registers from the first address. The block's addresses must
                                // therefore be consecutive in list order.
                                Size += Register.AddressList.Count;
                            }

                            if (Size == 0)
                                continue;

                            IORS485Form.ProgressbarPerformStep();
                            Thread.Sleep(1);

                            // One read request covers the whole block. Its start is the first
                            // address of the first register in the group.
                            if (BaseController.SendAndReceiveCommand(GetReadCommand(RegisterGroup[0].AddressList[0], Size), Size))
                            {
                                Console.WriteLine("Success");

                                // Offset 3 skips the reply's slave address, function code and byte
                                // count. Each address then takes two data bytes, high byte first.
                                int SizeCnt = 3;
                                foreach (var Register in RegisterGroup)
                                {
                                    try
                                    {
                                        foreach (var RegisterAddress in Register.AddressList)
                                        {
                                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, RegisterAddress.ToString(), false);

                                            // Addresses 1 to 19 carry digit data collected as text
                                            // in ValueBCD; every other address is decoded as a
                                            // binary number into Value.
                                            if (RegisterAddress.Address >= 1 && RegisterAddress.Address <= 19)
                                            {
                                                if (RegisterAddress.Address >= 1 && RegisterAddress.Address <= 8)
                                                {
                                                    // For addresses 1 to 8 the decimal text of each byte
                                                    // is joined. For example, bytes 0x12 and 0x05 give
                                                    // "18" + "5" = "185".
                                                    var valuePart = BaseController.Response[SizeCnt].ToString() + BaseController.Response[SizeCnt + 1].ToString();
                                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValuePart", CultureInfo), BaseController.Response[SizeCnt] + BaseController.Response[SizeCnt + 1]), false);
                                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValuePart", CultureInfo), valuePart), false);
                                                    Register.Format = Register.FormatType.BCD;
                                                    Register.ValueBCD.Append(valuePart);
                                                }
                                                else
                                                {
                                                    Register.Format = Register.FormatType.BCD;
                                                    // Here the two bytes are added as numbers before
                                                    // appending. For example, 0x12 and 0x05 give 23, so
                                                    // "23" is appended.
                                                    Register.ValueBCD.Append(BaseController.Response[SizeCnt] + BaseController.Response[SizeCnt + 1]);
                                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValuePart", CultureInfo), BaseController.Response[SizeCnt] + BaseController.Response[SizeCnt + 1]), false);
                                                }
                                            }
                                            else
                                            {
                                                // A HIGH word goes to bits 16 to 31 and any other
                                                // word to bits 0 to 15, both OR-ed in. For example,
                                                // HIGH 0x0001 and low 0x86A0 give 0x186A0 = 100000.
                                                // This works only because Value was cleared before
                                                // the pass.
                                                if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                                                    Register.Value |= ((BaseController.Response[SizeCnt] << 8 | BaseController.Response[SizeCnt + 1]) << 16);
                                                else
                                                    Register.Value |= BaseController.Response[SizeCnt] << 8 | BaseController.Response[SizeCnt + 1];

                                                CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValuePart", CultureInfo), BaseController.Response[SizeCnt] << 8 | BaseController.Response[SizeCnt + 1]), false);
                                            }

                                            // Moves to the next address's two bytes. The running
                                            // offset ties each address to its slot in the block
                                            // reply.
                                            SizeCnt += 2;
                                        }
                                        
                                        // Whether the final value is logged as digit text or as a
                                        // number depends only on the register's first address.
                                        if (Register.AddressList[0].Address >= 1 && Register.AddressList[0].Address <= 19)
                                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValue", CultureInfo), Register.ValueBCD), false);
                                        else
                                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterValue", CultureInfo), Register.Value), false);
                                    }
                                    catch(Exception e)
                                    {
                                        // A register that fails to decode, for example when
                                        // Response is too short, is written to the console. Later
                                        // registers continue from the offset reached so far.
                                        Console.WriteLine("Message: " + e.Message + ", stack: " + e.StackTrace.ToString());
                                    }
                                }
                            }
                            else
                            {
                                // A failed request leaves the block's registers with the cleared
                                // values from the start of the pass.
                                Console.WriteLine("Failed");
                                error = true;
                            }

                            // The read error is reported per group, and the message names the
                            // first and last register of the block. The flag is cleared for each
                            // group, so only the groups whose request failed are reported.
                            if (error)
                            {
                                CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0} from {1} to {2}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterReadError", CultureInfo), RegisterGroup[0].RegisterName, RegisterGroup[RegisterGroup.Count - 1].RegisterName), true);
                                IORS485Form.StateChangedEventCallback("RegisterReadFail;" + RegisterGroup[0].RegisterName);
                            }
                            Thread.Sleep(1);
                        }

                        // Each RegisterList entry is replaced by the entry with the same name in
                        // the first group that has it. Registers with ReadInterval 0 are left
                        // alone in a periodic pass.
                        if (RegisterControlState == RegisterControlStates.READ)
                        {
                            Int32 Idx = 0;

                            for (Idx = 0; Idx < RegisterList.Count; Idx++)
                            {
                                foreach(List<Register> groupedRegister in GroupedRegisters)
                                {
                                    var readRegister = groupedRegister.Find(x => x.RegisterName == RegisterList[Idx].RegisterName);
                                    // In a periodic read, registers with ReadInterval 0 keep their
                                    // entry and, unless a periodic register shares their block, the
                                    // values from the last full read.
                                    if (!(ReadType == ReadTypes.PERIODIC && RegisterList[Idx].ReadInterval == 0))
                                    {
                                        if (readRegister != null)
                                        {
                                            RegisterList[Idx] = readRegister;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Values are shown only if no stop or reconnect arrived during the pass.
                        if (RegisterControlState == RegisterControlStates.READ)
                        {
                            ShowRegisterValues();
                        }

                        // Sent even after an interrupted pass, so the form always leaves its
                        // readout state.
                        IORS485Form.StateChangedEventCallback("RegisterReadoutFinish");
                        IORS485Form.ProgressbarFinish();

                        // Only a completed pass returns to IDLE and PERIODIC; any other state set
                        // meanwhile is left for the loop to handle.
                        if (RegisterControlState == RegisterControlStates.READ)
                        {
                            RegisterControlState = RegisterControlStates.IDLE;
                            ReadType = ReadTypes.PERIODIC;
                        }

                        break;

                    // Parks the loop until SetWriteRegistersState sets IDLE, so no read runs
                    // during a write.
                    case RegisterControlStates.WRITE:
                        SpinWait.SpinUntil(() => RegisterControlState == RegisterControlStates.IDLE);
                        break;
                    // Turns a new connection into an idle wait and then a read.
                    case RegisterControlStates.CONNECTED:
                        RegisterControlState = RegisterControlStates.IDLE;
                        break;
                    // Sleeps in short steps while disconnected; only ReadRegisters leaves this
                    // state.
                    case RegisterControlStates.DISCONNECTED:
                        Thread.Sleep(10);
                        break;
                }
            }
        }

        delegate void ShowRegisterValuesDelegate();
        /// <summary>
        /// Called from the read thread. Invoke blocks that thread until the UI update ends, so the
        /// next pass never overlaps a display.
        /// </summary>
        private void ShowRegisterValues()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowRegisterValuesDelegate(ShowRegisterValues));
            } 
            else
            {
                // Enables the whole control after each displayed pass.
                Enabled = true;

                try
                {
                    foreach (var Register in RegisterList)
                    {
                        if (Register.Format == Register.FormatType.BCD)
                            Console.WriteLine("Register value BCD: " + Register.ValueBCD.ToString());
                        else
                            Console.WriteLine("Register value NORMAL: " + Register.Value);

                        foreach (Control control in RegisterControlItems)
                        {
                            // Only controls named after the register whose type is not exactly
                            // ComboBox, NumericUpDown or TextBox get the text. This way the write
                            // editors that share the same AccessibleName keep the user's input,
                            // and only the display labels change.
                            if (control.AccessibleName == Register.RegisterName && control.GetType() != typeof(ComboBox)
                                && control.GetType() != typeof(NumericUpDown) && control.GetType() != typeof(TextBox))
                            {
                                if (Register.Format == Register.FormatType.BCD)
                                {
                                    // The address 1 value shows only the text after its first 14
                                    // characters. Text of 14 characters or fewer leaves the label
                                    // unchanged.
                                    if (Register.AddressList[0].Address == 1 && Register.ValueBCD != null)
                                    {
                                        if (Register.ValueBCD.ToString() != "" && Register.ValueBCD.ToString().Length > 14)
                                            control.Text = Register.ValueBCD.ToString().Substring(14);
                                    }
                                    else if (Register.AddressList[0].Address == 18 || Register.AddressList[0].Address == 19)
                                    {
                                        // For addresses 18 and 19 a dot goes between characters.
                                        // For example, "123" becomes "1.2.3".
                                        if (Register.ValueBCD.ToString() != "")
                                        {
                                            StringBuilder stringBuilder = new StringBuilder();
                                            foreach (Char character in Register.ValueBCD.ToString())
                                            {
                                                stringBuilder.Append(character.ToString() + ".");
                                            }
                                            stringBuilder.Remove(stringBuilder.Length - 1, 1);
                                            control.Text = stringBuilder.ToString();
                                        }
                                    }
                                    else
                                        control.Text = Register.ValueBCD.ToString();
                                }
                                else
                                    control.Text = Register.Value.ToString();
                            }
                        }

                        if (Register.RegisterName.StartsWith("IN"))
                        {
                            Int32 inputNumber = 0;

                            switch (Register.RegisterName)
                            {
                                // The low byte goes to panel 0 and the bits from 8 up go to panel
                                // 1. For example, 0x0305 gives panel 0 the value 5 and panel 1 the
                                // value 3. The raw value is also passed to InputStateHandler.
                                case "IN015State":
                                    ((InputControl)InputTLP.Controls[0]).SetInputState((UInt32)(Register.Value & 0xFF));
                                    ((InputControl)InputTLP.Controls[1]).SetInputState((UInt32)(Register.Value >> 8));
                                    InputStateHandler.SetIN015State(Register.Value);
                                    break;

                                // Same split for panels 2 and 3.
                                case "IN1631State":
                                    ((InputControl)InputTLP.Controls[2]).SetInputState((UInt32)(Register.Value & 0xFF));
                                    ((InputControl)InputTLP.Controls[3]).SetInputState((UInt32)(Register.Value >> 8));
                                    InputStateHandler.SetIN1631State(Register.Value);
                                    break;

                                default:
                                    // For example, "IN13" sets panel 13 / 8 = 1, channel 13 % 8 =
                                    // 5. Names whose rest is not a number are ignored.
                                    if (int.TryParse(Register.RegisterName.Substring(2), out inputNumber))
                                    {
                                        ((InputControl)InputTLP.Controls[inputNumber / 8]).SetInputCount(inputNumber % 8, Register.Value);
                                    }
                                    break;
                            }
                        }
                        else if (Register.RegisterName == "NumberOfInputs")
                        {
                            // Enables Value / 8 panels with integer division. For example, 16
                            // enables panels 0 and 1, and 20 also enables two.
                            NumberOfInputs = Register.Value;
                            for (int i = 0; i < Register.Value / 8; i++)
                                InputTLP.Controls[i].Enabled = true;

                            // Gives the range boxes one entry per input, the first time only.
                            FillInputIntervalCB(Register.Value);
                        }
                    }

                }
                catch(Exception e)
                {
                    // The try encloses the whole loop, so one exception ends the display of every
                    // later register in this pass.
                    Console.WriteLine("Message: " + e.Message + ", stack trace:" + e.StackTrace.ToString());
                }
            }
        }

        /// <summary>
        /// Builds an 8-byte function 0x03 frame for one register: device address, function, start
        /// address high and low, a count fixed at 1, and two CRC bytes. For example, address 300
        /// gives a high byte of 1 and a low byte of 44.
        /// </summary>
        private byte[] GetReadCommand(RegisterAddress RegisterAddress)
        {
            byte[] command = new byte[] { RS485DeviceAddress, 0x03, 0x00, 0x01, 0x00, 0x01, 0x00, 0x00 };

            command[3] = (byte)(RegisterAddress.Address % UINT8_MAX);
            // Addresses below 256 keep the preset high byte 0.
            if (RegisterAddress.Address >= UINT8_MAX)
                command[2] = (byte)(RegisterAddress.Address / UINT8_MAX);

            // The last two zero bytes are the frame's CRC slot; SetCRC16 gets the count 6 of bytes
            // before them.
            CRC16.SetCRC16(command, command.Length - 2);

            return command;
        }

        private byte[] GetReadCommand(RegisterAddress RegisterAddress, int ReadSize)
        {
            byte[] command = new byte[] { RS485DeviceAddress, 0x03, 0x00, 0x01, 0x00, 0x01, 0x00, 0x00 };

            command[3] = (byte)(RegisterAddress.Address % UINT8_MAX);
            if (RegisterAddress.Address >= UINT8_MAX)
                command[2] = (byte)(RegisterAddress.Address / UINT8_MAX);

            command[5] = (byte)(ReadSize % UINT8_MAX);
            // The count is split like the address. For example, Size 4 gives bytes 0 and 4.
            if (ReadSize >= UINT8_MAX)
                command[4] = (byte)(ReadSize / UINT8_MAX);

            CRC16.SetCRC16(command, command.Length - 2);

            return command;
        }

        private void WriteRegistersClick(object sender, EventArgs e)
        {
            // Stays disabled until SetWriteRegistersState re-enables it.
            WriteRegisterB.Enabled = false;
            WriteRegisters();
        }

        private void WriteRegisters()
        {
            // Only one write thread at a time; a new one starts only when none is alive.
            if (WriteRegistersThread == null || !WriteRegistersThread.IsAlive)
            {
                WriteRegistersThread = new Thread(new ThreadStart(WriteRegistersThreadMethod));
                WriteRegistersThread.IsBackground = true;
                WriteRegistersThread.Start();
            }
        }

        delegate void WriteRegistersThreadMethodDelegate();
        /// <summary>
        /// Runs twice. On the worker thread it waits for IDLE and claims WRITE. Invoke then reruns
        /// it on the UI thread, which does the whole write while the worker blocks in Invoke.
        /// </summary>
        private void WriteRegistersThreadMethod()
        {
            // Holds true while every step succeeds and is set false on any failure. Nothing sets
            // it back, so one failure anywhere makes the final status WriteFail.
            Boolean error = true;
            Int32 commandCount = 0;

            // Waits only for IDLE, so a write begins between read cycles and never in the middle
            // of one. The worker alone waits, and takes IDLE for the write under the lock the read
            // loop leaves IDLE with; the rerun on the UI thread must not wait, since a read may be
            // waiting for the UI thread.
            if (this.InvokeRequired)
                SpinWait.SpinUntil(() => { lock (this) { if (RegisterControlState != RegisterControlStates.IDLE) return false; RegisterControlState = RegisterControlStates.WRITE; return true; } });

            // Everything below runs on the UI thread, since it reads the editors and writes
            // WriteStatusL directly.
            if (this.InvokeRequired)
            {
                this.Invoke(new WriteRegistersThreadMethodDelegate(WriteRegistersThreadMethod));
            } 
            else
            {
                WriteStatusL.Text = "";
                // The worker has set WRITE already, which keeps the read loop from starting a read
                // alongside the write.
                RegisterControlState = RegisterControlStates.WRITE;
                IORS485Form.StateChangedEventCallback("RegisterWrite");

                switch (ConnectionType)
                {
                    case ConnectionControl.ConnectionTypeEnum.TCPIP:
                        TCPIPController = TCPIPController.Instance;
                        TCPIPController.TCPIPInit(IORS485Form, CultureInfo);
                        BaseController = TCPIPController;
                        break;

                    case ConnectionControl.ConnectionTypeEnum.RS485:
                        RS485Controller = RS485Controller.Instance;
                        RS485Controller.RS485Init(IORS485Form, CultureInfo);
                        BaseController = RS485Controller;
                        break;
                }

                // Counts every checked CheckBox in the control. The count is passed to the
                // controller as the progress count.
                foreach (var Control in RegisterControlItems)
                {
                    if (Control.GetType() == typeof(CheckBox))
                    {
                        if (((CheckBox)Control).Checked)
                            commandCount += 1;
                    }
                }

                // With nothing checked, the write ends at once and releases the read loop.
                if (commandCount == 0)
                {
                     SetWriteRegistersState();
                     return;
                }

                BaseController.SetCommandCount(commandCount);
                // A device without a LogPassword register cannot be logged into, so the write
                // stops here.
                Register LogPasswordRegister = RegisterList.Find(x => x.RegisterName == "LogPassword");

                if (LogPasswordRegister == null)
                {
                    IORS485Form.StateChangedEventCallback("IncompatibleFirmware");
                    SetWriteRegistersState();
                    return;
                }

                // The login password is packed two characters per address, high byte first. For
                // example, "ab" gives 0x6162. Shorter passwords are padded with zeros, and
                // addresses after the eighth get 0.
                int[] password = new int[16];
                int[] PasswordInput = Array.ConvertAll<char, int>((LoginPassword).ToCharArray(), new Converter<char, int>(c => c));
                Array.Copy(PasswordInput, password, PasswordInput.Length);

                int index = 0;

                foreach (var RegisterAddress in LogPasswordRegister.AddressList)
                {
                    try
                    {
                        ushort value = 0;

                        if (index < password.Length)
                            value = (ushort)(password[index++] << 8);
                        else
                            value = 0;

                        if (index < password.Length)
                            value |= (ushort)password[index++];
                        else
                            value |= 0;

                        // A failed login word ends the whole write with PasswordInvalid, before
                        // any setting is sent.
                        if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, value)))
                        {
                            Console.WriteLine("Login success");
                        }
                        else
                        {
                            IORS485Form.StateChangedEventCallback("PasswordInvalid");
                            WriteStatusL.ForeColor = Color.Red;
                            WriteStatusL.Text = new ResourceManager("IO_RS485.Language.Error.Error", Assembly).GetString("PasswordInvalid", CultureInfo);
                            SetWriteRegistersState();
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        IORS485Form.StateChangedEventCallback("PasswordInvalid");
                        WriteStatusL.ForeColor = Color.Red;
                        WriteStatusL.Text = new ResourceManager("IO_RS485.Language.Error.Error", Assembly).GetString("PasswordInvalid", CultureInfo);
                        SetWriteRegistersState();
                        return;
                    }

                }

                // Settings are written in RegisterList order. Each checked setting is matched by
                // register name, so a setting without a matching register is never sent.
                foreach (var Register in RegisterList)
                {
                    // A state reset to IDLE while this loop runs ends the write.
                    if (RegisterControlState == RegisterControlStates.IDLE)
                    {
                        SetWriteRegistersState();
                        return;
                    }

                    if (DeviceAddressCHB.Checked && Register.RegisterName == "DeviceAddress")
                    {
                        IORS485Form.ProgressbarPerformStep();

                        CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName), true);
                        foreach (var RegisterAddress in Register.AddressList)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, RegisterAddress.ToString(), true);

                            if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                            {
                                // A HIGH address gets the value shifted right 16 bits, and any
                                // other address gets the low 16 bits. For example, a device
                                // address of 254 sends 0 and 254.
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(DeviceAddressNUD.Value) >> 16)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (DeviceAddressNUD.Value)), true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            else
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(DeviceAddressNUD.Value) & 0xFFFF)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (DeviceAddressNUD.Value)), true);
                                    Console.WriteLine("Success write");
                                    // After the low word succeeds, every later command of this
                                    // write, and every later read, uses the new device address.
                                    // The form is told about the change.
                                    RS485DeviceAddress = (byte)(DeviceAddressNUD.Value);
                                    IORS485Form.SetRS485DeviceAddress(RS485DeviceAddress);
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }

                            // A failure stops this register's remaining addresses; other checked
                            // settings are still written.
                            if (!(error))
                            {
                                break;
                            }
                        }
                    }
                    else if (RS485BaudrateCHB.Checked && Register.RegisterName == "RS485Baudrate")
                    {
                        // The combo text must parse as an int; the value is in hundreds of baud
                        // per its label. For example, "192" sends 192.
                        IORS485Form.ProgressbarPerformStep();

                        CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName), true);
                        foreach (var RegisterAddress in Register.AddressList)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, RegisterAddress.ToString(), true);

                            if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, Int32.Parse(RS485BaudrateCB.Text) >> 16)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (RS485BaudrateCB.Text)), true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            else
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, Int32.Parse(RS485BaudrateCB.Text) & 0xFFFF)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (RS485BaudrateCB.Text)), true); Console.WriteLine("Success write");
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            if (!(error))
                            {
                                break;
                            }
                        }
                    }
                    else if (RS485ResponseDelayCHB.Checked && Register.RegisterName == "RS485ResponseDelay")
                    {
                        // Response delay is written the same way, split into high and low words.
                        IORS485Form.ProgressbarPerformStep();

                        CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName), true);
                        foreach (var RegisterAddress in Register.AddressList)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, RegisterAddress.ToString(), true);

                            if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(RS485ResponseDelayNUD.Value) >> 16)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (RS485ResponseDelayNUD.Value)), true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            else
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(RS485ResponseDelayNUD.Value) & 0xFFFF)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (RS485ResponseDelayNUD.Value)), true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            if (!(error))
                            {
                                break;
                            }
                        }
                    }
                    else if (RS485WatchdogCHB.Checked && Register.RegisterName == "RS485Watchdog")
                    {
                        // Watchdog timeout is written the same way.
                        IORS485Form.ProgressbarPerformStep();

                        CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName), true);
                        foreach (var RegisterAddress in Register.AddressList)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, RegisterAddress.ToString(), true);

                            if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(RS485WatchdogNUD.Value) >> 16)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (RS485WatchdogNUD.Value)), true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            else
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(RS485WatchdogNUD.Value) & 0xFFFF)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (RS485WatchdogNUD.Value)), true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            if (!(error))
                            {
                                break;
                            }
                        }
                    }
                    else if (SessionTimeoutCHB.Checked && Register.RegisterName == "SessionTimeout")
                    {
                        // Session timeout is written the same way.
                        IORS485Form.ProgressbarPerformStep();

                        CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName), true);
                        foreach (var RegisterAddress in Register.AddressList)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, RegisterAddress.ToString(), true);

                            if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(SessionTimeoutNUD.Value) >> 16)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (SessionTimeoutNUD.Value)), true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            else
                            {
                                if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(SessionTimeoutNUD.Value) & 0xFFFF)))
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (SessionTimeoutNUD.Value)), true);
                                    Console.WriteLine("Success write");
                                }
                                else
                                {
                                    error = false;
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                }
                            }
                            if (!(error))
                            {
                                break;
                            }
                        }
                    }
                    else if (InputCHB.Checked && Register.RegisterName.StartsWith("IN"))
                    {
                        // Each counter register inside the chosen range gets InputValueNUD's
                        // value, one register per matching name.
                        switch (Register.RegisterName)
                        {
                            case "IN015State":
                            case "IN1631State":
                                break;
                            default:
                                // Writes the same counter value to every input inside the chosen
                                // From–To range. The aggregate state registers are never written.
                                // A range box without a valid input number fails the write.
                                try
                                {
                                    if (!InputInInterval(Register.RegisterName))
                                        break;
                                }
                                catch (Exception)
                                {
                                    error = false;
                                    break;
                                }

                                // One progress step for each input counter written.
                                IORS485Form.ProgressbarPerformStep();

                                CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName), true);
                                foreach (var RegisterAddress in Register.AddressList)
                                {
                                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, RegisterAddress.ToString(), true);

                                    if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                                    {
                                        if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(InputValueNUD.Value) >> 16)))
                                        {
                                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (InputValueNUD.Value)), true);
                                            Console.WriteLine("Success write");
                                        }
                                        else
                                        {
                                            error = false;
                                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                        }
                                    }
                                    else
                                    {
                                        if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, (int)(InputValueNUD.Value) & 0xFFFF)))
                                        {
                                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteValuePart", CultureInfo), (InputValueNUD.Value)), true);
                                            Console.WriteLine("Success write");
                                        }
                                        else
                                        {
                                            error = false;
                                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterWriteError", CultureInfo), true);
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    else if (PasswordCHB.Checked && Register.RegisterName == "SetPassword")
                    {
                        // PasswordValidating runs first. A mismatch or an over-long password skips
                        // sending and makes the write fail.
                        IORS485Form.ProgressbarPerformStep();

                        if (!PasswordValidating())
                        {
                            error = false;
                        }

                        if (error)
                        {
                            CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RegisterName", CultureInfo), Register.RegisterName), true);
                            // Two passes write to the same addresses. The first sends the new
                            // password text and the second the confirmation text.
                            for (int passwordPart = 0; passwordPart < 2; passwordPart++)
                            {
                                // Packed like the login password: two characters per address,
                                // zero-padded to 16.
                                int[] newPassword = new int[16];

                                switch (passwordPart)
                                {
                                    case 0:
                                        int[] NewPasswordInput = Array.ConvertAll<char, int>((PasswordWriteTB.Text).ToCharArray(), new Converter<char, int>(c => c));
                                        Array.Copy(NewPasswordInput, newPassword, NewPasswordInput.Length);
                                        break;

                                    case 1:
                                        NewPasswordInput = Array.ConvertAll<char, int>((PasswordWriteAgainTB.Text).ToCharArray(), new Converter<char, int>(c => c));
                                        Array.Copy(NewPasswordInput, newPassword, NewPasswordInput.Length);
                                        break;
                                }

                                int newPasswordIndex = 0;

                                foreach (var RegisterAddress in Register.AddressList)
                                {
                                    try
                                    {
                                        ushort value = 0;
                                        if (newPasswordIndex < newPassword.Length)
                                            value = (ushort)(newPassword[newPasswordIndex++] << 8);
                                        else
                                            value = 0;

                                        if (newPasswordIndex < newPassword.Length)
                                            value |= (ushort)newPassword[newPasswordIndex++];
                                        else
                                            value |= 0;

                                        if (RegisterAddress.AddressType == RegisterAddress.AddressTypes.HIGH)
                                        {
                                            // Every address holds two characters in 16 bits, so a
                                            // HIGH address gets the packed value as it is.
                                            if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, value)))
                                            {
                                                Console.WriteLine("Success write");
                                            }
                                            else
                                                error = false;
                                        }
                                        else
                                        {
                                            if (BaseController.SendAndReceiveCommand(GetWriteCommand(RegisterAddress, value & 0xFFFF)))
                                            {
                                                Console.WriteLine("Success write");
                                            }
                                            else
                                                error = false;
                                        }

                                        // Ends this pass's address loop on the first failure.
                                        if (!(error))
                                        {
                                            break;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // An exception while sending counts as a failed write.
                                        error = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Shows WriteOk only if no step failed.
                if (error)
                {
                    WriteStatusL.ForeColor = Color.Green;
                    WriteStatusL.Text = new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("WriteOk", CultureInfo);
                }
                else
                {
                    WriteStatusL.ForeColor = Color.Red;
                    WriteStatusL.Text = new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("WriteFail", CultureInfo);
                }

                SetWriteRegistersState();
            }
        }

        private void SetWriteRegistersState()
        {
            // IDLE releases the read loop from its WRITE wait, so reading resumes after
            // IDLE_PERIOD. It also re-enables the button and tells the form the write ended.
            RegisterControlState = RegisterControlStates.IDLE;
            WriteRegisterB.Enabled = true;
            IORS485Form.StateChangedEventCallback("RegisterWriteFinish");
        }

        /// <summary>
        /// Builds an 8-byte function 0x06 frame: device address, 0x06, register address high and
        /// low, value high and low, and the CRC slot. For example, value 192 gives 0x00 0xC0, and
        /// 300 gives 0x01 0x2C.
        /// </summary>
        private byte[] GetWriteCommand(RegisterAddress RegisterAddress, int Value)
        {
            byte[] command = new byte[] { RS485DeviceAddress, 0x06, 0x00, 0x01, 0x00, 0x01, 0x00, 0x00 };

            command[3] = (byte)(RegisterAddress.Address % UINT8_MAX);
            if (RegisterAddress.Address >= UINT8_MAX)
                command[2] = (byte)(RegisterAddress.Address / UINT8_MAX);

            command[5] = (byte)(Value % UINT8_MAX);
            // Values below 256 keep the preset high byte 0. Callers pass at most 16 bits by
            // masking or shifting.
            if (Value >= UINT8_MAX)
                command[4] = (byte)(Value / UINT8_MAX);

            CRC16.SetCRC16(command, command.Length - 2);

            return command;
        }

        private void FillInputIntervalCB(int InputNumb)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new WriteRegistersThreadMethodDelegate(WriteRegistersThreadMethod));
            }
            else
            {
                // The lists are filled only while empty, so later passes keep the user's
                // selection. Items run from 0 to InputNumb - 1, and both boxes select 0.
                if (InputFromCB.Items == null || InputFromCB.Items.Count == 0)
                {
                    for (int i = 0; i < InputNumb; i++)
                    {
                        InputFromCB.Items.Add(i);
                        InputToCB.Items.Add(i);
                    }

                    if (InputNumb > 0)
                    {
                        InputFromCB.SelectedIndex = 0;
                        InputToCB.SelectedIndex = 0;
                    }
                }
            }
        }

        private void PasswordTextChanged(object sender, EventArgs e)
        {
            // The write table and button are usable only while the password box has text.
            if (PasswordTB.Text != "")
            {
                WriteRegisterTLP.Enabled = true;
                WriteRegisterB.Enabled = true;
            } 
            else
            {
                WriteRegisterTLP.Enabled = false;
                WriteRegisterB.Enabled = false;
            }
        }

        public void PasswordTextValidationDisable()
        {
            // Removes the validation handler from PasswordTB only. Delegates with the same target
            // and method compare equal, so the handler the designer attached is the one removed;
            // the two new-password boxes still validate.
            PasswordTB.Validating -= new CancelEventHandler(this.PasswordTextValidate);
        }

        /// <summary>
        /// Accepts 1 to 15 ASCII letters and digits. An empty box is allowed, and so is any text
        /// while FormClose is set.
        /// </summary>
        private void PasswordTextValidate(object sender, CancelEventArgs e)
        {
            // Cancelling the event keeps focus in the box, and the ErrorProvider marks it until
            // PasswordTextValidated clears the error.
            Regex regex = new Regex("^[a-zA-Z0-9]+$");

            if ((!regex.IsMatch(((TextBox)sender).Text) || ((TextBox)sender).Text.Length > 15)
                    && ((TextBox)sender).Text != "" && !FormClose)
            {
                e.Cancel = true;
                ResourceManager r = new ResourceManager("IO_RS485.Language.Error.Error", Assembly);
                var errorMsg = r.GetString("PasswordFormatError", CultureInfo);
                ErrorProvider.SetError((TextBox)sender, errorMsg);
            }
        }

        private void PasswordTextValidated(object sender, EventArgs e)
        {
            // Called after a successful validation, so any earlier error mark on that box is
            // removed.
            ErrorProvider.SetError((TextBox)sender, "");
        }

        private Boolean PasswordValidating()
        {
            // Only equality and a length of at most 15 are checked here; the character set is
            // checked by PasswordTextValidate when focus leaves a box. Two equal empty texts pass.
            if (PasswordWriteTB.Text != PasswordWriteAgainTB.Text ||
                   (PasswordWriteTB.Text.Length > 15 && PasswordWriteTB.Text != "" && !FormClose))
            {
                ResourceManager r = new ResourceManager("IO_RS485.Language.Error.Error", Assembly);
                var errorMsg = r.GetString("PasswordFormatError", CultureInfo);
                ErrorProvider.SetError(PasswordWriteTB, errorMsg);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Parses the number after "IN" and checks it against the chosen range; a name without a
        /// number is no input of the range. Both combo boxes must contain numbers, or parsing
        /// throws.
        /// </summary>
        private Boolean InputInInterval(string InputName)
        {
            int InputNumb;
            if (!Int32.TryParse(InputName.Substring(2), out InputNumb))
                return false;
            int InputFrom, InputTo;

            InputFrom = int.Parse(InputFromCB.Text);
            InputTo = int.Parse(InputToCB.Text);



            // A normal range is inclusive. For example, From 3 and To 5 accept 3, 4 and 5.
            if (InputFrom <= InputTo)
            {
                if (Enumerable.Range(InputFrom, InputTo - InputFrom + 1).Contains(InputNumb))
                    return true;
            } 
            else
            {
                // When From is greater than To, the range wraps past the last input. For example,
                // From 14 and To 2 with 16 inputs accept 14, 15, 0, 1 and 2.
                if (Enumerable.Range(InputFrom, (NumberOfInputs - 1) - InputFrom + 1).Contains(InputNumb) ||
                    Enumerable.Range(0, InputTo + 1).Contains(InputNumb))
                    return true;
            }
            return false;
        }
        #endregion
    }
}
