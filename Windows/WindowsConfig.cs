using System;
using System.IO;
using System.Linq;
using System.Management;
using System.ServiceProcess;

namespace Windows
{
    public static class WindowsConfig
    {
        public static DirectoryInfo TryNFeDirectory(DirectoryInfo tryNFePath)
        {
            try
            {
                tryNFePath.Create();
                return tryNFePath;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static DirectoryInfo WindowsDirectory()
        {
            try
            {
                return Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.System)).Root;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary> 
        /// Método que retorna quanto de espaço livre há unidade informada. 
        /// </summary> 
        /// <param name="driveName">Unidade a ser analisada (Ex: C:\)</param> 
        /// <returns>Tamanho do espaço livre</returns> 
        public static long GetFreeSpace(string driveName)
        {
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && drive.Name == driveName)
                {
                    return drive.AvailableFreeSpace;
                }
            }
            return 0;
        }

        /// <summary> 
        /// Método que retorna a versão do Windows 
        /// </summary> 
        /// <returns>Versão do Windows</returns> 
        public static int GetWindowsVersion()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            var informations = searcher.Get().Cast<ManagementObject>().Select(x => x.GetPropertyValue("Caption")).FirstOrDefault();
            if (informations != null)
            {
                var output = informations.ToString();
                if (output.Contains("7"))
                {
                    return 7;
                }
                else if (output.Contains("8"))
                {
                    return 8;
                }
                else if (output.Contains("10"))
                {
                    return 10;
                }
                return -2;
            }
            else
            {
                //Dados não encontrados.
                return -1;
            }
        }

        public static bool ReiniciarServico(string nomeServico)
        {
            ServiceController controller = new ServiceController(nomeServico);
            try
            {
                if (controller.Status != ServiceControllerStatus.Stopped)
                    controller.Stop();
                controller.WaitForStatus(ServiceControllerStatus.Stopped);
                controller.Start();
                controller.WaitForStatus(ServiceControllerStatus.Running);
            }
            catch
            {
                return false;
            }
            return TestarServico(nomeServico);
        }

        private static bool TestarServico(string nomeServico)
        {
            ServiceController controller = new ServiceController(nomeServico);
            if (controller.Status != ServiceControllerStatus.Running)
            {
                return false;
            }
            return true;
        }

        public static bool EncontrarEFinalizarProcesso(string name, string caminho = "")
        {
            foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses())
            {
                string processName;
                try
                {
                    processName = process.ProcessName;
                }
                catch (InvalidOperationException)
                {
                    // o processo terminou enquanto a lista era lida
                    continue;
                }
                if (processName.StartsWith(name))
                {
                    if (!string.IsNullOrWhiteSpace(caminho))
                    {
                        var processDir = Path.GetDirectoryName(process.MainModule.FileName) + @"\";
                        if (processDir == caminho)
                        {
                            process.Kill();
                            return true;
                        }
                    }
                    else
                    {
                        process.Kill();
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
