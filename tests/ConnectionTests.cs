/*
 * UI tests that drive the running application through the shared AppFixture, usually against a
 * ModuleServer serving an InputModule over a loopback TCP port, or over a serial port for the
 * RS485 case. Each test fills in the connection controls, presses Connect, waits for a status text
 * or for register values to appear, and then checks labels, enabled states and the module's own
 * state. xUnit builds a new instance for every test, so Dispose disconnects after each one and the
 * next test always starts from a disconnected app. ShownInputs turns the input panels' lamps and
 * counter labels back into numbers, so they can be compared with the simulated module.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IO_RS485.Connection.Controller;
using IO_RS485.Connection.View;
using IO_RS485.Extends;
using IO_RS485.Forms.View;
using IO_RS485.Utils;
using IOModule;
using Xunit;

namespace IO_RS485.Tests
{
    public class ConnectionTests : IDisposable
    {
        private readonly AppFixture App;

        public ConnectionTests(AppFixture App)
        {
            this.App = App;
        }

        public void Dispose()
        {
            App.Disconnect();
        }

        private RegisterControl Registers()
        {
            // The register view sits in column 1, row 0 of MainTLP. The connection view is found
            // at column 0 in the same way further down.
            return (RegisterControl)App.Find<TableLayoutPanel>("MainTLP").GetControlFromPosition(1, 0);
        }

        private List<InputControl> InputPanels()
        {
            List<Control> Controls = null;
            // The list starts as null and GetAllControls fills it through ref, so it walks every
            // control nested under the register view.
            ControlUtil.GetAllControls(ref Controls, Registers());
            return Controls.OfType<InputControl>().ToList();
        }

        /// <summary>
        /// The input states the LEDs show (a lamp is on when green), and the counters shown.
        /// </summary>
        private Tuple<uint, uint[]> ShownInputs()
        {
            // Each InputControl panel covers eight inputs in order, so panel index times eight is
            // the first input it shows.
            List<InputControl> Panels = InputPanels();
            uint States = 0;
            uint[] Counters = new uint[32];
            for (int Panel = 0; Panel < Panels.Count; Panel++)
            {
                List<Control> Items = null;
                ControlUtil.GetAllControls(ref Items, Panels[Panel]);
                foreach (Control Item in Items.Where(x => x.Tag != null))
                {
                    // Tag holds the input's position within its panel as a string. For example,
                    // panel 2 with Tag "5" gives input 21, which is bit 21 of States and
                    // Counters[21].
                    int Input = 8 * Panel + int.Parse((string)Item.Tag);
                    // A lamp counts as on when the top-left pixel of its image has a green channel
                    // above 150.
                    if (Item is PictureBoxExtend && ((Bitmap)((PictureBoxExtend)Item).Image).GetPixel(0, 0).G > 150)
                        States |= 1u << Input;
                    else if (Item.GetType() == typeof(Label))
                        Counters[Input] = uint.TryParse(Item.Text, out uint Count) ? Count : uint.MaxValue;
                }
            }
            return Tuple.Create(States, Counters);
        }

        [Fact]
        public void ConnectOverTcpShowsAllRegistersAndKeepsThemCurrent()
        {
            InputModule Device = new InputModule(254, "1234");
            // Port 0 lets the server pick a free TCP port, and the null third argument means no
            // serial port is opened.
            using (ModuleServer Server = new ModuleServer(Device, 0, null))
            {
                App.ConnectTcp(Server.TcpPort.ToString());
                // The Connect button turns into Disconnect as soon as the connection is made.
                Assert.Equal("Disconnect", App.Text("ConnectB"));
                App.WaitForStatus("Connected over TCP/IP");

                App.WaitForValues();
                Assert.Equal(new[] { "1234", "42", "1.2.3", "1.4.5", "192", "10", "30", "60" },
                    new[] { "DeviceSNValueL", "ProductIDValueL", "HWVersionValueL", "FWVersionValueL", "RS485BaudrateValueL",
                        "RS485ResponseDelayValueL", "RS485WatchdogValueL", "SessionTimeoutValueL" }.Select(App.Text));
                Assert.True(App.OnUi(() => Registers().Enabled));
                Assert.All(App.OnUi(() => InputPanels()), Panel => Assert.True(Panel.Enabled));
                // InputToCB must list the ints 0 to 31 as items. They are cast to object because
                // Items holds boxed values.
                Assert.Equal(Enumerable.Range(0, 32).Cast<object>(), App.OnUi(() => App.Find<ComboBox>("InputToCB").Items.Cast<object>().ToList()));
                Assert.Equal("0", App.Text("InputFromCB"));

                // Periodic reads: the uptime moves on, and LEDs and counters follow the module's inputs.
                int Uptime = int.Parse(App.Text("FWUptimeValueL"));
                App.WaitFor(() => int.Parse(App.Find<Control>("FWUptimeValueL").Text) > Uptime, "the uptime to move on");
                App.WaitFor(() =>
                {
                    Tuple<uint, uint[]> Shown = ShownInputs();
                    // The nonzero check keeps an all-dark display from passing while the module
                    // still reports no active inputs.
                    return Shown.Item1 == Device.InputStates && Shown.Item1 != 0
                        && Shown.Item2.SequenceEqual(Enumerable.Range(0, 32).Select(Device.Counter));
                }, "the LEDs and counters to show the module's inputs");
            }
        }

        [Fact]
        public void ConnectOverRS485ShowsTheRegisters()
        {
            // The serial device comes from the IOMODULE_SERIAL environment variable and the TCP
            // port is null, so this test runs only over RS485.
            using (ModuleServer Server = new ModuleServer(new InputModule(254, "1234"), null, Environment.GetEnvironmentVariable("IOMODULE_SERIAL")))
            {
                App.OnUi(() =>
                {
                    App.Find<TabControl>("ConnectionTypeTC").SelectedIndex = 0;
                    App.Find<ComboBox>("COMPortCB").SelectedItem = "/dev/ttyUSB0";
                    App.Find<ComboBox>("BaudrateCB").SelectedItem = "19200";
                    App.Find<Control>("LoginPasswordTB").Text = "1234";
                    App.Find<NumericUpDown>("RS485AddressNUD").Value = 254;
                    App.Find<Button>("ConnectB").PerformClick();
                });
                App.WaitForStatus("Connected over RS485");

                App.WaitForValues();
                Assert.Equal("1.4.5", App.Text("FWVersionValueL"));
                int Uptime = int.Parse(App.Text("FWUptimeValueL"));
                App.WaitFor(() => int.Parse(App.Find<Control>("FWUptimeValueL").Text) > Uptime, "the uptime to move on");

                App.Disconnect();
                // Disconnecting must also close the shared controller's serial port, not just
                // change the UI.
                Assert.False(RS485Controller.Instance.RS485Port.IsOpen);
            }
        }

        [Fact]
        public void FailedConnectShowsTheErrorAndKeepsConnect()
        {
            // Binding to port 0 and stopping again yields a port number that nothing listens on,
            // so connecting to it is refused.
            TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            string Unused = ((IPEndPoint)Listener.LocalEndpoint).Port.ToString();
            Listener.Stop();

            App.ConnectTcp(Unused);
            App.WaitForStatus("refused");
            Assert.Equal("Connect", App.Text("ConnectB"));

            // A port text that is not a number fails while parsing, and the status reports a
            // format error.
            App.ConnectTcp("50x0");
            App.WaitForStatus("format");
            Assert.False(App.Connected);

            // Over 15 characters: the error mark, and no attempt at all.
            App.OnUi(() => App.Find<StatusStrip>("MainSS").Items["StatusTSSL"].Text = "");
            App.ConnectTcp(Unused, "1234567890123456");
            // ConnectionControl keeps its ErrorProvider in a private field, so it is read by
            // reflection from the view in column 0.
            ErrorProvider Errors = (ErrorProvider)typeof(ConnectionControl).GetField("ErrorProvider", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(App.OnUi(() => App.Find<TableLayoutPanel>("MainTLP").GetControlFromPosition(0, 0)));
            Assert.Equal("The password is 1 to 15 letters or digits, the same in both boxes", App.OnUi(() => Errors.GetError(App.Find<Control>("LoginPasswordL"))));
            Assert.Equal("", App.Status);
            Assert.False(App.Connected);

            // RS485 with no baud rate chosen: the error as for a failed open, and no attempt.
            App.OnUi(() =>
            {
                App.Find<TabControl>("ConnectionTypeTC").SelectedIndex = 0;
                App.Find<ComboBox>("BaudrateCB").SelectedIndex = -1;
                App.Find<Control>("LoginPasswordTB").Text = "1234";
                App.Find<Button>("ConnectB").PerformClick();
            });
            App.WaitForStatus("null");
            Assert.False(App.Connected);
            // Restores the baud rate, so later RS485 connects do not inherit the empty choice.
            App.OnUi(() => App.Find<ComboBox>("BaudrateCB").SelectedItem = "19200");
        }

        [Fact]
        public void DisconnectWhileAReplyIsDueClosesTheConnection()
        {
            // A module that takes the first request and never answers.
            TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            // The bare listener accepts the connection but never replies, so the app is left
            // waiting for its first answer.
            Listener.Start();
            try
            {
                App.ConnectTcp(((IPEndPoint)Listener.LocalEndpoint).Port.ToString());
                using (Socket Device = Listener.AcceptSocket())
                {
                    Device.ReceiveTimeout = 20000;
                    // More than zero bytes shows that the app's first request reached the socket.
                    Assert.True(Device.Receive(new byte[256]) > 0);

                    App.Disconnect();
                    Assert.Equal("Connect", App.Text("ConnectB"));
                    Device.ReceiveTimeout = 1000;
                    // Receive returns 0 only when the app has closed its end. If it is still open,
                    // the one-second timeout throws and the test fails.
                    Assert.Equal(0, Device.Receive(new byte[256]));
                }
            }
            finally
            {
                Listener.Stop();
            }
        }

        [Fact]
        public void DisconnectStopsReadingAndANewConnectWorks()
        {
            using (ModuleServer Server = new ModuleServer(new InputModule(254, "1234"), 0, null))
            {
                App.ConnectTcp(Server.TcpPort.ToString());
                App.WaitForValues();

                App.Disconnect();
                Assert.Equal("Connect", App.Text("ConnectB"));
                Assert.False(App.OnUi(() => Registers().Enabled));
                Assert.False(TCPIPController.Instance.TCPIPSocket.Connected);
                string Uptime = App.Text("FWUptimeValueL");
                // If the uptime label has not changed after 1.5 seconds, the periodic reads have
                // stopped.
                Thread.Sleep(1500);
                Assert.Equal(Uptime, App.Text("FWUptimeValueL"));

                // Reconnecting to the same server must restart the reads and re-enable the
                // register view.
                App.ConnectTcp(Server.TcpPort.ToString());
                App.WaitFor(() => App.Find<Control>("FWUptimeValueL").Text != Uptime, "the uptime to be read again");
                Assert.True(App.OnUi(() => Registers().Enabled));
            }
        }
    }
}
