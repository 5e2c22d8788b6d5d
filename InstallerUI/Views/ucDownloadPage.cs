using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Patterns.Wizard;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.ServiceProcess;
using System.Security.Principal;
using InstallerUI.Properties;
using Windows;
using InstallerUI.ViewModels;
using System.Threading.Tasks;

namespace InstallerUI.Views
{
    public partial class ucDownloadPage : BaseWizardPage
    {
        public ucDownloadPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A single view model serves the first run and every retry button click.
        /// </summary>
        DownloadPageViewModel viewModel = new DownloadPageViewModel();

        public override IWizardPageViewModel ViewModel => viewModel;

        /// <summary>
        /// This sets the text shown before any click. The button handler clears it.
        /// </summary>
        private void ucDownloadPage_Load(object sender, EventArgs e)
        {
            label_PgDown_Notif5.Text = "Aguardando inicio da instalação.";
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The button stays disabled, so the full sequence runs at most once per page.
            simpleButton1.Enabled = false;
            simpleButton1.Text = "Instalação iniciada.";
            // Notif5 is cleared here because UpdateLabel reuses it as the first task name.
            label_PgDown_Notif5.Text = " ";
            simpleLabelItem6.Text = "Aguarde o fim da instalação.";
            DoWork();
        }

        /// <summary>
        /// The async method that will be called when simpleButton1 is clicked
        /// </summary>
        private async void DoWork()
        {
            // Finished runs only after every step has ended, because each awaited step completes
            // before the next starts. An exception from any step leaves this async void method and
            // reaches the UI thread's synchronization context.
            Finished(await InitialFunction());
        }

        /// <summary>
        /// The main function that is called from DoWork, this calls the other functions in order to do our tasks sequentially and returns whether all of them succeeded.
        /// </summary>
        /// <returns></returns>
        private async Task<bool> InitialFunction()
        {
            // iniciar label de status das instalações
            label_PgDown_Task.Text = "Tarefa";
            // These header captions are filled only once the installation starts, not when the
            // page loads.
            label_PgDown_Status.Text = "Status";
            // Criar pasta vallarel_tool e pasta de extração dos updates
            viewModel.CreateTryFolder();
            // Atualiza os labels pra Aguarde
            UpdateLabel();
            // Define backup
            viewModel.DefineVariables();

            // 1. Download, verifica atualização, extrai. ////////////////////////////////
            // se não for pra ignorar
            if (Info.SysConfig != null)
            {
                // A null SysConfig skips the backup step entirely.
                label_PgDown_Notif6.Text = "Download e extração";
                if (viewModel.DownloadBkp())
                {
                    label_PgDown_Notif6.Text = "OK";
                }
                else
                {
                    label_PgDown_Notif6.Text = "Erro";
                }
            }
            else
            {
                label_PgDown_Notif6.Text = "Não serão baixados";
            }
            
            // 2. Download das dependências.  /////////////////////////////////////////////
            // realizar o download, extração e instalação do pacote de dependencias do SSMS
            AttDependencies();

            // 3. Instalação do sistema. ///////////////////////////////////////////////
            // realizar o download, extração e instalação do pacote de atualização
            bool att = Atualizador(true);

            // 4. Instalação do SQL Server. //////////////////////////////////////////
            bool sql = true;
            // Se for para instalar o SQL
            if (Info.InstallSQL)
            {
                // realizar o download, a extração, a instalação e a configuração do SQL Server
                sql = await SQLAsync(true);
            }

            // 5. Instalação do SSMS. ///////////////////////////////////////////////
            bool ssms = true;
            // Se for para instalar o SSMS
            if (Info.InstallSSMS)
            {
                // realizar o download e a instalação do SSMS
                ssms = await SSMSAsync();
            }
            // Only the updater, SQL and SSMS results decide the final message. The backup and
            // dependency steps report only through their labels. Skipped steps keep their default
            // of true, so they never fail the result.
            return (att & sql & ssms);
        }

