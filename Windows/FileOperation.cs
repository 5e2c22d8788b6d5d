using SharpCompress.Archives;
using SharpCompress.Archives.Rar;
using SharpCompress.Archives.Zip;
using SharpCompress.Common;
using SharpCompress.Common.Zip;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace Windows
{
    public class FileOperation
    {
        public FileInfo MyFile { get; }
        private string Link { get; }
        public string ExePath { get; set; }

        /// <summary>
        /// Para ser utilizado com Directory Info, para facilitar enquanto o app não é refatorado
        /// </summary>
        /// <param name="tryNFePath"></param>
        /// <param name="file"></param>
        /// <param name="link"></param>
        public FileOperation(DirectoryInfo tryNFePath, string file, string link)
        {
            Link = link;
            MyFile = new FileInfo(tryNFePath.ToString() + file);
        }

        /// <summary>
        /// Para ser utilizado com Directory Info, para facilitar enquanto o app não é refatorado
        /// </summary>
        /// <param name="FolderPath"></param>
        /// <param name="file"></param>
        public FileOperation(DirectoryInfo FolderPath, string file)
        {
            MyFile = new FileInfo(FolderPath.ToString() + file);
        }

        public FileOperation(string tempSubFolder, string file)
        {
            if (!Directory.Exists(Path.GetTempPath() + Constant.TempFolderName + tempSubFolder))
            {
                try
                {
                    Directory.CreateDirectory(Path.GetTempPath() + Constant.TempFolderName + tempSubFolder);
                }
                catch
                { }
                MyFile = new FileInfo(Path.GetTempPath() + Constant.TempFolderName + tempSubFolder + file);
            }
            else
            {
                MyFile = new FileInfo(Path.GetTempPath() + Constant.TempFolderName + tempSubFolder + file);
            }
        }

        /// <summary>
        /// Utilizado em todo o app inclusive nas dependência
        /// </summary>
        /// <param name="tempSubFolder"></param>
        /// <param name="file"></param>
        /// <param name="link"></param>
        public FileOperation(string tempSubFolder, string file, string link)
        {
            Link = link;
            if (!Directory.Exists(Path.GetTempPath() + Constant.TempFolderName + tempSubFolder))
            {
                try
                {
                    Directory.CreateDirectory(Path.GetTempPath() + Constant.TempFolderName + tempSubFolder);
                }
                catch
                { }
            }
            MyFile = new FileInfo(Path.GetTempPath() + Constant.TempFolderName + tempSubFolder + file);
        }

        public bool DownloadFile()
        {
            WebClient client = new WebClient();
            try
            {
                client.DownloadFile(Link, MyFile.ToString());
            }
            catch
            {
                return false;
            }
            return true;
        }

        public async Task<bool> DownloadFileAsync()
        {

            if (!MyFile.Exists)
            {
                WebClient webClient = new WebClient();
                try
                {
                    await webClient.DownloadFileTaskAsync(Link, MyFile.ToString());
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                try
                {
                    File.Delete(MyFile.FullName);
                    MyFile.Refresh();
                    return await DownloadFileAsync();
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        public bool ExtractRarFile()
        {
            using (var archive = RarArchive.Open(MyFile.FullName))
            {
                foreach (var entry in archive.Entries.Where(entry => !entry.IsDirectory))
                {
                    entry.WriteToDirectory(MyFile.DirectoryName, new ExtractionOptions()
                    {
                        ExtractFullPath = true,
                        Overwrite = true
                    });
                }
            }
            return true;
        }

        public bool ExtractRarFile(string PathToExtract)
        {
            using (var archive = RarArchive.Open(MyFile.FullName))
            {
                foreach (var entry in archive.Entries.Where(entry => !entry.IsDirectory))
                {
                    entry.WriteToDirectory(PathToExtract, new ExtractionOptions()
                    {
                        ExtractFullPath = true,
                        Overwrite = true
                    });
                }
            }
            return true;
        }

        public bool ExtractZipFile()
        {
            using (var archive = ZipArchive.Open(MyFile.FullName))
            {
                foreach (var entry in archive.Entries.Where(entry => !entry.IsDirectory))
                {
                    entry.WriteToDirectory(MyFile.DirectoryName, new ExtractionOptions()
                    {
                        ExtractFullPath = true,
                        Overwrite = true
                    });
                }
            }
            return true;
        }

        public bool ExtractZipFile(string PathToExtract)
        {
            using (var archive = ZipArchive.Open(MyFile.FullName))
            {
                foreach (var entry in archive.Entries.Where(entry => !entry.IsDirectory))
                {
                    entry.WriteToDirectory(PathToExtract, new ExtractionOptions()
                    {
                        ExtractFullPath = true,
                        Overwrite = true
                    });
                }
            }
            return true;
        }

        public bool InstallFile(string arguments)
        {
            MyFile.Refresh();
            if (!MyFile.Exists)
            {
                return false;
            }
            var procStartInfo = new ProcessStartInfo(MyFile.ToString(), arguments)
            { WorkingDirectory = MyFile.DirectoryName };
            try
            {
                var proc = Process.Start(procStartInfo);
                proc.WaitForExit();
            }
            catch
            {
                return false;
            }

            return true;
        }

        public void ExecFile()
        {
            if (File.Exists(MyFile.DirectoryName + @"\" + ExePath))
            {
                Process.Start(MyFile.DirectoryName + @"\" + ExePath);
            }
        }
    }
}
