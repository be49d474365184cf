using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using IO_RS485.Settings.Model;

namespace IO_RS485.Settings.Controller
{
    /// <summary>
    /// Keeps the general settings: the language and the connection values of the controls whose
    /// AccessibleName names a stored setting.
    /// </summary>
    public class SettingsGeneralController : ISettingsGeneral<SettingsGeneralController.LanguageEnum>
    {
        private static SettingsGeneralController instance = null;

        public static SettingsGeneralController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SettingsGeneralController();
                }
                return instance;
            }
        }

        public LanguageEnum Enum { get; set; }

        private Properties.Settings UserSettings = Properties.Settings.Default;

        private SettingsGeneralController()
        {
        }

        /// <summary>
        /// Re-reads the stored settings; an unknown language name falls back to English.
        /// </summary>
        public void SettingsGeneralControllerRefresh()
        {
            LanguageEnum Language;

            UserSettings.Reload();
            Enum = System.Enum.TryParse(UserSettings.Language, out Language) ? Language : LanguageEnum.English;
        }

        /// <summary>
        /// Stores the language and makes it the thread's culture, for formatting and for resources
        /// alike.
        /// </summary>
        public void LoadLanguage(LanguageEnum LanguageEnum)
        {
            Enum = LanguageEnum;
            UserSettings.Language = LanguageEnum.ToString();
            SaveUserSettings();

            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(LanguageEnum == LanguageEnum.Hungarian ? "hu-HU" : "en-US");
        }

        public void LoadGeneralSettings(List<Control> Controls)
        {
            foreach (Control Control in Controls)
            {
                if (String.IsNullOrEmpty(Control.AccessibleName) || UserSettings.Properties[Control.AccessibleName] == null)
                    continue;

                object Value = UserSettings[Control.AccessibleName];

                if (Control is NumericUpDown)
                    ((NumericUpDown)Control).Value = (decimal)Value;
                else if (Control is ComboBox)
                    ((ComboBox)Control).SelectedItem = Value;
                else
                    Control.Text = (string)Value;
            }
        }

        public void SaveGeneralSettings(List<Control> Controls)
        {
            foreach (Control Control in Controls)
            {
                if (String.IsNullOrEmpty(Control.AccessibleName) || UserSettings.Properties[Control.AccessibleName] == null)
                    continue;

                if (Control is NumericUpDown)
                    UserSettings[Control.AccessibleName] = ((NumericUpDown)Control).Value;
                else if (Control is ComboBox)
                    UserSettings[Control.AccessibleName] = ((ComboBox)Control).SelectedItem;
                else
                    UserSettings[Control.AccessibleName] = Control.Text;
            }
            SaveUserSettings();
        }

        /// <summary>
        /// Mono's settings provider stores a value that was never assigned as empty, which loses
        /// its default; so every value is assigned before saving.
        /// </summary>
        private void SaveUserSettings()
        {
            foreach (SettingsProperty Property in UserSettings.Properties)
                UserSettings[Property.Name] = UserSettings[Property.Name];

            UserSettings.Save();
        }

        public enum LanguageEnum
        {
            English,
            Hungarian
        }
    }
}
