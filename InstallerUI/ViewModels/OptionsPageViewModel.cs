/*
 * Backs the options page. It detects the OS architecture, the Windows version and folder, existing
 * SQL instances and free disk space, and it seeds the shared Info defaults. It also validates the
 * instance name and install folder the user enters. Accepted values are written to
 * Settings.Default, where the download and TLS pages read them later. Folder validation reports
 * its outcome to the user as a message string.
 */
using InstallerUI.Properties;
using SQL;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System;
using Windows;

namespace InstallerUI.ViewModels
{
    public class OptionsPageViewModel : IWizardPageViewModel
    {
        public bool IsComplete { get; } = true;

        public bool CanReturn { get; } = true;


        public DirectoryInfo WindowsPath()
        {
            return WindowsConfig.WindowsDirectory();
        }

        /// <summary>
        /// Stores exactly "x64" or "x86". Other pages compare Settings.Default.ArqSO against these
        /// literal strings.
        /// </summary>
        public void ArqSO()
        {
            Settings.Default.ArqSO = Environment.Is64BitOperatingSystem ? "x64" : "x86";
        }

        /// <summary>
        /// The path is built by plain concatenation of the Windows folder setting and the folder
        /// constant, so a separator has to come from one of those two values.
        /// </summary>
        public bool TryNFePathExists()
        {
            return Directory.Exists(Settings.Default.WindowsFolder + Constant.TryNFeFolderName + @"\");
        }

        /// <summary>
        /// Turns on the SQL install and the TLS check, sets the config code to "NCB", clears the
        /// problem flag and turns off the Windows updates. InstallSSMS is not touched here.
        /// </summary>
        internal void DefaultValues()
        {
            Info.TempFolder = Path.GetTempPath();
            Info.InstallSQL = true;
            Info.CheckTLS = true;
            Info.SysConfig = "NCB";
            Info.SomeProblem = false;
            Info.InstallWinAtt = false;
        }

        /// <summary>
        /// Treats the program as installed when any process with this name is currently running.
        /// </summary>
        internal bool IsInstalled()
        {
            if (Process.GetProcessesByName("TryNFe").Length > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fails when the free space reported for the Windows folder setting is 10 or less, in
        /// whatever unit GetFreeSpace returns. For example, exactly 10 fails and 11 passes.
        /// </summary>
        internal bool FreeSpace()
        {
            if (WindowsConfig.GetFreeSpace(Settings.Default.WindowsFolder) <= 10)
            {
                return false;
            }

            return true;
        }

        public DirectoryInfo TryNFePath()
        {
            // If WindowsDirectory returns null, the ?. yields null and the concatenation treats it
            // as an empty string, leaving a relative path made of just the folder constant and a
            // backslash.
            return new DirectoryInfo(WindowsConfig.WindowsDirectory()?.ToString() + Constant.TryNFeFolderName + @"\");
        }

        public int WindowsVersion()
        {
            return WindowsConfig.GetWindowsVersion();
        }

        /// <summary>
        /// Fills the caller's list with the detected instance names and returns
        /// EnumerateSQLInstances' result unchanged.
        /// </summary>
        public bool SQLInstalled(List<string> instances)
        {
            SQLDetection sqlDetection = new SQLDetection();
            return sqlDetection.EnumerateSQLInstances(instances);
        }

        /// <summary>
        /// Trims and upper-cases the input, falls back to "SQLEXPRESS" when it is empty, and tries
        /// "SQLEXPRESS_TRYERP" if the chosen name is already in Info.Instances. For example, "
        /// sqlexpress " becomes "SQLEXPRESS" and is used if it is free. If both names are taken,
        /// Settings gets null and null is returned. A null input throws at Trim.
        /// </summary>
        internal string DefineSQLInstName(string textInput)
        {
            textInput = textInput.Trim();
            textInput = textInput.ToUpper();
            string instName;

            if (string.IsNullOrWhiteSpace(textInput))
            {
                textInput = "SQLEXPRESS";
            }

            instName = CheckSQLInstName(textInput);

            if (instName == null)
            {
                instName = "SQLEXPRESS_TRYERP";
                if (CheckSQLInstName(instName) == null)
                {
                    Settings.Default.SQLInstName = null;
                    return null;
                }
            }

            Settings.Default.SQLInstName = instName;
            return instName;
        }

        /// <summary>
        /// Returns null when the name is already listed and the name itself otherwise. The
        /// comparison is case-sensitive against the names as they are listed.
        /// </summary>
        private string CheckSQLInstName(string instName)
        {
            foreach (string value in Info.Instances)
            {
                if (instName.Equals(value))
                {
                    return null;
                }
            }

            return instName;
        }

        /// <summary>
        /// Returns " " on success and a message string otherwise, and blank input is rejected. An
        /// existing folder is accepted only when it has no files. A new folder whose root differs
        /// from the Windows folder setting is accepted with a warning, and any other new folder is
        /// accepted silently.
        /// </summary>
        internal string DefineTryNFeFolderName(string textInput)
        {
            if (!string.IsNullOrWhiteSpace(textInput))
            {
                if (Directory.Exists(textInput))
                {
                    // Only files are counted, so a folder that contains nothing but subfolders is
                    // treated as empty.
                    if (Directory.GetFiles(textInput).Length == 0)
                    {
                        Settings.Default.TryNFePath = textInput;

                        return " ";
                    }
                    else
                    {
                        return "Diretório " + textInput + " já existe.";
                    }
                }
                else if (Directory.GetDirectoryRoot(textInput) != Settings.Default.WindowsFolder)
                {
                    if (!Directory.Exists(textInput))
                    {
                        try
                        {
                            Settings.Default.TryNFePath = textInput;
                            return "Diretório raiz alterado, CUIDADO!";
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("ERROR InstallUI.OptionsPageViewModel.DefineTryNFeFolderName() " + ex.Message);
                            throw ex;
                        }
                    }
                    else
                    {
                        return "Diretório " + textInput + " já existe.\nDiretório raiz alterado, CUIDADO!";
                    }
                }
                else
                {
                    // This is the only path that clears Info.SomeProblem.
                    Info.SomeProblem = false;
                    Settings.Default.TryNFePath = textInput;

                    return " ";
                }
            }
            else
            {
                return "O caminho não pode ser vazio.";
            }
        }
    }
}
