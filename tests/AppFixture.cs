using System;
using System.Threading;
using System.Windows.Forms;
using IO_RS485.Database.Controller;
using IO_RS485.Settings.Controller;
using IO_RS485.Tests;
using Xunit;

[assembly: AssemblyFixture(typeof(AppFixture))]
[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

namespace IO_RS485.Tests
{
    /// <summary>
    /// The program as Program.Main starts it: the database encrypted, then the main window running
    /// on a UI thread of its own, shared by all tests.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public IORS485Form Form { get; private set; }

        private readonly Thread UiThread;

        public AppFixture()
        {
            RegisterDatabaseController.Encrypt();
            // The tests start in English, whatever language an interrupted run left stored.
            SettingsGeneralController.Instance.LoadLanguage(SettingsGeneralController.LanguageEnum.English);

            ManualResetEventSlim Shown = new ManualResetEventSlim();
            UiThread = new Thread(() =>
            {
                Form = new IORS485Form();
                Form.Shown += (sender, e) => Shown.Set();
                Application.Run(Form);
            });
            UiThread.SetApartmentState(ApartmentState.STA);
            UiThread.IsBackground = true;
            UiThread.Start();

            if (!Shown.Wait(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("The main window did not show.");
        }

        /// <summary>
        /// Runs Function on the UI thread and returns its result.
        /// </summary>
        public T OnUi<T>(Func<T> Function)
        {
            return (T)Form.Invoke(Function);
        }

        public void OnUi(Action Action)
        {
            Form.Invoke(Action);
        }

        /// <summary>
        /// The window's control of that name, at any depth; call on the UI thread.
        /// </summary>
        public T Find<T>(string Name) where T : Control
        {
            return (T)Form.Controls.Find(Name, true)[0];
        }

        public void ClickMenu(string Menu, string Item)
        {
            OnUi(() => ((ToolStripMenuItem)Find<MenuStrip>("MainMS").Items[Menu]).DropDownItems[Item].PerformClick());
        }

        public string Text(string Name)
        {
            return OnUi(() => Find<Control>(Name).Text);
        }

        public string Status
        {
            get { return OnUi(() => Find<StatusStrip>("MainSS").Items["StatusTSSL"].Text); }
        }

        /// <summary>
        /// Waits for the status bar to show Text: a controller's thread sets it after the state that
        /// the connect waits for.
        /// </summary>
        public void WaitForStatus(string Text)
        {
            WaitFor(() => Find<StatusStrip>("MainSS").Items["StatusTSSL"].Text.IndexOf(Text, StringComparison.OrdinalIgnoreCase) >= 0,
                "the status to show " + Text);
        }

        /// <summary>
        /// Polls Condition on the UI thread until it holds; fails after 20 seconds.
        /// </summary>
        public void WaitFor(Func<bool> Condition, string What)
        {
            DateTime Deadline = DateTime.Now.AddSeconds(20);
            while (!OnUi(Condition))
            {
                if (DateTime.Now > Deadline)
                    throw new TimeoutException("Waited in vain for " + What);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Fills in the TCP/IP tab and presses Connect, as the user does.
        /// </summary>
        public void ConnectTcp(string Port, string LoginPassword = "1234", decimal Address = 254)
        {
            OnUi(() =>
            {
                Find<TabControl>("ConnectionTypeTC").SelectedIndex = 1;
                Find<Control>("IPAddressTB").Text = "127.0.0.1";
                Find<Control>("PortTB").Text = Port;
                Find<Control>("LoginPasswordTB").Text = LoginPassword;
                Find<NumericUpDown>("RS485AddressNUD").Value = Address;
                Find<Button>("ConnectB").PerformClick();
            });
        }

        /// <summary>
        /// Waits for the first read after connecting: it enables the register panel, which stays
        /// disabled from the start and from each disconnect on, and shows the module's product ID.
        /// </summary>
        public void WaitForValues()
        {
            WaitFor(() => ((TableLayoutPanel)Find<Control>("MainTLP")).GetControlFromPosition(1, 0).Enabled
                && Find<Control>("ProductIDValueL").Text == "42", "the registers to be shown");
        }

        public bool Connected
        {
            get { return OnUi(() => (string)Find<Button>("ConnectB").Tag == "1"); }
        }

        public void Disconnect()
        {
            if (Connected)
                OnUi(() => Find<Button>("ConnectB").PerformClick());
        }

        public void Dispose()
        {
            OnUi(Form.Close);
            UiThread.Join(TimeSpan.FromSeconds(10));
        }
    }
}
