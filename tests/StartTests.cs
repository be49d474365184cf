/*
 * Checks the main window the shared AppFixture starts: the connection view fills the left cell of
 * MainTLP and a disabled register view the right, holding 47 registers from the database, and the
 * View menu swaps the right cell between communication log, about and register views. A second
 * test builds its own window on the UI thread and closes it after typing an invalid password.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using IO_RS485.Connection.View;
using IO_RS485.Forms.Model;
using IO_RS485.Forms.View;
using IO_RS485.Log.View;
using Xunit;

namespace IO_RS485.Tests
{
    public class StartTests
    {
        private readonly AppFixture App;

        public StartTests(AppFixture App)
        {
            this.App = App;
        }

        private Control RightView()
        {
            // GetControlFromPosition takes column then row, so (1, 0) is the right cell.
            return App.OnUi(() => App.Find<TableLayoutPanel>("MainTLP").GetControlFromPosition(1, 0));
        }

        [Fact]
        public void StartShowsTheViewsWithTheRegistersFromTheDatabase()
        {
            Assert.IsType<ConnectionControl>(App.OnUi(() => App.Find<TableLayoutPanel>("MainTLP").GetControlFromPosition(0, 0)));
            RegisterControl Registers = Assert.IsType<RegisterControl>(RightView());
            Assert.False(App.OnUi(() => Registers.Enabled));

            // RegisterList is private, so reflection reads it; renaming the field breaks this
            // test.
            List<Register> RegisterList = (List<Register>)typeof(RegisterControl).GetField("RegisterList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Registers);
            Assert.Equal(47, RegisterList.Count);
            Register FWUptime = RegisterList.Find(x => x.RegisterName == "FWUptime");
            Assert.Equal(4, FWUptime.BlockNumber);
            Assert.Equal(new[] { 26, 27 }, FWUptime.AddressList.ConvertAll(x => x.Address));
            Assert.Equal(RegisterAddress.AddressTypes.HIGH, FWUptime.AddressList[0].AddressType);
            Assert.Equal(Register.RegisterAccessType.WRITE, Assert.Single(RegisterList.Find(x => x.RegisterName == "SetPassword").RegisterAccess));

            App.ClickMenu("ViewTSMI", "CommunicationLogControlTSMI");
            Assert.IsType<CommunicationLogControl>(RightView());
            App.ClickMenu("ViewTSMI", "AboutControlTSMI");
            Assert.IsType<AboutControl>(RightView());
            App.ClickMenu("ViewTSMI", "RegisterControlTSMI");
            // Same, not just the type: going back reuses the register control built at start.
            Assert.Same(Registers, RightView());
        }

        [Fact]
        public void InvalidPasswordInABoxDoesNotHoldTheWindowOpen()
        {
            Assert.True(App.OnUi(() =>
            {
                IORS485Form Window = new IORS485Form();
                Window.Show();
                ((TableLayoutPanel)Window.Controls.Find("MainTLP", true)[0]).GetControlFromPosition(1, 0).Enabled = true;
                Window.Controls.Find("PasswordWriteTB", true)[0].Text = "ab!";

                Window.Close();
                // Close disposes a non-modal form unless closing is cancelled, so true means
                // nothing held the window open.
                return Window.IsDisposed;
            }));
        }
    }
}