        /// <summary>
        /// Odd-numbered Notif labels hold task names and even-numbered ones hold their statuses, on
        /// the same row. Steps disabled by Info show "Não será instalado" from the start.
        /// </summary>
        private void UpdateLabel()
        {
            label_PgDown_Notif5.Text = "Arquivo de backup e atalhos";
            label_PgDown_Notif6.Text = "Aguarde";
            label_PgDown_Notif7.Text = "Dependências SQL";
            label_PgDown_Notif8.Text = "Aguarde";
            label_PgDown_Notif9.Text = "Atualizador";
            label_PgDown_Notif10.Text = "Aguarde";
            // Se for para instalar o SQL
            if (Info.InstallSQL)
            {
                // Both SQL rows share Info.InstallSQL, because user configuration happens only
                // after the server install.
                label_PgDown_Notif11.Text = "SQL Server";
                label_PgDown_Notif12.Text = "Aguarde";
                label_PgDown_Notif13.Text = "Configuração de usuário do SQL";
                label_PgDown_Notif14.Text = "Aguarde";
            }
            else
            {
                label_PgDown_Notif11.Text = "SQL Server";
                label_PgDown_Notif12.Text = "Não será instalado";
                label_PgDown_Notif13.Text = "Configuração de usuário do SQL";
                label_PgDown_Notif14.Text = "Não será instalado";
            }
            // Se for para instalar o SSMS
            if (Info.InstallSSMS)
            {
                label_PgDown_Notif15.Text = "SQL Management";
                label_PgDown_Notif16.Text = "Aguarde";
            }
            else
            {
                label_PgDown_Notif15.Text = "SQL Management";
                label_PgDown_Notif16.Text = "Não será instalado";
            }
        }

        private void AttDependencies() {
            // The status becomes "Erro" on failure. No retry is offered and the final result is
            // unaffected.
            label_PgDown_Notif8.Text = "Download e instalação";
            if (viewModel.DownloadSSMSDependencies())
            {
                label_PgDown_Notif8.Text = "OK";
            }
            else
            {
                label_PgDown_Notif8.Text = "Erro";
            }
        }

        /// <summary>
        /// This runs synchronously on the UI thread. With primeiraTentativa true
        /// there is at most one automatic retry, so at most two attempts per call. The retry button
        /// is enabled only after the second attempt fails.
        /// </summary>
        private bool Atualizador(bool primeiraTentativa)
        {
            // This runs on every attempt, including automatic and button retries, before anything
            // is downloaded.
            WindowsConfig.EncontrarEFinalizarProcesso("atualizadorNFeBasico", Path.Combine(Settings.Default.TryNFePath, "AtualizacaoSistema\\"));

            label_PgDown_Notif10.Text = "Download em andamento";
                // realizar o download da pasta de atualização
                if (viewModel.Download(Constant.AttTempFolder, Info.AttFileName, Info.AttLink))
                {
                    label_PgDown_Notif10.Text = "Download OK";
                    // Thread.Sleep holds the calling UI thread for 3000 ms.
                    Thread.Sleep(3000);
                    label_PgDown_Notif10.Text = "Extraíndo arquivo";
                    // extrai o arquivo pra pasta atualizador
                    if (viewModel.ExtractAtt())
                    {
                        label_PgDown_Notif10.Text = "OK";
                        // verifica o nome da pasta de atualização
                        viewModel.CheckFolderName();
                        return true;
                    }
                    else
                    {
                        // exclui o arquivo da pasta TEMP\tryerp_tool
                        if (File.Exists(Path.GetTempPath() + Constant.TempFolderName + Constant.AttTempFolder + Info.AttFileName))
                        {
                            // The partial file is deleted so the next attempt downloads it again.
                            File.Delete(Path.GetTempPath() + Constant.TempFolderName + Constant.AttTempFolder + Info.AttFileName);
                        }
                        if (primeiraTentativa)
                        {
                            // The second call passes false, so a further failure stops here
                            // instead of recursing again.
                            return Atualizador(false);
                        }
                        else
                        {
                            // habilita o botão pra uma nova tentativa
                            button_NovaTentativaAtt.Enabled = true;
                            label_PgDown_Notif10.Text = "Erro durante a extração do arquivo. Verifique na pasta \\temp\\att\\";
                        }
                    }
                }
                else
                {
                    // exclui o arquivo da pasta TEMP\tryerp_tool
                    if (File.Exists(Path.GetTempPath() + Constant.TempFolderName + Constant.AttTempFolder + Info.AttFileName))
                    {
                        File.Delete(Path.GetTempPath() + Constant.TempFolderName + Constant.AttTempFolder + Info.AttFileName);
                    }
                    // Se for a primeira tentativa não exibe erro e executa novamente
                    if (primeiraTentativa)
                    {
                        return Atualizador(false);
                    }
                    else
                    {
                        // habilita o botão pra uma nova tentativa
                        button_NovaTentativaAtt.Enabled = true;
                        label_PgDown_Notif10.Text = "Download falhou";
                    }
                }
            return false;
        }

