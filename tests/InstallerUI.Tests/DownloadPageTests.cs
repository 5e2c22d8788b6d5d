/*
 * Runs the download-page steps of DownloadPageViewModel, plus the SQLInstall, registry and
 * DBConnection helpers, against a loopback HTTP server. The server offers zip and RAR archives
 * built in memory, plus Installers.StandIn.exe. Each test first sets the static Settings.Default,
 * Info and Constant values that the code it calls reads, because those values are shared across
 * tests and keep whatever the last test left. Each archive holds only its configuration folder's
 * name, so a test can tell from a file's text which archive was fetched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using InstallerUI.Properties;
using InstallerUI.ViewModels;
using Microsoft.Win32;
using SQL;
using Windows;
using Xunit;

namespace InstallerUI.Tests
{
    public class DownloadPageTests
    {
        static readonly string[] Folders = { "NFeBasicoComercio", "NFeCompletoComercio", "CTeBasico", "CTeOSBasico" };

        // Serves the backup archives of each configuration folder, and the updater archive, on a loopback port.
        static HttpListener Serve(out string url)
        {
            var files = new Dictionary<string, byte[]>
            {
                ["/SSMS-Setup-ENU.exe"] = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Installers.StandIn.exe")),
                ["/atcompleto/101.rar"] = Rar.Write(("AtualizacaoSistemaV101", null), (@"AtualizacaoSistemaV101\atualizadorNFeBasico.exe", new byte[] { 1 })),
            };
            foreach (string folder in Folders)
            {
                files["/" + folder + "/BackupBancoDados.zip"] = Zip(folder);
                files["/" + folder + "/Atalhos.rar"] = Rar.Write(("Atalhos.xml", Encoding.ASCII.GetBytes(folder)));
            }

            HttpListener listener = Loopback.Listen(out url);
            new Thread(() =>
            {
                // Disposing the listener in the test's using block ends this loop: GetContext
                // throws and the thread returns. IsBackground stops a thread still blocked here
                // from keeping the test process alive.
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch { return; }
                    // Keys are compared with AbsolutePath, so they start with '/' and have no host
                    // or query. A path not in the table gets a 404 with an empty body.
                    if (files.TryGetValue(context.Request.Url.AbsolutePath, out byte[] body))
                    {
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                    }
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static byte[] Zip(string folder)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // Both usings must end before ToArray. Disposing the writer flushes the entry, and
                // disposing the archive writes the zip's central directory. ToArray still works
                // after the archive has closed the MemoryStream.
                using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create))
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("BackupBancoDados.bak").Open()))
                {
                    writer.Write(folder);
                }
                return stream.ToArray();
            }
        }

        static string NewTryNFePath()
        {
            // The GUID keeps each run's folder apart. The trailing separator lets the tests build
            // paths by plain concatenation, as in tryNFePath + "BackupBancoDados.bak". The folder
            // is only named here, not created.
            string path = Path.Combine(Path.GetTempPath(), "TryNFeTeste" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Settings.Default.TryNFePath = path;
            return path;
        }

        // The links as Constant holds them, with the file host's address replaced by the loopback server's.
        static readonly string[] Links = { Constant.BDNFeBasicoLink, Constant.BDNFeCompletoLink, Constant.BDCTeLink, Constant.BDCTeOSLink };

        static void PointBackupLinksAt(string url)
        {
            const string host = "https://files.example/FerramentaSuporte/";
            Constant.BDNFeBasicoLink = Links[0].Replace(host, url);
            Constant.BDNFeCompletoLink = Links[1].Replace(host, url);
            Constant.BDCTeLink = Links[2].Replace(host, url);
            Constant.BDCTeOSLink = Links[3].Replace(host, url);
        }

        [Fact]
        public void InstallStepsLeaveBackupAndUpdaterInTheChosenFolder()
        {
            using (HttpListener server = Serve(out string url))
            {
                PointBackupLinksAt(url);
                string tryNFePath = NewTryNFePath();
                Info.InstallSQL = false;
                Info.SysConfig = "NCB";
                Info.AttFileName = "101.rar";
                Info.AttLink = url + "atcompleto/101.rar";
                DownloadPageViewModel viewModel = new DownloadPageViewModel();

                Assert.True(viewModel.CreateTryFolder());
                viewModel.DefineVariables();
                Assert.True(viewModel.DownloadBkp());
                Assert.True(viewModel.Download(@"\att\", Info.AttFileName, Info.AttLink));
                Assert.True(viewModel.ExtractAtt());
                viewModel.CheckFolderName();

                // NCB falls in the NFeBasicoComercio family. The updater must end up in
                // AtualizacaoSistema, and the versioned AtualizacaoSistemaV101 folder must be
                // gone.
                Assert.Equal("NFeBasicoComercio", File.ReadAllText(tryNFePath + "BackupBancoDados.bak"));
                Assert.True(File.Exists(tryNFePath + "Atalhos.xml"));
                Assert.True(File.Exists(Path.Combine(tryNFePath + "AtualizacaoSistema", "atualizadorNFeBasico.exe")));
                Assert.False(Directory.Exists(tryNFePath + "AtualizacaoSistemaV101"));
                Directory.Delete(tryNFePath, true);
            }
        }

        [Fact]
        public void CheckFolderNameRenamesTheUpdaterFolderInsideAFolderTypedWithoutSeparator()
        {
            // The stored path ends without a separator (…TryNFeTeste<guid>, not
            // …TryNFeTeste<guid>\). The test passes only if CheckFolderName adds the separator
            // itself when it looks for AtualizacaoSistemaV101.
            string tryNFePath = NewTryNFePath().TrimEnd(Path.DirectorySeparatorChar);
            Settings.Default.TryNFePath = tryNFePath;
            Directory.CreateDirectory(Path.Combine(tryNFePath, "AtualizacaoSistemaV101"));

            Assert.True(new DownloadPageViewModel().CheckFolderName());
            Assert.True(Directory.Exists(Path.Combine(tryNFePath, "AtualizacaoSistema")));
            Directory.Delete(tryNFePath, true);
        }

        /// <summary>
        /// Each backup folder serves two configuration codes; for example, both CB and CC fetch
        /// CTeBasico. Both downloaded files hold their folder's name, so comparing their text shows
        /// which folder's backup and shortcuts were taken.
        /// </summary>
        [Theory]
        [InlineData("NCB", "NFeBasicoComercio")]
        [InlineData("NIB", "NFeBasicoComercio")]
        [InlineData("NCC", "NFeCompletoComercio")]
        [InlineData("NIC", "NFeCompletoComercio")]
        [InlineData("CB", "CTeBasico")]
        [InlineData("CC", "CTeBasico")]
        [InlineData("COB", "CTeOSBasico")]
        [InlineData("COC", "CTeOSBasico")]
        public void DownloadBkpTakesTheBackupOfTheConfigurationFamily(string sysConfig, string folder)
        {
            using (HttpListener server = Serve(out string url))
            {
                PointBackupLinksAt(url);
                string tryNFePath = NewTryNFePath();
                // The folder is created here because this test calls DownloadBkp without
                // CreateTryFolder.
                Directory.CreateDirectory(tryNFePath);
                Info.SysConfig = sysConfig;

                Assert.True(new DownloadPageViewModel().DownloadBkp());
                Assert.Equal(folder, File.ReadAllText(tryNFePath + "BackupBancoDados.bak"));
                Assert.Equal(folder, File.ReadAllText(tryNFePath + "Atalhos.xml"));
                Directory.Delete(tryNFePath, true);
            }
        }

        [Fact]
        public void FailedDownloadAndMissingArchiveReportFalse()
        {
            using (HttpListener server = Serve(out string url))
            {
                // The extra ausente/ segment makes every backup link miss the server's table, so
                // each download gets a 404.
                PointBackupLinksAt(url + "ausente/");
                NewTryNFePath();
                Info.SysConfig = "NCB";
                Info.AttFileName = "ausente.rar";
                DownloadPageViewModel viewModel = new DownloadPageViewModel();

                Assert.False(viewModel.DownloadBkp());
                Assert.False(viewModel.Download(@"\att\", Info.AttFileName, url + "atcompleto/ausente.rar"));
                Assert.False(viewModel.ExtractAtt());
            }
        }

        [Fact]
        public async Task InstallSSMSAsyncRunsTheSetupItDownloadedAlsoWhenAnOldOneIsThere()
        {
            using (HttpListener server = Serve(out string url))
            {
                Settings.Default.WindowsVersion = 10;
                Settings.Default.ArqSO = "x64";
                Info.SSMSFileName = "SSMS-Setup-ENU.exe";
                Info.SSMSLink = url + "SSMS-Setup-ENU.exe";
                DownloadPageViewModel viewModel = new DownloadPageViewModel();

                // The second run starts with the setup from the first run already present and must
                // still succeed. The served file is Installers.StandIn.exe, which exits with 0.
                Assert.True(await Task.Run(viewModel.InstallSSMSAsync));
                Assert.True(await Task.Run(viewModel.InstallSSMSAsync));
                Assert.False(await new FileOperation(@"\SQL\", Info.SSMSFileName, url + "ausente.exe").DownloadFileAsync());
            }
        }

        [Fact]
        public void SQLInstalledReadsTheInstanceNamesTheSetupRegisters()
        {
            DownloadPageViewModel viewModel = new DownloadPageViewModel();
            Settings.Default.SQLInstName = "TESTE_DETECCAO";
            // This first check assumes no instance with this name is registered on the test
            // machine.
            Assert.False(viewModel.SQLInstalled());

            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                .CreateSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
            {
                key.SetValue("TESTE_DETECCAO", "MSSQL12.TESTE_DETECCAO");
                try
                {
                    Assert.True(viewModel.SQLInstalled());
                }
                finally
                {
                    // The value is removed even when the assert fails, so a later run's first
                    // check still finds no instance.
                    key.DeleteValue("TESTE_DETECCAO");
                }
            }
        }

        [Fact]
        public void SQLInstallReportsWhetherTheProgramRanAndEndedWithZero()
        {
            SQLInstall sql = new SQLInstall();
            string folder = Path.Combine(Path.GetTempPath(), "SQLTeste" + Guid.NewGuid().ToString("N"));

            Assert.False(sql.ExtractSQLFile(Path.Combine(folder, "ausente.exe"), folder));
            // SETUP.EXE appearing in the folder shows that the program really ran on that folder,
            // because Installers.StandIn.exe copies itself there as SETUP.EXE when given
            // /X:<folder>.
            Assert.True(sql.ExtractSQLFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Installers.StandIn.exe"), folder + @"\"));
            Assert.True(File.Exists(Path.Combine(folder, "SETUP.EXE")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ConfigureSAUserFailsWithoutServer()
        {
            Settings.Default.SQLInstName = "SQLEXPRESS";
            // With no SQL Server instance named SQLEXPRESS answering, setting up the sa user is
            // expected to return false rather than throw.
            Assert.False(new DBConnection().ConfigureSAUser());
        }
    }
}
