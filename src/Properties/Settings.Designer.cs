namespace MilaNor.Properties
{
    /// <summary>
    /// Serial port settings, user scope, saved between runs. Defaults are in the attributes below.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string Port
        {
            get { return ((string)(this["Port"])); }
            set { this["Port"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public string Baud
        {
            get { return ((string)(this["Baud"])); }
            set { this["Baud"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public string Data
        {
            get { return ((string)(this["Data"])); }
            set { this["Data"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string Stop
        {
            get { return ((string)(this["Stop"])); }
            set { this["Stop"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Even")]
        public string Parity
        {
            get { return ((string)(this["Parity"])); }
            set { this["Parity"] = value; }
        }
    }
}