        /// <summary>
        /// Same two-attempt rule as Atualizador. The await continuations resume on the UI
        /// thread, so the label updates and Thread.Sleep calls here also run there.
        /// </summary>
        private async Task<bool> SQLAsync(bool primeiraTentativa)
        {
            bool resultado = false;
            label_PgDown_Notif12.Text = "Download em andamento";
            // Windows versions other than 7 on a non-x86 system take the rar path, for example 10
            // with "x64". There SQLRarFileName is downloaded and unpacked before the common
            // extraction. Version 7 or "x86" downloads SQLFileName directly.
            if (Settings.Default.WindowsVersion != 7 && Settings.Default.ArqSO != "x86")
            {
                // The "\SQL\" subfolder must match the folder used when deleting the file after a
                // failure.
                resultado = viewModel.Download(Constant.SqlTempFolderName, Info.SQLRarFileName, Info.SQLLink);
                if (resultado)
                {
                    label_PgDown_Notif12.Text = "Download OK";
                    label_PgDown_Notif12.Text = "Extraíndo arquivo rar";
                    // A false result here falls through to the failure branch of the check below,
                    // which retries like a failed download.
                    resultado = viewModel.ExtractRarSQL();
                    if (!resultado)
                    {
                        label_PgDown_Notif12.Text = "Erro ao extrair arquivo rar";
                    }
                }
            }
            else
            {
                resultado = viewModel.Download(Constant.SqlTempFolderName, Info.SQLFileName, Info.SQLLink);
            }

            if (resultado)
            {
                label_PgDown_Notif12.Text = "Download OK";
                Thread.Sleep(3000);
                label_PgDown_Notif12.Text = "Extraíndo arquivo";
                resultado = await viewModel.ExtractSQLAsync();
                if (resultado)
                {
                    label_PgDown_Notif12.Text = "Extraído";
                    // The pause gives the "Extraído" status 3000 ms before the install starts.
                    Thread.Sleep(3000);
                    label_PgDown_Notif12.Text = "Realizando a instalação";
                    resultado = await viewModel.InstallSQLAsync();
                    if (resultado) // instalado com sucesso
                    {
                        // A true result from InstallSQLAsync is checked again here. If the
                        // instance is not found, this counts as a failed install and is retried.
                        if (viewModel.SQLInstalled())
                        {
                            label_PgDown_Notif12.Text = "OK";
                            // configurando ussuário sa
                            DBConnection bd = new DBConnection();
                            label_PgDown_Notif14.Text = "Configurando usuário sa";
                            if (bd.ConfigureSAUser())
                            {
                                // Named SQL Server instances run as the Windows service "MSSQL$"
                                // plus the instance name, for example "MSSQL$X" for instance X.
                                if (WindowsConfig.ReiniciarServico("MSSQL$" + Settings.Default.SQLInstName))
                                {
                                    label_PgDown_Notif14.Text = "OK";
                                    return true;
                                }
                                else
                                {
                                    label_PgDown_Notif14.Text = "Falha ao reiniciar instância do SQL, tente manualmente";
                                    return false;
                                }
                            }
                            else
                            {
                                // A failed sa configuration is not retried and does not enable the
                                // retry button. The method ends with false.
                                label_PgDown_Notif14.Text = "Erro ao realizar a configuração";
                            }
                        }
                        else
                        {
                            // exclui o arquivo da pasta TEMP\tryerp_tool
                            if (File.Exists(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLFileName))
                            {
                                File.Delete(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLFileName);
                            }
                            if (primeiraTentativa)
                            {
                                // The retry starts again from the download, not from the failed
                                // install step.
                                return await SQLAsync(false);
                            }
                            else
                            {
                                // habilita o botão pra uma nova tentativa
                                button_NovaTentativaSQL.Enabled = true;
                                label_PgDown_Notif12.Text = "Erro ao realizar instalação";
                                // Configuration depends on a working instance, so a failed install
                                // also reports it as cancelled.
                                label_PgDown_Notif14.Text = "A configuração foi cancelada";
                            }
                        }
                    }
                    else
                    {
                        // exclui o arquivo da pasta TEMP\tryerp_tool
                        if (File.Exists(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLFileName))
                        {
                            File.Delete(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLFileName);
                        }
                        if (primeiraTentativa)
                        {
                            return await SQLAsync(false);
                        }
                        else
                        {
                            // habilita o botão pra uma nova tentativa
                            button_NovaTentativaSQL.Enabled = true;
                            label_PgDown_Notif12.Text = "Erro ao realizar instalação";
                        }
                    }
                } 
                else
                {
                    // exclui o arquivo da pasta TEMP\tryerp_tool
                    if (File.Exists(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLFileName))
                    {
                        File.Delete(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLFileName);
                    }
                    if (primeiraTentativa)
                    {
                        return await SQLAsync(false);
                    }
                    else
                    {
                        // habilita o botão pra uma nova tentativa
                        button_NovaTentativaSQL.Enabled = true;
                        label_PgDown_Notif12.Text = "Erro ao extrair";
                    }
                }
            }
                else
                {
                    // exclui o arquivo da pasta TEMP\tryerp_tool
                    if (File.Exists(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLFileName))
                    {
                        File.Delete(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLFileName);
                    }
                    if (File.Exists(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLRarFileName))
                    {
                        File.Delete(Path.GetTempPath() + Constant.TempFolderName + Constant.SqlTempFolderName + Info.SQLRarFileName);
                    }
                    if (primeiraTentativa)
                    {
                        return await SQLAsync(false);
                    }
                    else
                    {
                        // habilita o botão pra uma nova tentativa
                        button_NovaTentativaSQL.Enabled = true;
                        label_PgDown_Notif12.Text = "Download falhou";
                    }
                }
            return false;
        }
        
