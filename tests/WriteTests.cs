/*
 * UI tests for the Write registers panel, run against a ModuleServer serving an InputModule that
 * the test can inspect directly. The Write helper clears every checkbox, lets a test tick only the
 * settings it wants, presses the button and waits for it to be enabled again before reading the
 * result text. The tests then read the module's registers and counters through the indexer and
 * Counter, and LogsIn sends a raw login request straight to the module to see which password it
 * accepts. The constructor opens the register view and Dispose disconnects and resets the input
 * range, so every test starts from the same panel state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IO_RS485.SQLite;
using IO_RS485.Utils;
using IOModule;
using Xunit;

namespace IO_RS485.Tests
{
    public class WriteTests : IDisposable
    {
        private readonly AppFixture App;

        public WriteTests(AppFixture App)
        {
            this.App = App;
            // xUnit runs the constructor before every test, so every test starts on the register
            // view.
            App.ClickMenu("ViewTSMI", "RegisterControlTSMI");
        }

        /// <summary>
        /// Leaves the input range as the first read preselects it, for the tests that check that.
        /// </summary>
        public void Dispose()
        {
            App.Disconnect();
            // Both range boxes go back to "0", the value the first read preselects, because the
            // counter test leaves other values or an empty box behind.
            App.OnUi(() => Find<ComboBox>("InputFromCB").Text = Find<ComboBox>("InputToCB").Text = "0");
        }

        private T Find<T>(string Name) where T : Control
        {
            return App.Find<T>(Name);
        }

        /// <summary>
        /// Ticks only the boxes Choose ticks, presses Write registers and waits for the write to end;
        /// returns the write status text.
        /// </summary>
        private string Write(Action Choose)
        {
            App.OnUi(() =>
            {
                List<Control> Controls = null;
                // Every checkbox under WriteRegisterTLP is unticked first, so ticks left by an
                // earlier write cannot add registers to this one.
                ControlUtil.GetAllControls(ref Controls, Find<Control>("WriteRegisterTLP"));
                Controls.OfType<CheckBox>().ToList().ForEach(Box => Box.Checked = false);
                Choose();
                Find<Button>("WriteRegisterB").PerformClick();
            });
            // The button stays disabled while a write runs, so its return to enabled marks the end
            // of the write.
            App.WaitFor(() => Find<Button>("WriteRegisterB").Enabled, "the write to end");
            return App.Text("WriteStatusL");
        }

        /// <summary>
        /// Whether the module takes Password's first two characters as the first login word.
        /// </summary>
        private static bool LogsIn(InputModule Device, byte Address, string Password)
        {
            // Eight bytes: the address, function 0x06, register 0 then LOG_PASSWORD, the
            // password's first two characters as the value, and two zero bytes.
            byte[] Request = { Address, 0x06, 0, InputModule.LOG_PASSWORD, (byte)Password[0], (byte)Password[1], 0, 0 };
            // The last two zero bytes are overwritten with the checksum of the first six.
            CRC16.SetCRC16(Request, 6);
            byte[] Reply = Device.Answer(Request);
            // The module counts as having accepted the word when its reply echoes the two value
            // bytes.
            return Reply[4] == Request[4] && Reply[5] == Request[5];
        }

        [Fact]
        public void WrittenSettingsReachTheModuleAndShowOnTheNextFullRead()
        {
            InputModule Device = new InputModule(254, "1234");
            using (ModuleServer Server = new ModuleServer(Device, 0, null))
            {
                App.ConnectTcp(Server.TcpPort.ToString());
                App.WaitForValues();

                Assert.Equal("Write succeeded", Write(() =>
                {
                    Find<CheckBox>("DeviceAddressCHB").Checked = true;
                    // Besides the register itself, the new address is also what the connection
                    // panel and later reads must use.
                    Find<NumericUpDown>("DeviceAddressNUD").Value = 17;
                    Find<CheckBox>("RS485BaudrateCHB").Checked = true;
                    Find<ComboBox>("RS485BaudrateCB").Text = "96";
                    Find<CheckBox>("RS485ResponseDelayCHB").Checked = true;
                    Find<NumericUpDown>("RS485ResponseDelayNUD").Value = 25;
                    Find<CheckBox>("RS485WatchdogCHB").Checked = true;
                    Find<NumericUpDown>("RS485WatchdogNUD").Value = 40;
                    Find<CheckBox>("PasswordCHB").Checked = true;
                    Find<Control>("PasswordWriteTB").Text = Find<Control>("PasswordWriteAgainTB").Text = "abcd";
                }));
                Assert.Equal(new[] { 17, 96, 25, 40 }, new[] { InputModule.DEVICE_ADDRESS, InputModule.BAUDRATE, InputModule.RESPONSE_DELAY, InputModule.WATCHDOG }.Select(x => (int)Device[x]));
                // The login request has to go to the new address 17, and "ab" must now be accepted
                // there.
                Assert.True(LogsIn(Device, 17, "abcd"));

                // The connection panel shows the new address, and the periodic reads go on at it.
                Assert.Equal(17, App.OnUi(() => Find<NumericUpDown>("RS485AddressNUD").Value));
                string Uptime = App.Text("FWUptimeValueL");
                App.WaitFor(() => Find<Control>("FWUptimeValueL").Text != Uptime, "the uptime to be read at the new address");

                App.Disconnect();
                // Reconnecting with the new password and address shows that both are in effect and
                // that the full read shows the written values.
                App.ConnectTcp(Server.TcpPort.ToString(), "abcd", 17);
                App.WaitForValues();
                Assert.Equal(new[] { "96", "25", "40" }, new[] { "RS485BaudrateValueL", "RS485ResponseDelayValueL", "RS485WatchdogValueL" }.Select(App.Text));

                Assert.Equal("Write succeeded", Write(() =>
                {
                    Find<CheckBox>("SessionTimeoutCHB").Checked = true;
                    Find<NumericUpDown>("SessionTimeoutNUD").Value = 90;
                }));
                Assert.Equal(90, Device[InputModule.SESSION_TIMEOUT]);
            }
        }

        [Fact]
        public void InputCountersAreWrittenInTheFromToRangeOnly()
        {
            InputModule Device = new InputModule(254, "1234");
            using (ModuleServer Server = new ModuleServer(Device, 0, null))
            {
                App.ConnectTcp(Server.TcpPort.ToString());
                App.WaitForValues();
                Func<int, int, uint, string> WriteCounters = (From, To, Value) => Write(() =>
                {
                    Find<CheckBox>("InputCHB").Checked = true;
                    Find<ComboBox>("InputFromCB").SelectedItem = From;
                    Find<ComboBox>("InputToCB").SelectedItem = To;
                    Find<NumericUpDown>("InputValueNUD").Value = Value;
                });

                // The module keeps counting by itself, a few edges a second at most.
                Assert.Equal("Write succeeded", WriteCounters(3, 5, 100000));
                // The upper bound leaves 100 counts of slack, because the module's counters keep
                // rising between the write and this check.
                Assert.All(new[] { 3, 4, 5 }, Input => Assert.InRange(Device.Counter(Input), 100000u, 100100u));
                // Inputs just outside the range stay near zero, which shows the write did not
                // spill over the From and To bounds.
                Assert.All(new[] { 2, 6 }, Input => Assert.True(Device.Counter(Input) < 1000));

                // From after To wraps past the last input.
                Assert.Equal("Write succeeded", WriteCounters(30, 1, 200000));
                Assert.All(new[] { 30, 31, 0, 1 }, Input => Assert.InRange(Device.Counter(Input), 200000u, 200100u));
                Assert.All(new[] { 2, 29 }, Input => Assert.True(Device.Counter(Input) < 1000));
                // Input 4 still holds the first write's value, which confirms the wrapped range
                // did not touch it.
                Assert.InRange(Device.Counter(4), 100000u, 100100u);

                // An emptied range box writes no counter, and the write ends as failed.
                Assert.Equal("Write failed", Write(() =>
                {
                    Find<CheckBox>("InputCHB").Checked = true;
                    Find<ComboBox>("InputFromCB").Text = "";
                    Find<NumericUpDown>("InputValueNUD").Value = 300000;
                }));
                // No counter reaches 300000, so the failed write wrote nothing to any input.
                Assert.All(Enumerable.Range(0, 32), Input => Assert.True(Device.Counter(Input) < 300000));
            }
        }

        [Fact]
        public void RefusedLoginOrDifferingNewPasswordsWriteNoPassword()
        {
            InputModule Device = new InputModule(254, "1234");
            using (ModuleServer Server = new ModuleServer(Device, 0, null))
            {
                Action ChooseTimeout = () =>
                {
                    Find<CheckBox>("SessionTimeoutCHB").Checked = true;
                    Find<NumericUpDown>("SessionTimeoutNUD").Value = 77;
                };

                // Logging in with "9999" fails against the module's "1234", so the write must be
                // refused.
                App.ConnectTcp(Server.TcpPort.ToString(), "9999");
                App.WaitForValues();
                Assert.Equal("Invalid password", Write(ChooseTimeout));
                // 60 is the module's starting session timeout, so it shows the refused write
                // changed nothing.
                Assert.Equal(60, Device[InputModule.SESSION_TIMEOUT]);

                App.Disconnect();
                App.ConnectTcp(Server.TcpPort.ToString());
                App.WaitForValues();
                Assert.Equal("Write failed", Write(() =>
                {
                    ChooseTimeout();
                    Find<CheckBox>("PasswordCHB").Checked = true;
                    Find<Control>("PasswordWriteTB").Text = "abcd";
                    Find<Control>("PasswordWriteAgainTB").Text = "abce";
                }));
                // Even though the write is reported as failed, the session timeout ticked
                // alongside the password is still written.
                Assert.Equal(77, Device[InputModule.SESSION_TIMEOUT]);
                // The old password still logs in at 254, so the mismatched new passwords were
                // never written.
                Assert.True(LogsIn(Device, 254, "1234"));
            }
        }
    }
}
