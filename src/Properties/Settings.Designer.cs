namespace MellaVio.Properties
{
    /// <summary>
    /// The user settings kept in Settings.settings.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// True until the welcome box has been shown once.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool firstTime
        {
            get
            {
                return ((bool)(this["firstTime"]));
            }
            set
            {
                this["firstTime"] = value;
            }
        }
    }
}
