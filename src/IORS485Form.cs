using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using IO_RS485.Connection.View;
using IO_RS485.Forms.Container;
using IO_RS485.Forms.View;
using IO_RS485.Log.View;
using IO_RS485.Settings.Controller;

namespace IO_RS485
{
    /// <summary>
    /// Main window: the connection view on the left, one of the other views on the right, chosen
    /// in the View menu, and a status strip. Members that worker threads call queue their work on
    /// the UI thread with BeginInvoke and never wait for it, since the UI thread itself waits for
    /// the workers while connecting and writing.
    /// </summary>
    public partial class IORS485Form : Form
    {
        private CultureInfo CultureInfo;
        private ResourceManager ResourceManager;
        private SettingsGeneralController SettingsGeneralController;
        private List<ViewHolder> Views = new List<ViewHolder>();
        private ConnectionControl ConnectionControl;
        private RegisterControl RegisterControl;
        private string LastState = "";

        public IORS485Form()
        {
            InitializeComponent();

            SettingsGeneralController = SettingsGeneralController.Instance;
            SettingsGeneralController.SettingsGeneralControllerRefresh();
            SettingsGeneralController.LoadLanguage(SettingsGeneralController.Enum);
            CultureInfo = CultureInfo.CurrentCulture;
            ResourceManager = new ResourceManager("IO_RS485.Language.MainForm.MainForm", typeof(IORS485Form).Assembly);

            ConnectionControl = new ConnectionControl(this, CultureInfo);
            // Stays disabled until the first read shows values.
            RegisterControl = new RegisterControl(this, CultureInfo);
            RegisterControl.Enabled = false;

            Views.Add(new ViewHolder("ConnectionControl", ConnectionControl, 0));
            Views.Add(new ViewHolder("RegisterControl", RegisterControl, 1));
            Views.Add(new ViewHolder("CommunicationLogControl", new CommunicationLogControl(CultureInfo), 1));
            Views.Add(new ViewHolder("AboutControl", new AboutControl(CultureInfo), 1));

            ShowView("ConnectionControl");
            ShowView("RegisterControl");

            LoadResources();
        }

        private void LoadResources()
        {
            foreach (ToolStripMenuItem MenuItem in MainMS.Items)
            {
                MenuItem.Text = ResourceManager.GetString(MenuItem.Name, CultureInfo);
                foreach (ToolStripItem DropDownItem in MenuItem.DropDownItems)
                    DropDownItem.Text = ResourceManager.GetString(DropDownItem.Name, CultureInfo);
            }
        }

        /// <summary>
        /// Puts the named view into its side's cell, in place of the view shown there.
        /// </summary>
        private void ShowView(string Name)
        {
            ViewHolder View = Views.Find(x => x.Name == Name);
            Control Shown = MainTLP.GetControlFromPosition(View.Side, 0);

            if (Shown == View.UserControl)
                return;
            if (Shown != null)
                MainTLP.Controls.Remove(Shown);

            View.UserControl.Dock = DockStyle.Fill;
            MainTLP.Controls.Add(View.UserControl, View.Side, 0);
        }

        private void ViewClick(object sender, EventArgs e)
        {
            ShowView((string)((ToolStripItem)sender).Tag);
        }

        /// <summary>
        /// Stores the chosen language, makes it the UI thread's culture and reloads every text;
        /// the views hand the new culture on to the threads that log.
        /// </summary>
        private void LanguageClick(object sender, EventArgs e)
        {
            SettingsGeneralController.LoadLanguage((SettingsGeneralController.LanguageEnum)Enum.Parse(typeof(SettingsGeneralController.LanguageEnum), (string)((ToolStripItem)sender).Tag));
            CultureInfo = CultureInfo.CurrentCulture;

            foreach (ViewHolder View in Views)
                View.ReloadResources(CultureInfo);

            LoadResources();
            StateChangedEventCallback(LastState);
        }

        /// <summary>
        /// The boxes are validated before this event, and a box whose password fails validation
        /// cancels the close; the window closes all the same, and no later validation holds it.
        /// </summary>
        private void IORS485FormClosing(object sender, FormClosingEventArgs e)
        {
            RegisterControl.FormClose = true;
            RegisterControl.PasswordTextValidationDisable();
            e.Cancel = false;
        }

        #region Status and progress

        /// <summary>
        /// Shows the localized text of a state name, with the register name after it for
        /// "RegisterReadFail;register"; any other text, such as an exception's message, as it is.
        /// </summary>
        public void StateChangedEventCallback(string State)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(StateChangedEventCallback), State);
                return;
            }

            LastState = State;
            string[] StateParts = State.Split(';');
            string StateText = ResourceManager.GetString(StateParts[0], CultureInfo);

            if (StateText == null)
                StatusTSSL.Text = State;
            else
                StatusTSSL.Text = StateParts.Length > 1 ? StateText + " " + StateParts[1] : StateText;
        }

        /// <summary>
        /// Starts the bar over; Steps calls of ProgressbarPerformStep fill it up to MaxValue.
        /// </summary>
        public void SetProgressbarProperty(int MaxValue, int Steps)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int, int>(SetProgressbarProperty), MaxValue, Steps);
                return;
            }

            ProgressTSPB.Value = 0;
            ProgressbarUpdateProperty(MaxValue, Steps);
        }

        public void ProgressbarUpdateProperty(int MaxValue, int Steps)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int, int>(ProgressbarUpdateProperty), MaxValue, Steps);
                return;
            }

            ProgressTSPB.Maximum = MaxValue;
            ProgressTSPB.Step = (MaxValue + Steps - 1) / Steps;
        }

        public void ProgressbarPerformStep()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(ProgressbarPerformStep));
                return;
            }

            ProgressTSPB.PerformStep();
        }

        public void ProgressbarFinish()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(ProgressbarFinish));
                return;
            }

            ProgressTSPB.Value = ProgressTSPB.Maximum;
        }

        #endregion

        #region Calls between the views

        public void ReadRegisters(ConnectionControl.ConnectionTypeEnum ConnectionType, byte RS485DeviceAddress)
        {
            RegisterControl.ReadRegisters(ConnectionType, RS485DeviceAddress, RegisterControl.ReadTypes.FULL);
        }

        public void ReadRegistersStop(ConnectionControl.ConnectionTypeEnum ConnectionType)
        {
            RegisterControl.ReadRegistersStop(ConnectionType);
        }

        public void SetLoginPassword(string LoginPassword)
        {
            RegisterControl.SetLoginPassword(LoginPassword);
        }

        public void DisableRegisterControl()
        {
            RegisterControl.Enabled = false;
        }

        public void SetRS485DeviceAddress(byte RS485DeviceAddress)
        {
            ConnectionControl.SetRS485DeviceAddress(RS485DeviceAddress);
        }

        #endregion
    }
}
