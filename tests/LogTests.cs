/*
 * Tests the input state log files in the working directory and the communication log view, driving
 * the running window through the shared AppFixture with a ModuleServer holding an InputModule,
 * reached over TCP. Dispose disconnects and selects the register view again, so each test starts
 * from the same screen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IO_RS485.Forms.Model;
using IOModule;
using Xunit;

namespace IO_RS485.Tests
{
    public class LogTests : IDisposable
    {
        private readonly AppFixture App;

        public LogTests(AppFixture App)
        {
            this.App = App;
        }

        public void Dispose()
        {
            App.Disconnect();
            App.ClickMenu("ViewTSMI", "RegisterControlTSMI");
        }

        /// <summary>
        /// The lines of each input state log in the working directory, oldest file first, read
        /// while they may be written. A run starts a new file every minute it is started in.
        /// </summary>
        private static string[][] InputLogs()
        {
            // Sorting by last write time puts the newest file last, which is the one the tests
            // check with Last().
            return Directory.GetFiles(Directory.GetCurrentDirectory(), "IO-RS485_input_log_*.LOG").OrderBy(File.GetLastWriteTime).Select(Path =>
            {
                using (StreamReader Reader = new StreamReader(new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.Unicode))
                    return Reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }).ToArray();
        }

        [Fact]
        public void InputChangesAreLoggedToTheWorkingDirectory()
        {
            // Lines are counted over all files, since a new file can begin during the test.
            int Before = InputLogs().Sum(Log => Log.Length);
            using (ModuleServer Server = new ModuleServer(new InputModule(254, "1234"), 0, null))
            {
                App.ConnectTcp(Server.TcpPort.ToString());
                App.WaitFor(() => InputLogs().Sum(Log => Log.Length) > Before + 2, "input changes in the log");
            }

            // A line is either a header (timestamp, tab, group 0-15 or 16-31, old and new 16-bit
            // states) or a tab-led line for one changed input.
            Regex Line = new Regex(@"^(\d{4}\.\d{2}\.\d{2}\. \d{2}:\d{2}:\d{2}\tinput (0-15|16-31): old state:[01]{16}, new state:[01]{16}|\t - Input \d+ state changed: (0-->1|1-->0))$");
            Assert.All(InputLogs().Last(), Entry => Assert.Matches(Line, Entry));
        }

        [Fact]
        public void InputStateHandlerLogsTheChangedBitsOfEachGroup()
        {
            InputStateHandler Handler = InputStateHandler.Instance;
            Handler.InputStateHandlerInit();
            Handler.SetIN015State(0x5);
            // From 0x5 to 0x6, bit 0 goes 1 to 0 and bit 1 goes 0 to 1; bit 2 stays set and gets
            // no line.
            Handler.SetIN015State(0x6);
            // An unchanged state adds no lines, which the eight-line expectation relies on.
            Handler.SetIN015State(0x6);
            // 0x8 sets bit 3 of the upper group, logged as input 19 (16 + 3).
            Handler.SetIN1631State(0x8);

            // Takes the last eight lines and cuts header lines after their first tab to drop the
            // timestamp; bit lines start with a tab and stay whole.
            Assert.Equal(new[] {
                "input 0-15: old state:0000000000000000, new state:0000000000000101",
                "\t - Input 0 state changed: 0-->1",
                "\t - Input 2 state changed: 0-->1",
                "input 0-15: old state:0000000000000101, new state:0000000000000110",
                "\t - Input 0 state changed: 1-->0",
                "\t - Input 1 state changed: 0-->1",
                "input 16-31: old state:0000000000000000, new state:0000000000001000",
                "\t - Input 19 state changed: 0-->1" },
                InputLogs().Last().Skip(InputLogs().Last().Length - 8).Select(Entry => Entry.StartsWith("\t") ? Entry : Entry.Substring(Entry.IndexOf('\t') + 1)));
        }

        [Fact]
        public void CommunicationLogShowsEventsAndFramesColouredByType()
        {
            using (ModuleServer Server = new ModuleServer(new InputModule(254, "1234"), 0, null))
            {
                App.ConnectTcp(Server.TcpPort.ToString());
                App.WaitForValues();
                App.Disconnect();
            }

            App.ClickMenu("ViewTSMI", "CommunicationLogControlTSMI");
            // Finds the first log item whose message column starts with the text, reading the
            // ListView on the UI thread.
            Func<string, ListViewItem> Entry = Message => App.OnUi(() => App.Find<ListView>("LogLV").Items.Cast<ListViewItem>()
                .FirstOrDefault(Item => Item.SubItems[2].Text.StartsWith(Message)));
            App.WaitFor(() => Entry("Closing the TCP/IP connection") != null, "the disconnect in the log");

            // Column 1 holds the entry type; frames are matched by their leading hex bytes, the FE
            // 03 request and its reply.
            Assert.Equal(new[] { "Information", "Sent", "Received" },
                new[] { "Opening the TCP/IP connection", "FE 03 00 01 00 09 ", "FE 03 12 00 00 " }.Select(Message => Entry(Message).SubItems[1].Text));
            Assert.Equal(new[] { Color.Black, Color.Blue, Color.Green },
                new[] { "Closing the TCP/IP connection", "FE 03 00 01 00 09 ", "FE 03 12 00 00 " }.Select(Message => Entry(Message).ForeColor));
        }
    }
}
