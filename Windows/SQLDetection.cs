using System.Collections.Generic;
using Microsoft.Win32;

namespace SQL
{
    public class SQLDetection
    {
        /// <summary>
        /// Adiciona à lista os nomes das instâncias do SQL Server que a instalação registra no Windows.
        /// </summary>
        public bool EnumerateSQLInstances(List<string> instances)
        {
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                .OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
            {
                if (key == null || key.ValueCount == 0)
                {
                    return false;
                }

                instances.AddRange(key.GetValueNames());
                return true;
            }
        }
    }
}
