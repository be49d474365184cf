using System;
using System.Threading;
using System.Windows.Forms;
using IO_RS485.Database.Controller;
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

        public void Dispose()
        {
            OnUi(Form.Close);
            UiThread.Join(TimeSpan.FromSeconds(10));
        }
    }
}