        private async Task<bool> SSMSAsync()
        {
            label_PgDown_Notif16.Text = "Download e instalação";
            // realizar o download e a instalação do SSMS
            if (await viewModel.InstallSSMSAsync())
            {
                // SSMS has a single attempt and no retry button.
                label_PgDown_Notif16.Text = "OK";
                return true;
            }
            else
            {
                label_PgDown_Notif16.Text = "Erro";
                return false;
            }
        }

        private void Finished(bool result)
        {
            viewModel.IsComplete = true;
            OnStateChanged();
            // Se a instalação atual ocorreu ok
            if (result)
            {
                Process.Start(Path.Combine(Settings.Default.TryNFePath, Constant.AttFileName + Constant.AttExeFileName));
                simpleLabelItem6.Text = "Finalizado. Utilize o atualizador para restaurar o banco de dados e instalar o vallarel.";
            }
            else // Se algum serviço não tiver obtido sucesso
            {
                simpleLabelItem6.Text = "Erro na instalação, verifique os campos acima e corrija manualmente.";
            }
        }

        private void Button_NovaTentativaAtt_Click(object sender, EventArgs e)
        {
            button_NovaTentativaAtt.Enabled = false;
            // The return value is discarded. The result shows only in the updater labels, and
            // simpleLabelItem6 keeps its earlier message.
            Atualizador(true);
        }

        private void Button_NovaTentativaSQL_Click(object sender, EventArgs e)
        {
            // Disabling first prevents a second click from starting a parallel attempt.
            button_NovaTentativaSQL.Enabled = false;
            // The task is not awaited, so the handler returns at the first await inside SQLAsync.
            // The outcome appears only in the SQL labels.
            SQLAsync(true);
        }
    }
}
