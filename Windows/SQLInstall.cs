/*
 * Runs SQL Server packages silently as child processes and turns each run into a bool.
 * ExtractSQLFile unpacks a package into a folder, InstallSQL installs the database engine with SQL
 * authentication and the given sa password, and InstallSSMS installs the Tools feature. All three
 * go through Run, which waits for the process to exit and treats only exit code 0 as success.
 */
using System.Diagnostics;
using Windows;

namespace SQL
{
    public class SQLInstall
    {
        public bool ExtractSQLFile(string package, string folder)
        {
            // Trailing backslashes are trimmed so that C:\Temp\ becomes "C:\Temp", because a
            // backslash just before the closing quote would escape it on the command line.
            return Run(package, "/Q /X:\"" + folder.TrimEnd('\\') + "\"");
        }

        public bool InstallSQL(FileOperation setup, string saPassword, string instanceName)
        {
            return Run(setup.MyFile.FullName, "/Q /ACTION=Install /FEATURES=SQLENGINE /INSTANCENAME=\"" + instanceName
                + "\" /SECURITYMODE=SQL /SAPWD=\"" + saPassword + "\" /SQLSYSADMINACCOUNTS=\"BUILTIN\\Administrators\" /IACCEPTSQLSERVERLICENSETERMS");
        }

        public bool InstallSSMS(FileOperation setup)
        {
            return Run(setup.MyFile.FullName, "/Q /ACTION=Install /FEATURES=Tools /IACCEPTSQLSERVERLICENSETERMS");
        }

        private static bool Run(string file, string arguments)
        {
            try
            {
                // Any failure, including a file that cannot be started or a null process, is
                // caught and returns false.
                using (Process process = Process.Start(file, arguments))
                {
                    process.WaitForExit();
                    return process.ExitCode == 0;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
