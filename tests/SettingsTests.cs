/*
 * Round-trips connection settings through the SettingsGeneralController singleton: controls found
 * by AccessibleName are saved, the controller is refreshed, and a second set of controls holding
 * other values is loaded. The last save writes fixed values again, so later runs see those stored
 * settings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IO_RS485.Settings.Controller;
using Xunit;

namespace IO_RS485.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Controls named like ConnectionControl's, by AccessibleName, plus one that names no setting.
        /// </summary>
        private static List<Control> ConnectionControls(decimal Address, string Baudrate, string IPAddress, string Port)
        {
            // The range must include Value before it is set, or NumericUpDown throws.
            NumericUpDown AddressNUD = new NumericUpDown { AccessibleName = "RS485Address", Minimum = 1, Maximum = 254, Value = Address };
            ComboBox BaudrateCB = new ComboBox { AccessibleName = "Baudrate" };
            BaudrateCB.Items.AddRange(new object[] { "9600", "19200", "38400" });
            BaudrateCB.SelectedItem = Baudrate;

            return new List<Control> {
                AddressNUD, BaudrateCB,
                new TextBox { AccessibleName = "IPAddress", Text = IPAddress },
                new TextBox { AccessibleName = "Port", Text = Port },
                new TextBox { AccessibleName = "Unknown", Text = "kept" } };
        }

        [Fact]
        public void SavedConnectionSettingsComeBackAfterARefresh()
        {
            SettingsGeneralController Controller = SettingsGeneralController.Instance;
            Controller.SaveGeneralSettings(ConnectionControls(17, "38400", "10.0.0.7", "5021"));

            // Other starting values mean the assertions pass only if loading writes every control.
            List<Control> Loaded = ConnectionControls(1, "9600", "", "");
            Controller.SettingsGeneralControllerRefresh();
            Controller.LoadGeneralSettings(Loaded);

            Assert.Equal(17, ((NumericUpDown)Loaded[0]).Value);
            Assert.Equal("38400", ((ComboBox)Loaded[1]).SelectedItem);
            Assert.Equal(new[] { "10.0.0.7", "5021", "kept" }, new[] { Loaded[2].Text, Loaded[3].Text, Loaded[4].Text });

            Controller.SaveGeneralSettings(ConnectionControls(254, "19200", "127.0.0.1", "5020"));
        }
    }
}
