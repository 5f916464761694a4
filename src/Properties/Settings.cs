namespace Restpos_winform.Properties
{
    /// <summary>
    /// Application settings read from Restpos_winform.exe.config (App.config).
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

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=RestposWinDB;User ID=sa;Password=sa")]
        public string Restpos_winformConstr
        {
            get
            {
                // Mono's settings provider does not read connectionStrings, so the entry is taken
                // from there first; the default value applies only when App.config lacks it.
                global::System.Configuration.ConnectionStringSettings cs = global::System.Configuration.ConfigurationManager.ConnectionStrings["Restpos_winform.Properties.Settings.Restpos_winformConstr"];
                if (cs != null)
                {
                    return cs.ConnectionString;
                }
                return ((string)(this["Restpos_winformConstr"]));
            }
        }
    }
}
