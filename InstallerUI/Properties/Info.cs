/*
 * Holds the installer's choices and derived paths in static members, so the wizard page view
 * models share state without passing objects around. The options page seeds the defaults here, and
 * the download page writes file names, links and temp folders that its later steps read back.
 */
using System.Collections.Generic;

namespace InstallerUI.Properties
{
    public static class Info
    {
        #region properties
        public static bool CheckTLS { get; set; }

        public static bool SomeProblem { get; set; }

        public static bool InstallSQL { get; set; }

        public static bool InstallSSMS { get; set; }

        public static bool InstallWinAtt { get; internal set; }

        /// <summary>
        /// Starts empty. CheckSQLInstName rejects any candidate instance name that already appears
        /// in this list.
        /// </summary>
        public static List<string> Instances = new List<string>();

        public static string AttFileName { get; set; }

        public static string AttLink { get; set; }

        public static string AttTempFolder { get; set; }

        public static string SQLFileName { get; set; }

        public static string SQLRarFileName { get; set; }

        public static string SQLLink { get; set; }

        public static string SQLTempFolder { get; set; }

        public static string SysConfig { get; set; }

        public static string TempFolder { get; set; }

        public static string SSMSLink { get; set; }

        public static string SSMSFileName { get; set; }
        #endregion
    }
}
