/*
 * Stores the installer's values in .NET application settings behind one shared, synchronized
 * instance, Settings.Default. The path, Windows and instance-name entries are user-scoped and
 * writable. The options page fills them with detected data, and the database setup reads
 * SQLInstName from here. SQLPassword is application-scoped and has no setter, so code can only
 * read it.
 */
using System.Configuration;

namespace InstallerUI.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        public string TryNFePath
        {
            get { return (string)this["TryNFePath"]; }
            set { this["TryNFePath"] = value; }
        }

        [UserScopedSetting]
        public string WindowsFolder
        {
            get { return (string)this["WindowsFolder"]; }
            set { this["WindowsFolder"] = value; }
        }

        [UserScopedSetting]
        public string ArqSO
        {
            get { return (string)this["ArqSO"]; }
            set { this["ArqSO"] = value; }
        }

        /// <summary>
        /// Defaults to 0, which the options page shows as não identificada.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int WindowsVersion
        {
            get { return (int)this["WindowsVersion"]; }
            set { this["WindowsVersion"] = value; }
        }

        [UserScopedSetting]
        public string SQLInstName
        {
            get { return (string)this["SQLInstName"]; }
            set { this["SQLInstName"] = value; }
        }

        [ApplicationScopedSetting]
        public string SQLPassword
        {
            get { return (string)this["SQLPassword"]; }
        }
    }
}
