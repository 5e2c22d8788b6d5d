/*
 * Backs the TLS test page. It launches a downloaded TLS test program, installs two Windows updates
 * for the current architecture, and installs certificate chains listed in a remote XML index. The
 * certificate work uses files in the current working directory. The index is downloaded, parsed
 * into Chain entries and deleted. Each entry flagged for download is then fetched, its self-signed
 * certificates go to the local machine Root store and the rest to the intermediate CA store, and
 * the file is deleted. Failures in the certificate path are rethrown as new exceptions that carry
 * the inner message, while the test and update steps return bool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml;
using Windows;

namespace InstallerUI.ViewModels
{
    class TLSTestPageViewModel : IWizardPageViewModel
    {
        /// <summary>
        /// These streams are fields so the finally block in Download can close whichever of them
        /// was opened.
        /// </summary>
        private Stream strResponse;
        private Stream strLocal;
        private ServiceInstaller servicoInstalador = new ServiceInstaller();
        static int PercentProgress;

        public bool IsComplete => true;

        public bool CanReturn => true;

        /// <summary>
        /// Returns true as soon as the archive has been downloaded, extracted and the executable
        /// started. ExecFile's result does not affect the return value.
        /// </summary>
        public bool TLSTest()
        {
            FileOperation file = new FileOperation(Constant.WindowsConfigTempFolderName, Constant.TesteTLSFileName, Constant.FTPLink + Constant.TesteTLSFileName);

            if (file.DownloadFile())
            {
                if (file.ExtractRarFile())
                {
                    file.ExePath = Constant.TesteTLSExeFileName;

                    file.ExecFile();

                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Downloads both updates before installing either, then installs them in a fixed order.
        /// Any failure returns false at once, so if the second download fails, neither update is
        /// installed.
        /// </summary>
        internal bool InstallWinAtt()
        {
            FileOperation attKB2992611;
            FileOperation attKB3140245;

            // Any ArqSO value other than "x64", including an unset one, takes the x86 packages.
            if (Properties.Settings.Default.ArqSO == "x64")
            {
                attKB2992611 = new FileOperation(Constant.WindowsConfigTempFolderName, 
                    Constant.WinUpdatex64_KB2992611FileName, Constant.WinUpdatex64_KB2992611Link);
                attKB3140245 = new FileOperation(Constant.WindowsConfigTempFolderName, 
                    Constant.WinUpdatex64_kb3140245FileName, Constant.WinUpdatex64_kb3140245Link);
            }
            else
            {
                attKB2992611 = new FileOperation(Constant.WindowsConfigTempFolderName, 
                    Constant.WinUpdatex86_KB2992611FileName, Constant.WinUpdatex86_KB2992611Link);
                attKB3140245 = new FileOperation(Constant.WindowsConfigTempFolderName,
                    Constant.WinUpdatex86_kb3140245FileName, Constant.WinUpdatex86_kb3140245Link);
            }

            if (attKB2992611.DownloadFile())
            {
                if (attKB3140245.DownloadFile())
                {
                    if (attKB2992611.InstallFile(" /quiet /norestart"))
                    {
                        if (attKB3140245.InstallFile(" /quiet /norestart"))
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Any exception from downloading, parsing, installing or deleting is wrapped and rethrown.
        /// The method therefore either returns true or throws; it never returns false.
        /// </summary>
        internal bool InstallCert()
        {
            try
            {
                string FTPAddress = "https://www.downloadcertisign.com.br/DMCFiles/certificados";

                Download(FTPAddress, "Chains.xml");

                List<Chain> list = OpenXml();

                for (int i = 0; i < list.Count; i++)
                {
                    // Entries whose download attribute is not exactly "true" are skipped entirely.
                    if (list[i].Download)
                    {
                        Download(FTPAddress, list[i].File);

                        // The root and intermediate installers both import the same file, and each
                        // keeps only its own kind of certificate. A file that bundles a whole
                        // chain is therefore split across the two stores.
                        InstallCertificateRoot(list[i].File);

                        InstallCertificateIntermediate(list[i].File);

                        DeleteFiles(list[i].File);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instalar as cadeias V2. " + ex.Message);
            }

            return true;
        }

        private void InstallCertificateRoot(string certificateName)
        {
            try
            {
                if (!File.Exists(certificateName))
                {
                    throw new Exception("O arquivo " + certificateName + " não foi baixado.");
                }

                X509Store store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                X509Certificate2Collection certCollection = new X509Certificate2Collection();
                X509Certificate2 certSingle;

                certCollection.Import(certificateName);

                for (int a = 0; a < certCollection.Count; a++)
                {
                    certSingle = certCollection[a];

                    // A certificate whose issuer and subject names match is self-signed and goes
                    // to the machine Root store.
                    if (certSingle.IssuerName.Name == certSingle.SubjectName.Name)
                    {
                        // The store is opened and closed around each individual add.
                        store.Open(OpenFlags.ReadWrite);

                        store.Add(certSingle);

                        store.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instalar o certificado. " + ex.Message);
            }
        }

        private void InstallCertificateIntermediate(string certificateName)
        {
            try
            {
                if (!File.Exists(certificateName))
                {
                    throw new Exception("O arquivo " + certificateName + " não foi baixado.");
                }

                X509Store store = new X509Store(StoreName.CertificateAuthority, StoreLocation.LocalMachine);
                X509Certificate2Collection certCollection = new X509Certificate2Collection();
                X509Certificate2 certSingle;

                certCollection.Import(certificateName);

                for (int a = 0; a < certCollection.Count; a++)
                {
                    certSingle = certCollection[a];

                    // This is the complement of the Root test: every certificate whose issuer and
                    // subject names differ goes to the intermediate CA store.
                    if (certSingle.IssuerName.Name != certSingle.SubjectName.Name)
                    {
                        store.Open(OpenFlags.ReadWrite);

                        store.Add(certSingle);

                        store.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instalar o certificado. " + ex.Message);
            }
        }

        /// <summary>
        /// First requests the URL with HttpWebRequest, with the default network credentials set on
        /// its proxy. It then reads the same URL again through WebClient and copies it in 2048-byte
        /// chunks into a file of that name in the working directory, overwriting any existing file.
        /// A WebException is rethrown with a hint to check the connection.
        /// </summary>
        private void Download(string FTPAddress, string fileName)
        {
            using (WebClient request = new WebClient())
            {
                try
                {
                    HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(FTPAddress + @"/" + fileName);
                    httpWebRequest.Proxy.Credentials = CredentialCache.DefaultNetworkCredentials;

                    using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                    {
                        strResponse = request.OpenRead(FTPAddress + @"/" + fileName);
                        strLocal = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                        byte[] b_buffer = new byte[2048];
                        int i_read;
                        // Read returns 0 only at the end of the stream, which ends the loop. Each
                        // pass writes only the bytes actually read, so a final partial chunk is
                        // copied exactly.
                        while ((i_read = strResponse.Read(b_buffer, 0, b_buffer.Length)) > 0)
                        {
                            strLocal.Write(b_buffer, 0, i_read);
                        }
                    }
                }
                catch (WebException e)
                {
                    throw new Exception("Erro ao baixar o arquivo " + fileName + ". " + e.Message + ". Verifique a conexão com a internet.");
                }
                catch (Exception ex)
                {
                    throw new Exception("Erro ao baixar o arquivo " + fileName + ". " + ex.Message);
                }
                finally
                {
                    if (strResponse != null)
                        strResponse.Close();
                    if (strLocal != null)
                        strLocal.Close();
                    request.Dispose();
                }
            }
        }

        /// <summary>
        /// A missing file is not an error; only a delete that fails throws.
        /// </summary>
        private void DeleteFiles(string name)
        {
            try
            {
                if (File.Exists(name))
                {
                    File.Delete(name);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao apagar arquivos temporários. " + ex.Message);
            }
        }

        /// <summary>
        /// Expects a root element with Chain children that each carry name, file and download
        /// attributes. A missing attribute throws and is wrapped. The index file is deleted only
        /// after every entry has parsed.
        /// </summary>
        private List<Chain> OpenXml()
        {
            List<Chain> list = new List<Chain>();

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With XmlResolver set to null, Load does not resolve external entities or DTDs
                // referenced by the document.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load("Chains.xml");
                XmlElement root = xmlDoc.DocumentElement;

                XmlNodeList nodeList = root.SelectNodes("Chain");
                foreach (XmlNode node in nodeList)
                {
                    list.Add(new Chain()
                    {
                        Name = node.Attributes["name"].Value,
                        File = node.Attributes["file"].Value,
                        Download = node.Attributes["download"].Value == "true"
                    });
                }

                DeleteFiles("Chains.xml");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao ler o arquivo xml. " + ex.Message);
            }

            return list;
        }
    }
}
