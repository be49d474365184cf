/*
 * Builds a connection panel that switches between RS485 serial and TCP/IP links, with its text
 * localized from resource files and its inputs loaded from and saved to general settings. A
 * Connect click checks the login password, saves settings, configures the singleton controller for
 * the selected tab, then sets its status to Open and blocks until that status changes. On Ready,
 * the button's Tag flips from "0" to "1" and the form starts reading registers; a second click
 * sets Close, waits the same way, and resets the button. SetRS485DeviceAddress lets other threads
 * update the device address through the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using IO_RS485.Connection.Controller;
using IO_RS485.Log.Controller;
using IO_RS485.Log.Model;
using IO_RS485.Settings.Controller;
using IO_RS485.Utils;

namespace IO_RS485.Connection.View
{
    #region Class

    public partial class ConnectionControl : UserControl
    {
        private CultureInfo CultureInfo;
        private IORS485Form IORS485Form;
        private List<Control> ConnectionTypeControls;
        private SettingsGeneralController SettingsGeneralController;
        private List<Control> SettingsControl;
        /// <summary>
        /// Set by LoadResources and reused later to build the log and error resource managers, so
        /// LoadResources must run before either ConnectClick or PasswordValidating.
        /// </summary>
        private System.Reflection.Assembly Assembly;
        private ResourceManager ResourceManager;

        private RS485Controller RS485Controller;
        private TCPIPController TCPIPController;
        /// <summary>
        /// Holds whichever controller the last connect used, so a disconnect acts on that
        /// controller regardless of the tab selected now.
        /// </summary>
        private BaseController BaseController;
        private CommunicationLogController CommunicationLogController;

        public ConnectionControl(IORS485Form IORS485Form, CultureInfo CultureInfo)
        {
            this.IORS485Form = IORS485Form;
            this.CultureInfo = CultureInfo;
            // Must come before the control lists are gathered, because the child controls exist
            // only after this call.
            InitializeComponent();
            CommunicationLogController = CommunicationLogController.Instance;

            //Load Resources
            ControlUtil.GetAllControls(ref ConnectionTypeControls, this);
            // Needs ConnectionTypeControls filled just above, since it matches resource keys
            // against those controls' names.
            LoadResources();

            //Load General Settings 
            SettingsGeneralController = SettingsGeneralController.Instance;
            SettingsGeneralController.SettingsGeneralControllerRefresh();
            ControlUtil.GetAllControls(ref SettingsControl, this);
            LoadSettings();

            //Load available COM ports
            LoadCOMPorts();
        }

        #region Load/Save functions

        private void LoadResources()
        {
            Assembly = System.Reflection.Assembly.Load("IO_RS485");
            ResourceManager = new ResourceManager("IO_RS485.Language.Connection.Connection", Assembly);

            //Load language for header
            foreach (TabPage TabPage in ConnectionTypeTC.TabPages)
            {
                // Each tab page's resource key is its Name, for example "RS485TP" or "TCPIPTP".
                TabPage.Text = ResourceManager.GetString(TabPage.Name, CultureInfo);
            }

            System.Resources.ResourceSet ResourceSet;
            ResourceSet = ResourceManager.GetResourceSet(this.CultureInfo, true, true);
            foreach (System.Collections.DictionaryEntry Item in ResourceSet)
            {
                foreach (Control Control in ConnectionTypeControls)
                {
                    // The button's Tag carries the connection state ("0" disconnected, "1"
                    // connected), so its caption comes from ConnectB or DisconnectB instead of a
                    // name match.
                    if (Control.Name == "ConnectB" && (string)Control.Tag == "0")
                        ConnectB.Text = ResourceManager.GetString("ConnectB", CultureInfo);
                    else if (Control.Name == "ConnectB" && (string)Control.Tag == "1")
                        ConnectB.Text = ResourceManager.GetString("DisconnectB", CultureInfo);
                    else if (Item.Key.ToString() == Control.Name)
                        Control.Text = (string)Item.Value;
                }
            }
        }

        public void ReloadResources(CultureInfo CultureInfo)
        {
            this.CultureInfo = CultureInfo;
            LoadResources();
        }

        private void LoadSettings()
        {
            SettingsGeneralController.LoadGeneralSettings(SettingsControl);
        }

        private void LoadCOMPorts()
        {
            // If no ports exist, nothing is selected and SelectedItem stays null, which makes the
            // RS485 connect attempt throw and log an error.
            foreach (string SerialPortName in System.IO.Ports.SerialPort.GetPortNames())
            {
                COMPortCB.Items.Add(SerialPortName);
            }
            if (COMPortCB.Items.Count > 0)
            {
                COMPortCB.SelectedIndex = 0;
            }
        }

        private void SaveSettings()
        {
            SettingsGeneralController.SaveGeneralSettings(SettingsControl);
        }
        #endregion

        #region Connect/Disconnect
        private void ConnectClick(object sender, EventArgs e)
        {
            // A login password over 15 characters stops the click before settings are saved or any
            // connection is tried.
            if (!PasswordValidating()) return;
            SaveSettings();


            //Connect to port based on selected tab
            if ((string)((Button)sender).Tag == "0")
            {
                //RS485 tab is the first tab
                if (ConnectionTypeTC.SelectedIndex == 0)
                {
                    RS485Controller = RS485Controller.Instance;
                    RS485Controller.InitBaseController(IORS485Form, CultureInfo);
                    // The port settings are fixed at no parity, 8 data bits and 1 stop bit.
                    // Without a port or a baud rate selected, SelectedItem is null and this
                    // throws; that is reported like a failed open, and nothing is opened.
                    try
                    {
                        RS485Controller.RS485Port = new System.IO.Ports.SerialPort((string)COMPortCB.SelectedItem, int.Parse((string)BaudrateCB.SelectedItem), System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                    }
                    catch (Exception EX)
                    {
                        CommunicationLogController.AddLog(LogType.LogTypeEnum.Error, string.Format("{0}: {1}", EX.Source, EX.Message), true);
                        IORS485Form.StateChangedEventCallback(EX.Message);
                        return;
                    }
                    
                    BaseController = RS485Controller;
                    // Reached only when the port object was built; the COM port and baud rate are
                    // logged with localized labels.
                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}, {2}: {3}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("RS485Port", CultureInfo), (string)COMPortCB.SelectedItem, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("Baudrate", CultureInfo), (string)BaudrateCB.SelectedItem), true);
                }
                else
                {
                    TCPIPController = TCPIPController.Instance;
                    TCPIPController.InitBaseController(IORS485Form, CultureInfo);
                    // The address and port are handed over as raw text; nothing here checks or
                    // parses them.
                    TCPIPController.TCPIPSocket = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    TCPIPController.IPAddress = IPAddressTB.Text;
                    TCPIPController.Port = PortTB.Text;

                    BaseController = TCPIPController;
                    CommunicationLogController.AddLog(LogType.LogTypeEnum.Information, string.Format("{0}: {1}, {2}: {3}", new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("TCPIPAddress", CultureInfo), IPAddressTB.Text, new ResourceManager("IO_RS485.Language.Log.Log", Assembly).GetString("Port", CultureInfo), PortTB.Text), true);
                }

                // Setting Open hands the work to the controller; the loop then holds this thread,
                // sleeping 1 ms per pass, until the status moves away from Open.
                BaseController.ConnectionStatus = BaseController.ConnectionStatusEnum.Open;
                while (BaseController.ConnectionStatus == BaseController.ConnectionStatusEnum.Open)
                {
                    Thread.Sleep(1);
                }

                // Any status other than Ready leaves the Tag at "0", so the next click tries to
                // connect again.
                if (BaseController.ConnectionStatus == BaseController.ConnectionStatusEnum.Ready)
                {
                    ((Button)sender).Tag = "1";
                    ConnectB.Text = ResourceManager.GetString("DisconnectB", CultureInfo);
                    //Read all registers
                    IORS485Form.ReadRegisters((ConnectionTypeTC.SelectedIndex == (int)ConnectionTypeEnum.RS485) ? ConnectionTypeEnum.TCPIP : ConnectionTypeEnum.RS485,(byte)RS485AddressNUD.Value);
                    IORS485Form.SetLoginPassword(LoginPasswordTB.Text);
                      
                }
            }
            //Disconnect from port
            else if ((string)((Button)sender).Tag == "1")
            {
                //Cancel reading all register operation
                IORS485Form.ReadRegistersStop((ConnectionTypeTC.SelectedIndex == (int)ConnectionTypeEnum.RS485) ? ConnectionTypeEnum.TCPIP : ConnectionTypeEnum.RS485);

                //Disconnect from port
                BaseController.ConnectionStatus = BaseController.ConnectionStatusEnum.Close;
                // Like the connect wait, this blocks the calling thread until the controller moves
                // the status away from Close.
                while (BaseController.ConnectionStatus == BaseController.ConnectionStatusEnum.Close)
                {
                    Thread.Sleep(1);
                }

                ((Button)sender).Tag = "0";
                ConnectB.Text = ResourceManager.GetString("ConnectB", CultureInfo);
                IORS485Form.DisableRegisterControl();
                IORS485Form.ProgressbarFinish();
            }
        }

        /// <summary>
        /// Values are TCPIP = 0 and RS485 = 1, the reverse of the tab order, which is why the calls
        /// above swap them.
        /// </summary>
        public enum ConnectionTypeEnum
        {
            TCPIP,
            RS485
        }
        #endregion

        #region Set RS485 Device Address

        private delegate void SetRS485DeviceAddressDelegate(byte RS485DeviceAddress);

        /// <summary>
        /// May be called from any thread; off the UI thread it re-invokes itself through Invoke, so
        /// the control is set on its owning thread.
        /// </summary>
        public void SetRS485DeviceAddress(byte RS485DeviceAddress)
        {
            if (InvokeRequired)
            {
                this.Invoke(new SetRS485DeviceAddressDelegate(SetRS485DeviceAddress), new object[] { RS485DeviceAddress });
            }
            else
            {
                // The control accepts only 1 to 254, so an address of 0 or 255 makes the
                // NumericUpDown setter throw ArgumentOutOfRangeException.
                RS485AddressNUD.Value = RS485DeviceAddress;
            }
        }

        #endregion

        #region Input validation

        /// <summary>
        /// Allows at most 15 characters: a 15-character password returns true, while one of 16
        /// shows the localized PasswordFormatError next to the label and returns false.
        /// </summary>
        private bool PasswordValidating()
        {
            //Check length
            if (LoginPasswordTB.Text.Length > 15 && LoginPasswordTB.Text != "")
            {
                ResourceManager ResourceManager = new ResourceManager("IO_RS485.Language.Error.Error", Assembly);
                string ErrorString = ResourceManager.GetString("PasswordFormatError", CultureInfo);
                ErrorProvider.SetError(LoginPasswordL, ErrorString);
                return false;
            }
            return true;
        }

        private void PasswordValidated(object sender, EventArgs e)
        {
            // Runs on the textbox's Validated event; the empty string clears the error that
            // PasswordValidating placed on the label.
            ErrorProvider.SetError(LoginPasswordL, "");
        }

        #endregion

    }
    #endregion
}
