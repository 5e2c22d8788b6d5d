/*
 * Drives the installer's download step. It writes the SQL, SSMS and update file names and links
 * into the shared Info state, then downloads, extracts and installs those files, reporting each
 * step as a bool. DefineVariables has to run before the extract and install methods, because they
 * build their paths from Info.SQLTempFolder, Info.SQLFileName and Info.AttFileName, which it sets.
 * SQL setup works in two stages: the package is unpacked into an extract subfolder, and SETUP.EXE
 * is then run from there through the shared SQLInstall instance. The long-running steps are
 * wrapped in Task.Run so callers can await them while the work runs on the thread pool.
 */
using InstallerUI.Properties;
using SQL;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Windows;
using Constant = Windows.Constant;

namespace InstallerUI.ViewModels
{
    class DownloadPageViewModel : IWizardPageViewModel
    {
        /// <summary>
        /// Shared by ExtractSQLAsync and InstallSQLAsync. InstallSSMSAsync creates its own
        /// SQLInstall instance instead.
        /// </summary>
        internal SQLInstall sqlInstall = new SQLInstall();

        #region properties
        public bool IsComplete { get; set; }

        public bool CanReturn => true;
        #endregion

        #region methods
        /// <summary>
        /// Returns false instead of throwing when the folder can't be created.
        /// Directory.CreateDirectory does nothing for a folder that already exists, so running this
        /// again still returns true.
        /// </summary>
        internal bool CreateTryFolder()
        {
            try
            {
                Directory.CreateDirectory(Settings.Default.TryNFePath);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// SQL and SSMS values are set only when either of them is wanted, because InstallSSMSAsync
        /// also relies on Info.SQLTempFolder. The update values are defined on every call.
        /// </summary>
        internal void DefineVariables()
        {
            if (Info.InstallSQL || Info.InstallSSMS)
            {
                DefineSQL();
            }

            DefineAtt();
        }

        /// <summary>
        /// Asks the update server for its latest stable version and builds both the link and the
        /// file name from it. For example, a version that prints as 5 gives the file name "5" plus
        /// Constant.AttFileExtension, and the link FTPAttCompletoLink followed by that same name.
        /// </summary>
        private void DefineAtt()
        {
            AtualizadorConfig upgradeSystem = new AtualizadorConfig();
            VersaoAtualizacao att = upgradeSystem.VerificarVersaoServidor();

            // When the server returns null, AttLink and AttFileName keep whatever values they held
            // before, which may be null, and the FileOperation below is still built from them.
            if (att != null)
            {
                Info.AttLink = Constant.FTPAttCompletoLink + att.ultimaVersaoEstavel.ToString() + Constant.AttFileExtension;
                Info.AttFileName = att.ultimaVersaoEstavel.ToString() + Constant.AttFileExtension;
            }

            FileOperation fileOp = new FileOperation(Constant.AttTempFolder, Info.AttFileName, Info.AttLink);

            // Only the folder is stored here. ExtractAtt rebuilds the file path from
            // Constant.AttTempFolder and Info.AttFileName.
            Info.AttTempFolder = fileOp.MyFile.DirectoryName;
        }

        /// <summary>
        /// Chooses the package by system. Any x86 system gets the 2014 x86 files, 64-bit Windows 7
        /// gets the 2014 x64 files, and every other 64-bit system gets the 2017 x64 files. Only
        /// that last branch sets SQLRarFileName.
        /// </summary>
        private void DefineSQL()
        {
            if (Settings.Default.ArqSO == "x86")
            {
                Info.SQLFileName = Constant.SQL2014x86FileName;
                Info.SQLLink = Constant.SQL2014x86Link;

                Info.SSMSFileName = Constant.SSMS2014x86FileName;
                Info.SSMSLink = Constant.SSMS2014x86Link;
            }
            else if (Settings.Default.WindowsVersion == 7)
            {
                Info.SQLFileName = Constant.SQL2014x64FileName;
                Info.SQLLink = Constant.SQL2014x64Link;

                Info.SSMSFileName = Constant.SSMS2014x64FileName;
                Info.SSMSLink = Constant.SSMS2014x64Link;
            }
            else
            {
                Info.SQLFileName = Constant.SQL2017x64FileName;
                Info.SQLRarFileName = Constant.SQL2017x64RarFileName;
                Info.SQLLink = Constant.SQL2017x64Link;

                Info.SSMSFileName = Constant.SSMS2017x64FileName;
                Info.SSMSLink = Constant.SSMS2017x64Link;
            }

            // The path is the system temp folder plus two folder constants joined by plain string
            // concatenation, so the separator between them has to come from the constants
            // themselves.
            DirectoryInfo tempPath = new DirectoryInfo(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName);
            FileOperation fileOp = new FileOperation(tempPath, Info.SQLFileName);

            // ExtractSQLAsync, InstallSQLAsync and InstallSSMSAsync all build their working paths
            // from this folder.
            Info.SQLTempFolder = fileOp.MyFile.DirectoryName;
        }

        /// <summary>
        /// Uses case-sensitive string Equals against the instance name in Settings. It returns
        /// false both when nothing matches and when no instance is found at all.
        /// </summary>
        internal bool SQLInstalled()
        {
            List<string> listOfInstances = new List<string>();
            SQLDetection sqlDetection = new SQLDetection();
            sqlDetection.EnumerateSQLInstances(listOfInstances);

            foreach (string item in listOfInstances)
            {
                if (item.Equals(Settings.Default.SQLInstName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Downloads and silently installs the two SSMS prerequisites in a fixed order: the CLR
        /// types first, then the management objects. The first failed download or install returns
        /// false at once, so the second package is never fetched if the first one fails.
        /// </summary>
        public bool DownloadSSMSDependencies()
        {
            FileOperation clrTypes;
            FileOperation sharedManagementObjects;

            // Only the download links depend on the architecture; the folder and file names are
            // the same for both.
            if (Settings.Default.ArqSO == "x86")
            {
                clrTypes = new FileOperation(Constant.WindowsConfigTempFolderName, 
                    Constant.SSMSDep_CLRFileName, Constant.SSMSDepx86_CLRLink);
                sharedManagementObjects = new FileOperation(Constant.WindowsConfigTempFolderName, 
                    Constant.SSMSDep_SMOFileName, Constant.SSMSDepx86_SMOLink);
            }
            else
            {
                clrTypes = new FileOperation(Constant.WindowsConfigTempFolderName, 
                    Constant.SSMSDep_CLRFileName, Constant.SSMSDepx64_CLRLink);
                sharedManagementObjects = new FileOperation(Constant.WindowsConfigTempFolderName, 
                    Constant.SSMSDep_SMOFileName, Constant.SSMSDepx64_SMOLink);
            }

            if (clrTypes.DownloadFile())
            {
                // The switch string is passed as written, including its leading space.
                if (!clrTypes.InstallFile(" /quiet ACCEPTEULA=1 /norestart"))
                {
                    return false;
                }

                if (sharedManagementObjects.DownloadFile())
                {
                    if (!sharedManagementObjects.InstallFile(" /quiet ACCEPTEULA=1 /norestart"))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Picks the database backup and shortcut archives according to Info.SysConfig. "NCB" and
        /// "NIB" use the BDNFeBasicoLink base, "NCC" and "NIC" use BDNFeCompletoLink, "COB" and
        /// "COC" use BDCTeOSLink, and "CB" and "CC" use BDCTeLink. Any other value leaves both
        /// objects null, so nothing is downloaded and the method returns true.
        /// </summary>
        public bool DownloadBkp()
        {
            FileOperation bkp = null;
            FileOperation atalho = null;
            bool status = true;

            if (Info.SysConfig == "NCB")
            {
                bkp = new FileOperation(Constant.AttTempFolder, Constant.BDFileName, Constant.BDNFeBasicoLink + Constant.BDFileName);
                atalho = new FileOperation(Constant.AttTempFolder, 
                    Constant.AtalhoFileName, Constant.BDNFeBasicoLink + Constant.AtalhoFileName);
            }
            else if (Info.SysConfig == "NIB")
            {
                bkp = new FileOperation(Constant.AttTempFolder, Constant.BDFileName, Constant.BDNFeBasicoLink + Constant.BDFileName);
                atalho = new FileOperation(Constant.AttTempFolder, 
                    Constant.AtalhoFileName, Constant.BDNFeBasicoLink + Constant.AtalhoFileName);
            }
            else if (Info.SysConfig == "NCC")
            {
                bkp = new FileOperation(Constant.AttTempFolder, Constant.BDFileName, Constant.BDNFeCompletoLink + Constant.BDFileName);
                atalho = new FileOperation(Constant.AttTempFolder, 
                    Constant.AtalhoFileName, Constant.BDNFeCompletoLink + Constant.AtalhoFileName);
            }
            else if (Info.SysConfig == "NIC")
            {
                bkp = new FileOperation(Constant.AttTempFolder, Constant.BDFileName, Constant.BDNFeCompletoLink + Constant.BDFileName);
                atalho = new FileOperation(Constant.AttTempFolder, 
                    Constant.AtalhoFileName, Constant.BDNFeCompletoLink + Constant.AtalhoFileName);
            }
            else if (Info.SysConfig == "COB")
            {
                bkp = new FileOperation(Constant.AttTempFolder, Constant.BDFileName, Constant.BDCTeOSLink + Constant.BDFileName);
                atalho = new FileOperation(Constant.AttTempFolder, 
                    Constant.AtalhoFileName, Constant.BDCTeOSLink + Constant.AtalhoFileName);
            }
            else if (Info.SysConfig == "COC")
            {
                bkp = new FileOperation(Constant.AttTempFolder, Constant.BDFileName, Constant.BDCTeOSLink + Constant.BDFileName);
                atalho = new FileOperation(Constant.AttTempFolder, 
                    Constant.AtalhoFileName, Constant.BDCTeOSLink + Constant.AtalhoFileName);
            }
            else if (Info.SysConfig == "CB")
            {
                bkp = new FileOperation(Constant.AttTempFolder, Constant.BDFileName, Constant.BDCTeLink + Constant.BDFileName);
                atalho = new FileOperation(Constant.AttTempFolder, 
                    Constant.AtalhoFileName, Constant.BDCTeLink + Constant.AtalhoFileName);
            }
            else if (Info.SysConfig == "CC")
            {
                bkp = new FileOperation(Constant.AttTempFolder, Constant.BDFileName, Constant.BDCTeLink + Constant.BDFileName);
                atalho = new FileOperation(Constant.AttTempFolder, 
                    Constant.AtalhoFileName, Constant.BDCTeLink + Constant.AtalhoFileName);
            }

            // A failed backup download sets status to false but still lets the shortcut download
            // run. Only download failures affect the result; the extract results are not checked.
            if(bkp != null)
            {
                if (bkp.DownloadFile())
                {
                    // The backup is extracted as a zip archive, while the shortcut below is
                    // extracted as a rar archive. Both go into the folder at
                    // Settings.Default.TryNFePath.
                    bkp.ExtractZipFile(Settings.Default.TryNFePath);
                }
                else
                {
                    status = false;
                }
            }

            if (atalho != null)
            {
                if (atalho.DownloadFile())
                {
                    atalho.ExtractRarFile(Settings.Default.TryNFePath);
                }
                else
                {
                    status = false;
                }
            }

            return status;
        }

        /// <summary>
        /// Returns only the result of the download itself.
        /// </summary>
        internal bool Download(string FolderName, string FileName, string Link)
        {
            FileOperation fileOp = new FileOperation(FolderName, FileName, Link);

            return fileOp.DownloadFile();
        }

        /// <summary>
        /// Returns false both when the rar file is absent and when extraction fails. The file name
        /// comes from Info.SQLRarFileName, which DefineSQL sets only on its 2017 x64 branch.
        /// </summary>
        internal bool ExtractRarSQL()
        {
            FileOperation sql = new FileOperation(Constant.SqlTempFolderName, Info.SQLRarFileName);
            Console.WriteLine(sql.MyFile.FullName);

            if (sql.MyFile.Exists)
            {
                // The target is built from the system temp path plus the two folder constants, the
                // same way DefineSQL builds its temp folder.
                if (sql.ExtractRarFile(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        internal async Task<bool> ExtractSQLAsync()
        {
            return await Task.Run(() =>
             {
                 // Unpacks the package at SQLTempFolder\SQLFileName into an extract subfolder,
                 // which InstallSQLAsync then reads from.
                 return sqlInstall.ExtractSQLFile(Info.SQLTempFolder + @"\" + Info.SQLFileName, Info.SQLTempFolder + @"\extract\");
             });
        }

        internal async Task<bool> InstallSQLAsync()
        {
            // Expects SETUP.EXE inside the extract subfolder produced by ExtractSQLAsync.
            FileOperation sqlSetup = new FileOperation(
                new DirectoryInfo(Info.SQLTempFolder + @"\extract\"), "SETUP.EXE");

            return await Task.Run(() =>
            {
                // The password and instance name are read from Settings at the moment the task
                // runs. The instance name is whatever DefineSQLInstName last stored there.
                return sqlInstall.InstallSQL(sqlSetup, Settings.Default.SQLPassword, Settings.Default.SQLInstName);
            });
        }

        /// <summary>
        /// Follows the same pattern as ExtractRarSQL: returns false when the file is missing or
        /// extraction fails, and unpacks into Settings.Default.TryNFePath.
        /// </summary>
        internal bool ExtractAtt()
        {
            FileOperation atualizacao = new FileOperation(Constant.AttTempFolder, Info.AttFileName);

            if (atualizacao.MyFile.Exists)
            {
                if (atualizacao.ExtractRarFile(Settings.Default.TryNFePath))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Renames each subfolder whose path contains "AtualizacaoSistemaV" to Constant.AttFileName
        /// under the same parent. The first Move that throws returns false at once, for example
        /// when the target folder already exists.
        /// </summary>
        internal bool CheckFolderName()
        {
            foreach (string item in Directory.GetDirectories(Settings.Default.TryNFePath))
            {
                if (item.Contains("AtualizacaoSistemaV"))
                {
                    try
                    {
                        Directory.Move(item, Path.Combine(Settings.Default.TryNFePath, Constant.AttFileName));
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Downloads SSMS, then installs it one of two ways. On Windows 7 or on x86, the package is
        /// unpacked into an ssms subfolder and its SETUP.EXE is run through SQLInstall; on any
        /// other system, the downloaded file is run directly. A failed download returns false
        /// without trying to install.
        /// </summary>
        public async Task<bool> InstallSSMSAsync()
        {
            FileOperation ssmsFile =
                    new FileOperation(Constant.SqlTempFolderName, Info.SSMSFileName, Info.SSMSLink);

            // Downloaded asynchronously. The later steps reach the file through ssmsFile.MyFile
            // rather than by rebuilding its path.
            bool ssmsstatus = await ssmsFile.DownloadFileAsync();

            if (ssmsstatus)
            {
                if (Settings.Default.WindowsVersion == 7 || Settings.Default.ArqSO == "x86")
                {
                    SQLInstall ssms = new SQLInstall();

                    // Unpacks into an ssms subfolder of Info.SQLTempFolder, so DefineSQL must
                    // already have set that folder.
                    ssms.ExtractSQLFile(ssmsFile.MyFile.FullName,
                        Info.SQLTempFolder + @"\ssms\");

                    FileOperation ssmsInstall =
                        new FileOperation(new DirectoryInfo(Info.SQLTempFolder + @"\ssms\"),
                        "SETUP.EXE");

                    // The download status is replaced by the install result, so a true return
                    // means both the download and the install succeeded.
                    ssmsstatus = await Task.Run(() =>
                    {
                        return ssms.InstallSSMS(ssmsInstall);
                    });
                }
                else
                {
                    // Runs the downloaded installer itself on the thread pool with silent install
                    // switches.
                    ssmsstatus = await Task.Run(() =>
                    {
                        return ssmsFile.InstallFile("/install /quiet /norestart");
                    });
                }
            }

            return ssmsstatus;
        }
        #endregion
    }
}
