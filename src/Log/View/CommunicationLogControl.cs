using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using IO_RS485.Log.Controller;
using IO_RS485.Log.Model;

namespace IO_RS485.Log.View
{
    /// <summary>
    /// Lists the communication log entries, newest first, each coloured by its type. The entries
    /// are taken from the controller on the UI thread by a timer.
    /// </summary>
    public partial class CommunicationLogControl : UserControl
    {
        /// <summary>
        /// The oldest lines are dropped beyond this count, so that hours of periodic reads do not
        /// slow the list down.
        /// </summary>
        private static int MAX_LOG_COUNT = 1000;

        private CultureInfo CultureInfo;
        private ResourceManager ResourceManager;
        private CommunicationLogController CommunicationLogController;

        public CommunicationLogControl(CultureInfo CultureInfo)
        {
            this.CultureInfo = CultureInfo;
            InitializeComponent();
            CommunicationLogController = CommunicationLogController.Instance;
            ResourceManager = new ResourceManager("IO_RS485.Language.Log.Log", Assembly.Load("IO_RS485"));
            LoadResources();
            LogTimer.Start();
        }

        private void LoadResources()
        {
            CommunicationLogL.Text = ResourceManager.GetString(CommunicationLogL.Name, CultureInfo);

            foreach (ColumnHeader Column in LogLV.Columns)
            {
                Column.Text = ResourceManager.GetString(Column.Name, CultureInfo);
            }
        }

        public void ReloadResources(CultureInfo CultureInfo)
        {
            this.CultureInfo = CultureInfo;
            LoadResources();
        }

        private void LogTimerTick(object sender, EventArgs e)
        {
            CommunicationLogModel Log;

            if (!CommunicationLogController.TakeViewLog(out Log))
                return;

            LogLV.BeginUpdate();
            do
            {
                ListViewItem Item = new ListViewItem(new string[] {
                    Log.Time.ToString("HH:mm:ss.fff"),
                    ResourceManager.GetString(Log.Type.Enum.ToString(), CultureInfo),
                    Log.Message });
                Item.ForeColor = Log.Type.ColorByEnum(Log.Type.Enum);
                LogLV.Items.Insert(0, Item);
            }
            while (CommunicationLogController.TakeViewLog(out Log));

            while (LogLV.Items.Count > MAX_LOG_COUNT)
                LogLV.Items.RemoveAt(LogLV.Items.Count - 1);
            LogLV.EndUpdate();
        }
    }
}
