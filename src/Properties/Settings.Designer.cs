namespace DiabloTool.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("U.S. East")]
        public string Realm
        {
            get { return ((string)(this["Realm"])); }
            set { this["Realm"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowLevel
        {
            get { return ((bool)(this["ShowLevel"])); }
            set { this["ShowLevel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CombinItems
        {
            get { return ((bool)(this["CombinItems"])); }
            set { this["CombinItems"] = value; }
        }
    }
}
