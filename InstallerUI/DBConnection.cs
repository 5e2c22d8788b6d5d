/*
 * Enables the sa login with the configured password and turns on mixed authentication for the
 * local SQL Server instance named in the settings. It connects with Windows authentication and
 * runs one batch that changes the login and writes LoginMode 2 to the instance registry through
 * xp_instance_regwrite. Any exception, from opening the connection or from the batch, is caught
 * and reported as false.
 */
using System.Data.SqlClient;
using InstallerUI.Properties;

namespace InstallerUI
{
    public class DBConnection
    {
        /// <summary>
        /// Habilita o usuário sa com a senha da configuração e ativa a autenticação mista na instância local.
        /// </summary>
        public bool ConfigureSAUser()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(@"Data Source=.\" + Settings.Default.SQLInstName + ";Integrated Security=True"))
                using (SqlCommand command = new SqlCommand(
                    "DECLARE @sql nvarchar(max) = N'ALTER LOGIN sa WITH PASSWORD = ' + QUOTENAME(@senha, '''') + N'; ALTER LOGIN sa ENABLE;'; " +
                    "EXEC (@sql); " +
                    "EXEC xp_instance_regwrite N'HKEY_LOCAL_MACHINE', N'Software\\Microsoft\\MSSQLServer\\MSSQLServer', N'LoginMode', REG_DWORD, 2;", connection))
                {
                    // The password is sent as a parameter, and QUOTENAME wraps it in single quotes
                    // and doubles any embedded quote. This builds the dynamic ALTER LOGIN text on
                    // the server, because ALTER LOGIN takes its password as a literal.
                    command.Parameters.AddWithValue("@senha", Settings.Default.SQLPassword);
                    connection.Open();
                    command.ExecuteNonQuery();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
