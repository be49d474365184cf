/*
 * UI tests for switching the interface language between English and Hungarian through the Language
 * menu. They check that visible texts, menu items and column headers change, and that the choice
 * is kept in the settings and used by a freshly built main form. They also check that log entries
 * written afterwards, including those from worker threads, come out in Hungarian. Each test that
 * switches languages switches back to English in finally, so later tests still find the English
 * texts they compare against. A resource test checks that every neutral string has a non-empty
 * Hungarian entry.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using IO_RS485.Connection.View;
using IO_RS485.Forms.View;
using IO_RS485.Settings.Controller;
using IOModule;
using Xunit;

namespace IO_RS485.Tests
{
    public class LanguageTests
    {
        private readonly AppFixture App;

        public LanguageTests(AppFixture App)
        {
            this.App = App;
        }

        private string MenuText(string Menu)
        {
            return App.OnUi(() => App.Find<MenuStrip>("MainMS").Items[Menu].Text);
        }

        [Fact]
        public void MagyarReloadsEveryViewAndStaysForTheNextStart()
        {
            try
            {
                App.ClickMenu("LanguageTSMI", "HungarianTSMI");
                Assert.Equal(new[] { "Csatlakozás", "Kapcsolat paraméterei", "Regiszterértékek:", "Regiszterek írása", "Bemenetek állapota 0 - 7" },
                    new[] { "ConnectB", "ConnectionTypeL", "RegisterValuesL", "WriteRegisterB", "InputIntervalL" }.Select(App.Text));
                Assert.Equal(new[] { "Nézet", "Nyelv" }, new[] { MenuText("ViewTSMI"), MenuText("LanguageTSMI") });
                App.ClickMenu("ViewTSMI", "AboutControlTSMI");
                Assert.StartsWith("Verzió ", App.Text("VersionL"));

                // Refreshes the settings controller and then reads Enum, so the Hungarian choice
                // has to survive a reload of the settings and not just stay in the open form.
                SettingsGeneralController.Instance.SettingsGeneralControllerRefresh();
                Assert.Equal(SettingsGeneralController.LanguageEnum.Hungarian, SettingsGeneralController.Instance.Enum);
                Assert.Equal("Csatlakozás", App.OnUi(() =>
                {
                    // A new main form, built on the UI thread and disposed straight away, stands
                    // in for the next start of the program.
                    using (IORS485Form NextStart = new IORS485Form())
                        return NextStart.Controls.Find("ConnectB", true)[0].Text;
                }));

                // Messages logged after the switch, by the worker threads too, are Hungarian.
                using (ModuleServer Server = new ModuleServer(new InputModule(254, "1234"), 0, null))
                {
                    App.ConnectTcp(Server.TcpPort.ToString());
                    App.WaitForStatus("Csatlakozva TCP/IP-n");
                    App.Disconnect();
                }
                // The log view is opened only after disconnecting, so the entries it shows were
                // logged while Hungarian was already active.
                App.ClickMenu("ViewTSMI", "CommunicationLogControlTSMI");
                Assert.Equal("Idő", App.OnUi(() => App.Find<ListView>("LogLV").Columns[0].Text));
                App.WaitFor(() => App.Find<ListView>("LogLV").Items.Cast<ListViewItem>()
                    .Any(Item => Item.SubItems[1].Text == "Információ" && Item.SubItems[2].Text == "A TCP/IP kapcsolat lezárása"), "a Hungarian log entry");
            }
            finally
            {
                App.Disconnect();
                // Switching back to English and to the register view restores the state the other
                // test classes expect.
                App.ClickMenu("LanguageTSMI", "EnglishTSMI");
                App.ClickMenu("ViewTSMI", "RegisterControlTSMI");
            }
            Assert.Equal(new[] { "Connect", "Register values:" }, new[] { "ConnectB", "RegisterValuesL" }.Select(App.Text));
        }

        [Fact]
        public void AViewReloadsInTheLanguageItIsGivenNotTheThreadsOne()
        {
            App.ClickMenu("ViewTSMI", "RegisterControlTSMI");
            try
            {
                App.OnUi(() =>
                {
                    // The UI thread must not already be Hungarian, or the Hungarian texts below
                    // could come from the thread's culture instead of the argument.
                    Assert.NotEqual("hu", Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
                    TableLayoutPanel Views = App.Find<TableLayoutPanel>("MainTLP");
                    ((ConnectionControl)Views.GetControlFromPosition(0, 0)).ReloadResources(new CultureInfo("hu-HU"));
                    ((RegisterControl)Views.GetControlFromPosition(1, 0)).ReloadResources(new CultureInfo("hu-HU"));
                });
                Assert.Equal(new[] { "Kapcsolat paraméterei", "Regiszterértékek:", "Bemenetek állapota 0 - 7" },
                    new[] { "ConnectionTypeL", "RegisterValuesL", "InputIntervalL" }.Select(App.Text));
            }
            finally
            {
                App.ClickMenu("LanguageTSMI", "EnglishTSMI");
            }
        }

        [Fact]
        public void EveryEnglishTextHasAHungarianOne()
        {
            foreach (string Name in new[] { "Connection.Connection", "Log.Log", "Error.Error", "MainForm.MainForm" })
            {
                ResourceManager Manager = new ResourceManager("IO_RS485.Language." + Name, typeof(IORS485Form).Assembly);
                // Passing false for tryParents loads only the set for that exact culture. A
                // Hungarian key that is missing therefore shows up as null instead of falling back
                // to the English text.
                ResourceSet English = Manager.GetResourceSet(CultureInfo.InvariantCulture, true, false);
                ResourceSet Hungarian = Manager.GetResourceSet(new CultureInfo("hu"), true, false);

                Assert.NotNull(Hungarian);
                // The key is added to the failure message, so a failed check names the resource
                // file and the untranslated entry.
                Assert.All(English.Cast<DictionaryEntry>(), Entry => Assert.False(string.IsNullOrEmpty(Hungarian.GetString((string)Entry.Key)), Name + ": " + Entry.Key));
            }
        }
    }
}
