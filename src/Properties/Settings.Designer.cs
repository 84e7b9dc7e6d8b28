namespace NotesKeeper.Properties
{
    using System.Configuration;
    using System.Drawing;

    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a setting that still holds its default as an empty value, which replaces
        /// the default on the next run; setting each one to its value saves them all as they are.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool useSelBrow
        {
            get { return (bool)this["useSelBrow"]; }
            set { this["useSelBrow"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string selBrow
        {
            get { return (string)this["selBrow"]; }
            set { this["selBrow"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool showtime
        {
            get { return (bool)this["showtime"]; }
            set { this["showtime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("dd/MM/yyyy HH:mm:ss tt")]
        public string timeformat
        {
            get { return (string)this["timeformat"]; }
            set { this["timeformat"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool timeMain
        {
            get { return (bool)this["timeMain"]; }
            set { this["timeMain"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("White")]
        public Color defBackColor
        {
            get { return (Color)this["defBackColor"]; }
            set { this["defBackColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Black")]
        public Color defColor
        {
            get { return (Color)this["defColor"]; }
            set { this["defColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Microsoft Sans Serif, 8.25pt")]
        public Font Font
        {
            get { return (Font)this["Font"]; }
            set { this["Font"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string sql_path
        {
            get { return (string)this["sql_path"]; }
            set { this["sql_path"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string path
        {
            get { return (string)this["path"]; }
            set { this["path"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool useMasterPassword
        {
            get { return (bool)this["useMasterPassword"]; }
            set { this["useMasterPassword"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool isdbPasswordWillBeSaved
        {
            get { return (bool)this["isdbPasswordWillBeSaved"]; }
            set { this["isdbPasswordWillBeSaved"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string masterPassword
        {
            get { return (string)this["masterPassword"]; }
            set { this["masterPassword"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool savelocation
        {
            get { return (bool)this["savelocation"]; }
            set { this["savelocation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool autoAddDateTime
        {
            get { return (bool)this["autoAddDateTime"]; }
            set { this["autoAddDateTime"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point mainLocation
        {
            get { return (Point)this["mainLocation"]; }
            set { this["mainLocation"] = value; }
        }
    }
}
