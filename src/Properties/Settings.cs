using System.Configuration;

namespace IO_RS485.Properties
{
    /// <summary>
    /// User settings kept between runs. The connection settings are named after the AccessibleName
    /// of the control that shows them.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("254")]
        public decimal RS485Address
        {
            get { return (decimal)this["RS485Address"]; }
            set { this["RS485Address"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("19200")]
        public string Baudrate
        {
            get { return (string)this["Baudrate"]; }
            set { this["Baudrate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string IPAddress
        {
            get { return (string)this["IPAddress"]; }
            set { this["IPAddress"] = value; }
        }

        /// <summary>
        /// The port the IO module stand-in listens on by default.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("5020")]
        public string Port
        {
            get { return (string)this["Port"]; }
            set { this["Port"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("English")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }
    }
}
